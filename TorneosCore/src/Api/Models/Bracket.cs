using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace TorneosCore.Api.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Bracket : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The champion property</summary>
        public global::TorneosCore.Api.Models.PlayerRef? Champion { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The rounds property</summary>
        public List<global::TorneosCore.Api.Models.Bracket_rounds>? Rounds { get; set; }
        /// <summary>Total number of rounds</summary>
        public int? TotalRounds { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Bracket"/> and sets the default values.
        /// </summary>
        public Bracket() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Bracket"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Bracket CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Bracket();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"champion", n => { Champion = n.GetObjectValue<global::TorneosCore.Api.Models.PlayerRef>(global::TorneosCore.Api.Models.PlayerRef.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"rounds", n => { Rounds = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Bracket_rounds>(global::TorneosCore.Api.Models.Bracket_rounds.CreateFromDiscriminatorValue)?.AsList(); } },
                {"total_rounds", n => { TotalRounds = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::TorneosCore.Api.Models.PlayerRef>("champion", Champion);
            writer.WriteGuidValue("id", Id);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Bracket_rounds>("rounds", Rounds);
            writer.WriteIntValue("total_rounds", TotalRounds);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
