#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CategoryInput : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The best_of_bracket property</summary>
        public int? BestOfBracket { get; set; }
        /// <summary>The best_of_groups property</summary>
        public int? BestOfGroups { get; set; }
        /// <summary>The bracket_size property</summary>
        public int? BracketSize { get; set; }
        /// <summary>The format property</summary>
        public global::TorneosCore.Api.Models.CategoryInput_format? Format { get; set; }
        /// <summary>The group_size property</summary>
        public int? GroupSize { get; set; }
        /// <summary>The max_players property</summary>
        public int? MaxPlayers { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The qualifiers_per_group property</summary>
        public int? QualifiersPerGroup { get; set; }
        /// <summary>The requires_approval property</summary>
        public bool? RequiresApproval { get; set; }
        /// <summary>The self_registration property</summary>
        public bool? SelfRegistration { get; set; }
        /// <summary>The third_place property</summary>
        public bool? ThirdPlace { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.CategoryInput"/> and sets the default values.
        /// </summary>
        public CategoryInput() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.CategoryInput"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.CategoryInput CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.CategoryInput();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"best_of_bracket", n => { BestOfBracket = n.GetIntValue(); } },
                {"best_of_groups", n => { BestOfGroups = n.GetIntValue(); } },
                {"bracket_size", n => { BracketSize = n.GetIntValue(); } },
                {"format", n => { Format = n.GetEnumValue<global::TorneosCore.Api.Models.CategoryInput_format>(); } },
                {"group_size", n => { GroupSize = n.GetIntValue(); } },
                {"max_players", n => { MaxPlayers = n.GetIntValue(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"qualifiers_per_group", n => { QualifiersPerGroup = n.GetIntValue(); } },
                {"requires_approval", n => { RequiresApproval = n.GetBoolValue(); } },
                {"self_registration", n => { SelfRegistration = n.GetBoolValue(); } },
                {"third_place", n => { ThirdPlace = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("best_of_bracket", BestOfBracket);
            writer.WriteIntValue("best_of_groups", BestOfGroups);
            writer.WriteIntValue("bracket_size", BracketSize);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.CategoryInput_format>("format", Format);
            writer.WriteIntValue("group_size", GroupSize);
            writer.WriteIntValue("max_players", MaxPlayers);
            writer.WriteStringValue("name", Name);
            writer.WriteIntValue("qualifiers_per_group", QualifiersPerGroup);
            writer.WriteBoolValue("requires_approval", RequiresApproval);
            writer.WriteBoolValue("self_registration", SelfRegistration);
            writer.WriteBoolValue("third_place", ThirdPlace);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
