/*
 * Plain holder of public string fields plus raw certificate bytes. Unlike the table DTOs here, it
 * has no GTable attribute and implements no interface.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    public class GTspServiceDTO
    {
        public string SchemeTerritory;
        public string TSLLocation;
        public string TSLSequenceNumber;
        public string AutorityName;
        public string ServiceTypeIdentifier;
        public string ServiceName;
        public string ServiceStatus;
        public byte[] X509CertificateContent;
        public GTspServiceDTO()
        {
        }
    }
}
