using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace TorneosCore.Api.Schedule.Round {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RoundPutRequestBody_items : global::TorneosCore.Api.Models.Schedule, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The match_id property</summary>
        public Guid? MatchId { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Schedule.Round.RoundPutRequestBody_items"/> and sets the default values.
        /// </summary>
        public RoundPutRequestBody_items() : base() {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Schedule.Round.RoundPutRequestBody_items"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::TorneosCore.Api.Schedule.Round.RoundPutRequestBody_items CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Schedule.Round.RoundPutRequestBody_items();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"match_id", n => { MatchId = n.GetGuidValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
            writer.WriteGuidValue("match_id", MatchId);
        }
    }
}
#pragma warning restore CS0618
