#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
namespace TorneosCore.Api.Conflicts {
    /// <summary>
    /// Builds and executes requests for operations under \conflicts
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ConflictsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the TorneosCore.api.conflicts.item collection.
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TorneosCore.Api.Conflicts.Item.WithConflict_ItemRequestBuilder"/></returns>
        public global::TorneosCore.Api.Conflicts.Item.WithConflict_ItemRequestBuilder this[Guid position] { get
            {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("conflict_id", position);
                return new global::TorneosCore.Api.Conflicts.Item.WithConflict_ItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public ConflictsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/conflicts?tournament_id={tournament_id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public ConflictsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/conflicts?tournament_id={tournament_id}", rawUrl)
        {
        }
        /// <summary>
        /// Detecta choques de inscripción entre partidos distintos. Ejemplo típico: same_person_same_day cuando la misma persona aparece en dos categorías con el mismo día calculado. En v1 los choques son advisory; no bloquean automáticamente ningún inicio de categoría.
        /// Not found is returned when the resource does not exist.
        /// </summary>
        /// <returns>A <see cref="ConflictsGetResponse"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<ConflictsGetResponse?> GetAsync(Action<RequestConfiguration<global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder.ConflictsRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<ConflictsGetResponse> GetAsync(Action<RequestConfiguration<global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder.ConflictsRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                {"XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<ConflictsGetResponse>(requestInfo, global::TorneosCore.Api.Conflicts.ConflictsGetResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Detecta choques de inscripción entre partidos distintos. Ejemplo típico: same_person_same_day cuando la misma persona aparece en dos categorías con el mismo día calculado. En v1 los choques son advisory; no bloquean automáticamente ningún inicio de categoría.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder.ConflictsRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder.ConflictsRequestBuilderGetQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ConflictsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::TorneosCore.Api.Conflicts.ConflictsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Detecta choques de inscripción entre partidos distintos. Ejemplo típico: same_person_same_day cuando la misma persona aparece en dos categorías con el mismo día calculado. En v1 los choques son advisory; no bloquean automáticamente ningún inicio de categoría.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class ConflictsRequestBuilderGetQueryParameters 
        {
            /// <summary>Filtra el listado por torneo. El campo es obligatorio.</summary>
            [QueryParameter("tournament_id")]
            public Guid? TournamentId { get; set; }
        }
    }
}
#pragma warning restore CS0618
