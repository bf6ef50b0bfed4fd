#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Matches {
    /// <summary>
    /// Builds and executes requests for operations under \matches
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class MatchesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the TorneosCore.api.matches.item collection.
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder"/></returns>
        public global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder this[Guid position] { get
            {
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                urlTplParams.Add("match_id", position);
                return new global::TorneosCore.Api.Matches.Item.WithMatch_ItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Matches.MatchesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public MatchesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/matches", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Matches.MatchesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public MatchesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/matches", rawUrl)
        {
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Matches.MatchesRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Matches.MatchesRequestBuilder WithUrl(string rawUrl)
        {
            return new global::TorneosCore.Api.Matches.MatchesRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
