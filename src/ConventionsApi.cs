using System;
using System.Collections.Generic;
using RestSharp;
using Torvivo.Sdk.Client;
using Torvivo.Sdk.Model;

namespace Torvivo.Sdk.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class ConventionsApi : IConventionsApi
    {
        private ExceptionFactory _exceptionFactory = (name, response) => null;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConventionsApi"/> class
        /// using Configuration.Default.BasePath for the API endpoint.
        /// </summary>
        public ConventionsApi() : this((string)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConventionsApi"/> class
        /// using Configuration.Default.BasePath for the API endpoint.
        /// </summary>
        public ConventionsApi(string basePath)
        {
            // The second configuration sets only BasePath. The token, OAuth fields and every other
            // setting that later calls read must therefore come out of this merge with the global
            // instance.
            this.Configuration = Torvivo.Sdk.Client.Configuration.MergeConfigurations(
                Torvivo.Sdk.Client.GlobalConfiguration.Instance,
                new Torvivo.Sdk.Client.Configuration { BasePath = basePath }
            );
            // The sync and async paths get separate ApiClient instances. Both are built from the
            // base path known at this moment, and neither is rebuilt if Configuration is replaced
            // later.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            // Every constructor installs the default factory. Failed responses become exceptions
            // unless the caller later assigns null, or a factory that returns null, to
            // ExceptionFactory.
            this.ExceptionFactory = Torvivo.Sdk.Client.Configuration.DefaultExceptionFactory;
        }
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ConventionsApi"/> class
        /// </summary>
        public ConventionsApi(Torvivo.Sdk.Client.Configuration configuration)
        {
            // A null configuration is rejected before anything is built, because every call below
            // reads BasePath, AccessToken and the OAuth fields from it.
            if (configuration == null) throw new ArgumentNullException("configuration");

            // This configuration is used exactly as given. Unlike the basePath constructor,
            // nothing here merges in GlobalConfiguration.Instance.
            this.Configuration = configuration;

            // The clients take their base path from this configuration once, at construction. A
            // later change to BasePath reaches GetBasePath but not the address these clients were
            // built with.
            this.Client = new ApiClient(this.Configuration.BasePath);
            this.AsynchronousClient = new ApiClient(this.Configuration.BasePath);
            // Same default as the other constructors, so a configuration-based instance reports
            // errors the same way as one built from a base path.
            this.ExceptionFactory = Torvivo.Sdk.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConventionsApi"/> class
        /// using a Configuration object and client instance.
        /// </summary>
        /// <param name="client">The client interface for synchronous API access.</param>
        /// <param name="asyncClient">The client interface for asynchronous API access.</param>
        /// <param name="configuration">The configuration object.</param>
        public ConventionsApi(ISynchronousClient client, IAsynchronousClient asyncClient, IReadableConfiguration configuration)
        {
            // All three arguments are required. The caller owns the client objects, and this class
            // neither creates them in this form nor disposes them anywhere.
            if (client == null) throw new ArgumentNullException("client");
            if (asyncClient == null) throw new ArgumentNullException("asyncClient");
            if (configuration == null) throw new ArgumentNullException("configuration");

            // The injected clients are stored as given. Whatever base path or handlers they carry
            // is what every request below uses, whatever Configuration.BasePath says.
            this.Client = client;
            this.AsynchronousClient = asyncClient;
            // Only the readable interface is needed. Every method reads AccessToken, the three
            // OAuth strings and OAuthFlow from it per call and never writes back.
            this.Configuration = configuration;
            this.ExceptionFactory = Torvivo.Sdk.Client.Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// The client for accessing this underlying API asynchronously.
        /// </summary>
        public Torvivo.Sdk.Client.IAsynchronousClient AsynchronousClient { get; set; }

        /// <summary>
        /// The client for accessing this underlying API synchronously.
        /// </summary>
        public Torvivo.Sdk.Client.ISynchronousClient Client { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            // Reads the current Configuration. After Configuration has been replaced, the value
            // can differ from the base path the clients were constructed with.
            return this.Configuration.BasePath;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Torvivo.Sdk.Client.IReadableConfiguration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public Torvivo.Sdk.Client.ExceptionFactory ExceptionFactory
        {
            get
            {
                // Only a single-target delegate is allowed. The check runs when the property is
                // read, not when it is assigned, so a combined delegate fails on the first call's
                // response check, after that request has been sent.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                // Null is returned as is. Every method checks for null before invoking, so a null
                // factory means no response is ever turned into an exception.
                return _exceptionFactory;
            }
            // Assignment is unchecked. A combined delegate is accepted here and only rejected by
            // the getter.
            set { _exceptionFactory = value; }
        }

        /// <summary>
        /// Delete a convention for valuing CDS  Delete the most recent master data convention for CDS flows relating to the specified programme. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse DeleteCdsFlowConventions(string scope, string code, int operationIndex = 0)
        {
            // Returns only the body and drops status code and headers. Use the WithHttpInfo form
            // when those matter, or to see what came back when ExceptionFactory raised nothing.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = DeleteCdsFlowConventionsWithHttpInfo(scope, code, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Delete a convention for valuing CDS  Delete the most recent master data convention for CDS flows relating to the specified programme. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteCdsFlowConventionsWithHttpInfo(string scope, string code, int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteCdsFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteCdsFlowConventions");

            // A new options object per call keeps headers, path values and the OAuth flag from one
            // request out of the next on the same instance.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // The list is empty because this DELETE carries no body. The header is only added when
            // the helper returns a value.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            // Three response types are offered. If the helper yields nothing, the Accept header is
            // left out rather than sent empty.
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // Only null was rejected above, so an empty scope or code still reaches the
                    // path template as an empty segment.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            // The name given to ExceptionFactory below is this string without the
            // "ConventionsApi." prefix.
            localVarRequestOptions.Operation = "ConventionsApi.DeleteCdsFlowConventions";
            // operationIndex is passed through unchanged. Callers who omit it send 0.
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // A non-empty AccessToken wins. When one is present, the OAuth fields are not
                // consulted for this call.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    // All three OAuth strings must be non-empty and an OAuthFlow must be set. If
                    // any is missing, this method adds no credentials at all.
                    if (this.Configuration.OAuthFlow != null)
                    {
                         // Only a flag is set here. No token is fetched and no header is added by
                         // this method.
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = this.Client.Delete<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/credit/conventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // This check runs after the request has completed. By now the delete has reached the
            // server, and an exception thrown here does not reverse it.
            if (ExceptionFactory != null)
            {
                // Reading the property again repeats the multicast check. The factory receives the
                // bare operation name and the full response and decides whether it is a failure.
                Exception exception = ExceptionFactory("DeleteCdsFlowConventions", localVarResponse);
                // A null result accepts the response whatever its status code, and it is returned
                // unchanged.
                if (exception != null) throw exception;
            }

            // The caller gets status, headers and body together. The plain form above keeps only
            // the body.
            return localVarResponse;
        }

        /// <summary>
        /// Delete a convention for valuing CDS  Delete the most recent master data convention for CDS flows relating to the specified programme. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of AnnulSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteCdsFlowConventionsAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) means the continuation does not need the caller's
            // synchronization context. A caller that blocks on this task from such a context is
            // not deadlocked by this await.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await DeleteCdsFlowConventionsWithHttpInfoAsync(scope, code, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Delete a convention for valuing CDS  Delete the most recent master data convention for CDS flows relating to the specified programme. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (AnnulSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>> DeleteCdsFlowConventionsWithHttpInfoAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteCdsFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteCdsFlowConventions");

            // Argument checks and header setup run synchronously before the first await, so a null
            // scope or code throws before any network work starts.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // No body is sent, so the empty list gives no Content-Type unless the helper supplies
            // one.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // Scope and code fill the same template as the GET for this resource. Only the
                    // HTTP method distinguishes reading from removing.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            // This must match the sync form's name, so both paths report under the same operation.
            localVarRequestOptions.Operation = "ConventionsApi.DeleteCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // The bearer token takes precedence over OAuth in the async form exactly as in the
                // sync one.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    // If OAuthFlow is null, the three OAuth strings are ignored even when all are
                    // present.
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.DeleteAsync<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/credit/conventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // The cancellation token only reaches the HTTP call. Once the response is back, this
            // check and the return are not cancelled.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteCdsFlowConventions", localVarResponse);
                // The exception is thrown from inside the task, so async callers observe it when
                // awaiting.
                if (exception != null) throw exception;
            }

            // Status and headers are preserved for callers that need more than the body.
            return localVarResponse;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaption Cubes  Delete the most recent master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse DeleteFlowConventions(string scope, string code, int operationIndex = 0)
        {
            // Same wrapper pattern as the credit delete. Only the route and the operation name
            // differ.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = DeleteFlowConventionsWithHttpInfo(scope, code, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaption Cubes  Delete the most recent master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteFlowConventionsWithHttpInfo(string scope, string code, int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteFlowConventions");

            // Each call builds its own options, so concurrent calls on one instance do not share
            // header dictionaries.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // DELETE sends no body. The empty list leaves Content-Type unset unless the helper
            // returns something.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // The rates flow-convention route takes the same two path values as the credit
                    // route. A null in either stops the call before this point.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            // This name identifies the call to the client. The factory below gets the shorter
            // "DeleteFlowConventions".
            localVarRequestOptions.Operation = "ConventionsApi.DeleteFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Non-empty only. An empty AccessToken string falls through to the OAuth check
                // instead of sending "Bearer " with nothing after it.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    // Setting the flag without the three OAuth strings is impossible on this path,
                    // because the outer condition already required all of them.
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = this.Client.Delete<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/rates/flowconventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // The rates flow delete has already been sent when this check runs. A factory
            // exception reports the outcome but cannot stop the delete.
            if (ExceptionFactory != null)
            {
                // The string passed here has no class prefix, unlike the Operation value set
                // above.
                Exception exception = ExceptionFactory("DeleteFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            // Callers can read the status code here to tell a deleted entry from one the factory
            // let through with an error status.
            return localVarResponse;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaption Cubes  Delete the most recent master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of AnnulSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteFlowConventionsAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The async wrapper unwraps Data after the awaited call. Any exception from the
            // factory propagates to the awaiting caller.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await DeleteFlowConventionsWithHttpInfoAsync(scope, code, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Delete a convention for valuing IR swaption Cubes  Delete the most recent master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (AnnulSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>> DeleteFlowConventionsWithHttpInfoAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteFlowConventions");

            // A fresh options object per call, as in the sync form.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // Both values go through ParameterToString before substitution into the
                    // flowconventions template.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            // Kept identical to the sync form's operation name.
            localVarRequestOptions.Operation = "ConventionsApi.DeleteFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // The token check is repeated per call, so a token changed on the configuration
                // between calls is used on the next one.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.DeleteAsync<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/rates/flowconventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Runs after the awaited DELETE completes. Cancelling the token after this point has
            // no effect on the outcome.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteFlowConventions", localVarResponse);
                // A null from the factory returns the response whatever its status.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaptions by Black or replication  Delete the most recent master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse DeleteIndexConvention(string scope, string code, int operationIndex = 0)
        {
            // Body only. The rates index delete shares the wrapper shape of the two deletes above.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = DeleteIndexConventionWithHttpInfo(scope, code, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaptions by Black or replication  Delete the most recent master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of AnnulSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteIndexConventionWithHttpInfo(string scope, string code, int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteIndexConvention");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteIndexConvention");

            // Options are per call. Nothing carries over from a previous request.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // No request body, so the empty content-type list normally yields no header.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // The indexconventions route uses scope and code in the same two path
                    // positions as the other deletes.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            // The operation name is distinct for each of the three resources, so a factory can
            // treat index deletes differently.
            localVarRequestOptions.Operation = "ConventionsApi.DeleteIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // A bearer token present on the configuration always wins over OAuth here.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    // OAuth needs OAuthFlow in addition to URL, client id and secret.
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = this.Client.Delete<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/rates/indexconventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // Checked after the DELETE has gone out. Any exception raised here describes a request
            // the server has already received.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteIndexConvention", localVarResponse);
                // A returned exception is thrown as is, without wrapping.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Delete a convention for valuing IR swaptions by Black or replication  Delete the most recent master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of AnnulSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> DeleteIndexConventionAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) keeps the continuation off the caller's context.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await DeleteIndexConventionWithHttpInfoAsync(scope, code, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Delete a convention for valuing IR swaptions by Black or replication  Delete the most recent master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (AnnulSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>> DeleteIndexConventionWithHttpInfoAsync(string scope, string code, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->DeleteIndexConvention");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->DeleteIndexConvention");

            // Validation above throws synchronously inside the async method, so it surfaces as a
            // faulted task rather than an immediate throw at the call site.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // The same template as GetIndexConvention. Only the verb differs.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter

            localVarRequestOptions.Operation = "ConventionsApi.DeleteIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // An Authorization header already on these options would be kept as is, and this
                // whole block would be skipped.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.DeleteAsync<Torvivo.Sdk.Model.AnnulSingleStructuredDataResponse>("/api/conventions/rates/indexconventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // The factory sees the response only after the awaited delete has completed.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("DeleteIndexConvention", localVarResponse);
                // The exception is raised inside the task and reaches the caller through the
                // await.
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing CDS  Retrieve the latest master data convention for CDS flows relating to the specified programme code. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>GetCdsFlowConventionsResponse</returns>
        public Torvivo.Sdk.Model.GetCdsFlowConventionsResponse GetCdsFlowConventions(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Body only. asAt is forwarded unchanged, and null means the query parameter is not
            // sent.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> localVarResponse = GetCdsFlowConventionsWithHttpInfo(scope, code, asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve convention for valuing CDS  Retrieve the latest master data convention for CDS flows relating to the specified programme code. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of GetCdsFlowConventionsResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> GetCdsFlowConventionsWithHttpInfo(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetCdsFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetCdsFlowConventions");

            // New options per call, so an asAt from one call never appears on the next.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // GET has no body, so the empty list produces no Content-Type.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // Same path template as DeleteCdsFlowConventions. Changing Client.Get below to
                    // Client.Delete would remove the convention instead of reading it.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // asAt is sent only when supplied. Omitting it leaves the choice of version to the
            // server instead of sending an empty value.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            // Operation and factory name differ only by the "ConventionsApi." prefix.
            localVarRequestOptions.Operation = "ConventionsApi.GetCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // When both a token and full OAuth settings exist, only the token is used.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    // An incomplete OAuth setup is skipped silently. The GET is then sent without
                    // credentials from this method.
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse>("/api/conventions/credit/conventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // GET has no side effect, so the factory check only decides whether the caller sees an
            // exception or the response.
            if (ExceptionFactory != null)
            {
                // The factory gets the full response, including any error body, to build its
                // exception from.
                Exception exception = ExceptionFactory("GetCdsFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned as is once the factory accepts it.
            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing CDS  Retrieve the latest master data convention for CDS flows relating to the specified programme code. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of GetCdsFlowConventionsResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> GetCdsFlowConventionsAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited call carries the cancellation token. The unwrap after it does not.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> localVarResponse = await GetCdsFlowConventionsWithHttpInfoAsync(scope, code, asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve convention for valuing CDS  Retrieve the latest master data convention for CDS flows relating to the specified programme code. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (GetCdsFlowConventionsResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse>> GetCdsFlowConventionsWithHttpInfoAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetCdsFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetCdsFlowConventions");

            // Per-call options, built before the first await.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // Scope and code are substituted into the credit conventions template.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // The same point-in-time rule as the sync form: null sends no asAt at all.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.GetCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Token first, OAuth second, nothing third, the same order on every call in this
                // class.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.GetCdsFlowConventionsResponse>("/api/conventions/credit/conventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked after the GET completes.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetCdsFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaption Cubes  Retrieve the latest master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>GetFlowConventionsResponse</returns>
        public Torvivo.Sdk.Model.GetFlowConventionsResponse GetFlowConventions(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Body only. The flow conventions read mirrors the CDS read with a different route.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse> localVarResponse = GetFlowConventionsWithHttpInfo(scope, code, asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaption Cubes  Retrieve the latest master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of GetFlowConventionsResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse> GetFlowConventionsWithHttpInfo(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetFlowConventions");

            // A fresh options object for each call.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // ParameterToString turns each value into the text placed in the
                    // flowconventions path.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // The query parameter is added only for a non-null asAt. ParameterToMultiMap gets an
            // empty collection format because asAt is a single value.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            // The factory below receives "GetFlowConventions" without the class prefix.
            localVarRequestOptions.Operation = "ConventionsApi.GetFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // An empty token string counts as absent.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.GetFlowConventionsResponse>("/api/conventions/rates/flowconventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // The factory decides whether a non-success response throws. If it returns null, the
            // caller sees the response object.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaption Cubes  Retrieve the latest master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of GetFlowConventionsResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.GetFlowConventionsResponse> GetFlowConventionsAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) on the inner call, so the unwrap runs without the caller's
            // context.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse> localVarResponse = await GetFlowConventionsWithHttpInfoAsync(scope, code, asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve convention for valuing IR swaption Cubes  Retrieve the latest master data convention for IR swaption cubes relating to the specified currency, pair and market data providers. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (GetFlowConventionsResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse>> GetFlowConventionsWithHttpInfoAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetFlowConventions");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetFlowConventions");

            // Options are created per call and not shared between awaits.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // asAt is omitted when null, so the server chooses the version.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.GetFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Per-call read of the token, so updates to the configuration apply to the next
                // request.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetFlowConventionsResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.GetFlowConventionsResponse>("/api/conventions/rates/flowconventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Runs after the awaited GET.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaptions by Black or replication  Retrieve the latest master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>GetIndexConventionResponse</returns>
        public Torvivo.Sdk.Model.GetIndexConventionResponse GetIndexConvention(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Body only, with asAt forwarded untouched.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse> localVarResponse = GetIndexConventionWithHttpInfo(scope, code, asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaptions by Black or replication  Retrieve the latest master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of GetIndexConventionResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse> GetIndexConventionWithHttpInfo(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetIndexConvention");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetIndexConvention");

            // New options per request.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    // The index conventions GET uses the same two path values as its DELETE
                    // counterpart.
                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // A supplied asAt becomes a single query value. A null one is not sent.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.GetIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // The bearer token overrides any OAuth configuration.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.GetIndexConventionResponse>("/api/conventions/rates/indexconventions/{scope}/{code}", localVarRequestOptions, this.Configuration);
            // The response is checked only once the GET has returned.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Retrieve convention for valuing IR swaptions by Black or replication  Retrieve the latest master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of GetIndexConventionResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.GetIndexConventionResponse> GetIndexConventionAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The inner call is awaited with ConfigureAwait(false). The cancellation token goes
            // only to the HTTP call.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse> localVarResponse = await GetIndexConventionWithHttpInfoAsync(scope, code, asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve convention for valuing IR swaptions by Black or replication  Retrieve the latest master data convention for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="scope"></param>
        /// <param name="code"></param>
        /// <param name="asAt">The asAt datetime at which to retrieve the amortisation. Defaults to return the latest version of each result if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (GetIndexConventionResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse>> GetIndexConventionWithHttpInfoAsync(string scope, string code, DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'scope' is set
            if (scope == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'scope' when calling ConventionsApi->GetIndexConvention");
            // verify the required parameter 'code' is set
            if (code == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'code' when calling ConventionsApi->GetIndexConvention");

            // Built before any await, so setup errors surface as a faulted task.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

                    localVarRequestOptions.PathParameters.Add("scope", Torvivo.Sdk.Client.ClientUtils.ParameterToString(scope)); // path parameter
                    localVarRequestOptions.PathParameters.Add("code", Torvivo.Sdk.Client.ClientUtils.ParameterToString(code)); // path parameter
            // Same single-value asAt handling as the sync form.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.GetIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // An empty AccessToken falls through to the OAuth branch.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.GetIndexConventionResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.GetIndexConventionResponse>("/api/conventions/rates/indexconventions/{scope}/{code}", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // The factory sees the full response from the awaited GET.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("GetIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// List CDS flow conventions  List all versions of master data conventions for pricing CDS flows relating to each programme and currency. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ResourceListOfGetCdsFlowConventionsResponse</returns>
        public Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse ListCdsFlowConventions(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // No required parameters, so there is no 400 check. Only the optional asAt is
            // forwarded.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> localVarResponse = ListCdsFlowConventionsWithHttpInfo(asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// List CDS flow conventions  List all versions of master data conventions for pricing CDS flows relating to each programme and currency. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of ResourceListOfGetCdsFlowConventionsResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> ListCdsFlowConventionsWithHttpInfo(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Options per call. A list request with no asAt sends no query parameters from this
            // method.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            // GET with no body, so the empty list gives no Content-Type.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The only parameter. When it is null, the URL has no query string from here.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            // The name differs from the CDS get even though the path shares its prefix.
            localVarRequestOptions.Operation = "ConventionsApi.ListCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // A token takes precedence over OAuth.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse>("/api/conventions/credit/conventions", localVarRequestOptions, this.Configuration);
            // The result is a list wrapper. The factory decides whether an error status throws.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListCdsFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            // Returned with status and headers intact.
            return localVarResponse;
        }

        /// <summary>
        /// List CDS flow conventions  List all versions of master data conventions for pricing CDS flows relating to each programme and currency. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ResourceListOfGetCdsFlowConventionsResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> ListCdsFlowConventionsAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited list call uses ConfigureAwait(false).
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> localVarResponse = await ListCdsFlowConventionsWithHttpInfoAsync(asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// List CDS flow conventions  List all versions of master data conventions for pricing CDS flows relating to each programme and currency. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ResourceListOfGetCdsFlowConventionsResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse>> ListCdsFlowConventionsWithHttpInfoAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // No null checks precede this because the list takes no required arguments.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // asAt is added only when supplied.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.ListCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // The same credential order as the sync list.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.ResourceListOfGetCdsFlowConventionsResponse>("/api/conventions/credit/conventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked after the awaited GET.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListCdsFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// List conventions for valuing IR swaption Cubes  List all versions of master data conventions for pricing IR swaption cubes relating to each currency, pair and market data providers combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ResourceListOfGetFlowConventionsResponse</returns>
        public Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse ListFlowConventions(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Body only. The flow-convention list takes only asAt.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> localVarResponse = ListFlowConventionsWithHttpInfo(asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// List conventions for valuing IR swaption Cubes  List all versions of master data conventions for pricing IR swaption cubes relating to each currency, pair and market data providers combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of ResourceListOfGetFlowConventionsResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> ListFlowConventionsWithHttpInfo(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Per-call options.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // Same optional point-in-time rule. Null means no asAt is sent.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.ListFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Token before OAuth.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse>("/api/conventions/rates/flowconventions", localVarRequestOptions, this.Configuration);
            // The factory check follows the completed GET.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// List conventions for valuing IR swaption Cubes  List all versions of master data conventions for pricing IR swaption cubes relating to each currency, pair and market data providers combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ResourceListOfGetFlowConventionsResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> ListFlowConventionsAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) keeps the caller's context out of the continuation.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> localVarResponse = await ListFlowConventionsWithHttpInfoAsync(asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// List conventions for valuing IR swaption Cubes  List all versions of master data conventions for pricing IR swaption cubes relating to each currency, pair and market data providers combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ResourceListOfGetFlowConventionsResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse>> ListFlowConventionsWithHttpInfoAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Built synchronously before the first await.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // asAt is omitted when null.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.ListFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.ResourceListOfGetFlowConventionsResponse>("/api/conventions/rates/flowconventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Runs after the awaited list request returns.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// List conventions for valuing IR swaptions by Black or replication  List all versions of master data conventions for pricing vanilla IR swaptions by Black or replication relating to each currency, index and market_data_key combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ResourceListOfGetIndexConventionResponse</returns>
        public Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse ListIndexConvention(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // Body only. The index-convention list has no required arguments.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> localVarResponse = ListIndexConventionWithHttpInfo(asAt, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// List conventions for valuing IR swaptions by Black or replication  List all versions of master data conventions for pricing vanilla IR swaptions by Black or replication relating to each currency, index and market_data_key combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of ResourceListOfGetIndexConventionResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> ListIndexConventionWithHttpInfo(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0)
        {
            // New options per call.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The single optional query value.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.ListIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> localVarResponse = this.Client.Get<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse>("/api/conventions/rates/indexconventions", localVarRequestOptions, this.Configuration);
            // The factory check runs after the list response arrives.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// List conventions for valuing IR swaptions by Black or replication  List all versions of master data conventions for pricing vanilla IR swaptions by Black or replication relating to each currency, index and market_data_key combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ResourceListOfGetIndexConventionResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> ListIndexConventionAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited inner call carries the cancellation token.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> localVarResponse = await ListIndexConventionWithHttpInfoAsync(asAt, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// List conventions for valuing IR swaptions by Black or replication  List all versions of master data conventions for pricing vanilla IR swaptions by Black or replication relating to each currency, index and market_data_key combination. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="asAt">The asAt datetime at which to retrieve the conventions. Defaults to return the latest version of conventions if not specified. (optional)</param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (ResourceListOfGetIndexConventionResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse>> ListIndexConventionWithHttpInfoAsync(DateTimeOffset? asAt = default(DateTimeOffset?), int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // No argument checks, since asAt is optional.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
            };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // asAt is added only when non-null.
            if (asAt != null)
                localVarRequestOptions.QueryParameters.Add(Torvivo.Sdk.Client.ClientUtils.ParameterToMultiMap("", "asAt", asAt));

            localVarRequestOptions.Operation = "ConventionsApi.ListIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse> localVarResponse = await this.AsynchronousClient.GetAsync<Torvivo.Sdk.Model.ResourceListOfGetIndexConventionResponse>("/api/conventions/rates/indexconventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked once the awaited GET completes.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("ListIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Upsert CDS flow conventions  Upsert master data conventions for pricing CDS flows relating to the specified programme. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertCdsFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse UpsertCdsFlowConventions(Torvivo.Sdk.Model.UpsertCdsFlowConventionsRequest upsertCdsFlowConventionsRequest, int operationIndex = 0)
        {
            // Body only. The request object is passed through and only checked for null.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = UpsertCdsFlowConventionsWithHttpInfo(upsertCdsFlowConventionsRequest, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Upsert CDS flow conventions  Upsert master data conventions for pricing CDS flows relating to the specified programme. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertCdsFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertCdsFlowConventionsWithHttpInfo(Torvivo.Sdk.Model.UpsertCdsFlowConventionsRequest upsertCdsFlowConventionsRequest, int operationIndex = 0)
        {
            // verify the required parameter 'upsertCdsFlowConventionsRequest' is set
            if (upsertCdsFlowConventionsRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertCdsFlowConventionsRequest' when calling ConventionsApi->UpsertCdsFlowConventions");

            // Only a null request is rejected above. Its fields are not validated here and are
            // sent as they stand.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            // Four JSON media types are offered for the body. Which one ends up in Content-Type is
            // the helper's choice, and the header is omitted if it returns nothing.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            // The same Accept list as the reads and deletes.
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The request object becomes the body. There are no path values, so it alone
            // identifies which convention is written.
            localVarRequestOptions.Data = upsertCdsFlowConventionsRequest;

            // The name given to the factory is "UpsertCdsFlowConventions".
            localVarRequestOptions.Operation = "ConventionsApi.UpsertCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Token first, then OAuth, then nothing.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = this.Client.Post<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/credit/conventions", localVarRequestOptions, this.Configuration);
            // The POST has already been sent when this runs. An exception here does not roll back
            // a write the server may have applied.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertCdsFlowConventions", localVarResponse);
                // A returned exception is thrown unchanged.
                if (exception != null) throw exception;
            }

            // The caller receives the full upsert response, status included.
            return localVarResponse;
        }

        /// <summary>
        /// Upsert CDS flow conventions  Upsert master data conventions for pricing CDS flows relating to the specified programme. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertCdsFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UpsertSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertCdsFlowConventionsAsync(Torvivo.Sdk.Model.UpsertCdsFlowConventionsRequest upsertCdsFlowConventionsRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited POST uses ConfigureAwait(false). The body is unwrapped afterwards.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await UpsertCdsFlowConventionsWithHttpInfoAsync(upsertCdsFlowConventionsRequest, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Upsert CDS flow conventions  Upsert master data conventions for pricing CDS flows relating to the specified programme. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertCdsFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UpsertSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>> UpsertCdsFlowConventionsWithHttpInfoAsync(Torvivo.Sdk.Model.UpsertCdsFlowConventionsRequest upsertCdsFlowConventionsRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'upsertCdsFlowConventionsRequest' is set
            if (upsertCdsFlowConventionsRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertCdsFlowConventionsRequest' when calling ConventionsApi->UpsertCdsFlowConventions");

            // The null check above runs before this point, so a missing request never reaches the
            // network.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            // Same four body media types as the sync form.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The body is the caller's object. This method does not copy or change it.
            localVarRequestOptions.Data = upsertCdsFlowConventionsRequest;

            localVarRequestOptions.Operation = "ConventionsApi.UpsertCdsFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Credentials are read from the configuration per call.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.PostAsync<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/credit/conventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked after the awaited POST. Cancelling once the POST has completed does not undo
            // it.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertCdsFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaption Cubes  Upsert master data conventions for pricing IR swaption cubes relating to the specified currency, pair and market data providers. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse UpsertFlowConventions(Torvivo.Sdk.Model.UpsertFlowConventionsRequest upsertFlowConventionsRequest, int operationIndex = 0)
        {
            // Body only. It posts to the rates flowconventions collection route.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = UpsertFlowConventionsWithHttpInfo(upsertFlowConventionsRequest, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaption Cubes  Upsert master data conventions for pricing IR swaption cubes relating to the specified currency, pair and market data providers. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertFlowConventionsWithHttpInfo(Torvivo.Sdk.Model.UpsertFlowConventionsRequest upsertFlowConventionsRequest, int operationIndex = 0)
        {
            // verify the required parameter 'upsertFlowConventionsRequest' is set
            if (upsertFlowConventionsRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertFlowConventionsRequest' when calling ConventionsApi->UpsertFlowConventions");

            // Per-call options. Only null is rejected before this.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            // JSON body types. The chosen Content-Type depends on the helper.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // With no path values, the request object's own fields decide which entry is written.
            localVarRequestOptions.Data = upsertFlowConventionsRequest;

            localVarRequestOptions.Operation = "ConventionsApi.UpsertFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // A bearer token wins over OAuth settings.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = this.Client.Post<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/rates/flowconventions", localVarRequestOptions, this.Configuration);
            // This runs after the write has been sent. A factory exception reports the outcome but
            // does not reverse it.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaption Cubes  Upsert master data conventions for pricing IR swaption cubes relating to the specified currency, pair and market data providers. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UpsertSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertFlowConventionsAsync(Torvivo.Sdk.Model.UpsertFlowConventionsRequest upsertFlowConventionsRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // ConfigureAwait(false) on the awaited POST.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await UpsertFlowConventionsWithHttpInfoAsync(upsertFlowConventionsRequest, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Upsert conventions for valuing IR swaption Cubes  Upsert master data conventions for pricing IR swaption cubes relating to the specified currency, pair and market data providers. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertFlowConventionsRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UpsertSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>> UpsertFlowConventionsWithHttpInfoAsync(Torvivo.Sdk.Model.UpsertFlowConventionsRequest upsertFlowConventionsRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'upsertFlowConventionsRequest' is set
            if (upsertFlowConventionsRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertFlowConventionsRequest' when calling ConventionsApi->UpsertFlowConventions");

            // Options are built before any await.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The body is the caller's object, sent as given.
            localVarRequestOptions.Data = upsertFlowConventionsRequest;

            localVarRequestOptions.Operation = "ConventionsApi.UpsertFlowConventions";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.PostAsync<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/rates/flowconventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked after the awaited POST returns.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertFlowConventions", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaptions by Black or replication  Upsert master data conventions for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertIndexConventionRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse UpsertIndexConvention(Torvivo.Sdk.Model.UpsertIndexConventionRequest upsertIndexConventionRequest, int operationIndex = 0)
        {
            // Body only. It posts to the rates indexconventions collection route.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = UpsertIndexConventionWithHttpInfo(upsertIndexConventionRequest, operationIndex);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaptions by Black or replication  Upsert master data conventions for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertIndexConventionRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <returns>ApiResponse of UpsertSingleStructuredDataResponse</returns>
        public Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertIndexConventionWithHttpInfo(Torvivo.Sdk.Model.UpsertIndexConventionRequest upsertIndexConventionRequest, int operationIndex = 0)
        {
            // verify the required parameter 'upsertIndexConventionRequest' is set
            if (upsertIndexConventionRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertIndexConventionRequest' when calling ConventionsApi->UpsertIndexConvention");

            // Per-call options. The request object is not inspected beyond the null check.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            // JSON body types. The header is omitted if the helper returns nothing.
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // This POST uses the same path as ListIndexConvention and differs only by method, so
            // the body carries the identity of the entry.
            localVarRequestOptions.Data = upsertIndexConventionRequest;

            localVarRequestOptions.Operation = "ConventionsApi.UpsertIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                // Non-empty token first, full OAuth setup second.
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = this.Client.Post<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/rates/indexconventions", localVarRequestOptions, this.Configuration);
            // The factory runs after the POST has reached the server.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            return localVarResponse;
        }

        /// <summary>
        /// Upsert conventions for valuing IR swaptions by Black or replication  Upsert master data conventions for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertIndexConventionRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of UpsertSingleStructuredDataResponse</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> UpsertIndexConventionAsync(Torvivo.Sdk.Model.UpsertIndexConventionRequest upsertIndexConventionRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The awaited POST carries the cancellation token.
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await UpsertIndexConventionWithHttpInfoAsync(upsertIndexConventionRequest, operationIndex, cancellationToken).ConfigureAwait(false);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Upsert conventions for valuing IR swaptions by Black or replication  Upsert master data conventions for pricing vanilla IR swaptions by Black or replication relating to the specified currency, index and market_data_key. If the specified programme combination already exists, the value will be overwritten. 
        /// </summary>
        /// <exception cref="Torvivo.Sdk.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="upsertIndexConventionRequest"></param>
        /// <param name="operationIndex">Index associated with the operation.</param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (UpsertSingleStructuredDataResponse)</returns>
        public async System.Threading.Tasks.Task<Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>> UpsertIndexConventionWithHttpInfoAsync(Torvivo.Sdk.Model.UpsertIndexConventionRequest upsertIndexConventionRequest, int operationIndex = 0, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // verify the required parameter 'upsertIndexConventionRequest' is set
            if (upsertIndexConventionRequest == null)
                throw new Torvivo.Sdk.Client.ApiException(400, "Missing required parameter 'upsertIndexConventionRequest' when calling ConventionsApi->UpsertIndexConvention");

            // Built synchronously before the first await.
            Torvivo.Sdk.Client.RequestOptions localVarRequestOptions = new Torvivo.Sdk.Client.RequestOptions();

            // to determine the Content-Type header
            string[] _contentTypes = new string[] {
                    "application/json-patch+json",
                    "application/json",
                    "text/json",
                    "application/*+json"
                };
            string localVarRequestContentType = Torvivo.Sdk.Client.ClientUtils.SelectHeaderContentType(_contentTypes);
            if (localVarRequestContentType != null)
                localVarRequestOptions.HeaderParameters.Add("Content-Type", localVarRequestContentType);

            // to determine the Accept header
            string[] _accepts = new string[] {
                    "text/plain",
                    "application/json",
                    "text/json"
                };
            string localVarRequestAccept = Torvivo.Sdk.Client.ClientUtils.SelectHeaderAccept(_accepts);
            if (localVarRequestAccept != null)
                localVarRequestOptions.HeaderParameters.Add("Accept", localVarRequestAccept);

            // The request object becomes the body without copying.
            localVarRequestOptions.Data = upsertIndexConventionRequest;

            localVarRequestOptions.Operation = "ConventionsApi.UpsertIndexConvention";
            localVarRequestOptions.OperationIndex = operationIndex;
            // authentication (oauth2) required
            if (!localVarRequestOptions.HeaderParameters.ContainsKey("Authorization"))
            {
                if (!String.IsNullOrEmpty(this.Configuration.AccessToken))
                {
                    localVarRequestOptions.HeaderParameters.Add("Authorization", "Bearer " + this.Configuration.AccessToken);
                }
                else if (!String.IsNullOrEmpty(this.Configuration.OAuthTokenUrl) && !String.IsNullOrEmpty(this.Configuration.OAuthClientId) && !String.IsNullOrEmpty(this.Configuration.OAuthClientSecret))
                {
                    if (this.Configuration.OAuthFlow != null)
                    {
                         localVarRequestOptions.OAuth = true;
                    }
                }
            }

            // make the HTTP request
            Torvivo.Sdk.Client.ApiResponse<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse> localVarResponse = await this.AsynchronousClient.PostAsync<Torvivo.Sdk.Model.UpsertSingleStructuredDataResponse>("/api/conventions/rates/indexconventions", localVarRequestOptions, this.Configuration, cancellationToken).ConfigureAwait(false);
            // Checked after the awaited POST completes.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UpsertIndexConvention", localVarResponse);
                if (exception != null) throw exception;
            }

            // Status and headers are returned along with the body.
            return localVarResponse;
        }

    }
}
