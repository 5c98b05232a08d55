/*
 * Declares an asynchronous contract to list certificates and to sign a hash with one of them. The
 * signing call takes the same CertificateInfo type the listing returns, plus the hash algorithm
 * and RSA padding to use, and both calls accept a cancellation token.
 */
using WeltaRo;
using WeltaRo.Response;
using Telvovio.General.ApplicationInterface;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.Security.Service
{
    public interface IProIdQSealService
    {
        Task<CertificateInfo[]> GetCertificatesAsync(CancellationToken cancellationToken);
        Task<byte[]> SignHashAsync(byte[] hash, System.Security.Cryptography.HashAlgorithmName hashAlgorithmName, System.Security.Cryptography.RSASignaturePadding rsaSignaturePadding, CertificateInfo certificateInfo, CancellationToken cancellationToken);
    }
}
