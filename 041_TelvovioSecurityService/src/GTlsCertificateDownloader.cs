/*
 * Fetches a server's TLS certificate chain by sending an HTTPS request and capturing the
 * certificates in the validation callback, then can write each one to a .cer file. The response
 * itself is discarded. The chain lives in m_Chain, which the callback fills during GetResponse and
 * which later calls overwrite. Failures are wrapped in GException with fixed codes and the URL.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Security.Service
{
    public class GTlsCertificateDownloader
    {
        private GCertificateChain? m_Chain;
        
        public bool DownloadCertificates(string url, string outDirectory)
        {
            try
            {
                GCertificateChain chain = DownloadCertificates(url);
                bool saved = false;
                foreach (GCertificate cert in chain.GetSortedChain(false))
                {
                    // The file name is the simple subject name plus the thumbprint in brackets,
                    // such as name_[AB12].cer, with invalid characters replaced.
                    string fileName = ToFileName(string.Format("{0}_[{1}].cer", cert.SubjectSimpleName, cert.Thumbprint));
                    string outFile = Path.Combine(outDirectory, fileName);
                    GIOSupport.BytesToFile(cert.RawData, outFile);
                    saved = true;
                }
                // False only when the sorted chain is empty.
                return saved;
            }
            catch (Exception ex)
            {
                throw new GException(29500049, 29550108, ex, url);
            }
        }

        //# Replaces characters that are not allowed in a file name, including path separators
        private static string ToFileName(string name)
        {
            // Splits on each invalid character and rejoins with underscores, so a/b.cer becomes
            // a_b.cer.
            return string.Join("_", name.Split(Path.GetInvalidFileNameChars()));
        }

        public GCertificateChain DownloadCertificates(string url)
        {
            try
            {
                HttpWebRequest req = (HttpWebRequest) WebRequest.Create(url);
                // Redirects are off so the captured certificate belongs to the requested host, not
                // to a redirect target.
                req.AllowAutoRedirect = false;
                req.ServerCertificateValidationCallback = ServerCertificateValidationCallback;
                HttpWebResponse resp = (HttpWebResponse) req.GetResponse();
                resp.Close();
                // The chain comes from the callback run during GetResponse; m_Chain is not reset
                // before the request.
                return m_Chain!;
            }
            catch (Exception ex)
            {
                throw new GException(29500051, 29550110, ex, url);
            }
        }

        //# Handler that stores stores information about server certificate and chain
        private bool ServerCertificateValidationCallback(object sender, X509Certificate? certificate, X509Chain? chain, SslPolicyErrors sslPolicyErrors)
        {
            if (certificate == null)
            {
                // With no server certificate there is nothing to record, and the connection is
                // still accepted.
                return true;
            }
            try
            {
                List<GCertificate> endCertChain = new List<GCertificate>();
                GCertificate endCert = new GCertificate(new GCertificate(certificate.Export(X509ContentType.Cert)));
                foreach (X509ChainElement chainElement in chain!.ChainElements)
                {
                    // Thumbprints are compared case-insensitively. The end certificate is dropped
                    // from the list so Load receives it only once.
                    if (chainElement.Certificate.Thumbprint.ToLower() != endCert.Thumbprint.ToLower())
                    {
                        endCertChain.Add(new GCertificate(chainElement.Certificate));
                    }
                }
                m_Chain = new GCertificateChain();
                m_Chain.Load(endCert, endCertChain.ToArray());
                // Returns true whatever sslPolicyErrors holds, so the handshake completes and the
                // chain is captured even when the server fails validation.
                return true;
            }
            catch (Exception e)
            {
                throw new GException(29500050, 29550109, e);
            }
        }
    }

    
}
