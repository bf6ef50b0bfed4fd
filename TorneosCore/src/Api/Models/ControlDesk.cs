#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ControlDesk : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The categories property</summary>
        public List<global::TorneosCore.Api.Models.Category>? Categories { get; set; }
        /// <summary>The pending property</summary>
        public List<global::TorneosCore.Api.Models.Match>? Pending { get; set; }
        /// <summary>The tables property</summary>
        public List<global::TorneosCore.Api.Models.ControlDesk_tables>? Tables { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.ControlDesk"/> and sets the default values.
        /// </summary>
        public ControlDesk() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.ControlDesk"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.ControlDesk CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.ControlDesk();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"categories", n => { Categories = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Category>(global::TorneosCore.Api.Models.Category.CreateFromDiscriminatorValue)?.AsList(); } },
                {"pending", n => { Pending = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Match>(global::TorneosCore.Api.Models.Match.CreateFromDiscriminatorValue)?.AsList(); } },
                {"tables", n => { Tables = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.ControlDesk_tables>(global::TorneosCore.Api.Models.ControlDesk_tables.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Category>("categories", Categories);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Match>("pending", Pending);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.ControlDesk_tables>("tables", Tables);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
