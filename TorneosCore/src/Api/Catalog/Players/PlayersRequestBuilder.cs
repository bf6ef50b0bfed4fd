#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
namespace TorneosCore.Api.Catalog.Players {
    /// <summary>
    /// Builds and executes requests for operations under \catalog\players
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PlayersRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public PlayersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/catalog/players{?limit*,q*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public PlayersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/catalog/players{?limit*,q*}", rawUrl)
        {
        }
        /// <summary>
        /// Busca fichas de jugador por nombre o club.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Catalog.Players.PlayersGetResponse"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::TorneosCore.Api.Catalog.Players.PlayersGetResponse?> GetAsync(Action<RequestConfiguration<global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder.PlayersRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<global::TorneosCore.Api.Catalog.Players.PlayersGetResponse> GetAsync(Action<RequestConfiguration<global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder.PlayersRequestBuilderGetQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                {"XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<global::TorneosCore.Api.Catalog.Players.PlayersGetResponse>(requestInfo, global::TorneosCore.Api.Catalog.Players.PlayersGetResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Crea una ficha de jugador.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Player"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public async Task<global::TorneosCore.Api.Models.Player?> PostAsync(global::TorneosCore.Api.Catalog.Players.PlayersPostRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#nullable restore
#else
        public async Task<global::TorneosCore.Api.Models.Player> PostAsync(global::TorneosCore.Api.Catalog.Players.PlayersPostRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#endif
            if(body == null)
                throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>> {
                {"XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<global::TorneosCore.Api.Models.Player>(requestInfo, global::TorneosCore.Api.Models.Player.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Busca fichas de jugador por nombre o club.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder.PlayersRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder.PlayersRequestBuilderGetQueryParameters>> requestConfiguration = default)
        {
#endif
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Crea una ficha de jugador.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
        public RequestInformation ToPostRequestInformation(global::TorneosCore.Api.Catalog.Players.PlayersPostRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#nullable restore
#else
        public RequestInformation ToPostRequestInformation(global::TorneosCore.Api.Catalog.Players.PlayersPostRequestBody body, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration = default)
        {
#endif
            if(body == null)
                throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder WithUrl(string rawUrl)
        {
            return new global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Busca fichas de jugador por nombre o club.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class PlayersRequestBuilderGetQueryParameters 
        {
            /// <summary>Cantidad máxima de resultados</summary>
            [QueryParameter("limit")]
            public int? Limit { get; set; }
            /// <summary>Texto a buscar en el nombre o el club, sin importar mayúsculas ni acentos</summary>
#if NETSTANDARD2_1_OR_GREATER || NETCOREAPP3_1_OR_GREATER
#nullable enable
            [QueryParameter("q")]
            public string? Q { get; set; }
#nullable restore
#else
            [QueryParameter("q")]
            public string Q { get; set; }
#endif
        }
    }
}
#pragma warning restore CS0618
