#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    // Row of a group standings table as exchanged with the service. Every field is nullable, so a
    // row missing from the payload stays null rather than zero; callers must not read null as no
    // wins or no points.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Standings_groups_rows : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The losses property</summary>
        public int? Losses { get; set; }
        /// <summary>The played property</summary>
        public int? Played { get; set; }
        /// <summary>The player property</summary>
        public PlayerRef? Player { get; set; }
        /// <summary>The points property</summary>
        public int? Points { get; set; }
        /// <summary>The qualified property</summary>
        public bool? Qualified { get; set; }
        /// <summary>The rank property</summary>
        public int? Rank { get; set; }
        /// <summary>The sets_against property</summary>
        public int? SetsAgainst { get; set; }
        /// <summary>The sets_diff property</summary>
        public int? SetsDiff { get; set; }
        /// <summary>The sets_for property</summary>
        public int? SetsFor { get; set; }
        /// <summary>The wins property</summary>
        public int? Wins { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Standings_groups_rows"/> and sets the default values.
        /// </summary>
        public Standings_groups_rows()
        {
            // Created empty so that unknown JSON members can be collected during parsing and
            // written back out by Serialize without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Standings_groups_rows"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Standings_groups_rows CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked, never read: this type has no subtypes, so every payload
            // yields the same concrete class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Standings_groups_rows();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the wire names in snake_case and must match the names in Serialize, or a
            // value read in will not round-trip. SetsDiff is read as sent and is never recomputed
            // from SetsFor and SetsAgainst, so the three can disagree; for example 7 for and 4
            // against with a sent diff of 2 keeps 2.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"losses", n => { Losses = n.GetIntValue(); } },
                {"played", n => { Played = n.GetIntValue(); } },
                {"player", n => { Player = n.GetObjectValue<global::TorneosCore.Api.Models.PlayerRef>((global::TorneosCore.Api.Models.PlayerRef.CreateFromDiscriminatorValue)); } },
                {"points", n => { Points = n.GetIntValue(); } },
                {"qualified", n => { Qualified = n.GetBoolValue(); } },
                {"rank", n => { Rank = n.GetIntValue(); } },
                {"sets_against", n => { SetsAgainst = n.GetIntValue(); } },
                {"sets_diff", n => { SetsDiff = n.GetIntValue(); } },
                {"sets_for", n => { SetsFor = n.GetIntValue(); } },
                {"wins", n => { Wins = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null values are passed to the writer unchanged, so an unset property is left to the
            // JSON writer's handling of nulls rather than sent as 0 or false.
            writer.WriteIntValue("losses", Losses);
            writer.WriteIntValue("played", Played);
            writer.WriteObjectValue<global::TorneosCore.Api.Models.PlayerRef>("player", Player);
            writer.WriteIntValue("points", Points);
            writer.WriteBoolValue("qualified", Qualified);
            writer.WriteIntValue("rank", Rank);
            writer.WriteIntValue("sets_against", SetsAgainst);
            writer.WriteIntValue("sets_diff", SetsDiff);
            writer.WriteIntValue("sets_for", SetsFor);
            writer.WriteIntValue("wins", Wins);
            // Extra members go last, after the known fields; an extra entry whose key equals a
            // known wire name would produce that name twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
