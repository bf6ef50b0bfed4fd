/*
 * Defines the match states that Match.Status reads and writes through Kiota's GetEnumValue and
 * WriteEnumValue, which map each member to the lowercase string in its EnumMember attribute.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum Match_status
    #pragma warning restore CS1591
    {
        /// <summary>
        /// The EnumMember Value, not the member name, is the text exchanged with the API, so it
        /// must stay unchanged even if a member is renamed.
        /// </summary>
        [EnumMember(Value = "pending")]
        #pragma warning disable CS1591
        Pending,
        #pragma warning restore CS1591
        [EnumMember(Value = "draft")]
        #pragma warning disable CS1591
        Draft,
        #pragma warning restore CS1591
        [EnumMember(Value = "approved")]
        #pragma warning disable CS1591
        Approved,
        #pragma warning restore CS1591
    }
}
