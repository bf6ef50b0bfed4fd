#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Conflict : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The detected_at property</summary>
        public DateTimeOffset? DetectedAt { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The items property</summary>
        public List<global::TorneosCore.Api.Models.Conflict_items>? Items { get; set; }
        /// <summary>The origin_label property</summary>
        public string? OriginLabel { get; set; }
        /// <summary>The tournament_id property</summary>
        public Guid? TournamentId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Conflict"/> and sets the default values.
        /// </summary>
        public Conflict() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Conflict"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Conflict CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Conflict();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"detected_at", n => { DetectedAt = n.GetDateTimeOffsetValue(); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"items", n => { Items = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Conflict_items>(global::TorneosCore.Api.Models.Conflict_items.CreateFromDiscriminatorValue)?.AsList(); } },
                {"origin_label", n => { OriginLabel = n.GetStringValue(); } },
                {"tournament_id", n => { TournamentId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("detected_at", DetectedAt);
            writer.WriteGuidValue("id", Id);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Conflict_items>("items", Items);
            writer.WriteStringValue("origin_label", OriginLabel);
            writer.WriteGuidValue("tournament_id", TournamentId);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
