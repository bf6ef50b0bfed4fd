using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace TorneosCore.Api.Print {
    /// <summary>
    /// Builds and executes requests for operations under \print
    /// </summary>
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class PrintRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Gets an item from the TorneosCore.api.print.item collection
        /// </summary>
        /// <param name="position">The kind to print: tournament | category</param>
        /// <returns>A <see cref="global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder"/></returns>
        public global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder this[string position] { get {
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            urlTplParams.Add("kind", position);
            return new global::TorneosCore.Api.Print.Item.WithKindItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Print.PrintRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url-template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PrintRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/print", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Print.PrintRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PrintRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/print", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
