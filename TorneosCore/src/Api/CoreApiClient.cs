/*
 * The root client holds one request adapter and hands out a new request builder for each top-level
 * area of the API, passing along its own path parameters and adapter so each child URL template
 * extends "{+baseurl}". The constructor registers the default body writers and response parsers,
 * supplies a fallback base URL when the adapter has none, and stores the base URL as the "baseurl"
 * path parameter. That parameter is written only in the constructor, so all builders reached
 * through the properties share the value present at construction time.
 */
using TorneosCore.Api.Catalog;
using TorneosCore.Api.Categories;
using TorneosCore.Api.Conflicts;
using TorneosCore.Api.Events;
using TorneosCore.Api.Matches;
using TorneosCore.Api.Print;
using TorneosCore.Api.Registrations;
using TorneosCore.Api.Schedule;
using TorneosCore.Api.Sync;
using TorneosCore.Api.Tournaments;
using TorneosCore.Api.Session;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace TorneosCore.Api
{
    /// <summary>
    /// The main entry point of the SDK, exposes the configuration and the fluent API.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class CoreApiClient : BaseRequestBuilder
    {
        /// <summary>The catalog property</summary>
        public global::TorneosCore.Api.Catalog.CatalogRequestBuilder Catalog
        {
            // Each read builds a new builder rather than caching one, so a builder has no state
            // beyond the path parameters and adapter it is given.
            get => new global::TorneosCore.Api.Catalog.CatalogRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The categories property</summary>
        public global::TorneosCore.Api.Categories.CategoriesRequestBuilder Categories
        {
            // The same pattern holds for every area property below; a new area only needs a
            // property of this shape and a matching using directive.
            get => new global::TorneosCore.Api.Categories.CategoriesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The conflicts property</summary>
        public global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder Conflicts
        {
            get => new global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The events property</summary>
        public global::TorneosCore.Api.Events.EventsRequestBuilder Events
        {
            get => new global::TorneosCore.Api.Events.EventsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The matches property</summary>
        public global::TorneosCore.Api.Matches.MatchesRequestBuilder Matches
        {
            get => new global::TorneosCore.Api.Matches.MatchesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The print property</summary>
        public global::TorneosCore.Api.Print.PrintRequestBuilder Print
        {
            get => new global::TorneosCore.Api.Print.PrintRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The registrations property</summary>
        public global::TorneosCore.Api.Registrations.RegistrationsRequestBuilder Registrations
        {
            get => new global::TorneosCore.Api.Registrations.RegistrationsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The schedule property</summary>
        public global::TorneosCore.Api.Schedule.ScheduleRequestBuilder Schedule
        {
            get => new global::TorneosCore.Api.Schedule.ScheduleRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The session property</summary>
        public global::TorneosCore.Api.Session.SessionRequestBuilder Session
        {
            get => new global::TorneosCore.Api.Session.SessionRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The sync property</summary>
        public global::TorneosCore.Api.Sync.SyncRequestBuilder Sync
        {
            get => new global::TorneosCore.Api.Sync.SyncRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The tournaments property</summary>
        public global::TorneosCore.Api.Tournaments.TournamentsRequestBuilder Tournaments
        {
            // This is the last area property; none of them issue a request until a method on the
            // returned builder is called.
            get => new global::TorneosCore.Api.Tournaments.TournamentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="CoreApiClient"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CoreApiClient(IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}", new Dictionary<string, object>())
        {
            // Writers are registered for JSON, text, form and multipart request bodies, and the
            // content type of each request picks which one is used.
            ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Json.JsonSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Text.TextSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Form.FormSerializationWriterFactory>();
            ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Multipart.MultipartSerializationWriterFactory>();
            // Parse-node factories are registered for three response formats: JSON, text and form.
            ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Json.JsonParseNodeFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Text.TextParseNodeFactory>();
            ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Form.FormParseNodeFactory>();
            // A base URL that the caller already set on the adapter is kept, and the fallback
            // below applies only when it is null or empty.
            if (string.IsNullOrEmpty(RequestAdapter.BaseUrl))
            {
                // The fallback literal keeps its "{port}" token exactly as written, and nothing in
                // this constructor replaces that token.
                RequestAdapter.BaseUrl = "http://127.0.0.1:{port}/v1";
            }
            // TryAdd leaves an existing "baseurl" entry unchanged, and the value it stores is the
            // adapter's base URL as it stood at this point.
            PathParameters.TryAdd("baseurl", RequestAdapter.BaseUrl);
        }
    }
}
