#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Conflicts {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ConflictsGetResponse : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Choques detectados entre partidos de la inscripción</summary>
        public List<global::TorneosCore.Api.Models.Conflict>? Conflicts { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Conflicts.ConflictsGetResponse"/> and sets the default values.
        /// </summary>
        public ConflictsGetResponse()
        {
            // Starts empty rather than null so that unrecognised JSON properties have somewhere to
            // land during parsing and are written back out again by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Conflicts.ConflictsGetResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Conflicts.ConflictsGetResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked, never read: this model has no subtypes, so every payload
            // yields a plain instance that the field deserializers then fill.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Conflicts.ConflictsGetResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "conflicts" is mapped here; any other key in the response ends up in
            // AdditionalData. A missing or null "conflicts" array leaves Conflicts null, not an
            // empty list.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "conflicts", n => { Conflicts = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Conflict>(global::TorneosCore.Api.Models.Conflict.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null Conflicts list is passed to the writer as is.
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Conflict>("conflicts", Conflicts);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
