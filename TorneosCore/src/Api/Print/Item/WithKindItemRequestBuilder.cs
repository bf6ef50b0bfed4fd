using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Print.Item {
    /// <summary>
    /// Builds and executes requests for operations under \print\{kind}?category_id={category_id}{&amp;round*}
    /// </summary>
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WithKindItemRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Generates kind (`tournament` | `category`) schedule plan for A4 print.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <returns>A <see cref="Stream"/></returns>
        public async Task<Stream?> GetAsync(Action<RequestConfiguration<global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder.WithKindItemRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            #pragma warning disable CS0618
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue},
            };
            #pragma warning restore CS0618
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Generates kind (`tournament` | `category`) schedule plan for A4 print.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder.WithKindItemRequestBuilderGetQueryParameters>>? requestConfiguration = default) {
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "text/html, application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder WithUrl(string rawUrl) {
            return new global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithKindItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/print/{kind}?category_id={category_id}{&round*}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithKindItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/print/{kind}?category_id={category_id}{&round*}", rawUrl) {
        }
        /// <summary>
        /// Generates kind (`tournament` | `category`) schedule plan for A4 print.
        /// </summary>
        [GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class WithKindItemRequestBuilderGetQueryParameters 
        #pragma warning restore CS1591
        {
            /// <summary>Category ID to print</summary>
            [QueryParameter("category_id")]
            public Guid? CategoryId { get; set; }
            /// <summary>Round number (0-indexed) for category print</summary>
            [QueryParameter("round")]
            public int? Round { get; set; }
        }
    }
}
#pragma warning restore CS0618
