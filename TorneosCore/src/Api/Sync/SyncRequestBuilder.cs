#pragma warning disable CS0618
using System.Collections.Generic;
namespace TorneosCore.Api.Sync {
    /// <summary>
    /// Builds and executes requests for operations under /sync
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class SyncRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// The now property
        /// </summary>
        public global::TorneosCore.Api.Sync.Now.NowRequestBuilder Now
        {
            // A fresh builder is created on every access and shares this builder's path parameters
            // and adapter, so holding on to one costs nothing and reusing it is optional.
            get => new global::TorneosCore.Api.Sync.Now.NowRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The status property
        /// </summary>
        public global::TorneosCore.Api.Sync.Status.StatusRequestBuilder Status
        {
            // Same as Now: a new StatusRequestBuilder on each read, built over /sync/status from
            // the same parameters.
            get => new global::TorneosCore.Api.Sync.Status.StatusRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.SyncRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SyncRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Sync.SyncRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SyncRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/sync", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
