#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    // Request body for creating or editing a tournament. It omits the identifiers, URLs, fees and
    // sync fields of Tournament, and types Status as an enum so that only known values can be
    // sent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TournamentInput : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The address property</summary>
        public string? Address { get; set; }
        /// <summary>The categories property</summary>
        public List<global::TorneosCore.Api.Models.CategoryInput>? Categories { get; set; }
        /// <summary>The city property</summary>
        public string? City { get; set; }
        /// <summary>The date property</summary>
        public Date? Date { get; set; }
        /// <summary>The description property</summary>
        public string? Description { get; set; }
        /// <summary>The end_date property</summary>
        public Date? EndDate { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The start_time property</summary>
        public string? StartTime { get; set; }
        /// <summary>The status property</summary>
        public global::TorneosCore.Api.Models.TournamentInput_status? Status { get; set; }
        /// <summary>The venue_name property</summary>
        public string? VenueName { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.TournamentInput"/> and sets the default values.
        /// </summary>
        public TournamentInput()
        {
            // Holds members the model does not know, so that they are passed back on
            // serialization.
            AdditionalData = new Dictionary<string, object>();
            // A new input defaults to Registration status, so a caller that never sets Status
            // still sends "registration" state and not null. Deserialization overwrites this
            // default only when the payload has a "status" key.
            Status = global::TorneosCore.Api.Models.TournamentInput_status.Registration;
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.TournamentInput"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.TournamentInput CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node goes unused beyond the null check; every payload maps to TournamentInput.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.TournamentInput();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A "status" value with no matching TournamentInput_status member parses to null and
            // replaces the Registration default.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"address", n => { Address = n.GetStringValue(); } },
                {"categories", n => { Categories = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.CategoryInput>(global::TorneosCore.Api.Models.CategoryInput.CreateFromDiscriminatorValue)?.AsList(); } },
                {"city", n => { City = n.GetStringValue(); } },
                {"date", n => { Date = n.GetDateValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"end_date", n => { EndDate = n.GetDateValue(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"start_time", n => { StartTime = n.GetStringValue(); } },
                {"status", n => { Status = n.GetEnumValue<global::TorneosCore.Api.Models.TournamentInput_status>(); } },
                {"venue_name", n => { VenueName = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("address", Address);
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.CategoryInput>("categories", Categories);
            writer.WriteStringValue("city", City);
            writer.WriteDateValue("date", Date);
            writer.WriteStringValue("description", Description);
            writer.WriteDateValue("end_date", EndDate);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("start_time", StartTime);
            // Written by enum wire name; if Status was set to null on purpose, the default is not
            // restored here.
            writer.WriteEnumValue<global::TorneosCore.Api.Models.TournamentInput_status>("status", Status);
            writer.WriteStringValue("venue_name", VenueName);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
