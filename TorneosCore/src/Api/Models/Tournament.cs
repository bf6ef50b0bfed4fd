#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Models {
    // Full tournament as returned by the service, including read-only details such as Id, Slug,
    // PublicUrl and Sync that TournamentInput does not carry. Status is a plain string here,
    // whereas TournamentInput uses an enum, so values unknown to the client still load.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Tournament : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The address property</summary>
        public string? Address { get; set; }
        /// <summary>The categories property</summary>
        public List<global::TorneosCore.Api.Models.Category>? Categories { get; set; }
        /// <summary>The city property</summary>
        public string? City { get; set; }
        /// <summary>The contact_email property</summary>
        public string? ContactEmail { get; set; }
        /// <summary>The contact_phone property</summary>
        public string? ContactPhone { get; set; }
        /// <summary>The date property</summary>
        public Date? Date { get; set; }
        /// <summary>The description property</summary>
        public string? Description { get; set; }
        /// <summary>The end_date property</summary>
        public Date? EndDate { get; set; }
        /// <summary>The entry_fee_clp property</summary>
        public int? EntryFeeClp { get; set; }
        /// <summary>The id property</summary>
        public Guid? Id { get; set; }
        /// <summary>The maps_url property</summary>
        public string? MapsUrl { get; set; }
        /// <summary>The name property</summary>
        public string? Name { get; set; }
        /// <summary>The public_url property</summary>
        public string? PublicUrl { get; set; }
        /// <summary>The registration_closes_at property</summary>
        public DateTimeOffset? RegistrationClosesAt { get; set; }
        /// <summary>The registration_opens_at property</summary>
        public DateTimeOffset? RegistrationOpensAt { get; set; }
        /// <summary>The rules_md property</summary>
        public string? RulesMd { get; set; }
        /// <summary>The slug property</summary>
        public string? Slug { get; set; }
        /// <summary>The start_time property</summary>
        public string? StartTime { get; set; }
        /// <summary>The status property</summary>
        public string? Status { get; set; }
        /// <summary>The sync property</summary>
        public global::TorneosCore.Api.Models.SyncStatus? Sync { get; set; }
        /// <summary>The venue_name property</summary>
        public string? VenueName { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Models.Tournament"/> and sets the default values.
        /// </summary>
        public Tournament()
        {
            // Every other property starts as null; only this dictionary is set, so that unmodelled
            // members can be collected and written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Tournament"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Models.Tournament CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always builds a Tournament, since the node is not used to pick a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Models.Tournament();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Date and EndDate use Kiota's Date, which has no time of day; StartTime is free text
            // and not parsed, so its format is whatever the service sends. The registration window
            // uses full offsets instead. EntryFeeClp is a whole int with no fractional part.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"address", n => { Address = n.GetStringValue(); } },
                {"categories", n => { Categories = n.GetCollectionOfObjectValues<global::TorneosCore.Api.Models.Category>(global::TorneosCore.Api.Models.Category.CreateFromDiscriminatorValue)?.AsList(); } },
                {"city", n => { City = n.GetStringValue(); } },
                {"contact_email", n => { ContactEmail = n.GetStringValue(); } },
                {"contact_phone", n => { ContactPhone = n.GetStringValue(); } },
                {"date", n => { Date = n.GetDateValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"end_date", n => { EndDate = n.GetDateValue(); } },
                {"entry_fee_clp", n => { EntryFeeClp = n.GetIntValue(); } },
                {"id", n => { Id = n.GetGuidValue(); } },
                {"maps_url", n => { MapsUrl = n.GetStringValue(); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"public_url", n => { PublicUrl = n.GetStringValue(); } },
                {"registration_closes_at", n => { RegistrationClosesAt = n.GetDateTimeOffsetValue(); } },
                {"registration_opens_at", n => { RegistrationOpensAt = n.GetDateTimeOffsetValue(); } },
                {"rules_md", n => { RulesMd = n.GetStringValue(); } },
                {"slug", n => { Slug = n.GetStringValue(); } },
                {"start_time", n => { StartTime = n.GetStringValue(); } },
                {"status", n => { Status = n.GetStringValue(); } },
                {"sync", n => { Sync = n.GetObjectValue<global::TorneosCore.Api.Models.SyncStatus>(global::TorneosCore.Api.Models.SyncStatus.CreateFromDiscriminatorValue); } },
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
            // A null Categories and an empty list are written differently, so keep null apart from
            // empty if the service distinguishes them.
            writer.WriteCollectionOfObjectValues<global::TorneosCore.Api.Models.Category>("categories", Categories);
            writer.WriteStringValue("city", City);
            writer.WriteStringValue("contact_email", ContactEmail);
            writer.WriteStringValue("contact_phone", ContactPhone);
            writer.WriteDateValue("date", Date);
            writer.WriteStringValue("description", Description);
            writer.WriteDateValue("end_date", EndDate);
            // The fee is sent as an integer exactly as stored, with no currency conversion or
            // rounding applied here.
            writer.WriteIntValue("entry_fee_clp", EntryFeeClp);
            writer.WriteGuidValue("id", Id);
            writer.WriteStringValue("maps_url", MapsUrl);
            writer.WriteStringValue("name", Name);
            writer.WriteStringValue("public_url", PublicUrl);
            writer.WriteDateTimeOffsetValue("registration_closes_at", RegistrationClosesAt);
            writer.WriteDateTimeOffsetValue("registration_opens_at", RegistrationOpensAt);
            writer.WriteStringValue("rules_md", RulesMd);
            writer.WriteStringValue("slug", Slug);
            writer.WriteStringValue("start_time", StartTime);
            writer.WriteStringValue("status", Status);
            // Sync is written back as well, so a Tournament sent to the service carries its sync
            // state too unless that property is set to null first.
            writer.WriteObjectValue<global::TorneosCore.Api.Models.SyncStatus>("sync", Sync);
            writer.WriteStringValue("venue_name", VenueName);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
