using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.DocConv.Common;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// REST client of the RemSig remote signing service. Each call goes to the configured service URL and a path
    /// (the code does not show the service's own paths; these are named after the calls): JSON bodies in and out,
    /// signed data (signatures, documents, batch archives) as the raw response body. The caller's HttpClient carries
    /// the sign-in. An answer other than success throws HttpRequestException with the status and the body.
    /// </summary>
    public class RemSigClient
    {
        private readonly string m_Url;
        private readonly string m_Login;
        private readonly IPasswordSecret m_Password;
        private readonly HttpClient m_HttpClient;
        private readonly IGDocConvLog m_Logger;

        public RemSigClient(string url, string login, IPasswordSecret password, HttpClient httpClient, IGDocConvLog logger)
        {
            m_Url = (url ?? "").TrimEnd('/');
            m_Login = login;
            m_Password = password;
            m_HttpClient = httpClient;
            m_Logger = logger;
        }

        /// <summary>
        /// GET certificate: the certificates of the given type (SEAL, PERSONAL) of a person.
        /// </summary>
        public Task<RemSigCertificateResponseDTO> CertificateAsync(string personUniqueId, string type)
        {
            return GetJsonAsync<RemSigCertificateResponseDTO>(string.Format("certificate?personUniqueId={0}&type={1}", Uri.EscapeDataString(personUniqueId ?? ""), Uri.EscapeDataString(type ?? "")), CancellationToken.None);
        }

        /// <summary>
        /// POST sign/pkcs1: a personal signature of a hash; the task waits for the user's confirmation.
        /// </summary>
        public Task<GRemSigSignResponseDTO> SignHashAsync(GRemSigSignPKCS1RequestDTO dto)
        {
            return SendJsonAsync<GRemSigSignResponseDTO>("sign/pkcs1", dto, CancellationToken.None);
        }

        /// <summary>
        /// POST seal/pkcs1: the seal (PKCS#1 signature value) of a hash.
        /// </summary>
        public Task<byte[]> SealHashAsync(GRemSigSealPKCS1RequestDTO dto)
        {
            return SendForBytesAsync("seal/pkcs1", dto, CancellationToken.None);
        }

        /// <summary>
        /// POST sign/pkcs7: a personal CMS signature; the task waits for the user's confirmation.
        /// </summary>
        public Task<GRemSigSignResponseDTO> CreateCmsMessageAsync(GRemSigSignPKCS7RequestDTO dto)
        {
            return SendJsonAsync<GRemSigSignResponseDTO>("sign/pkcs7", dto, CancellationToken.None);
        }

        /// <summary>
        /// POST sign/pdf: a signature of a whole PDF as a task (with the seal's password when seal is set).
        /// </summary>
        public Task<GRemSigSignResponseDTO> SignPdfDocumentAsync(GRemSigSignPdfRequestDTO dto, bool seal)
        {
            return SendJsonAsync<GRemSigSignResponseDTO>(seal ? "sign/pdf?seal=true" : "sign/pdf", dto, CancellationToken.None);
        }

        /// <summary>
        /// POST seal/pdf: the sealed PDF document.
        /// </summary>
        public Task<byte[]> SealPdfDocumentAsync(GRemSigSignPdfRequestDTO dto)
        {
            return SendForBytesAsync("seal/pdf", dto, CancellationToken.None);
        }

        /// <summary>
        /// GET sign/{task}: the signed data of a confirmed task (empty while it is not ready).
        /// </summary>
        public Task<byte[]> DownloadSignedDataAsync(string taskHash)
        {
            return GetBytesAsync("sign/" + Uri.EscapeDataString(taskHash ?? ""), CancellationToken.None);
        }

        /// <summary>
        /// POST batch: a new batch for the certificate index of the person.
        /// </summary>
        public Task<GRemSigBatchResponseDTO> CreateNewBatchAsync(GRemSigCreateBatchRequestDTO dto, CancellationToken cancellationToken)
        {
            return SendJsonAsync<GRemSigBatchResponseDTO>("batch", dto, cancellationToken);
        }

        /// <summary>
        /// POST batch/{batch}/tasks: hashes to be signed in the batch.
        /// </summary>
        public Task<GRemSigBatchResponseDTO> AddMultipleTasksToSignBatchAsync(GRemSigAddMultipleTasksToSignBatchRequest dto, string batchHash, CancellationToken cancellationToken)
        {
            return SendJsonAsync<GRemSigBatchResponseDTO>(BatchPath(batchHash, "/tasks"), dto, cancellationToken);
        }

        /// <summary>
        /// POST batch/{batch}/tasks: hashes to be sealed in the batch.
        /// </summary>
        public Task<GRemSigBatchResponseDTO> AddMultipleTasksToSealBatchAsync(GRemSigAddMultipleTasksToSealBatchRequest dto, string batchHash, CancellationToken cancellationToken)
        {
            return SendJsonAsync<GRemSigBatchResponseDTO>(BatchPath(batchHash, "/tasks"), dto, cancellationToken);
        }

        /// <summary>
        /// POST batch/{batch}/close: no more tasks; a personal batch then waits for the user's confirmation.
        /// </summary>
        public Task<GRemSigBatchResponseDTO> CloseBatchAsync(string batchHash, CancellationToken cancellationToken)
        {
            return SendJsonAsync<GRemSigBatchResponseDTO>(BatchPath(batchHash, "/close"), null, cancellationToken);
        }

        /// <summary>
        /// POST batch/{batch}/password: the seal's password, which lets a closed seal batch be processed.
        /// </summary>
        public Task<GRemSigBatchResponseDTO> SendSealPasswordAsync(GRemSigSendSealPasswordRequestDTO dto, string batchHash, CancellationToken cancellationToken)
        {
            return SendJsonAsync<GRemSigBatchResponseDTO>(BatchPath(batchHash, "/password"), dto, cancellationToken);
        }

        /// <summary>
        /// GET batch/{batch}: the state of the batch's tasks.
        /// </summary>
        public Task<GRemSigBatchStateDTO> GetBatchStateAsync(string batchHash, CancellationToken cancellationToken)
        {
            return GetJsonAsync<GRemSigBatchStateDTO>(BatchPath(batchHash, ""), cancellationToken);
        }

        /// <summary>
        /// GET batch/{batch}/download: the zip archive of the batch's results, one entry per task name.
        /// </summary>
        public Task<byte[]> DownloadBatchAsync(string batchHash, CancellationToken cancellationToken)
        {
            return GetBytesAsync(BatchPath(batchHash, "/download"), cancellationToken);
        }

        private static string BatchPath(string batchHash, string action)
        {
            return "batch/" + Uri.EscapeDataString(batchHash ?? "") + action;
        }

        private async Task<T> GetJsonAsync<T>(string path, CancellationToken cancellationToken)
        {
            byte[] body = await SendAsync(new HttpRequestMessage(HttpMethod.Get, m_Url + "/" + path), cancellationToken).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(body));
        }

        private async Task<T> SendJsonAsync<T>(string path, object dto, CancellationToken cancellationToken)
        {
            byte[] body = await SendForBytesAsync(path, dto, cancellationToken).ConfigureAwait(false);
            return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(body));
        }

        private Task<byte[]> SendForBytesAsync(string path, object dto, CancellationToken cancellationToken)
        {
            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, m_Url + "/" + path);
            request.Content = new StringContent(dto == null ? "{}" : JsonConvert.SerializeObject(dto), Encoding.UTF8, "application/json");
            return SendAsync(request, cancellationToken);
        }

        private Task<byte[]> GetBytesAsync(string path, CancellationToken cancellationToken)
        {
            return SendAsync(new HttpRequestMessage(HttpMethod.Get, m_Url + "/" + path), cancellationToken);
        }

        private async Task<byte[]> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            using (request)
            {
                if (m_HttpClient.DefaultRequestHeaders.Authorization == null && m_Password != null && m_Password.Exists)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(m_Login + ":" + m_Password.Secret)));
                }
                m_Logger?.WriteLn("RemSig {0} {1}", request.Method, request.RequestUri);
                using (HttpResponseMessage response = await m_HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
                {
                    byte[] body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException(string.Format("RemSig {0} {1}: {2} {3}", request.Method, request.RequestUri, (int)response.StatusCode, Encoding.UTF8.GetString(body)));
                    }
                    return body;
                }
            }
        }
    }
}
