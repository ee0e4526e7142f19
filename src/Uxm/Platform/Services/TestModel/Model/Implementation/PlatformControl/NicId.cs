namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NicId", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface.Types")]
    public enum NicId : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0EpcNic1 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0EpcNic2 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0Ppm1Nic1 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0Ppm2Nic1 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0SpcNic1 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm0SpcNic2 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1EpcNic1 = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1EpcNic2 = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1Ppm1Nic1 = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1Ppm2Nic1 = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1SpcNic1 = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Uxm1SpcNic2 = 11,
    }
}
