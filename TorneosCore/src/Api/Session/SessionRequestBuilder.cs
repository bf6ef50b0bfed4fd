#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Session {
    /// <summary>
    /// Builds and executes requests for operations under /session
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class SessionRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// The activate property
        /// </summary>
        public global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder Activate
        {
            // Each access builds a new ActivateRequestBuilder over /session/activate sharing this
            // builder's parameters and adapter.
            get => new global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The login property
        /// </summary>
        public global::TorneosCore.Api.Session.Login.LoginRequestBuilder Login
        {
            // Each access builds a new LoginRequestBuilder over /session/login sharing this
            // builder's parameters and adapter.
            get => new global::TorneosCore.Api.Session.Login.LoginRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The logout property
        /// </summary>
        public global::TorneosCore.Api.Session.Logout.LogoutRequestBuilder Logout
        {
            // Each access builds a new LogoutRequestBuilder over /session/logout sharing this
            // builder's parameters and adapter.
            get => new global::TorneosCore.Api.Session.Logout.LogoutRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.SessionRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SessionRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.SessionRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SessionRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session", rawUrl)
        {
        }
        /// <summary>
        /// Estado actual de la sesión.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session"/></returns>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task<global::TorneosCore.Api.Models.Session?> GetAsync(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // The request is built first so that configuration errors surface before anything is
            // sent.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
#pragma warning disable CS0618
            // Returns null when the response body is empty; failing statuses are thrown as Error
            // via the "XXX" catch-all.
            return await RequestAdapter.SendAsync<global::TorneosCore.Api.Models.Session>(requestInfo, global::TorneosCore.Api.Models.Session.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>> {
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Estado actual de la sesión.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // Plain GET with no query parameters beyond what the caller's configuration adds.
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Session.SessionRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::TorneosCore.Api.Session.SessionRequestBuilder WithUrl(string rawUrl)
        {
#pragma warning restore CS0618
            // Only rawUrl is kept; the path parameters of this builder are dropped.
            return new global::TorneosCore.Api.Session.SessionRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
