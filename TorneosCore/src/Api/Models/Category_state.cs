/*
 * Lists the states a category can be in, each tied to the lowercase snake_case string exchanged in
 * serialized data. Unlike the other enums here, members use PascalCase names, but the EnumMember
 * values still decide the wire form.
 */
using System.Runtime.Serialization;
using System;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public enum Category_state
    #pragma warning restore CS1591
    {
        /// <summary>
        /// No member sets an explicit number, so Draft is 0 and each later member is one higher, up
        /// to Finished at 7. Inserting a member shifts every later value, which matters to any code
        /// that stores or compares the integers.
        /// </summary>
        [EnumMember(Value = "draft")]
        #pragma warning disable CS1591
        Draft,
        #pragma warning restore CS1591
        [EnumMember(Value = "signup_upcoming")]
        #pragma warning disable CS1591
        SignupUpcoming,
        #pragma warning restore CS1591
        [EnumMember(Value = "signup_open")]
        #pragma warning disable CS1591
        SignupOpen,
        #pragma warning restore CS1591
        [EnumMember(Value = "signup_full")]
        #pragma warning disable CS1591
        SignupFull,
        #pragma warning restore CS1591
        [EnumMember(Value = "signup_closed")]
        #pragma warning disable CS1591
        SignupClosed,
        #pragma warning restore CS1591
        [EnumMember(Value = "groups_ready")]
        #pragma warning disable CS1591
        GroupsReady,
        #pragma warning restore CS1591
        [EnumMember(Value = "groups_in_progress")]
        #pragma warning disable CS1591
        GroupsInProgress,
        #pragma warning restore CS1591
        [EnumMember(Value = "finished")]
        #pragma warning disable CS1591
        Finished,
        #pragma warning restore CS1591
    }
}
