using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Sign-in to the authorised-conversion web service (KZMU): its address and the certificate of
    /// the electronic seal.
    /// </summary>
    public class GWSKZMULoginDto : IGDto
    {
        public string UrlWS;

        public byte[] CertElectronicSealRawData { get; set; }
    }
}
