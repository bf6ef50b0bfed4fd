using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace TorneosCore.Api.Models {
    // Kiota model for the licence part of a session; the key is carried only as the string in
    // KeyLast4.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Session_license : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The key_last4 property</summary>
        public string? KeyLast4 { get; set; }
        /// <summary>The label property</summary>
        public string? Label { get; set; }
        /// <summary>The status property</summary>
        public global::TorneosCore.Api.Models.Session_license_status? Status { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Session_license"/> and sets the default values.
        /// </summary>
        public Session_license()
        {
            // Starts empty so unrecognised members read from JSON are kept and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session_license"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Session_license CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; otherwise always returns a plain Session_license.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Session_license();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Status is read as an enum; keys must match those written in Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "key_last4", n => { KeyLast4 = n.GetStringValue(); } },
                { "label", n => { Label = n.GetStringValue(); } },
                { "status", n => { Status = n.GetEnumValue<global::TorneosCore.Api.Models.Session_license_status>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer throws before anything is emitted.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("key_last4", KeyLast4);
            writer.WriteStringValue("label", Label);
            writer.WriteEnumValue<global::TorneosCore.Api.Models.Session_license_status>("status", Status);
            // Unknown members go after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
