using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace TorneosCore.Api.Models {
    // Kiota model for the user part of a session: id, name and role, each optional.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Session_user : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The role property</summary>
        public global::TorneosCore.Api.Models.Session_user_role? Role { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Session_user"/> and sets the default values.
        /// </summary>
        public Session_user()
        {
            // Holds JSON members not named below so they survive a read and write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session_user"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Session_user CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; always returns a new Session_user since no subtypes exist.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Session_user();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Role is parsed as an enum; keys must stay in step with Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "id", n => { Id = n.GetGuidValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "role", n => { Role = n.GetEnumValue<global::TorneosCore.Api.Models.Session_user_role>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fails on a null writer before any output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteGuidValue("id", Id);
            writer.WriteStringValue("name", Name);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Session_user_role>("role", Role);
            // Extra data is written last.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
