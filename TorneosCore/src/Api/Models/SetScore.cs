using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace TorneosCore.Api.Models {
    // Kiota model for one set's score, P1 and P2, each nullable so a missing side stays null
    // rather than 0.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SetScore : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The p1 property</summary>
        public int? P1 { get; set; }
        /// <summary>The p2 property</summary>
        public int? P2 { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.SetScore"/> and sets the default values.
        /// </summary>
        public SetScore()
        {
            // Keeps members not listed in GetFieldDeserializers for round-tripping.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.SetScore"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.SetScore CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; otherwise always returns a new SetScore.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.SetScore();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys p1 and p2 must match those in Serialize or scores would be written under other
            // names.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "p1", n => { P1 = n.GetIntValue(); } },
                { "p2", n => { P2 = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before any score is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("p1", P1);
            writer.WriteIntValue("p2", P2);
            // Unknown members follow p1 and p2 in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
