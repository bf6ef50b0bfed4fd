#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Session.Activate {
    #pragma warning restore CS0618
    /// <summary>
    /// Request body for activating the installation with a licence.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ActivatePostRequestBody : global::Microsoft.Kiota.Abstractions.Serialization.IParsable, IAdditionalDataHolder {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The device_name property</summary>
        public string? DeviceName { get; set; }
        /// <summary>The license_key property</summary>
        public string? LicenseKey { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody"/> and sets the default values.
        /// </summary>
        public ActivatePostRequestBody() {
            // Starts empty so that Serialize can always write AdditionalData without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody CreateFromDiscriminatorValue(IParseNode parseNode) {
            // parseNode is only null-checked; no discriminator is read, so this type is always
            // created as itself.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
#pragma warning restore CS0618
            // JSON names use snake_case: device_name maps to DeviceName and license_key to
            // LicenseKey; any other key goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"device_name", n => { DeviceName = n.GetStringValue(); } },
                {"license_key", n => { LicenseKey = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Null values are passed to the writer as they are, and the writer decides whether to
            // emit them.
            writer.WriteStringValue("device_name", DeviceName);
            writer.WriteStringValue("license_key", LicenseKey);
            // Written last, so a duplicate key in AdditionalData would be emitted after the known
            // fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
    #pragma warning disable CS0618
}
#pragma warning restore CS0618
#pragma warning disable CS0618
namespace TorneosCore.Api.Session.Activate {
    /// <summary>
    /// Builds and executes requests for operations under /session/activate
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ActivateRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ActivateRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session/activate", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ActivateRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session/activate", rawUrl)
        {
        }
        /// <summary>
        /// Activa la instalación con una licencia. Retorna la sesión resultante.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task<global::TorneosCore.Api.Models.Session?> PostAsync(global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // Checked before building so that a missing body fails locally and nothing is sent.
            if (body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
#pragma warning disable CS0618
            // 404, 409 and 503 are named explicitly and "XXX" catches any other failure, all
            // thrown as Error; on success the Session is parsed, or null if the body is empty.
            return await RequestAdapter.SendAsync<global::TorneosCore.Api.Models.Session>(requestInfo, global::TorneosCore.Api.Models.Session.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>> {
                { "404", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
                { "409", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
                { "503", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Activa la instalación con una licencia. Retorna la sesión resultante.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::TorneosCore.Api.Session.Activate.ActivatePostRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // Repeated because this method is public and can be called without PostAsync.
            if (body == null) throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The licence key and device name travel in the JSON body, not in the URL.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder"/></returns>
        public global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder WithUrl(string rawUrl) {
#pragma warning restore CS0618
            // Only rawUrl is kept; the path parameters of this builder are dropped.
            return new global::TorneosCore.Api.Session.Activate.ActivateRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
