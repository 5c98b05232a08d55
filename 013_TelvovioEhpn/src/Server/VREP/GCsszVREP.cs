using System;
using System.Linq;
using System.Net;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Globalization;
using System.Reflection;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server.VREP
{
    /// <summary>
    /// Builds a CSSZ envelope with a detached signature and an encrypted body. It keeps state in
    /// fields, so one instance handles one envelope at a time.
    /// </summary>
    public class GCsszVREP : GAppLogic
    {

        byte[] m_bXml2sign;
        string m_sSignFingerPrint;
        string VrepSubmitEncCert { get; set; }


        #region self-encripce

        #region zakladni_crypto_utf

        /// <summary>
        /// Zašifrování dat certifikátem, dat až 5K
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="encryptingCert">šifrovací veřejný certifikát</param>
        /// <returns></returns>
        public static string Encrypt(byte[] data, X509Certificate2 encryptingCert)
        {
            try
            {
                ContentInfo contentInfo = new ContentInfo(data);

                // PKCS#7 envelope for one recipient certificate, encoded as Base64 for the XML
                // body.
                EnvelopedCms encryptedMessage = new EnvelopedCms(contentInfo);
                CmsRecipient recipient = new CmsRecipient(encryptingCert);

                encryptedMessage.Encrypt(recipient);
                return Convert.ToBase64String(encryptedMessage.Encode());
            }
            catch (Exception ex)
            {
                throw new GException (23790066, 23790007, ex, ex.Message);
            }
        }
        /// <summary>
        /// Dešifrovani obsahu cms encryptovaných dat
        /// </summary>
        /// <param name="data">data - cms</param>
        /// <param name="cert">cert - spárovaný s šiforovacím k view_operation_data</param>
        /// <returns></returns>
        private static byte[] Decrypt(byte[] data, X509Certificate2 cert)
        {
            try
            {
                EnvelopedCms encryptedMessage = new EnvelopedCms();
                encryptedMessage.Decode(data);

                X509Certificate2Collection certificates = new X509Certificate2Collection(cert);
                // Only the given certificate is offered, so its private key must be available to
                // decrypt.
                encryptedMessage.Decrypt(certificates);

                return encryptedMessage.ContentInfo.Content;

            }
            catch (Exception ex)
            {
                throw new GException(23790113, 23790017, ex, ex.Message);
            }
        }

        /// <summary>
        /// Dešifrovani obsahu dzdpn - získaného z view_operation_data 
        /// </summary>
        /// <param name="dzdpnBody">data - cms encryptovaná a base64ovaná + další zipování</param>
        /// <param name="enccerfinger">otisk certifikátu na dešifrování view_operation_data z DzD[NČ]</param>
        /// <returns></returns>
        static public string _decryptAndUnzipDzdpnBody(string dzdpnBody, string enccerfinger)
        {
            X509Certificate2 cert = GEhpnStatic.getCertFromAllStores(enccerfinger, true);

            // Order matters: the Base64 is decoded first, then the CMS is decrypted, and only then
            // is the plaintext decompressed.
            byte[] decdata = Decrypt(Convert.FromBase64String(dzdpnBody), cert);
            byte[] data = GEhpnCommon.Decompress(decdata);

            return Encoding.UTF8.GetString(data);
        }

        #endregion

        /// <summary>
        /// Vytvoření podpisu
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="signingCert">certifikát se soukromým klíčem</param>
        /// <returns></returns>
        private string SignDetached(byte[] data, X509Certificate2 signingCert)
        {
            try
            {
                //prevod z bloku do base64stringu
                ContentInfo contentInfo = new ContentInfo(data);

                //signing
                SignedCms signedMessage = new SignedCms(contentInfo, true);
                CmsSigner signer = new CmsSigner(signingCert);
                // Only the signer certificate is included, without the chain.
                signer.IncludeOption = X509IncludeOption.EndCertOnly;
                signedMessage.ComputeSignature(signer, false);

                //vraceni jako base stringu
                return Convert.ToBase64String(signedMessage.Encode());
            }
            catch (Exception ex)
            {
                throw new GEhpnException(23790112, 23790016, ex, ex.Message);
            }
        }
        /// <summary>
        /// Zjištění podpisu
        /// </summary>
        /// <returns></returns>
        private string GetSignature(string fingerprint, byte[] data2sign)
        {
            //1.najdu cert podle otisku
            string sSignature = string.Empty;

            System.Security.Cryptography.X509Certificates.X509Certificate2 signcert = GEhpnStatic.getCertFromAllStores(fingerprint, true);


            if (signcert == null)
            {
                //CHYBA
                throw new GEhpnException(23790111, 23790015, fingerprint);
            }
            else
            {
                //2.podepis
                sSignature = SignDetached(data2sign, signcert);
            }

            return sSignature;
        }

        /// <summary>
        /// odstraní diakritiku ze znaků v textu
        /// </summary>
        /// <param name="s">text</param>
        /// <returns>téhož, ale v angličtině</returns>
        public string RemoveDiacritics(string s)
        {
            s = s.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            for (int k = 0; k < s.Length; k++)
            {
                // FormD splits accented letters into a base letter plus combining marks. Dropping
                // the marks turns "č" into "c".
                if (CharUnicodeInfo.GetUnicodeCategory(s[k]) != UnicodeCategory.NonSpacingMark)
                    sb.Append(s[k]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// vraci zasifrovana data
        /// </summary>
        /// <param name="data2enc">data k zasifrovani</param>
        /// <returns></returns>
        private string GetEncryptedData(byte[] data2enc)
        {

            X509Certificate2 cert = new X509Certificate2();
            // musime ziskat verejny klic posilaciho certifikatu
            System.Byte[] bTemp;
            // pokud je to url adresa

            if ((VrepSubmitEncCert.ToLower().Contains("http")) && (VrepSubmitEncCert.Contains("://")))
            {
                // protoze na webu client jede SP3 verze https tak musime ziskat url adresu
                System.Net.ServicePointManager.Expect100Continue = true;
                // This sets TLS 1.2 for the whole process, not just this download.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                try
                {
                    System.Net.WebClient wc = new System.Net.WebClient();
                    bTemp = wc.DownloadData(VrepSubmitEncCert);
                    cert = new X509Certificate2(bTemp);
                    // stazeny certifikat musi mit platny retezec k duveryhodne autorite
                    if (!cert.Verify())
                        throw new CryptographicException("Certificate chain is not valid: " + VrepSubmitEncCert);
                }
                catch (Exception ex)
                {
                    throw new GEhpnException(23790106, 23790013, ex, ex.Message);
                }
            }
            else
            {
                // ziskame data z nastaveni
                bTemp = File.ReadAllBytes(VrepSubmitEncCert);
                cert = new X509Certificate2(bTemp);
            }


            // cert is always constructed above, so this check never fails. A failed import throws
            // earlier instead.
            if (cert != null)
            {
                return Encrypt(data2enc, cert);
            }
            else
            {
                //CHYBA
                throw new GEhpnException(23790108, 23790014);
            }

        }


        /// <summary>
        /// Vytvoření procedurální obálky EHP
        /// </summary>
        /// <param name="_etype">EHP typ</param>
        /// <returns></returns>
        private string VytvorObalku(string _etype)
        {
            // verze vendora
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            string ver = version.Major.ToString() + "." + version.Minor.ToString();

            // Podpis
            string sSignature = GetSignature(m_sSignFingerPrint, m_bXml2sign);

            // Data
            string sEncryptedData = GetEncryptedData(m_bXml2sign);


            // --- sestaveni VREP obalky
            string sMessage = "<Message xmlns=\"http://www.cssz.cz/XMLSchema/envelope\" version=\"1.2\" eType=\"" + _etype + "\">\r\n";
            sMessage += "<Header>\r\n";
            sMessage += "<Signature  xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"bin.base64\">";
            sMessage += sSignature;
            sMessage += "</Signature>\r\n";
            sMessage += "<Vendor productName=\"TelvovioGINIS " + _etype + "\" version=\"" + ver + "\"/>\r\n";
            sMessage += "</Header>\r\n";
            sMessage += "<Body encrypted=\"yes\" contentEncoding=\"raw\" xmlns:dt=\"urn:schemas-microsoft-com:datatypes\" dt:dt=\"bin.base64\">";
            sMessage += sEncryptedData;
            sMessage += "</Body>\r\n";
            sMessage += "</Message>";

            return sMessage;
        }

        /// <summary>
        /// Vytvoří požadavek na VREP server - externí
        /// </summary>
        /// <param name="data2send">Vlastní aplikační data k zaslání</param>
        /// <param name="_etype">EHP typ</param>
        /// <param name="sigfingerprint">otisk podpisového certifikátu</param>
        /// <param name="enccerurl">adresa nebo cesta k šifrovacímu certifikátu</param>
        /// <returns></returns>
        public string VytvorObalkuVREP(string data2send, string _etype, string sigfingerprint, string enccerurl)
        {
            VrepSubmitEncCert = enccerurl;

            m_bXml2sign = Encoding.UTF8.GetBytes(data2send);
            m_sSignFingerPrint = sigfingerprint;

            string sRetXml = string.Empty;

            // sestavime procedurni obalku
            try
            {
                sRetXml = VytvorObalku(_etype);

                if (sRetXml.Trim() == "")
                {
                    throw new GEhpnException (23790145, 23790005);
                }
            }
            catch (Exception ex)
            {
                // Every failure, including the empty-envelope case above, is wrapped again under
                // this code.
                throw new GEhpnException (23790146, 23790006, ex, ex.Message);
            }

            return sRetXml;
        }


        #endregion
    }
}
