/*
 * Wraps HttpClient behind a one-method interface for posting stream content. Each client is
 * created with a base address, an Accept header set to the serializer's MIME type, and a one-hour
 * timeout.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
     public interface IHttpClient : System.IDisposable
    {
        Task<HttpResponseMessage> PostAsync(string v, StreamContent content);
    }

    internal class GHttpClient : HttpClient, IHttpClient
    {
       
        public GHttpClient(string appUrl, IAppServerMessageSerializer serializer)
        {
            this.BaseAddress = new System.Uri(appUrl);
            this.DefaultRequestHeaders.Accept.Clear();
            this.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(serializer.MimeType));
            this.Timeout = System.TimeSpan.FromHours(1);
        }

        /// <summary>
        /// The new keyword hides HttpClient.PostAsync instead of overriding it. This satisfies
        /// IHttpClient by forwarding to the base call, and a relative v resolves against
        /// BaseAddress.
        /// </summary>
        public new Task<HttpResponseMessage> PostAsync(string v, StreamContent content)
        {
            return base.PostAsync(v, content);
        }
    }
}
