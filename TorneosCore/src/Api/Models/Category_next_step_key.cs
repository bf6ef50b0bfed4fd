/*
 * Lists the step kinds a Category_next_step reports in its key field. Category_next_step reads and
 * writes the key as these lowercase EnumMember strings.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum Category_next_step_key
    #pragma warning restore CS1591
    {
        /// <summary>
        /// A payload whose string matches none of these values leaves Key without a valid member.
        /// </summary>
        [EnumMember(Value = "groups")]
        #pragma warning disable CS1591
        GROUPS,
        #pragma warning restore CS1591
        [EnumMember(Value = "bracket")]
        #pragma warning disable CS1591
        BRACKET,
        #pragma warning restore CS1591
        [EnumMember(Value = "close")]
        #pragma warning disable CS1591
        CLOSE,
        #pragma warning restore CS1591
    }
}
