/*
 * Reads the user's device list and favorites through GET calls, each in blocking and awaitable
 * forms. Every method creates its own SysadexRequestDetails with the route, the caller's auth key
 * and a JSON Accept header. It then returns the result of the inherited Execute or ExecuteAsync,
 * typed as the expected response. The device list is the only request here that carries a query
 * parameter; the favorites routes have no path or query values.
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
    public class ManageUserApi : SysadexWebServiceClient
    {
        public ManageUserApi(): base()
        {
        }
        public ManageUserApi(string baseAddress, ISDKLogger sdkLogger) : base(baseAddress, sdkLogger)
        {
        }
        /// <summary>
        /// The result is typed as a plain list of UserDeviceDetail rather than a wrapper response
        /// object, unlike the other operations here.
        /// </summary>
        public List<UserDeviceDetail> GetDeviceList(string type, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devicelist";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            // PathParams stays empty because the device-list route has no placeholders.
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            // Because the dictionary is new, this Add cannot throw for a duplicate key. A null
            // type is still accepted, since Dictionary allows null values, so whether it reaches
            // the query string depends on the base client.
            requestDetail.QueryParams.Add("type", type);
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return this.Execute<List<UserDeviceDetail>>(requestDetail);
        }
        public async Task<List<UserDeviceDetail>> GetDeviceListAsync(string type, UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/devicelist";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.QueryParams.Add("type", type);
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return await this.ExecuteAsync<List<UserDeviceDetail>>(requestDetail);
        }
        /// <summary>
        /// GetFavorites takes only the auth key; with no path or query values, the route and the
        /// key alone identify the request.
        /// </summary>
        public FavoritesResponse GetFavorites(UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/getfavorites";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return this.Execute<FavoritesResponse>(requestDetail);
        }
        /// <summary>
        /// This must stay in step with GetFavorites above, which builds the same request details.
        /// </summary>
        public async Task<FavoritesResponse> GetFavoritesAsync(UserAuthKey authKey)
        {
            SysadexRequestDetails requestDetail = new SysadexRequestDetails();
            requestDetail.URL = "/dconnect/api/v1/user/getfavorites";
            requestDetail.Authkey = authKey;
            requestDetail.RequestHttpMethod = HttpMethod.Get;
            requestDetail.RequestHeaders = new Dictionary<string, string>();
            requestDetail.ResponseHeaders = new Dictionary<string, string>();
            requestDetail.PathParams = new List<object>();
            requestDetail.QueryParams = new Dictionary<string, object>();
            requestDetail.RequestHeaders.Add("Accept", "application/json");

            return await this.ExecuteAsync<FavoritesResponse>(requestDetail);
        }
    }
}
