/*
 * Defines a two-value enum whose members are written and read as the lowercase strings set in
 * their EnumMember attributes, not as their C# names.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Conflicts.Item {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum WithConflict_PostRequestBody_decision
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keep, listed first, has the underlying value 0.
        /// </summary>
        [EnumMember(Value = "keep")]
        #pragma warning disable CS1591
        Keep,
        #pragma warning restore CS1591
        [EnumMember(Value = "discard")]
        #pragma warning disable CS1591
        Discard,
        #pragma warning restore CS1591
    }
}
#pragma warning restore CS0618
