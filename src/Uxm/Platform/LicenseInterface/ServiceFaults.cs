/*
 * Defines WCF fault detail types for licensing errors and a data contract for license records.
 * Each fault class has a private constructor and a static factory that wraps a new detail object
 * in a FaultException<T> with a FaultReason. Services throw the returned exception, and clients
 * catch it by detail type and read the serialized FeatureName or Message.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Keysight.Uxm.Platform.LicenseInterface {
    [DataContract]
    public class LicenseFeatureAlreadySubscribedFault {
        [DataMember]
        public string FeatureName;

        /// <summary>
        /// The constructor is private, so instances come only from the factory below or from
        /// deserialization.
        /// </summary>
        private LicenseFeatureAlreadySubscribedFault(string featureName) {
            FeatureName = featureName;
        }

        public override string ToString() {
            return string.Format("Feature {0} already subscribed", FeatureName);
        }

        /// <summary>Creates a new License Feature Already Subscribed Fault exception.</summary>
        /// <param name="feature">Feature that was attempted to subscribe. </param>
        public static FaultException<LicenseFeatureAlreadySubscribedFault> NewLicenseFeatureAlreadySubscribedFault(string feature) {
            // The reason repeats the ToString text, so for feature "X" both read "Feature X
            // already subscribed".
            var reason = new FaultReason($"Feature {feature} already subscribed");
            return new FaultException<LicenseFeatureAlreadySubscribedFault>(new LicenseFeatureAlreadySubscribedFault(feature), reason);
        }

    }

    [DataContract]
    public class LicenseFeatureNotFoundFault {
        [DataMember]
        public string FeatureName;

        private LicenseFeatureNotFoundFault(string featureName) {
            FeatureName = featureName;
        }

        public override string ToString() {
            return string.Format("Feature {0} not found", FeatureName);
        }

        /// <summary>Creates a new License Feature Not Found Fault exception.</summary>
        /// <param name="feature">Feature that was not found. </param>
        public static FaultException<LicenseFeatureNotFoundFault> NewLicenseFeatureNotFoundFault(string feature) {
            var reason = new FaultReason($"Feature {feature} not found");
            return new FaultException<LicenseFeatureNotFoundFault>(new LicenseFeatureNotFoundFault(feature), reason);
        }

    }

    [DataContract]
    public class LicenseServerConnectionFault {

        [DataMember]
        public string Message;


        private LicenseServerConnectionFault(string message) {
            Message = message;
        }

        /// <summary>Creates a new License Server Connection Fault exception.</summary>
        /// <param name="msg">The message format, formatted with the arguments. </param>
        /// <param name="arguments">Arguments to be used when formatting msg. </param>
        public static FaultException<LicenseServerConnectionFault> NewLicenseServerConnectionFault(string msg, params object[] arguments) {

            // Only the detail carries the formatted text, and the reason is always the same fixed
            // sentence. For ("timeout after {0} s", 5), Message is "timeout after 5 s"; a
            // placeholder without a matching argument makes string.Format throw FormatException.
            var newMsg = string.Format(msg, arguments);
            var reason = new FaultReason("License server is not available");
            return new FaultException<LicenseServerConnectionFault>(new LicenseServerConnectionFault(newMsg), reason);
        }

    }

    /// <summary>
    /// A plain data contract with public fields and no logic; ExpirationDate and
    /// ExpirationDateAsDateTime are serialized as two separate members.
    /// </summary>
    [DataContract(Name = "LicenseData")]
    public class LicenseData {
        [DataMember]
        public string Feature;

        [DataMember]
        public string Version;

        [DataMember]
        public string Signature;

        [DataMember]
        public string ExpirationDate;

        [DataMember]
        public System.DateTime ExpirationDateAsDateTime;

        [DataMember]
        public string SerialNumber;

        [DataMember]
        public bool Transportable;
    }

}
