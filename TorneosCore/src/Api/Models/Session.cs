using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for a signed-in session, grouping device, licence and user details with two
    // flags.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Session : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The can_create_tournaments property</summary>
        public bool? CanCreateTournaments { get; set; }
        /// <summary>The device property</summary>
        public global::TorneosCore.Api.Models.Session_device? Device { get; set; }
        /// <summary>The license property</summary>
        public global::TorneosCore.Api.Models.Session_license? License { get; set; }
        /// <summary>The online property</summary>
        public bool? Online { get; set; }
        /// <summary>The user property</summary>
        public global::TorneosCore.Api.Models.Session_user? User { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Session"/> and sets the default values.
        /// </summary>
        public Session()
        {
            // Collects JSON members this model does not name, so they are written back unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Session CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; the node is otherwise ignored because Session has no derived
            // types.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Session();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Nested objects are parsed by their own factories; a null nested value leaves the
            // property null.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "can_create_tournaments", n => { CanCreateTournaments = n.GetBoolValue(); } },
                { "device", n => { Device = n.GetObjectValue<global::TorneosCore.Api.Models.Session_device>(global::TorneosCore.Api.Models.Session_device.CreateFromDiscriminatorValue); } },
                { "license", n => { License = n.GetObjectValue<global::TorneosCore.Api.Models.Session_license>(global::TorneosCore.Api.Models.Session_license.CreateFromDiscriminatorValue); } },
                { "online", n => { Online = n.GetBoolValue(); } },
                { "user", n => { User = n.GetObjectValue<global::TorneosCore.Api.Models.Session_user>(global::TorneosCore.Api.Models.Session_user.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws on a null writer before any output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("can_create_tournaments", CanCreateTournaments);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Session_device>("device", Device);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Session_license>("license", License);
            writer.WriteBoolValue("online", Online);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.Session_user>("user", User);
            // Written last, so extra members follow the known fields in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
