/*
 * Lists the format choices that CategoryInput.Format carries. CategoryInput reads and writes that
 * field as the lowercase EnumMember text, not as the C# member name.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum CategoryInput_format
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Renaming a member is harmless; changing this value changes what is sent and accepted.
        /// </summary>
        [EnumMember(Value = "groups_and_bracket")]
        #pragma warning disable CS1591
        GROUPS_AND_BRACKET,
        #pragma warning restore CS1591
        [EnumMember(Value = "bracket_only")]
        #pragma warning disable CS1591
        BRACKET_ONLY,
        #pragma warning restore CS1591
        [EnumMember(Value = "groups_only")]
        #pragma warning disable CS1591
        GROUPS_ONLY,
        #pragma warning restore CS1591
    }
}
