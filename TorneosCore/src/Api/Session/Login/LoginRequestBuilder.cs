#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace TorneosCore.Api.Session.Login {
    #pragma warning restore CS0618
    /// <summary>
    /// Request body for logging in with email and password.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class LoginPostRequestBody : global::Microsoft.Kiota.Abstractions.Serialization.IParsable, IAdditionalDataHolder {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The email property</summary>
        public string? Email { get; set; }
        /// <summary>The password property</summary>
        public string? Password { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Login.LoginPostRequestBody"/> and sets the default values.
        /// </summary>
        public LoginPostRequestBody() {
            // Starts empty so that Serialize can always write AdditionalData without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Session.Login.LoginPostRequestBody"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::TorneosCore.Api.Session.Login.LoginPostRequestBody CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Only the null check uses parseNode; no discriminator is read, so this type is always
            // created as itself.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Fields are filled afterwards through GetFieldDeserializers, not here.
            return new global::TorneosCore.Api.Session.Login.LoginPostRequestBody();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
#pragma warning restore CS0618
            // Keys are the JSON names; a key not listed here ends up in AdditionalData rather than
            // on a property.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"email", n => { Email = n.GetStringValue(); } },
                {"password", n => { Password = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            // Null Email or Password values are passed to the writer as they are, and the writer
            // decides whether to emit them.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("email", Email);
            writer.WriteStringValue("password", Password);
            // Extra entries are written after the known fields, so a key named "email" or
            // "password" in AdditionalData would appear a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
    #pragma warning disable CS0618
}
#pragma warning restore CS0618
#pragma warning disable CS0618
namespace TorneosCore.Api.Session.Login {
    /// <summary>
    /// Builds and executes requests for operations under /session/login
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class LoginRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Login.LoginRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LoginRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session/login", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TorneosCore.Api.Session.Login.LoginRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public LoginRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/session/login", rawUrl)
        {
        }
        /// <summary>
        /// Login con email/password. Retorna la sesión resultante.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Models.Session"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::TorneosCore.Api.Models.Error">When receiving a failed response</exception>
        public async Task<global::TorneosCore.Api.Models.Session?> PostAsync(global::TorneosCore.Api.Session.Login.LoginPostRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // Checked before building so that a missing body fails locally and nothing is sent.
            if (body == null) throw new ArgumentNullException(nameof(body));
            // The body is serialized here, before any network call is made.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
#pragma warning disable CS0618
            // 401 and 503 are mapped to Error explicitly and every other failure is caught by
            // "XXX", so all of them are thrown as Error; on success the Session is parsed, or null
            // if the body is empty.
            return await RequestAdapter.SendAsync<global::TorneosCore.Api.Models.Session>(requestInfo, global::TorneosCore.Api.Models.Session.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>> {
                { "401", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
                { "503", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
                { "XXX", global::TorneosCore.Api.Models.Error.CreateFromDiscriminatorValue },
            }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Login con email/password. Retorna la sesión resultante.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::TorneosCore.Api.Session.Login.LoginPostRequestBody body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning restore CS0618
            // Repeated because this method is public and can be called without PostAsync.
            if (body == null) throw new ArgumentNullException(nameof(body));
#pragma warning disable CS0618
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The credentials go in the JSON body, not in the URL or the query string.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TorneosCore.Api.Session.Login.LoginRequestBuilder"/></returns>
        public global::TorneosCore.Api.Session.Login.LoginRequestBuilder WithUrl(string rawUrl) {
#pragma warning restore CS0618
            // Only rawUrl is kept; the path parameters of this builder are dropped.
            return new global::TorneosCore.Api.Session.Login.LoginRequestBuilder(rawUrl, RequestAdapter);
        }
    }
}
#pragma warning restore CS0618
