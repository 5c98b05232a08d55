//using WeltaRo.Request;
using WeltaRo.Response;
using System;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Xml.Serialization;

namespace ProIdQ.WeltaRo
{
    /// <summary>
    /// The constructors mirror Exception's; the one that takes only an inner exception passes a
    /// null message, so Message falls back to the runtime's default text.
    /// </summary>
    public class CertificateIqAuthenticationException : Exception
    {
        public CertificateIqAuthenticationException() : base() { }
        public CertificateIqAuthenticationException(string message) : base(message) { }
        public CertificateIqAuthenticationException(string message, Exception innerException) : base(message, innerException) { }
        public CertificateIqAuthenticationException(Exception innerException) : base(null, innerException) { }
    }

    /// <summary>
    /// Same constructor set as the type above but a separate type, so a catch clause can handle it
    /// apart from the authentication exception.
    /// </summary>
    public class CertificateIqCommunicationException : Exception
    {
        public CertificateIqCommunicationException() : base() { }
        public CertificateIqCommunicationException(string message) : base(message) { }
        public CertificateIqCommunicationException(string message, Exception innerException) : base(message, innerException) { }
        public CertificateIqCommunicationException(Exception innerException) : base(null, innerException) { }
    }
}
