/*
 * Result of a REST publisher send, holding only the HTTP status code the endpoint returned.
 */
using System.Net;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Vrácení stavu publisheru.
    /// </summary>
    [System.Serializable]
    public class GSendMessageResponseDto: Telvovio.App.Core.GAibMethodResponse
    {
        public HttpStatusCode StatusCode;
    }
}
