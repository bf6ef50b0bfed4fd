using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for a bracket slot; Player is a PlayerRef, not the full Player used by
    // Registration.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Slot : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The player property</summary>
        public global::TorneosCore.Api.Models.PlayerRef? Player { get; set; }
        /// <summary>The seed property</summary>
        public int? Seed { get; set; }
        /// <summary>The source property</summary>
        public global::TorneosCore.Api.Models.Slot_source? Source { get; set; }
        /// <summary>The source_label property</summary>
        public string? SourceLabel { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Slot"/> and sets the default values.
        /// </summary>
        public Slot()
        {
            // Collects unrecognised JSON members so they are written back by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Slot"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Slot CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; always returns a plain Slot as there is no discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Slot();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The nested player is built through the PlayerRef factory; the key names must match
            // those in Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "player", n => { Player = n.GetObjectValue<global::TorneosCore.Api.Models.PlayerRef>(global::TorneosCore.Api.Models.PlayerRef.CreateFromDiscriminatorValue); } },
                { "seed", n => { Seed = n.GetIntValue(); } },
                { "source", n => { Source = n.GetEnumValue<global::TorneosCore.Api.Models.Slot_source>(); } },
                { "source_label", n => { SourceLabel = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any field is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::TorneosCore.Api.Models.PlayerRef>("player", Player);
            writer.WriteIntValue("seed", Seed);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Slot_source>("source", Source);
            writer.WriteStringValue("source_label", SourceLabel);
            // Extra members are written after the four known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
