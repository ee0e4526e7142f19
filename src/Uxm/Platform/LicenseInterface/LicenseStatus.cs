using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.LicenseInterface
{
    /// <summary>
    /// Enum defining the state of the license.
    /// </summary>
    [DataContract]
    public enum LicenseStatus
    {
        /// <summary>
        /// Members take values 0, 1, 2 in declaration order.
        /// </summary>
        [EnumMember]
        Installed,
        [EnumMember]
        Removed,
        [EnumMember]
        Expired
    }

    /// <summary>
    /// Wrapper of ILicenseStatus reporting fault status.
    /// </summary>
    public interface ILicenseStatusCallback
    {
        /// <summary>
        /// One-way, so the service does not wait for the client to handle the notification.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OnLicenseStatusChange(String license, String version, LicenseStatus newState);
    }
}
