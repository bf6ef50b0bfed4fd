using TorneosCore.Api.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;
namespace TorneosCore.Api.Tournaments
{
    // Wrapper for the tournaments list response; any fields the schema doesn't list are kept in
    // AdditionalData so they survive a round trip.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TournamentsGetResponse : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets additional data not defined in the schema, and coming from the API response.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TournamentsGetResponse"/> and sets the default values.
        /// </summary>
        public TournamentsGetResponse()
        {
            // Starts empty rather than null so WriteAdditionalData and callers can use it without
            // a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Tournaments.TournamentsGetResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // There is no discriminator for this type, so the node is only null-checked and a
            // plain instance is always returned.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Tournaments.TournamentsGetResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A missing "tournaments" key leaves Tournaments null, and the ?. also keeps it null
            // when the collection itself reads as null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"tournaments", n => { Tournaments = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.TournamentSummary>(global::TorneosCore.Api.Models.TournamentSummary.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.TournamentSummary>("tournaments", Tournaments);
            // Additional data is written after the known fields, so a stray "tournaments" key in
            // it would be emitted a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
        /// <summary>The tournaments property</summary>
        public List<global::TorneosCore.Api.Models.TournamentSummary>? Tournaments { get; set; }
    }
}
