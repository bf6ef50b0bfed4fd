using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace TorneosCore.Api.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Category : global::TorneosCore.Api.Models.CategoryInput, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>RFC 3339 timestamp; quedan cerrados los cruces de la categoría y su bracket no es modificable.</summary>
        public DateTimeOffset? ClosedAt { get; set; }
        /// <summary>The counts property</summary>
        public global::TorneosCore.Api.Models.Category_counts? Counts { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The nextStep property</summary>
        public global::TorneosCore.Api.Models.Category_next_step? NextStep { get; set; }
        /// <summary>The ordinal property</summary>
        public int? Ordinal { get; set; }
        /// <summary>The plan property</summary>
        public string? Plan { get; set; }
        /// <summary>The state property</summary>
        public global::TorneosCore.Api.Models.Category_state? State { get; set; }
        /// <summary>The tournamentId property</summary>
        public Guid? TournamentId { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Category"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::TorneosCore.Api.Models.Category CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Category();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"closed_at", n => { ClosedAt = n.GetDateTimeOffsetValue(); } },
                {"counts", n => { Counts = n.GetObjectValue<global::TorneosCore.Api.Models.Category_counts>(global::TorneosCore.Api.Models.Category_counts.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"next_step", n => { NextStep = n.GetObjectValue<global::TorneosCore.Api.Models.Category_next_step>(global::TorneosCore.Api.Models.Category_next_step.CreateFromDiscriminatorValue); } },
                {"ordinal", n => { Ordinal = n.GetIntValue(); } },
                {"plan", n => { Plan = n.GetStringValue(); } },
                {"state", n => { State = n.GetEnumValue<global::TorneosCore.Api.Models.Category_state>(); } },
                {"tournament_id", n => { TournamentId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteDateTimeOffsetValue("closed_at", ClosedAt);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Category_counts>("counts", Counts);
            writer.WriteGuidValue("id", Id);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Category_next_step>("next_step", NextStep);
            writer.WriteIntValue("ordinal", Ordinal);
            writer.WriteStringValue("plan", Plan);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Category_state>("state", State);
            writer.WriteGuidValue("tournament_id", TournamentId);
        }
    }
}
#pragma warning restore CS0618
