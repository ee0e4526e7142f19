namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TransceiverPort", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public enum TransceiverPort : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()] 
        TX1 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TXRX1 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TX2 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TXRX2 = 3,
    }
}
