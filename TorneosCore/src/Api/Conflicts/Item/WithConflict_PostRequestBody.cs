#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Conflicts.Item {
    /// <summary>
    /// El admin decide resolver el choque. Cede o sustituye el pareja para destrabar la categoría.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithConflict_PostRequestBody : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Resolución elegida por el admin</summary>
        public WithConflict_PostRequestBody_decision? Decision { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody"/> and sets the default values.
        /// </summary>
        public WithConflict_PostRequestBody()
        {
            // Initialised so that unknown keys read from a body survive a parse-then-serialize
            // round trip instead of being dropped.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The argument is validated but not consulted; the request body has no derived shapes
            // to choose between.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "decision" is the only recognised key. A value that matches no enum member can leave
            // Decision null rather than throwing.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "decision", n => { Decision = n.GetEnumValue<global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody_decision>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Decision is nullable, so an unset choice goes to the writer as null rather than as
            // the enum's first member.
            writer.WriteEnumValue<global::TorneosCore.Api.Conflicts.Item.WithConflict_PostRequestBody_decision>("decision", Decision);
            // Extra data is written after the known field, so a key that duplicates "decision"
            // would be emitted a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
