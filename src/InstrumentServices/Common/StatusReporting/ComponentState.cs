using System.Runtime.Serialization;

namespace Keysight.InstrumentServices.Common.StatusReporting
{
    /// <summary>
    ///     List of the possible states in which a component could be.
    /// </summary>
    [DataContract]
    public enum ComponentState
    {
        /// <summary>
        /// Members carry no explicit values, so they number from Unknown = 0 to Halted = 7 in
        /// declaration order.
        /// </summary>
        [EnumMember] Unknown,

        [EnumMember] NotInstalled,

        [EnumMember] Inactive,

        [EnumMember] Unreachable,

        [EnumMember] Initializing,

        [EnumMember] Operational,

        [EnumMember] Faulty,

        [EnumMember] Halted,
    }
}
