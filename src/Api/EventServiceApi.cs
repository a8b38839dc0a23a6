/*
 * Fetches event details for one device on a given date through a GET call, offered in blocking and
 * awaitable forms. Each method fills a new SysadexRequestDetails with the two-placeholder route,
 * the caller's auth key and the two path values. It then returns whatever the inherited Execute or
 * ExecuteAsync yields as an EventDetailsResponse.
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
    public class EventServiceApi : SysadexWebServiceClient
    {
        public EventServiceApi(): base()
        {
        }
        public EventServiceApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {
        }
        public EventDetailsResponse GetEventDetails(string deviceId, string date, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            // The route has two placeholders, and Entity is left unset for this GET, so only the
            // path values and the Accept header shape the request.
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/events/{date}";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            // PathParams is a positional list, so deviceId must be added before date to line up
            // with the placeholder order in the URL; swapping the two Add calls would put the date
            // where the device id belongs. The date string is passed as given, with no format
            // check here.
            requestDetail.PathParams.Add(deviceId);
            requestDetail.PathParams.Add(date);
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return this.Execute<EventDetailsResponse>(requestDetail);
        }
        public async Task<EventDetailsResponse> GetEventDetailsAsync(string deviceId, string date, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devices/{deviceId}/events/{date}";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.PathParams.Add(deviceId);
            requestDetail.PathParams.Add(date);
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return await this.ExecuteAsync<EventDetailsResponse>(requestDetail);
        }
    }
}
