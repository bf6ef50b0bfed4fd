#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Sync.Status {
    /// <summary>
    /// Builds and executes requests for operations under /sync/status
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class StatusRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.Status.StatusRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatusRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync/status{?tournament_id*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.Status.StatusRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public StatusRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync/status{?tournament_id*}", rawUrl)
        {
        }
        /// <summary>
        /// Resumen ligero para el indicador de estado del frontend.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.SyncStatus"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task<global::TorneosCore.Api.Models.SyncStatus?> GetAsync(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::TorneosCore.Api.Sync.Status.StatusRequestBuilder.StatusRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // The query parameters configured by the caller, such as tournament_id, are applied
            // while building the request, not after it.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
#pragma warning disable CS0618
            // The result is nullable because the adapter returns null when the response has no
            // body; any failing status is thrown as Error via the "XXX" entry.
            return await RequestAdapter.SendAsync<global::TorneosCore.Api.Models.SyncStatus>(requestInfo, global::TorneosCore.Api.Models.SyncStatus.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>> {
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Resumen ligero para el indicador de estado del frontend.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::TorneosCore.Api.Sync.Status.StatusRequestBuilder.StatusRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // With TournamentId left null, the {?tournament_id*} part of the template expands to
            // nothing, so the status covers all tournaments.
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps an Accept header already set by requestConfiguration instead of
            // overwriting it.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Sync.Status.StatusRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Sync.Status.StatusRequestBuilder WithUrl(string rawUrl)
        {
#pragma warning restore CS0618
            // Any tournament_id filter must then be part of rawUrl itself, since the template's
            // query parameters are no longer applied.
            return new global::TorneosCore.Api.Sync.Status.StatusRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Resumen ligero para el indicador de estado del frontend.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class StatusRequestBuilderGetQueryParameters
        {
            /// <summary>Si se especifica, filtra para un torneo particular.</summary>
            [global::Microsoft.Kiota.Abstractions.QueryParameterAttribute("tournament_id")]
            public Guid? TournamentId { get; set; }
        }
    }
}
#pragma warning restore CS0618
