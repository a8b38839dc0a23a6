using System.Collections.Generic;
using System.Net.Http;
using SYSADEX.SDK.Core.Auth;
namespace SYSADEX.SDK.Core
{
    /// <summary>
    /// Description of one request, built by an Api class and sent by SysadexWebServiceClient.
    /// </summary>
    public class SysadexRequestDetails
    {
        /// <summary>
        /// Path below the base address; each {name} placeholder is filled from PathParams, in order.
        /// </summary>
        public string URL { get; set; }
        public UserAuthKey Authkey { get; set; }
        public HttpMethod RequestHttpMethod { get; set; }
        public Dictionary<string, string> RequestHeaders { get; set; }
        /// <summary>
        /// Holds the "Content-Type" that the Entity is sent as.
        /// </summary>
        public Dictionary<string, string> ResponseHeaders { get; set; }
        public IList<object> PathParams { get; set; }
        public Dictionary<string, object> QueryParams { get; set; }
        /// <summary>
        /// The request body, sent as JSON; none when null.
        /// </summary>
        public object Entity { get; set; }
    }
}
