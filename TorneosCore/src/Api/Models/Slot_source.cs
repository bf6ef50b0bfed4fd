/*
 * Lists the five sources a slot can take its entry from, each exchanged in JSON as its lowercase
 * EnumMember Value string.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum Slot_source
    #pragma warning restore CS1591
    {
        [EnumMember(Value = "seed")]
        #pragma warning disable CS1591
        Seed,
        #pragma warning restore CS1591
        [EnumMember(Value = "group")]
        #pragma warning disable CS1591
        Group,
        #pragma warning restore CS1591
        /// <summary>
        /// Implicit numbers follow declaration order, Seed 0 through Bye 4, so inserting a member
        /// shifts the later numbers even though the JSON text stays the same.
        /// </summary>
        [EnumMember(Value = "winner")]
        #pragma warning disable CS1591
        Winner,
        #pragma warning restore CS1591
        [EnumMember(Value = "loser")]
        #pragma warning disable CS1591
        Loser,
        #pragma warning restore CS1591
        [EnumMember(Value = "bye")]
        #pragma warning disable CS1591
        Bye,
        #pragma warning restore CS1591
    }
}
