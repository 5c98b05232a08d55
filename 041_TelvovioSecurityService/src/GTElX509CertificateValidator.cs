/*
 * Extends TElX509CertificateValidator, adding only the public boolean field MemoryStoresInitiated.
 */
using SBCertValidator;

namespace Telvovio.Security.Service
{
    public class GTElX509CertificateValidator : TElX509CertificateValidator
    {
        public bool MemoryStoresInitiated;


    }
}
