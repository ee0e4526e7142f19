namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OscillatorSource", Namespace="http://schemas.datacontract.org/2004/07/Keysight.UXM.Platform.Interface")]
    public enum OscillatorSource : int {

        [System.Runtime.Serialization.EnumMemberAttribute()] None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] Internal = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()] External = 2,
    }
}
