/*
 * Sends device-update and firmware-update requests as PUT calls, each in a blocking and an
 * awaitable form. Every method builds a fresh SysadexRequestDetails with the route template, the
 * caller's auth key, the device id as its one path value and the request model as the body. It
 * then hands the details to the inherited Execute or ExecuteAsync and returns the typed result.
 * This class stores nothing between calls, so the auth key must be passed with each call.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json;
using SYSADEX.SDK.Core;
using SYSADEX.SDK.Core.Interface;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.DeviceConnect.Model;
namespace SYSADEX.SDK.DeviceConnect.Api
{
    public class DeviceMgmtApi : SysadexWebServiceClient
    {
        /// <summary>
        /// Both constructors only forward to the base client; the second passes the base address
        /// and logger through unchanged.
        /// </summary>
        public DeviceMgmtApi(): base()
        {
        }
        public DeviceMgmtApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {
        }
        /// <summary>
        /// The sync and async versions of each operation build identical request details, so a
        /// change to the route, method or headers in one must also be made in the other, or the two
        /// paths will send different requests.
        /// </summary>
        public UpdateDeviceResponse UpdateDevice(string deviceId, UpdateDeviceRequest updateDeviceRequest, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/update";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Put;
            // All four collections are created fresh for this request, even QueryParams, which
            // stays empty, so nothing from an earlier call can carry over and the Add calls below
            // cannot hit a duplicate key.
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            // PathParams is a positional list rather than a map keyed by name; the template has
            // one placeholder, {deviceId}, and this is its only value.
            requestDetail.PathParams.Add(deviceId);
            // The request model is set as the entity exactly as passed in; nothing here checks it
            // for null.
            requestDetail.Entity = updateDeviceRequest;
            requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return this.Execute<UpdateDeviceResponse>(requestDetail);
        }
        public async Task<UpdateDeviceResponse> UpdateDeviceAsync(string deviceId, UpdateDeviceRequest updateDeviceRequest, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/update";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Put;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.PathParams.Add(deviceId);
            requestDetail.Entity = updateDeviceRequest;
            requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            // Exceptions raised inside ExecuteAsync reach the caller when the returned task is
            // awaited, not when this method is first called.
            return await this.ExecuteAsync<UpdateDeviceResponse>(requestDetail);
        }
        public UpdateDeviceFirmwareResponse UpdateDeviceFirmware(string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            // This is the same PUT shape as UpdateDevice, differing only in the final route
            // segment, the body type and the response type.
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/updatedevicefirmware";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Put;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.PathParams.Add(deviceId);
            requestDetail.Entity = updateDeviceFirmwareRequest;
            requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return this.Execute<UpdateDeviceFirmwareResponse>(requestDetail);
        }
        public async Task<UpdateDeviceFirmwareResponse> UpdateDeviceFirmwareAsync(string deviceId, UpdateDeviceFirmwareRequest updateDeviceFirmwareRequest, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/updatedevicefirmware";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Put;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.PathParams.Add(deviceId);
            requestDetail.Entity = updateDeviceFirmwareRequest;
            requestDetail.ResponseHeaders.Add("Content-Type", "application/json");
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return await this.ExecuteAsync<UpdateDeviceFirmwareResponse>(requestDetail);
        }
    }
}
