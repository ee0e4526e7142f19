/*
 * Declares a duplex WCF contract for querying license state (host id, license path, installed
 * features, feature availability) and for subscribing, per feature and version, to changes
 * delivered through ILicenseStatusCallback. Each operation lists the faults it may report, so
 * clients can catch them as typed FaultException<T>.
 */
namespace Keysight.Uxm.Platform.LicenseInterface
{
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Because of CallbackContract, the service needs a duplex-capable binding and clients must
    /// supply an ILicenseStatusCallback implementation.
    /// </summary>
    [ServiceContract(Namespace = "LicenseUtils",
        CallbackContract = typeof (ILicenseStatusCallback))]
    public interface ILicenseStatus : IDisposable
    {
        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        [FaultContract(typeof(System.ComponentModel.LicenseException))]
        String GetServiceHostId();

        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        String GetLicensePath();

        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        LicenseData[] GetInstalledFeatures();

        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        [FaultContract(typeof(System.ComponentModel.LicenseException))]
        [FaultContract(typeof(System.ArgumentException))]
        Boolean IsLicenseAvailable(String featureName, String version);

        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        [FaultContract(typeof(LicenseFeatureAlreadySubscribedFault))]
        void SubscribeToLicenseStatus(String featureName, String version);

        [OperationContract]
        [FaultContract(typeof(LicenseServerConnectionFault))]
        [FaultContract(typeof(LicenseFeatureNotFoundFault))]
        void UnsubscribeFromLicenseStatus(String featureName, String version);
    }
}
