namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UnitRole", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public enum UnitRole : int {

        [System.Runtime.Serialization.EnumMemberAttribute()] Main = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] Auxiliary = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()] StandAlone = 2,
    }
}
