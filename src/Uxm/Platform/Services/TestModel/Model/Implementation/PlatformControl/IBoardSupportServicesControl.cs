namespace Keysight.Uxm.Platform.Services.TestModel.Model.Implementation.PlatformControl
{
	using System;
	using System.ServiceModel;
	using System.Threading.Tasks;
	using System.CodeDom.Compiler;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.ServiceModel.ServiceContractAttribute(Namespace="BoardSupportServicesControl", ConfigurationName="Keysight.Uxm.Platform.Interface.IBoardSupportServicesControl")]
	public interface IBoardSupportServicesControl {
		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeNfsView", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeNfsViewResponse")]
		void ChangeNfsView(string[] ViewNames, MountData[] Data);

		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeNfsView", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeNfsViewResponse")]
		System.Threading.Tasks.Task ChangeNfsViewAsync(string[] ViewNames, MountData[] Data);

		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeFtpView", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeFtpViewResponse")]
		void ChangeFtpView(string[] ViewNames, MountData[] Data);

		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeFtpView", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ChangeFtpViewResponse")]
		System.Threading.Tasks.Task ChangeFtpViewAsync(string[] ViewNames, MountData[] Data);

		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/RemoveDomainNames", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/RemoveDomainNamesResponse")]
		void RemoveDomainNames(string[] Names);

		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/RemoveDomainNames", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/RemoveDomainNamesResponse")]
		System.Threading.Tasks.Task RemoveDomainNamesAsync(string[] Names);

		/// <remarks/>
		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ResolveDomainName", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ResolveDomainNameResponse" +
			"")]
		string ResolveDomainName(string hostName);

		[System.ServiceModel.OperationContractAttribute(Action="BoardSupportServicesControl/IBoardSupportServicesControl/ResolveDomainName", ReplyAction="BoardSupportServicesControl/IBoardSupportServicesControl/ResolveDomainNameResponse" +
			"")]
		System.Threading.Tasks.Task<string> ResolveDomainNameAsync(string hostName);
	}
}
