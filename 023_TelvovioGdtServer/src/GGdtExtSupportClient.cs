/*
 * Asks a remote support web service to check a package version, falling back from one server to
 * another. VerifyGdtVersion calls the service through a client that GetClient builds for the
 * primary WS-HTTP server, and repeats the call on the secondary only if the first attempt throws.
 * GetClient chooses the binding, address and credentials from a SupportServerId: plain HTTP with
 * user-name credentials for the local id, transport-secured WSHttp for the two WS ids, and
 * BasicHttps with Windows credentials for every other id. Each client serves one call and is
 * disposed right after it.
 */
using Telvovio.General;
using Telvovio.Gdt.Server.GdtExtSupportService;
using Telvovio.GdtSupport.Interface;
using System;
using System.ServiceModel;

namespace Telvovio.Gdt.Server
{
    public class GGdtExtSupportClient
    {

        const SupportServerId _primaryServerUrl = SupportServerId.primaryWsHttp;
        const SupportServerId _secondaryServerUrl = SupportServerId.secondaryWsHttp;

        const string _usr = "serviceaccount";
        const string _pwd = "<password>";

        /// <summary>
        /// On success vysledek holds the text the service returns and run_id the id it reports. Any
        /// exception from the primary is swallowed. From the secondary, three WCF exception types
        /// become a GGdtExtSupportServerException whose message is the failure text plus a reason,
        /// and any other exception propagates unchanged.
        /// </summary>
        public static void VerifyGdtVersion(GDbInfoDto db_info, string ixs_gdt, int verze, out string vysledek, out int run_id)
        {
            bool ok = false;
            string sFailMessage = $"Selhalo on-line ověření verze balíčku";
            // C# requires out parameters to be assigned on every path, so both start as failure
            // values: the failure message and -1.
            vysledek = sFailMessage;
            run_id = -1;
            //proved nejprve na primary
            try
            {
                using (var client = GetClient(SupportServerId.primaryWsHttp))
                {
                    vysledek = client.VerifyGdtVersion(out run_id, db_info, ixs_gdt, verze);
                    // ok turns true only once the primary call has returned. An exception thrown
                    // while the client is disposed after this point is also swallowed, but ok is
                    // already true, so the secondary is not called.
                    ok = true;
                }
            }
            catch (Exception)
            {

                //pokud primary skoncil chybou, zkusim secondary
            }
            //pak na secondary
            if (!ok)
            {
                // Only this attempt's errors reach the caller. Its result replaces the failure
                // text only when the call returns.
                try
                {
                    using (var client = GetClient(SupportServerId.secondaryWsHttp))
                    {
                        vysledek = client.VerifyGdtVersion(out run_id, db_info, ixs_gdt, verze);
                    }
                }
                catch (System.ServiceModel.Security.MessageSecurityException)
                {
                    // Each of these catches sits above the general Exception catch, because C#
                    // requires a more specific catch to come first.
                    throw new GGdtExtSupportServerException(sFailMessage + " - chyba ověření komunikace.");
                }
                catch (System.ServiceModel.ProtocolException)
                {
                    throw new GGdtExtSupportServerException(sFailMessage + " - chyba síťové komunikace.");
                }
                catch (System.ServiceModel.EndpointNotFoundException)
                {
                    throw new GGdtExtSupportServerException(sFailMessage + " - centrální server není dostupný.");
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }        

        /// <summary>
        /// Every branch sets each of the four timeouts to ten minutes (TimeSpan(0, 10, 0)) and
        /// allows messages and buffer pools up to int.MaxValue bytes.
        /// </summary>
        private static GdtExtSupportClient GetClient(SupportServerId server)
        {
            if (server == SupportServerId.localhttp)
            {
                EndpointAddress address = new EndpointAddress("http://localhost/Telvovio.GdtSupport.Server/GdtExtSupport.xamlx");
                GdtExtSupportClient gdtSupport = new GdtExtSupportClient(new BasicHttpBinding()
                {
                    CloseTimeout = new TimeSpan(0, 10, 0),
                    OpenTimeout = new TimeSpan(0, 10, 0),
                    ReceiveTimeout = new TimeSpan(0, 10, 0),
                    SendTimeout = new TimeSpan(0, 10, 0),
                    MaxBufferPoolSize = int.MaxValue,
                    MaxReceivedMessageSize = int.MaxValue,

                }, address
                );
                // Only the local HTTP client sends a user name and password. Its binding has no
                // security mode set.
                gdtSupport.ClientCredentials.UserName.UserName = _usr;
                gdtSupport.ClientCredentials.UserName.Password = _pwd;
                return gdtSupport;
            }

            if ((server == SupportServerId.primaryWsHttp) || (server == SupportServerId.secondaryWsHttp))
            {
                // The enclosing if admits only the two WS ids, and the switch handles both, so url
                // is always set here.
                string url = "";
                switch (server)
                {
                    case SupportServerId.primaryWsHttp:
                        url = "https://update1.example/Telvovio.WsGdtSupport.Server1/GdtExtSupport.xamlx";
                        break;
                    case SupportServerId.secondaryWsHttp:
                        url = "https://update2.example/Telvovio.WsGdtSupport.Server2/GdtExtSupport.xamlx";
                        break;
                }
                // The connection is encrypted over HTTPS, but no HTTP client credential is sent.
                WSHttpBinding binding = new WSHttpBinding(System.ServiceModel.SecurityMode.Transport)
                {
                    Security = { Transport = { ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None } }
                };
                EndpointAddress address = new EndpointAddress(url);

                binding.CloseTimeout = new TimeSpan(0, 10, 0);
                binding.OpenTimeout = new TimeSpan(0, 10, 0);
                binding.ReceiveTimeout = new TimeSpan(0, 10, 0);
                binding.SendTimeout = new TimeSpan(0, 10, 0);
                binding.MaxBufferPoolSize = int.MaxValue;
                binding.MaxReceivedMessageSize = int.MaxValue;

                //!!! kvuli nacitani binaru v podobe PrikaznaSada (byte[]) - jeden zaznam bin dat muze mit treba 1.2MB size - v datovem souboru muze byt zaznamu tisice a vetsi (pro runtime se oblba jeden don)

                binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
                // All reader quotas are raised alongside MaxArrayLength. Otherwise a deep or large
                // reply could be rejected while it is being deserialized, even though the message
                // size limit allows it.
                binding.ReaderQuotas.MaxDepth = int.MaxValue;
                binding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
                binding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
                binding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;

                return new GdtExtSupportClient(binding, address);
            }


            // Covers every id not handled above. Any id missing from this switch leaves sUrl
            // empty.
            string sUrl = "";
            switch (server)
            {
                case SupportServerId.primary:
                    sUrl = "https://update1.example/Telvovio.GdtSupport.Server1/GdtExtSupport.xamlx";
                    break;
                case SupportServerId.secondary:
                    sUrl = "https://update2.example/Telvovio.GdtSupport.Server2/GdtExtSupport.xamlx";
                    break;
                case SupportServerId.alfatest:
                    sUrl = "https://update1.example/Telvovio.GdtSupport.Server.AlfaTest/GdtExtSupport.xamlx";
                    break;
                case SupportServerId.localhttps:
                    sUrl = "https://devhost.example/Telvovio.GdtSupport.Server/GdtExtSupport.xamlx";
                    break;
            }
            EndpointAddress httpsAddress = new EndpointAddress(sUrl);
            GdtExtSupportClient gdtSupport23 = new GdtExtSupportClient(new BasicHttpsBinding(BasicHttpsSecurityMode.Transport)
            {
                Security = { Mode = BasicHttpsSecurityMode.Transport, Transport = { ClientCredentialType = System.ServiceModel.HttpClientCredentialType.Windows } },

                CloseTimeout = new TimeSpan(0, 10, 0),
                OpenTimeout = new TimeSpan(0, 10, 0),
                ReceiveTimeout = new TimeSpan(0, 10, 0),
                SendTimeout = new TimeSpan(0, 10, 0),
                MaxBufferPoolSize = int.MaxValue,
                MaxReceivedMessageSize = int.MaxValue,
            }, httpsAddress);
            // Lets the service act under the caller's Windows identity. The binding authenticates
            // with Windows credentials over HTTPS.
            gdtSupport23.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;
            return gdtSupport23;
        }
    }
}
