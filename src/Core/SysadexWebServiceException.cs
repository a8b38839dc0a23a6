using System;
using System.Net;
namespace SYSADEX.SDK.Core
{
    /// <summary>
    /// Thrown for any reply that is not a success. The message holds the reply's body.
    /// </summary>
    public class SysadexWebServiceException : Exception
    {
        public SysadexWebServiceException(HttpStatusCode statusCode, string message)
            : base(message)
        {
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// Gets the HTTP status code of the reply
        /// </summary>
        public HttpStatusCode StatusCode { get; }
    }
}
