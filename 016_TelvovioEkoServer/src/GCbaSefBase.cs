/*
 * Builds SOAP clients for a bank's account status, upload and download web services, plus helpers
 * for bank account number conversion, XML serialization and zipping. The status and upload calls
 * read the bank's row through DetailBanky, and download takes the row from its caller. Each
 * service uses its own numbered columns of that row: 1 for status, 2 for upload and 3 for
 * download. The same row decides whether GetServiceBinding sets up HTTP Basic login or a client
 * certificate, and whether a logging behavior is attached. Each client builder first sets the
 * process-wide ServicePointManager.SecurityProtocol, so this setting is shared with every other
 * HTTPS caller in the process.
 */
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server.BAN_downloadService;
using Telvovio.Eko.Server.BAN_uploadService;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Security.Service;
using Ionic.Zip;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.Eko.Server
{
    public class GCbaSefBase : GAppLogic, ELDENIAServerGenerator482
    {
        // max počet načítaných dokumentů z downloadu
        protected const short m_ciDownloadMaxDocument = 500;

        /// <summary>
        /// Both members have explicit numeric values, so an integer code 1 or 2 casts straight to
        /// the matching member.
        /// </summary>
        protected enum DownloadTypDokumentu
        {
            aktivace_deaktivace = 1,
            notifikace = 2
        }

        /// <summary>
        /// default(DateTime) equals DateTime.MinValue, so an unset date comes back as GDate.Null
        /// instead of being parsed as year 1.
        /// </summary>
        protected GDate ParseDate(DateTime datum)
        {
            if (datum == DateTime.MinValue)
            {
                return GDate.Null;
            }
            return GDate.Parse(datum);
        }

        /// <summary>
        /// formátuje tuzemský účet z evidence na formát požadovaný tietem, tzn.
        /// číslo účtu (předčíslí na 6 a číslo na 10 znaků) doplněné zleva nulami na 16 znaků,
        /// za ním kód banky doplněný zleva nulami na 4 znaky.
        /// </summary>
        protected string FormatCisloUctu(GString bu, GString sk)
        {
            string cislo_uctu = bu.BaseValueTrimmed;
            string pred_lomitko = String.Empty;
            if (cislo_uctu.Contains("-"))
            {
                string[] arr = cislo_uctu.Split('-');
                pred_lomitko = arr[0].PadLeft(6, '0') + arr[1].PadLeft(10, '0');
            }
            else
            {
                pred_lomitko = cislo_uctu.TrimStart().PadLeft(16, '0');
            }

            return pred_lomitko + sk.BaseValueTrimmed.TrimStart().PadLeft(4, '0');
        }

        /// <summary>
        /// rozebere účet z formátu požadovaného tietem
        /// cislo uctu v evidenci : predcisli-cislo
        /// </summary>
        protected void RozeberCisloUctu(GString bUcet, out GString bu, out GString sk)
        {
            // Inverse of FormatCisloUctu, and it accepts only exactly 20 characters. Anything else
            // throws a GException before any substring is taken.
            if (bUcet.BaseValue.Length != 20)
            {
                throw new GException(27906028);
            }
            
            // Example: "000019" + "0123456789" + "0800" gives bu "19-123456789". With prefix
            // "000000" the dash is left out and bu is just "123456789". A number part of all zeros
            // trims to an empty string.
            string prefix = bUcet.BaseValue.Substring(0, 6).TrimStart('0');
            string cislo = bUcet.BaseValue.Substring(6, 10).TrimStart('0');
            if (prefix.Length > 0)
            {
                bu = new GString(prefix + "-" + cislo);
            } 
            else
            {
                bu = new GString(cislo);
            }
            // The bank code keeps its leading zeros, so "0800" stays "0800" and is not trimmed
            // like the account parts.
            sk = new GString(bUcet.BaseValue.Substring(16, 4));
        }

        /// <summary>
        /// Z db/ekosbeb/cert_id získá certifikát.
        /// </summary>
        private static X509Certificate2 GetCertificateById(string certHash)
        {
            // Looks the certificate up by thumbprint in all stores. Spaces are removed from the
            // hash first, so a thumbprint written with spaces still matches. The store and the
            // certificate wrapper are disposed by the using blocks after X509Cert has been read
            // out.
            X509Certificate2 tCrt = null;
            try
            {
                using (GCertStore tCrtStore = (certHash == null) ? null : new GCertStore())
                using (GCertificate crt = (certHash == null) ? null : tCrtStore.GetCertByTPrintFromAllStores(certHash.Replace(" ", "")))
                {
                    if (certHash != null && crt == null)
                    {
                        // The missing thumbprint is passed as the message argument of the
                        // exception.
                        throw new GException(27906032, 27906032, new object[1] { certHash ?? "null" });
                    }
                    tCrt = crt.X509Cert;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            // A lookup that produced no certificate raises a separate GException instead of
            // returning null.
            if (tCrt == null)
            {
                throw new GException(27906031);
            }
            return tCrt;
        }

        /// <summary>
        /// Starts a new zip entry named fileName and copies the input into it in 10 KB chunks until
        /// Read returns 0. A seekable input is rewound first, and a non-seekable one is copied from
        /// its current position. Neither stream is closed here; the caller owns both.
        /// </summary>
        protected static void SouboryDoZipStreamu(ZipOutputStream l_oOutputStream, string fileName, Stream inputStream)
        {
            l_oOutputStream.PutNextEntry(fileName);
            byte[] buffer = new byte[10 * 1024];
            int l_iPocetCtenychBytu = 0;
            if (inputStream.CanSeek)
            {
                inputStream.Position = 0;
            }
            while ((l_iPocetCtenychBytu = inputStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                l_oOutputStream.Write(buffer, 0, l_iPocetCtenychBytu);
            }
        }

        protected Stream ZipStream(string fileName, Stream stream)
        {
            // The zipped output is written into a new MemoryStream, and the caller must dispose
            // it.
            MemoryStream memStr = new MemoryStream();
            GZip.Zip(memStr, fileName, stream);
            return (Stream)memStr;
        }

        protected MemoryStream Serializace(object obj)
        {
            // The MemoryStream outlives the XmlWriter. XmlWriterSettings.CloseOutput defaults to
            // false, so disposing the writer flushes the XML but leaves the stream open. On return
            // the stream position is at its end, so a reader must seek to 0 first.
            MemoryStream _memStr = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings() { Encoding = Encoding.UTF8, Indent = true };
            using (XmlWriter writer = XmlWriter.Create(_memStr, settings))
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(writer, obj);
            }
            return _memStr;
        }

        /// <summary>
        /// Reads from the stream's current position, and the caller casts the returned object to
        /// objTyp.
        /// </summary>
        protected object DeSerializace(Type objTyp, Stream data)
        {
            XmlSerializer serializer = new XmlSerializer(objTyp);
            return serializer.Deserialize(data);
        }

        protected string NahradExtZaZip(GString fileName)
        {
            // Drops any directory part and replaces the extension with upper-case ".ZIP". For
            // example "C:\out\davka.xml" becomes "davka.ZIP".
            return Path.GetFileNameWithoutExtension(fileName.BaseValueTrimmed) + ".ZIP";
        }

        /// <summary>
        /// Used by the upload and download clients. The status call uses
        /// GetSecurityProtocolDefault. Both return TLS 1.2.
        /// </summary>
        protected SecurityProtocolType GetSecurityProtocolTieto()
        {
            return SecurityProtocolType.Tls12;
        }

        protected SecurityProtocolType GetSecurityProtocolDefault()
        {
            return SecurityProtocolType.Tls12;
        }

        /// <summary>
        /// With a blank address the system default proxy is used. Otherwise the proxy URI is built
        /// from the host, plus the port if it is set. Credentials go into the URI only when both
        /// name and password are filled in.
        /// </summary>
        private void SetProxy(ref HttpsTransportBindingElement binding, GString proxyAdresa, GInt16 proxyPort, GString proxyJmeno, GString proxyHeslo)
        {
            if (!proxyAdresa.IsBlank())
            {
                UriBuilder puri = new UriBuilder();
                puri.Host = proxyAdresa;
                if (!proxyPort.IsBlank())
                {
                    puri.Port = proxyPort;
                }
                if (!proxyJmeno.IsBlank() && !proxyHeslo.IsBlank())
                {
                    puri.UserName = proxyJmeno;
                    puri.Password = proxyHeslo;
                }
                binding.ProxyAddress = puri.Uri;
                binding.UseDefaultWebProxy = false;
            }
            else
            {
                binding.UseDefaultWebProxy = true;
            }
        }

        /// <summary>
        /// binding pro certifikaty a pro user/password + file upload
        /// </summary>
        private Binding GetServiceBinding(bool basicAuthenticate, bool useMTOM)
        {
            // The encoding element is added before the transport element because a WCF
            // CustomBinding needs its transport as the last element.
            BindingElementCollection col = new BindingElementCollection();
            HttpsTransportBindingElement binding = new HttpsTransportBindingElement();
            if (basicAuthenticate)
            {
                // In Basic mode the login name and password are sent in the HTTP header.
                binding.AuthenticationScheme = System.Net.AuthenticationSchemes.Basic;
            }
            else
            {
                // In certificate mode HTTP authentication is anonymous, and identity comes from
                // the client certificate required in the TLS handshake.
                binding.AuthenticationScheme = System.Net.AuthenticationSchemes.Anonymous;
                binding.RequireClientCertificate = true;
            }

            binding.KeepAliveEnabled = false;
            // Both size limits are raised to int.MaxValue so that large buffered batch files are
            // not rejected by the default message size limit.
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.TransferMode = TransferMode.Buffered;
            binding.UseDefaultWebProxy = true;

            MessageEncodingBindingElement encoding = null;
            if (useMTOM)
            {
                encoding = new MtomMessageEncodingBindingElement();
                (encoding as MtomMessageEncodingBindingElement).WriteEncoding = Encoding.UTF8;
            }
            else
            {
                encoding = new TextMessageEncodingBindingElement();
                (encoding as TextMessageEncodingBindingElement).WriteEncoding = Encoding.UTF8;
            }

            // SOAP 1.1 with no WS-Addressing headers.
            encoding.MessageVersion = MessageVersion.CreateVersion(EnvelopeVersion.Soap11, AddressingVersion.None);
            col.Add(encoding);
            col.Add(binding);

            return new CustomBinding(col) { };
        }

        protected DownloadWSPortTypeClient GetDownloadClient(GCbaInitDataSet.EkosbebRow detBanky)
        {
            // Download uses the column set ending in 3, and its binding uses text encoding rather
            // than MTOM.
            System.Net.ServicePointManager.SecurityProtocol = GetSecurityProtocolTieto();

            Binding b = GetServiceBinding(detBanky.cert_id3.IsBlank(), false);
            EndpointAddress p = new EndpointAddress(detBanky.url3);

            // Open, close, send and receive each get the same 2-minute limit.
            TimeSpan ts = new TimeSpan(0, 2, 0);
            b.OpenTimeout = ts;
            b.CloseTimeout = ts;
            b.ReceiveTimeout = ts;
            b.SendTimeout = ts;


            DownloadWSPortTypeClient klient = new DownloadWSPortTypeClient(b, p);
            if (!detBanky.log_dir.IsBlank())
            {
                // Requests and responses are logged to log_dir under the label "F24.Download".
                // Upload and status use their own labels.
                klient.Endpoint.Behaviors.Add(new GWcfClientLogBehavior(new GWcfLogClientInspector(detBanky.log_dir, new GString("F24.Download"))));
            }

            // A blank cert_id3 means Basic mode, which matches the choice made for the binding
            // above, so the credential type always fits the transport setting.
            if (detBanky.cert_id3.IsBlank())
            {
                klient.ClientCredentials.UserName.UserName = detBanky.usr3;
                klient.ClientCredentials.UserName.Password = detBanky.psw3;
            }
            else
            {
                klient.ClientCredentials.ClientCertificate.Certificate = GetCertificateById(detBanky.cert_id3);
            }
            return klient;
        }

        protected BAN_userAccount.UserAccountStatusRequestRequestData UserAccountRequestData(GString buCi, GString skCi, GInt16 pozAkti, GString idEb, GString traceID)
        {
            BAN_userAccount.UserAccountStatusRequestRequestData l_reqData = new BAN_userAccount.UserAccountStatusRequestRequestData();

            BAN_userAccount.UserAccountStatusRequestRequestDataBankAccountID l_bID = new BAN_userAccount.UserAccountStatusRequestRequestDataBankAccountID();

            l_bID.ClientBankAccount = FormatCisloUctu(buCi, skCi);
            l_reqData.BankAccountID = l_bID;
            // The numeric action code is sent as its decimal text, for example 1 becomes "1".
            l_reqData.ChangeAction = pozAkti.BaseValue.ToString();
            l_reqData.ClientOnTargetConsolidator = idEb.BaseValueTrimmed.TrimStart();
            l_reqData.TraceID = traceID;

            return l_reqData;
        }

        protected uploadResponse1 WsUpload(GString skCi, GString jmenoSouboru, MemoryStream souborDavky)
        {
            System.Net.ServicePointManager.SecurityProtocol = GetSecurityProtocolTieto();

            // Upload uses the column set ending in 2, and its binding uses MTOM so that the file
            // travels as a binary attachment.
            GCbaInitDataSet.EkosbebRow detBanky = DetailBanky(skCi);

            Binding b = GetServiceBinding(detBanky.cert_id2.IsBlank(), true);
            EndpointAddress p = new EndpointAddress(detBanky.url2);

            UploadWSPortTypeClient klient = new UploadWSPortTypeClient(b, p);
            if (!detBanky.log_dir.IsBlank())
            {
                klient.Endpoint.Behaviors.Add(new GWcfClientLogBehavior(new GWcfLogClientInspector(detBanky.log_dir, new GString("F24.Upload"))));
            }

            // Rewinds the batch stream. ToArray below copies the whole buffer whatever the
            // position is.
            souborDavky.Seek(0, SeekOrigin.Begin);

            // The credentials object is attached to the request before it is filled in. Because it
            // is a reference, values set later in the Basic branch still reach the request. In
            // certificate mode its fields stay empty strings.
            Credentials credentials = new Credentials();
            credentials.username = "";
            credentials.password = "";

            uploadRequest1 l_reqNow = new uploadRequest1();
            l_reqNow.UploadRequest = new UploadRequest();
            l_reqNow.UploadRequest.credentials = credentials;
            l_reqNow.UploadRequest.document = new FileContainer();
            l_reqNow.UploadRequest.document.dataHandler = souborDavky.ToArray();
            // Only the file name goes into the request, without the directory.
            l_reqNow.UploadRequest.document.fileName = Path.GetFileName(jmenoSouboru);

            if (detBanky.cert_id2.IsBlank())
            {
                // In Basic mode the same login is sent twice, once in the HTTP header and once in
                // the body of the message.
                klient.ClientCredentials.UserName.UserName = detBanky.usr2;
                klient.ClientCredentials.UserName.Password = detBanky.psw2;
                credentials.username = detBanky.usr2;
                credentials.password = detBanky.psw2;
            }
            else
            {
                klient.ClientCredentials.ClientCertificate.Certificate = GetCertificateById(detBanky.cert_id2);
            }

            return klient.upload(l_reqNow);
        }

        #region Web services volání

        protected BAN_userAccount.UserAccountStatusResponse1 WsZjistiStatus(GString buCi, GString skCi, GInt16 pozAkti, GString idKlienta, GString traceId)
        {
            System.Net.ServicePointManager.SecurityProtocol = GetSecurityProtocolDefault();

            // The status service uses the column set ending in 1.
            GCbaInitDataSet.EkosbebRow detBanky = DetailBanky(skCi);

            // As in upload and download, the transport follows the login type. This service uses
            // plain text encoding.
            Binding b = GetServiceBinding(detBanky.cert_id1.IsBlank(), false);
            EndpointAddress p = new EndpointAddress(detBanky.url1);

            // Starts empty and is filled in below only in login mode, the same pattern as the
            // credentials in WsUpload.
            BAN_userAccount.UserAccountStatusRequestCredentials l_LoginData = new BAN_userAccount.UserAccountStatusRequestCredentials();
            l_LoginData.UserName = "";
            l_LoginData.UserPassword = "";

            BAN_userAccount.UserAccountStatusRequestRequestData l_reqData = UserAccountRequestData(buCi, skCi, pozAkti, idKlienta, traceId);

            BAN_userAccount.UserAccountStatusRequest1 l_reqNow = new BAN_userAccount.UserAccountStatusRequest1();
            l_reqNow.UserAccountStatus = new BAN_userAccount.UserAccountStatus();
            l_reqNow.UserAccountStatus.request = new BAN_userAccount.UserAccountStatusRequest();
            l_reqNow.UserAccountStatus.request.Credentials = l_LoginData;
            l_reqNow.UserAccountStatus.request.RequestData = l_reqData;

            BAN_userAccount.MW_UserAccountStatus_002Client klient = new BAN_userAccount.MW_UserAccountStatus_002Client(b, p);

            if (!detBanky.log_dir.IsBlank())
            {
                klient.Endpoint.Behaviors.Add(new GWcfClientLogBehavior(new GWcfLogClientInspector(detBanky.log_dir, new GString("F24.UserAccount"))));
            }

            // The credential branch follows the same blank test on cert_id1 that chose the
            // binding.
            if (detBanky.cert_id1.IsBlank())
            {
                klient.ClientCredentials.UserName.UserName = detBanky.usr1;
                klient.ClientCredentials.UserName.Password = detBanky.psw1;
                l_LoginData.UserName = detBanky.usr1;
                l_LoginData.UserPassword = detBanky.psw1;
            }
            else
            {
                klient.ClientCredentials.ClientCertificate.Certificate = GetCertificateById(detBanky.cert_id1);
            }


            try
            {
                return klient.UserAccountStatus(l_reqNow);

            }
            catch (FaultException fex)
            {
                throw fex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the single configuration row for a bank code. No row, or more than one, throws a
        /// GException, so the callers never choose between duplicates.
        /// </summary>
        protected GCbaInitDataSet.EkosbebRow DetailBanky(GString skCi)
        {
            GCbaInitDataSet.EkosbebDataTable tabBanky = new GCbaSefLogic().NactiInitEkosbeb(skCi, true);
            if (tabBanky.Count != 1)
            {
                throw new GException(27906030);
            }
            return tabBanky[0];
        }

        #endregion Web services volání
    }
}
