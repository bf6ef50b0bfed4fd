#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    // Offline sync state attached to a tournament: when it last pulled and pushed, how many local
    // operations are queued, open conflicts and the last error. All fields are nullable, so a
    // missing count is null and not zero.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class SyncStatus : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The last_error property</summary>
        public global::TorneosCore.Api.Models.SyncStatus_last_error? LastError { get; set; }
        /// <summary>The last_pull_at property</summary>
        public DateTimeOffset? LastPullAt { get; set; }
        /// <summary>The last_push_at property</summary>
        public DateTimeOffset? LastPushAt { get; set; }
        /// <summary>The offline_since property</summary>
        public DateTimeOffset? OfflineSince { get; set; }
        /// <summary>The open_conflicts property</summary>
        public int? OpenConflicts { get; set; }
        /// <summary>The pending_ops property</summary>
        public int? PendingOps { get; set; }
        /// <summary>The state property</summary>
        public global::TorneosCore.Api.Models.SyncStatus_state? State { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.SyncStatus"/> and sets the default values.
        /// </summary>
        public SyncStatus()
        {
            // Holds JSON members not modelled here, so that they survive a read followed by a
            // write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.SyncStatus"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.SyncStatus CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is never consulted; the result is always a plain SyncStatus.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.SyncStatus();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Timestamps parse as DateTimeOffset and so keep the offset the service sent. State
            // goes through GetEnumValue, so a state string with no matching SyncStatus_state
            // member gives a null State instead of an error.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"last_error", n => { LastError = n.GetObjectValue<global::TorneosCore.Api.Models.SyncStatus_last_error>((global::TorneosCore.Api.Models.SyncStatus_last_error.CreateFromDiscriminatorValue)); } },
                {"last_pull_at", n => { LastPullAt = n.GetDateTimeOffsetValue(); } },
                {"last_push_at", n => { LastPushAt = n.GetDateTimeOffsetValue(); } },
                {"offline_since", n => { OfflineSince = n.GetDateTimeOffsetValue(); } },
                {"open_conflicts", n => { OpenConflicts = n.GetIntValue(); } },
                {"pending_ops", n => { PendingOps = n.GetIntValue(); } },
                {"state", n => { State = n.GetEnumValue<global::TorneosCore.Api.Models.SyncStatus_state>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // LastError is written as a nested object; when it is null the writer decides whether
            // the key appears at all.
            writer.WriteObjectValue<global::TorneosCore.Api.Models.SyncStatus_last_error>("last_error", LastError);
            writer.WriteDateTimeOffsetValue("last_pull_at", LastPullAt);
            writer.WriteDateTimeOffsetValue("last_push_at", LastPushAt);
            writer.WriteDateTimeOffsetValue("offline_since", OfflineSince);
            writer.WriteIntValue("open_conflicts", OpenConflicts);
            writer.WriteIntValue("pending_ops", PendingOps);
            // The enum is written by its wire name, so renaming a SyncStatus_state member must
            // keep that name or the service will not recognise the value.
            writer.WriteEnumValue<global::TorneosCore.Api.Models.SyncStatus_state>("state", State);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
