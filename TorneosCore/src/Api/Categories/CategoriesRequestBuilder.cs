#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
namespace TorneosCore.Api.Categories {
    /// <summary>
    /// Builds and executes requests for operations under \categories
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CategoriesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the TorneosCore.api.categories.item collection.
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TorneosCore.Api.Categories.Item.WithCategory_ItemRequestBuilder"/></returns>
        public global::TorneosCore.Api.Categories.Item.WithCategory_ItemRequestBuilder this[Guid position] { get
            {
                // A fresh dictionary is built so that adding the item key never alters this
                // builder's own parameters, and the indexer can be called repeatedly.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if "category_id" is already among the inherited parameters, so this
                // indexer fails on a builder that already carries that key. The Guid is stored as
                // is and left to the URL template to format.
                urlTplParams.Add("category_id", position);
                // The child builder shares the same adapter, so requests made through it use the
                // same base URL and settings as this one.
                return new global::TorneosCore.Api.Categories.Item.WithCategory_ItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Categories.CategoriesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public CategoriesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/categories", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Categories.CategoriesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">: The request adapter to use to execute the requests.</param>
        public CategoriesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/categories", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
