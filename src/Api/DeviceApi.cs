/*
 * Reads information about one device from the web service through four GET endpoints: its details,
 * its status on the v2 route, its firmware info and the users linked to it. Each endpoint has a
 * blocking method and an awaitable one that build the same request; they differ only in whether
 * Execute or ExecuteAsync sends it. Every request is built from scratch with deviceId as its only
 * path value, an Accept header for JSON, no body and no query values. The response is parsed into
 * the model type given as the generic argument, and nothing is stored on the instance between
 * calls.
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
    /// Derives from the same base client as CommandExecutionApi, and each instance carries whatever
    /// base address and logger it was constructed with.
    /// </summary>
    public class DeviceApi : SysadexWebServiceClient
    {
        /// <summary>
        /// Relies on the base class's parameterless constructor for its defaults.
        /// </summary>
        public DeviceApi() { }
        /// <summary>
        /// Forwards baseAddress and sdkLogger unchanged to the base client.
        /// </summary>
        public DeviceApi(string baseAddress, ISDKLogger sdkLogger)
            : base(baseAddress, sdkLogger) { }

        public DeviceDetailsResponse GetDeviceDetails(string deviceId, UserAuthKey authKey)
        {
            // The URL holds only a {deviceId} placeholder, so one path value is enough;
            // ResponseHeaders and QueryParams are still created, but left empty.
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/details",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            // deviceId is not checked for null or empty here, so whatever the caller passes
            // reaches the base client as the single path value.
            requestDetail.PathParams.Add(deviceId);
            // Only the Accept header is set, and no Entity is assigned, so this GET sends no body.
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            // Blocks the calling thread until the response is parsed into DeviceDetailsResponse.
            return this.Execute<DeviceDetailsResponse>(requestDetail);
        }

        /// <summary>
        /// The async form of GetDeviceDetails; its request must stay identical to the blocking one.
        /// </summary>
        public async Task<DeviceDetailsResponse> GetDeviceDetailsAsync(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/details",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            return await this.ExecuteAsync<DeviceDetailsResponse>(requestDetail);
        }

        /// <summary>
        /// Uses the v2 route, unlike every other endpoint in this class, and parses the reply into
        /// the matching DeviceStatusResponseV2 type.
        /// </summary>
        public DeviceStatusResponseV2 GetDeviceStatusv2(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v2/user/devices/{deviceId}/status",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            requestDetail.PathParams.Add(deviceId);
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            return this.Execute<DeviceStatusResponseV2>(requestDetail);
        }

        /// <summary>
        /// Sends the same v2 request as GetDeviceStatusv2, but awaits it instead of blocking.
        /// </summary>
        public async Task<DeviceStatusResponseV2> GetDeviceStatusv2Async(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v2/user/devices/{deviceId}/status",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            return await this.ExecuteAsync<DeviceStatusResponseV2>(requestDetail);
        }

        /// <summary>
        /// Fetches the getfirmwareinfo resource and parses it as GetFirmwareResponse; as a GET with
        /// no body, it changes nothing on the device.
        /// </summary>
        public GetFirmwareResponse GetFirmware(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/getfirmwareinfo",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            requestDetail.PathParams.Add(deviceId);
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            return this.Execute<GetFirmwareResponse>(requestDetail);
        }

        /// <summary>
        /// The awaitable form of GetFirmware, with the same URL and headers.
        /// </summary>
        public async Task<GetFirmwareResponse> GetFirmwareAsync(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/getfirmwareinfo",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            return await this.ExecuteAsync<GetFirmwareResponse>(requestDetail);
        }

        /// <summary>
        /// Lists the users tied to one device through the listusers path and parses the reply as
        /// LinkedUserResponse.
        /// </summary>
        public LinkedUserResponse GetLinkedUserList(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/listusers",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
            requestDetail.PathParams.Add(deviceId);
            requestDetail.RequestHeaders.Add("Accept", "application/json");
            return this.Execute<LinkedUserResponse>(requestDetail);
        }

        /// <summary>
        /// The awaitable form of GetLinkedUserList; authKey is attached to the request the same way
        /// as in every other method.
        /// </summary>
        public async Task<LinkedUserResponse> GetLinkedUserListAsync(string deviceId, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails(){URL = "/dconnect/api/v1/user/devices/{deviceId}/listusers",Authkey = authKey,RequestHttpMethod = HttpMethod.Get,RequestHeaders = new System.Collections.Generic.Dictionary<string, string>(),ResponseHeaders = new System.Collections.Generic.Dictionary<string, string>(),PathParams = new System.Collections.Generic.List<object>(),QueryParams = new System.Collections.Generic.Dictionary<string, object>()};
             requestDetail.PathParams.Add(deviceId);
             requestDetail.RequestHeaders.Add("Accept", "application/json");
            // The awaited result is returned as it is, and any exception from ExecuteAsync reaches
            // the caller when they await the task.
            return await this.ExecuteAsync<LinkedUserResponse>(requestDetail);
        }

    }
}
