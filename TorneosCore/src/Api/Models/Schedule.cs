using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for a match schedule entry; both fields are optional and stay null when absent
    // from the JSON.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Schedule : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The scheduled_at property</summary>
        public DateTimeOffset? ScheduledAt { get; set; }
        /// <summary>The table_no property</summary>
        public int? TableNo { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Schedule"/> and sets the default values.
        /// </summary>
        public Schedule()
        {
            // Holds JSON members not listed in GetFieldDeserializers so they survive a read and
            // write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Schedule"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Schedule CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; otherwise always returns a plain Schedule, as there is no
            // discriminator to inspect.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Schedule();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each key must match the name used in Serialize, or a value read in will be written
            // under a different name.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "scheduled_at", n => { ScheduledAt = n.GetDateTimeOffsetValue(); } },
                { "table_no", n => { TableNo = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Fails fast on a null writer before emitting any field.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteDateTimeOffsetValue("scheduled_at", ScheduledAt);
            writer.WriteIntValue("table_no", TableNo);
            // Unknown members kept from parsing are emitted after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
