namespace Telvovio.Security.Service
{
    // Request and response bodies of the RemSig REST service (RemSigClient). Member names are the JSON names,
    // written in the service's camelCase as RemSigCertificateDto's are; only the members GRemSig sets or reads.

    /// <summary>
    /// Data sent to the service; Json.NET writes the bytes as Base64.
    /// </summary>
    public class GRemSigDataDTO
    {
        public byte[] bytes { get; set; }
    }

    /// <summary>
    /// Where the service sends the user's browser after the confirmation of a personal signature.
    /// </summary>
    public class GRemSigRedirectsDTO
    {
        public string cancel { get; set; }

        public string success { get; set; }

        public string error { get; set; }
    }

    /// <summary>
    /// A whole PDF document to be signed with the certificate index of the person.
    /// </summary>
    public class GRemSigSignPdfRequestDTO
    {
        public int index { get; set; }

        public string personUniqueId { get; set; }

        public GRemSigDataDTO data { get; set; }

        public string documentName { get; set; }

        public string signatureLevel { get; set; }

        public GRemSigRedirectsDTO redirects { get; set; }
    }

    /// <summary>
    /// A PDF document to be sealed: the seal certificate's password goes with it.
    /// </summary>
    public class GRemSigSealPdfRequestDTO : GRemSigSignPdfRequestDTO
    {
        public string password { get; set; }
    }

    /// <summary>
    /// A hash to be signed (PKCS#1) with the certificate index of the person; algorithm as "SHA256withRSA".
    /// </summary>
    public class GRemSigSignPKCS1RequestDTO
    {
        public int index { get; set; }

        public string algorithm { get; set; }

        public string personUniqueId { get; set; }

        public GRemSigDataDTO data { get; set; }

        /// <summary>
        /// Name of the task; in a batch also the name of its entry in the downloaded archive.
        /// </summary>
        public string name { get; set; }

        public GRemSigRedirectsDTO redirects { get; set; }
    }

    /// <summary>
    /// A hash to be sealed: the seal certificate's password goes with it.
    /// </summary>
    public class GRemSigSealPKCS1RequestDTO : GRemSigSignPKCS1RequestDTO
    {
        public string password { get; set; }
    }

    /// <summary>
    /// A hash to be signed into a CMS (PKCS#7) message; the same members as the PKCS#1 request.
    /// </summary>
    public class GRemSigSignPKCS7RequestDTO : GRemSigSignPKCS1RequestDTO
    {
    }

    /// <summary>
    /// The answer to a personal signing request: the task waits for the user's confirmation at authRedirectUrl and
    /// its result is downloaded by hash.
    /// </summary>
    public class GRemSigSignResponseDTO
    {
        public long operationId { get; set; }

        public string hash { get; set; }

        public string authRedirectUrl { get; set; }
    }

    public class GRemSigCreateBatchRequestDTO
    {
        public int index { get; set; }

        public string personUniqueId { get; set; }

        public GRemSigRedirectsDTO redirects { get; set; }
    }

    /// <summary>
    /// A batch: its hash addresses it in every later call.
    /// </summary>
    public class GRemSigBatchDTO
    {
        public string hash { get; set; }

        public string authRedirectUrl { get; set; }
    }

    public class GRemSigBatchResponseDTO
    {
        public GRemSigBatchDTO batch { get; set; }
    }

    public class GRemSigAddMultipleTasksToSignBatchRequest
    {
        public GRemSigSignPKCS1RequestDTO[] pkcs1 { get; set; }
    }

    public class GRemSigAddMultipleTasksToSealBatchRequest
    {
        public GRemSigSealPKCS1RequestDTO[] pkcs1 { get; set; }
    }

    public class GRemSigSendSealPasswordRequestDTO
    {
        public string password { get; set; }
    }

    public class GRemSigBatchTaskStateDTO
    {
        public RemsigBatchTaskState state { get; set; }
    }

    public class GRemSigBatchStateDTO
    {
        public GRemSigBatchTaskStateDTO[] tasks { get; set; }
    }
}
