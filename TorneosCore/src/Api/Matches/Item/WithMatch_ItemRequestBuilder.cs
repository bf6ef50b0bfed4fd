#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Matches.Item {
    /// <summary>
    /// Builds and executes requests for operations under \matches\{match_id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithMatch_ItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The result property</summary>
        public global::TorneosCore.Api.Matches.Item.Result.ResultRequestBuilder Result
        {
            get => new global::TorneosCore.Api.Matches.Item.Result.ResultRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The swap property</summary>
        public global::TorneosCore.Api.Matches.Item.Swap.SwapRequestBuilder Swap
        {
            get => new global::TorneosCore.Api.Matches.Item.Swap.SwapRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public WithMatch_ItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/matches/{match_id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public WithMatch_ItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/matches/{match_id}", rawUrl)
        {
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder WithUrl(string rawUrl)
        {
            return new global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
