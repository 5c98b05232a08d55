/*
 * Plain data holders: a certificate identifier with its raw bytes, and the options for sealing a
 * file, namely the fiction flag, time stamp, visual layout, text and certificate thumbprint.
 */
using Telvovio.General;

namespace Telvovio.Security.Service
{
    public class CertificateInfo
    {
        public string Id { get; set; }
        public byte[] Certificate { get; set; }
    }
    public class SealFileSettings
    {
        public bool IsFiction { get; set; }
        public bool CreateTimeStamp { get; set; }

        public GPdfVisualSignConfig VisualSignConfig { get; set; }

        public GVisualSgnText VisualSgnText { get; set; }
        public string CertificateThumbprint { get; set; }
    }
}
