#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Category_counts : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approved property</summary>
        public int? Approved { get; set; }
        /// <summary>The bracket_matches_played property</summary>
        public int? BracketMatchesPlayed { get; set; }
        /// <summary>The bracket_matches_total property</summary>
        public int? BracketMatchesTotal { get; set; }
        /// <summary>The group_matches_played property</summary>
        public int? GroupMatchesPlayed { get; set; }
        /// <summary>The group_matches_total property</summary>
        public int? GroupMatchesTotal { get; set; }
        /// <summary>The pending property</summary>
        public int? Pending { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Category_counts"/> and sets the default values.
        /// </summary>
        public Category_counts() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Category_counts"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Category_counts CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Category_counts();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"approved", n => { Approved = n.GetIntValue(); } },
                {"bracket_matches_played", n => { BracketMatchesPlayed = n.GetIntValue(); } },
                {"bracket_matches_total", n => { BracketMatchesTotal = n.GetIntValue(); } },
                {"group_matches_played", n => { GroupMatchesPlayed = n.GetIntValue(); } },
                {"group_matches_total", n => { GroupMatchesTotal = n.GetIntValue(); } },
                {"pending", n => { Pending = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("approved", Approved);
            writer.WriteIntValue("bracket_matches_played", BracketMatchesPlayed);
            writer.WriteIntValue("bracket_matches_total", BracketMatchesTotal);
            writer.WriteIntValue("group_matches_played", GroupMatchesPlayed);
            writer.WriteIntValue("group_matches_total", GroupMatchesTotal);
            writer.WriteIntValue("pending", Pending);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
