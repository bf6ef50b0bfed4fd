#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Tournaments.Item.Categories.Order {
    /// <summary>
    /// Builds and executes requests for operations under /tournaments/{tournament_id}/categories/order
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class OrderRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OrderRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/tournaments/{tournament_id}/categories/order", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OrderRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/tournaments/{tournament_id}/categories/order", rawUrl)
        {
        }
        /// <summary>
        /// Reordena las categorías de un torneo.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task PutAsync(global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderPutRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // The null check runs before any request is built, so a missing body fails locally
            // with ArgumentNullException instead of sending an empty PUT.
            if (body == null) throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // No content is expected on success; any failing status maps through the "XXX"
            // catch-all to Error, which is thrown to the caller rather than returned.
            await RequestAdapter.SendNoContentAsync(ToPutRequestInformation(body, requestConfiguration), new Dictionary<string, ParsableFactory<IParsable>> {
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Reordena las categorías de un torneo.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderPutRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // Repeated here because this method is public and can be called directly without going
            // through PutAsync.
            if (body == null) throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            // The URL template is filled from PathParameters, so tournament_id must already be
            // present there; this builder never sets it itself.
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header, and TryAdd leaves any
            // Accept value the caller set untouched.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the serializer registered on the adapter; the
            // content type passed here must match one registered there.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderRequestBuilder WithUrl(string rawUrl)
        {
#pragma warning restore CS0618
            // The new builder keeps only the raw URL, so the tournament_id held in PathParameters
            // is not carried over.
            return new global::TorneosCore.Api.Tournaments.Item.Categories.Order.OrderRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
