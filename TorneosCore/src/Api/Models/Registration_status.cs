/*
 * Lists the three states a registration can hold, as the lowercase strings the API sends and
 * receives.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum Registration_status
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Kiota matches the EnumMember Value text, not the upper-case member name, when reading or
        /// writing this field.
        /// </summary>
        [EnumMember(Value = "pending")]
        #pragma warning disable CS1591
        PENDING,
        #pragma warning restore CS1591
        [EnumMember(Value = "approved")]
        #pragma warning disable CS1591
        APPROVED,
        #pragma warning restore CS1591
        [EnumMember(Value = "rejected")]
        #pragma warning disable CS1591
        REJECTED,
        #pragma warning restore CS1591
    }
}
