using TorneosCore.Api.Catalog.Players;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
namespace TorneosCore.Api.Catalog
{
    /// <summary>
    /// Builds and executes requests for operations under \catalog
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public partial class CatalogRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The players property</summary>
        public global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder Players
        {
            // This builder's own path parameters are passed down, so the players path extends
            // "{+baseurl}/catalog".
            get => new global::TorneosCore.Api.Catalog.Players.PlayersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="CatalogRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/catalog", pathParameters)
        {
        }
    }
}
