#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Categories.Item.Registrations.Preview {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PreviewGetResponse : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The blocked property</summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_blocked? Blocked { get; set; }
#nullable restore
#else
        public global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_blocked Blocked { get; set; }
#endif
        /// <summary>The late property</summary>
        public bool? Late { get; set; }
        /// <summary>The warnings property</summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public List<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_warnings>? Warnings { get; set; }
#nullable restore
#else
        public List<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_warnings> Warnings { get; set; }
#endif
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse"/> and sets the default values.
        /// </summary>
        public PreviewGetResponse()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "blocked", n => { Blocked = n.GetObjectValue<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_blocked>(global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_blocked.CreateFromDiscriminatorValue); } },
                { "late", n => { Late = n.GetBoolValue(); } },
                { "warnings", n => { Warnings = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_warnings>(global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_warnings.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_blocked>("blocked", Blocked);
            writer.WriteBoolValue("late", Late);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Categories.Item.Registrations.Preview.PreviewGetResponse_warnings>("warnings", Warnings);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
