#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Match : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The best_of property</summary>
        public int? BestOf { get; set; }
        /// <summary>The category_id property</summary>
        public Guid? CategoryId { get; set; }
        /// <summary>The category_name property</summary>
        public string? CategoryName { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The label property</summary>
        public string? Label { get; set; }
        /// <summary>The p1 property</summary>
        public global::TorneosCore.Api.Models.Slot? P1 { get; set; }
        /// <summary>The p1_score property</summary>
        public int? P1Score { get; set; }
        /// <summary>The p2 property</summary>
        public global::TorneosCore.Api.Models.Slot? P2 { get; set; }
        /// <summary>The p2_score property</summary>
        public int? P2Score { get; set; }
        /// <summary>The pending_sync property</summary>
        public bool? PendingSync { get; set; }
        /// <summary>The round property</summary>
        public int? Round { get; set; }
        /// <summary>The scheduled_at property</summary>
        public DateTimeOffset? ScheduledAt { get; set; }
        /// <summary>The sets property</summary>
        public List<global::TorneosCore.Api.Models.SetScore>? Sets { get; set; }
        /// <summary>The status property</summary>
        public global::TorneosCore.Api.Models.Match_status? Status { get; set; }
        /// <summary>The table_no property</summary>
        public int? TableNo { get; set; }
        /// <summary>The winner_id property</summary>
        public Guid? WinnerId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Match"/> and sets the default values.
        /// </summary>
        public Match() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Match"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Match CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Match();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"best_of", n => { BestOf = n.GetIntValue(); } },
                {"category_id", n => { CategoryId = n.GetGuidValue(); } },
                {"category_name", n => { CategoryName = n.GetStringValue(); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"label", n => { Label = n.GetStringValue(); } },
                {"p1", n => { P1 = n.GetObjectValue<global::TorneosCore.Api.Models.Slot>(global::TorneosCore.Api.Models.Slot.CreateFromDiscriminatorValue); } },
                {"p1_score", n => { P1Score = n.GetIntValue(); } },
                {"p2", n => { P2 = n.GetObjectValue<global::TorneosCore.Api.Models.Slot>(global::TorneosCore.Api.Models.Slot.CreateFromDiscriminatorValue); } },
                {"p2_score", n => { P2Score = n.GetIntValue(); } },
                {"pending_sync", n => { PendingSync = n.GetBoolValue(); } },
                {"round", n => { Round = n.GetIntValue(); } },
                {"scheduled_at", n => { ScheduledAt = n.GetDateTimeOffsetValue(); } },
                {"sets", n => { Sets = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.SetScore>(global::TorneosCore.Api.Models.SetScore.CreateFromDiscriminatorValue)?.AsList(); } },
                {"status", n => { Status = n.GetEnumValue<global::TorneosCore.Api.Models.Match_status>(); } },
                {"table_no", n => { TableNo = n.GetIntValue(); } },
                {"winner_id", n => { WinnerId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("best_of", BestOf);
            writer.WriteGuidValue("category_id", CategoryId);
            writer.WriteStringValue("category_name", CategoryName);
            writer.WriteGuidValue("id", Id);
            writer.WriteStringValue("label", Label);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Slot>("p1", P1);
            writer.WriteIntValue("p1_score", P1Score);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Slot>("p2", P2);
            writer.WriteIntValue("p2_score", P2Score);
            writer.WriteBoolValue("pending_sync", PendingSync);
            writer.WriteIntValue("round", Round);
            writer.WriteDateTimeOffsetValue("scheduled_at", ScheduledAt);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.SetScore>("sets", Sets);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Match_status>("status", Status);
            writer.WriteIntValue("table_no", TableNo);
            writer.WriteGuidValue("winner_id", WinnerId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
