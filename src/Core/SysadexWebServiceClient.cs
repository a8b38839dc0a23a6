/*
 * Turns one SysadexRequestDetails into an HTTP call and its reply. Placeholders in the path are
 * filled and escaped, query pairs are appended, and headers, the bearer key and the JSON body are
 * attached. The reply body is then either deserialized into the caller's type or thrown as a
 * SysadexWebServiceException. Execute blocks on the same async path.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SYSADEX.SDK.Core.Interface;
namespace SYSADEX.SDK.Core
{
    /// <summary>
    /// Shared base of the Api classes: sends a SysadexRequestDetails to the service and reads the
    /// JSON reply.
    /// </summary>
    public class SysadexWebServiceClient
    {
        /// <summary>
        /// A single HttpClient shared by every instance, so each request's settings go on its
        /// HttpRequestMessage and never on this client.
        /// </summary>
        private static readonly HttpClient httpClient = new HttpClient();
        private readonly string baseAddress;
        private readonly ISDKLogger sdkLogger;

        /// <summary>
        /// Takes the base address from the SYSADEX_BASE_ADDRESS environment variable; no logger.
        /// </summary>
        public SysadexWebServiceClient()
            : this(Environment.GetEnvironmentVariable("SYSADEX_BASE_ADDRESS"), null) { }

        public SysadexWebServiceClient(string baseAddress, ISDKLogger sdkLogger)
        {
            this.baseAddress = baseAddress;
            this.sdkLogger = sdkLogger;
        }

        protected T Execute<T>(SysadexRequestDetails requestDetails)
        {
            return this.ExecuteAsync<T>(requestDetails).GetAwaiter().GetResult();
        }

        /// <exception cref="SysadexWebServiceException">Thrown when the reply is not a success.</exception>
        protected async Task<T> ExecuteAsync<T>(SysadexRequestDetails requestDetails)
        {
            int position = 0;
            // Each match takes the next PathParams entry through position, so placeholder names
            // are ignored and only their order counts: "/devices/{id}/runs/{n}" with ["a b", 7]
            // gives "/devices/a%20b/runs/7".
            string path = Regex.Replace(requestDetails.URL, @"\{[^}]*\}",
                match => Uri.EscapeDataString(Convert.ToString(requestDetails.PathParams[position++], CultureInfo.InvariantCulture)));
            string url = this.baseAddress.TrimEnd('/') + path;
            if (requestDetails.QueryParams.Count > 0)
            {
                // The invariant culture keeps 1.5 as "1.5" in every locale, and a null value gives
                // "key=".
                url += "?" + string.Join("&", requestDetails.QueryParams.Select(param =>
                    Uri.EscapeDataString(param.Key) + "=" + Uri.EscapeDataString(Convert.ToString(param.Value, CultureInfo.InvariantCulture))));
            }

            using HttpRequestMessage request = new HttpRequestMessage(requestDetails.RequestHttpMethod, url);
            foreach (var header in requestDetails.RequestHeaders)
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            // This is set after the custom headers, so the bearer key replaces any Authorization
            // entry that came from RequestHeaders.
            if (requestDetails.Authkey != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", requestDetails.Authkey.Key);
            if (requestDetails.Entity != null)
            {
                requestDetails.ResponseHeaders.TryGetValue("Content-Type", out string mediaType);
                request.Content = new StringContent(JsonConvert.SerializeObject(requestDetails.Entity), Encoding.UTF8, mediaType);
            }

            this.sdkLogger?.Log(request.Method + " " + url);
            using HttpResponseMessage response = await httpClient.SendAsync(request).ConfigureAwait(false);
            // The body is read before the status check so an error reply's text can go into both
            // the log line and the exception.
            string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                this.sdkLogger?.Log((int)response.StatusCode + " " + request.Method + " " + url + ": " + body);
                throw new SysadexWebServiceException(response.StatusCode, body);
            }
            return JsonConvert.DeserializeObject<T>(body);
        }
    }
}
