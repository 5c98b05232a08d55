/*
 * Exposes the electronic-file signing operations as a service, and each call hands its work to a
 * new GWflEle or GWflsdpo instance, so no state carries over between calls. The configuration
 * methods pass signConfig by ref to the helper and then return that same variable.
 * GetAvailableCertificates sorts each client certificate chain and asks GWflsdpo which
 * certificates may sign. It then merges the local and remote candidates into one list, and refused
 * certificates come back through deniedCerts.
 */
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Server
{
    public class GElectronicFileSignatureService : GAppLogicService<GWflSignCreateConfig, GElectronicFileSignatureServiceFilter>,
        IGElectronicFileSignatureService,
        IGAppLogic,
        IGObject
    {
        public Telvovio.Wfl.Interface.GWflSignCreateConfig CompleteSigningConfiguration(Telvovio.Wfl.Interface.GWflSignCreateConfig signConfig)
        {
            GWflEle gWflEle = new GWflEle();
            // ConfigCompletition takes the config by ref, so it may fill in the passed object or
            // replace it; the return hands back whichever object the helper left.
            gWflEle.ConfigCompletition(ref signConfig);

            return signConfig;
        }

        public List<Telvovio.Security.Service.GCertificateInfoDTO> GetAvailableCertificates(List<GCertificateChain> clientCertificatesWithChain, GWflsdpoDto dpoDto, out List<GDeniedCertificateInfo> deniedCerts)
        {
            List<GCertificate[]> sortedSignCertificates = new List<GCertificate[]>();
            List<GRemoteSignInfo> remoteSignInfos;
            foreach (var certificateChain in clientCertificatesWithChain)
            {
                // Each chain becomes one array entry, in the order the client chains were given.
                sortedSignCertificates.Add(certificateChain.GetSortedChain(false).ToArray());
            }
            var ginCertificates = new GWflsdpo().GetCertificatesToSign(sortedSignCertificates, dpoDto, out remoteSignInfos, out deniedCerts);
            var certs = new List<GCertificateInfoDTO>();

            // The result lists the local certificates first, followed by one certificate for each
            // remote sign info.
            foreach (var cert in ginCertificates)
            {
                certs.Add(cert.Certificate);
            }
            foreach (var remoteSignInfo in remoteSignInfos)
            {
                certs.Add(remoteSignInfo.CertificateInfo);
            }
            return certs;
        }

        public void SaveSignedToStorage(GWflSignCreateConfig signConfig)
        {
            new GWflEle().SaveSignedToStorage(ref signConfig);
        }

        public GWflSignCreateConfig SignElectronicFile(GWflSignCreateConfig signConfig)
        {
            GWflEle gWflEle = new GWflEle();
            // As with completion, the config is passed by ref, and the caller gets back whatever
            // object the helper left in signConfig.
            gWflEle.PodepisElektronickyDokument(ref signConfig);

            return signConfig;
        }
    }
}
