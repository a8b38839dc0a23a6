/*
 * Wraps two device-command endpoints of a web service: sending a command to one device with a
 * POST, and reading the status of one command run with a GET. Each endpoint has a blocking form
 * and an awaitable form. Every method builds a fresh SysadexRequestDetails with empty header, path
 * and query collections, then adds the path values, body and headers it needs. It hands that
 * object to the inherited Execute or ExecuteAsync, typed by the expected response model. No
 * request state is kept on the instance between calls.
 */
using System;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Interface;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.DeviceConnect.Model;
using System.Net.Http;
using System.Threading.Tasks;
namespace SYSADEX.SDK.DeviceConnect.Api
{
    /// <summary>
    /// Gets its request execution from SysadexWebServiceClient through this.Execute and
    /// this.ExecuteAsync; the methods here only describe each request.
    /// </summary>
    public class CommandExecutionApi : SysadexWebServiceClient
    {
        /// <summary>
        /// Leaves setup to the base class's parameterless constructor, so no base address or logger
        /// is passed here.
        /// </summary>
        public CommandExecutionApi() { }
        /// <summary>
        /// Forwards baseAddress and sdkLogger unchanged to the base client.
        /// </summary>
        public CommandExecutionApi(string baseAddress, ISDKLogger sdkLogger)
            : base(baseAddress, sdkLogger) { }

        public CommandExecutionResponse ExecuteRemoteCommand(string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest, UserAuthKey authKey)
        {
            // The URL template holds a single {deviceId} placeholder, and the query collection
            // stays empty because this endpoint takes no query values.
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/command",Authkey = authKey,RequestHttpMethod = HttpMethod.Post,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            // PathParams is a plain list with no names, so position is its only tie to the
            // placeholder in the URL template.
            requestDetail.PathParams.Add(deviceId);
            // The command request becomes the POST body. Neither it nor deviceId is checked here,
            // so null values go on to Execute as they are.
            requestDetail.Entity = remoteCommandExecutionRequest;
            requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            // Blocks until the base client returns the response parsed as
            // CommandExecutionResponse.
            return this.Execute<CommandExecutionResponse>(requestDetail);
        }

        /// <summary>
        /// Builds exactly the same request as ExecuteRemoteCommand, so the two must be changed
        /// together whenever the endpoint changes.
        /// </summary>
        public async Task<CommandExecutionResponse> ExecuteRemoteCommandAsync(string deviceId, RemoteCommandExecutionRequest remoteCommandExecutionRequest, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/command",Authkey = authKey,RequestHttpMethod = HttpMethod.Post,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.Entity = remoteCommandExecutionRequest;
             requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            // Awaits ExecuteAsync instead of blocking; any exception it raises surfaces when the
            // caller awaits the returned task.
            return await this.ExecuteAsync<CommandExecutionResponse>(requestDetail);
        }

        /// <summary>
        /// A GET with no body, whose URL carries two placeholders, {deviceId} and {executionId}.
        /// </summary>
        public CommandExecutionStatusResponse GetCommandExecutionStatus(string deviceId, string executionId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/commands/{executionId}/status",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            // deviceId is added before executionId, which matches the order the placeholders
            // appear in the URL template.
            requestDetail.PathParams.Add(deviceId);
            requestDetail.PathParams.Add(executionId);
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            return this.Execute<CommandExecutionStatusResponse>(requestDetail);
        }

        /// <summary>
        /// The awaitable twin of GetCommandExecutionStatus, using the same URL and the same
        /// path-value order.
        /// </summary>
        public async Task<CommandExecutionStatusResponse> GetCommandExecutionStatusAsync(string deviceId, string executionId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/commands/{executionId}/status",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.PathParams.Add(executionId);
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            return await this.ExecuteAsync<CommandExecutionStatusResponse>(requestDetail);
        }

    }
}
