using System.Numerics;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Representation of SecuSign certificate
    /// </summary>
    public class RemSigCertificateDto
    {
        public int id { get; set; }

        public int index { get; set; }

        /// <summary>
        /// The type of the certificate
        /// </summary>
        public string type { get; set; }

        /// <summary>
        /// Certificate encoded in Base64 format
        /// </summary>
        public string encoded { get; set; }

        public string subject { get; set; }

        public string issuer { get; set; }

        /// <summary>
        /// Certificate serial number
        /// </summary>
        public BigInteger serialNumber { get; set; }

        /// <summary>
        /// Validity start as a numeric timestamp; its unit is set by the remote service.
        /// </summary>
        public long notBefore { get; set; }

        public long notAfter { get; set; }

        /// <summary>
        /// Disabled certificates are still listed and must be filtered by the caller.
        /// </summary>
        public bool disabled { get; set; }

        /// <summary>
        /// Id of the owning person, matching person.id when person is filled.
        /// </summary>
        public int personId { get; set; }

        /// <summary>
        /// More details about the original owner of certificate
        /// </summary>
        public RemSigPersonDto person { get; set; }
    }
}
