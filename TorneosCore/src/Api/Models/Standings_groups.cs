using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using TorneosCore.Api.Models;
namespace TorneosCore.Api.Models {
    // Kiota model for one group within the standings, with its rows and the two counts played and
    // total.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Standings_groups : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The group_id property</summary>
        public Guid? GroupId { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The played property</summary>
        public int? Played { get; set; }
        /// <summary>The rows property</summary>
        public List<global::TorneosCore.Api.Models.Standings_groups_rows>? Rows { get; set; }
        /// <summary>The total property</summary>
        public int? Total { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Standings_groups"/> and sets the default values.
        /// </summary>
        public Standings_groups()
        {
            // Keeps JSON members not named below so they are written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Standings_groups"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Standings_groups CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Throws on a null node; always returns a plain Standings_groups.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Standings_groups();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Rows stays null when absent, because AsList is skipped on a null collection; keys
            // must match Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "group_id", n => { GroupId = n.GetGuidValue(); } },
                { "name", n => { Name = n.GetStringValue(); } },
                { "played", n => { Played = n.GetIntValue(); } },
                { "rows", n => { Rows = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Standings_groups_rows>(global::TorneosCore.Api.Models.Standings_groups_rows.CreateFromDiscriminatorValue)?.AsList(); } },
                { "total", n => { Total = n.GetIntValue(); } },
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
            writer.WriteGuidValue("group_id", GroupId);
            writer.WriteStringValue("name", Name);
            writer.WriteIntValue("played", Played);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Standings_groups_rows>("rows", Rows);
            writer.WriteIntValue("total", Total);
            // Unknown members are appended after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
