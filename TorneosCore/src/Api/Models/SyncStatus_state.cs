/*
 * Enumerates three sync states, pending, offline and bad_data, which the API exchanges as
 * lowercase JSON strings.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum SyncStatus_state
    #pragma warning restore CS1591
    {
        [EnumMember(Value = "pending")]
        #pragma warning disable CS1591
        Pending,
        #pragma warning restore CS1591
        [EnumMember(Value = "offline")]
        #pragma warning disable CS1591
        Offline,
        #pragma warning restore CS1591
        /// <summary>
        /// The wire text uses an underscore, bad_data, while the member is BadData, and the
        /// EnumMember Value links the two.
        /// </summary>
        [EnumMember(Value = "bad_data")]
        #pragma warning disable CS1591
        BadData,
        #pragma warning restore CS1591
    }
}
