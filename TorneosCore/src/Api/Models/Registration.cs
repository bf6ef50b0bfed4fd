using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for a registration; every property is nullable, so a field missing from the JSON
    // stays null rather than taking a default.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Registration : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The category_id property</summary>
        public Guid? CategoryId { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The player property</summary>
        public global::TorneosCore.Api.Models.Player? Player { get; set; }
        /// <summary>The requested_at property</summary>
        public DateTimeOffset? RequestedAt { get; set; }
        /// <summary>The reviewed_at property</summary>
        public DateTimeOffset? ReviewedAt { get; set; }
        /// <summary>The seed property</summary>
        public int? Seed { get; set; }
        /// <summary>The status property</summary>
        public global::TorneosCore.Api.Models.Registration_status? Status { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Registration"/> and sets the default values.
        /// </summary>
        public Registration()
        {
            // Starts empty so unknown JSON members found while parsing have somewhere to go and
            // are written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Registration"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Registration CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node throws at once; the node itself is not read, since this type has no
            // subtypes to pick between.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Registration();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the JSON member names, not the C# names; renaming a key here without
            // changing Serialize breaks the round trip.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "category_id", n => { CategoryId = n.GetGuidValue(); } },
                { "id", n => { Id = n.GetGuidValue(); } },
                { "player", n => { Player = n.GetObjectValue<global::TorneosCore.Api.Models.Player>(global::TorneosCore.Api.Models.Player.CreateFromDiscriminatorValue); } },
                { "requested_at", n => { RequestedAt = n.GetDateTimeOffsetValue(); } },
                { "reviewed_at", n => { ReviewedAt = n.GetDateTimeOffsetValue(); } },
                { "seed", n => { Seed = n.GetIntValue(); } },
                { "status", n => { Status = n.GetEnumValue<global::TorneosCore.Api.Models.Registration_status>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before anything is written, so no partial output is produced.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteGuidValue("category_id", CategoryId);
            writer.WriteGuidValue("id", Id);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Player>("player", Player);
            writer.WriteDateTimeOffsetValue("requested_at", RequestedAt);
            writer.WriteDateTimeOffsetValue("reviewed_at", ReviewedAt);
            writer.WriteIntValue("seed", Seed);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Registration_status>("status", Status);
            // Extra data goes last; a key in it matching a known field name would be written a
            // second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
