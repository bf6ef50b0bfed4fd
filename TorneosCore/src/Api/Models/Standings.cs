using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for group standings: a completion flag and a list of groups.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Standings : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The complete property</summary>
        public bool? Complete { get; set; }
        /// <summary>The groups property</summary>
        public List<global::TorneosCore.Api.Models.Standings_groups>? Groups { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Standings"/> and sets the default values.
        /// </summary>
        public Standings()
        {
            // Holds unknown JSON members for round-tripping.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Standings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Standings CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; otherwise always returns a new Standings.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Standings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // AsList runs only when the collection is not null, so a missing groups member leaves
            // Groups null rather than empty.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "complete", n => { Complete = n.GetBoolValue(); } },
                { "groups", n => { Groups = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Standings_groups>(global::TorneosCore.Api.Models.Standings_groups.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before anything is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("complete", Complete);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Standings_groups>("groups", Groups);
            // Extra data follows complete and groups.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
