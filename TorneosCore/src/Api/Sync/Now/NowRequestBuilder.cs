#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Sync.Now {
    /// <summary>
    /// Builds and executes requests for operations under /sync/now
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class NowRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.Now.NowRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NowRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync/now", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.Now.NowRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NowRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync/now", rawUrl)
        {
        }
        /// <summary>
        /// Solicita una sincronización inmediata.
        /// </summary>
        /// <returns>A Task representing the asynchronous operation.</returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task PostAsync(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // The POST carries no body; only the caller's headers and options are added to it.
            var requestInfo = ToPostRequestInformation(requestConfiguration);
#pragma warning disable CS0618
            // Success is treated as having no content; every failing status is mapped to Error
            // through the "XXX" catch-all and thrown.
            await RequestAdapter.SendNoContentAsync(requestInfo, new Dictionary<string, ParsableFactory<IParsable>> {
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Solicita una sincronización inmediata.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // No content is set, so the request goes out with an empty body and no Content-Type.
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // Accept is still JSON so that an Error payload on failure can be parsed.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Sync.Now.NowRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Sync.Now.NowRequestBuilder WithUrl(string rawUrl)
        {
#pragma warning restore CS0618
            // Path parameters of this builder are not copied; rawUrl must be complete.
            return new global::TorneosCore.Api.Sync.Now.NowRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
