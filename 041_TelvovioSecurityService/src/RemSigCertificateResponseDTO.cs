using System.Collections.Generic;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Class for response from any service for downloading certificates
    /// </summary>
    public class RemSigCertificateResponseDTO
    {
        /// <summary>
        /// Operation id
        /// </summary>
        public long operationId { get; set; }

        /// <summary>
        /// Result batch (page) number
        /// </summary>
        public int page { get; set; }

        /// <summary>
        /// Result batch size
        /// </summary>
        public int size { get; set; }

        /// <summary>
        /// Total number of found items in all batches
        /// </summary>
        public int totalElements { get; set; }

        /// <summary>
        /// Total number of batches
        /// </summary>
        public int totalPages { get; set; }

        /// <summary>
        /// List of certificates
        /// </summary>
        public List<RemSigCertificateDto> certificates { get; set; }
    }
}
