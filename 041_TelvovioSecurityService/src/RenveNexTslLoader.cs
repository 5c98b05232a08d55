/*
 * Downloads the EU trusted list, reads its pointers to the national lists, then downloads and
 * parses those national lists in parallel into GTsl objects holding providers, services, service
 * history and policy identifiers. GetEuTsl runs first and returns a GMainEuTsl whose Pointers feed
 * GetNationalTsls, and each pointer's SigningCertificates are what DownloadNationalTsl checks the
 * national list's XML signature against. Every XPath query takes its prefixes from a namespace
 * manager built for the document, looked up by fixed namespace URIs. Errors in one pointer, one
 * national list, one provider's services or one service's policies are logged and that item is
 * dropped, while errors in the EU list, the provider list, service history or a download are
 * rethrown as GException.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using nsoftware.SecureBlackbox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Xml;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// <see href="https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml"/>
    /// </summary>
    public class RenveNexTslLoader
    {
        /// <summary>
        /// Namespace URIs that GetMainPrefix, GetExtensionPrefix and GetAdditionalTypesPrefix turn
        /// into the prefix the current document binds them to, which is then formatted into each
        /// XPath.
        /// </summary>
        private static readonly string MainPrefixNamespace = @"http://uri.etsi.org/02231/v2#";
        private static readonly string ExtensionNamespace = @"http://uri.etsi.org/TrstSvc/SvcInfoExt/eSigDir-1999-93-EC-TrustedList/#";
        private static readonly string AdditionalTypes = @"http://uri.etsi.org/02231/v2/additionaltypes#";

        /// <summary>
        /// When true, GetServicesOfProvider loads each service certificate's chain through
        /// CertificateStore, so CertificateStore must be set first; when false each chain holds
        /// only the service certificate itself.
        /// </summary>
        public bool DownloadWholeChain =false;

        public IGCertificateStore CertificateStore;

        private IGSecServiceLog m_Logger = null;
        /// <summary>
        /// Creates a GSecServiceLog with an empty argument on first read, so Log always has a
        /// logger; assigning null makes the next read create a fresh one.
        /// </summary>
        public IGSecServiceLog Logger
        {
            get
            {
                if (m_Logger == null)
                {
                    m_Logger = new GSecServiceLog("");
                }
                return m_Logger;
            }
            set
            {
                m_Logger = value;
            }
        }

        private void Log(string text, LogSeverity severity, params object[] parameters)
        {
            Logger.WriteLn(text, severity, parameters);
        }

        private void Log(Exception ex)
        {
            Logger.WriteLn(ex);
        }

        public const string DefaultTslUrl = @"https://ec.europa.eu/information_society/policy/esignature/trusted-list/tl-mp.xml";
        /// <summary>
        /// Passed through DownloadFileFromHttp to every download this loader makes, including the
        /// national lists.
        /// </summary>
        public IWebProxy Proxy =null;
        /// <summary>
        /// Also hands back the certificate the server presented, which the pointer overload
        /// compares with certForVerify.
        /// </summary>
        private byte[] DownloadTsl(string url, out X509Certificate2 tslServerCertificate)
        {
            return DownloadFileFromHttp(url, out tslServerCertificate);
        }

        /// <summary>
        /// Requires the server's certificate to match cert by thumbprint when cert is not null,
        /// then reads the sequence number, version and every OtherTSLPointer. Only Pointers,
        /// SequenceNumber and VersionId are filled; Territory, dates and Providers stay at their
        /// defaults. A pointer that fails to parse is dropped, but a download error or a missing or
        /// non-numeric number is logged and rethrown as GException wrapping the cause.
        /// </summary>
        public GMainEuTsl GetEuTsl(string url, X509Certificate2 cert)
        {
            try
            {
                // The temporary pointer carries only what DownloadTsl needs: the territory for its
                // log line and the location to fetch.
                XmlDocument doc = DownloadTsl(new GTslPointer()
                {
                    Territory = "EU",
                    TslLocation= url
                },
                cert);
                XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);
                string pointersPath = string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:PointersToOtherTSL/{0}:OtherTSLPointer", GetMainPrefix(mngr));
                XmlNodeList poitnersNode = doc.SelectNodes(pointersPath, mngr);

                GMainEuTsl euTsl = new GMainEuTsl();
                // A missing node makes InnerText throw and non-numeric text makes int.Parse throw;
                // both end in the catch below.
                euTsl.SequenceNumber = int.Parse(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:TSLSequenceNumber", GetMainPrefix(mngr)), mngr).InnerText);
                euTsl.VersionId = int.Parse(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:TSLVersionIdentifier", GetMainPrefix(mngr)), mngr).InnerText);

                foreach (XmlNode pointerNode in poitnersNode)
                {
                    GTslPointer pointer = GetTslPointer(pointerNode, mngr);
                    if (pointer != null)
                    {
                        euTsl.Pointers.Add(pointer);
                    }
                }

                return euTsl;
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new GException(29500029, 29550085, ex, new object[] { });
            }
        }

        /// <summary>
        /// Territory, location and MIME type are all required; if any is missing, or a certificate
        /// is not valid Base64, the error is logged and null is returned so the caller skips the
        /// pointer. Every X509Certificate under ServiceDigitalIdentities becomes an allowed signer
        /// for the list pointed to; a pointer with none gets an empty list, and DownloadNationalTsl
        /// then rejects that list.
        /// </summary>
        private GTslPointer GetTslPointer(XmlNode pointerNode, XmlNamespaceManager mngr)
        {
            try
            {
                GTslPointer pointer = new GTslPointer();
                pointer.Territory = pointerNode.SelectSingleNode(string.Format(@"{0}:AdditionalInformation/{0}:OtherInformation/{0}:SchemeTerritory", GetMainPrefix(mngr)), mngr).InnerText;
                pointer.TslLocation = pointerNode.SelectSingleNode(string.Format(@"{0}:TSLLocation", GetMainPrefix(mngr)), mngr).InnerText;
                // MimeType sits in the additional-types namespace, hence the second prefix;
                // FileExtension maps it so GetNationalTsls only downloads XML lists.
                pointer.MimeType = pointerNode.SelectSingleNode(string.Format(@"{0}:AdditionalInformation/{0}:OtherInformation/{1}:MimeType", GetMainPrefix(mngr), GetAdditionalTypesPrefix(mngr)), mngr).InnerText;
                foreach (XmlNode certNode in pointerNode.SelectNodes(string.Format(@"{0}:ServiceDigitalIdentities/{0}:ServiceDigitalIdentity/{0}:DigitalId/{0}:X509Certificate", GetMainPrefix(mngr)), mngr))
                {
                    pointer.SigningCertificates.Add(new X509Certificate2(Convert.FromBase64String(certNode.InnerText)));
                }

                return pointer;
            }
            catch (Exception ex)
            {
                Log("Failed to get pointer to TSL", LogSeverity.Error);
                Log(ex);
            }
            return null;
        }

        /// <summary>
        /// Download Trusted Service List for list of territories
        /// </summary>
        /// <param name="euTsl"></param>
        /// <param name="onlyTerritories">If no territory, just return all. Otherwise returns all requested territories. If any of territory doesn't exist, it's ignored.</param>
        /// <returns></returns>
        public List<GTsl> GetNationalTsls(GMainEuTsl euTsl, params string[] onlyTerritories)
        {
            // Tasks of a batch add to this list at the same time, so it must be the thread-safe
            // kind.
            GThreadSafeList<GTsl> l_NationalTsls = new GThreadSafeList<GTsl>();

            //Start paraller downloading
            int threadCount = SYSALIXCommon.GetCpuCoresCount();
            // Pointers are split into batches by SplitList using the core count; each batch is
            // awaited before the next starts, so downloads of only one batch are in flight at
            // once.
            foreach (List<GTslPointer> pointers in SYSALIXCommon.SplitList(euTsl.Pointers, threadCount))
            {
                List<Task> currentTasks = new List<Task>();

                foreach (GTslPointer pointer in pointers)
                {
                    // A null or empty onlyTerritories keeps every pointer; otherwise Contains
                    // needs an exact, case-sensitive match, so with onlyTerritories {"CZ"} a
                    // pointer for "SK" is skipped and an unknown territory just matches nothing.
                    if (onlyTerritories == null ||
                        onlyTerritories.Length == 0 ||
                        onlyTerritories.Contains(pointer.Territory))
                    { }
                    else
                    {
                        continue;
                    }

                    // The EU's own entry is skipped, as is any non-XML list: a PDF maps to ".PDF"
                    // and an unknown MIME type to an empty string.
                    if (pointer.Territory == @"EU" ||
                        pointer.FileExtension != @".XML")
                    {
                        continue;
                    }

                    // The foreach variable is fresh on each iteration, so every task captures its
                    // own pointer.
                    currentTasks.Add(Task.Run(() =>
                    {
                        GTsl tsl = DownloadNationalTsl(pointer);
                        // A list that fails returns null and is left out, so the result can hold
                        // fewer lists than pointers.
                        if (tsl != null)
                        {
                            l_NationalTsls.Add(tsl);
                        }
                    }));
                }

                // DownloadNationalTsl catches its own errors, so one failing territory does not
                // fault the batch.
                Task.WaitAll(currentTasks.ToArray());
            }

            // The order follows task completion, not the order of the pointers in the EU list.
            return new List<GTsl>(l_NationalTsls);
        }

        /// <summary>
        /// No server certificate is checked here (null); trust comes from the XML signature, whose
        /// signer must be one the EU list gave for this territory. Territory and next update have
        /// fallbacks; any other failure, including a bad signature, is logged and null is returned.
        /// </summary>
        private GTsl DownloadNationalTsl(GTslPointer pointer)
        {
            try
            {
                GTsl tsl = new GTsl();
                XmlDocument doc = DownloadTsl(pointer, null);
                // the list counts only when its signature verifies and its signer is one the EU list gives for it
                GCertificate signer;
                GSecServiceCommon.XmlSignMethodEnum signMethod;
                // The || short-circuits, so signer is read only after Verify has succeeded; the
                // thumbprint must equal one of pointer.SigningCertificates, and an empty list
                // never matches.
                if (!new GXmlSignature(Logger).Verify(doc, doc.DocumentElement["Signature", System.Security.Cryptography.Xml.SignedXml.XmlDsigNamespaceUrl], out signer, out signMethod)
                    || !pointer.SigningCertificates.Exists(c => c.Thumbprint == signer.Thumbprint))
                {
                    // Thrown inside the try, so it reaches the catch below: logged, and the list
                    // is dropped as null.
                    throw new GException("The signature of the trusted list of " + pointer.Territory + " does not verify by the certificates of the EU list.");
                }
                XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(doc);
                // A missing SchemeTerritory falls back to the territory the EU pointer gave.
                try
                {
                    tsl.Territory = doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:SchemeTerritory", GetMainPrefix(mngr)), mngr).InnerText;
                }
                catch
                {
                    tsl.Territory = pointer.Territory;
                }
                tsl.IssueDateUtc = GetDateTimeFromXmlFormat(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:ListIssueDateTime", GetMainPrefix(mngr)), mngr).InnerText);
                // The next update is read from the dateTime child if present, else from
                // NextUpdate's own text. If that fails, for instance when NextUpdate is empty or
                // absent, the date is set to the year 2099 and the list is still kept; for "UK"
                // this is logged as a warning, for others as an error.
                XmlNode nextUpdateNode = doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:NextUpdate/{0}:dateTime", GetMainPrefix(mngr)), mngr);
                try
                {
                    if (nextUpdateNode != null)
                    {
                        tsl.NextUpdateUtc = GetDateTimeFromXmlFormat(nextUpdateNode.InnerText);
                    }
                    else
                    {
                        tsl.NextUpdateUtc = GetDateTimeFromXmlFormat(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:NextUpdate", GetMainPrefix(mngr)), mngr).InnerText);
                    }
                }
                catch (Exception ex)
                {
                    Log("Failed to get NextUpdate for {0} TSL. {1}", pointer.Territory == "UK" ? LogSeverity.Warning : LogSeverity.Error, pointer.Territory, ex.Message);
                    tsl.NextUpdateUtc = new DateTime(2099, 1, 1);
                }
                tsl.SequenceNumber = int.Parse(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:TSLSequenceNumber", GetMainPrefix(mngr)), mngr).InnerText);
                tsl.VersionId = int.Parse(doc.SelectSingleNode(string.Format(@"{0}:TrustServiceStatusList/{0}:SchemeInformation/{0}:TSLVersionIdentifier", GetMainPrefix(mngr)), mngr).InnerText);

                // FindProviders rethrows as GException, which the catch here turns into a null
                // result for the whole list.
                tsl.Providers = FindProviders(doc);

                return tsl;
            }
            catch (Exception ex)
            {
                Log("Failed to get providers of {0}", LogSeverity.Error, pointer.Territory);
                Log(ex);
            }
            return null;
        }

        /// <summary>
        /// LookupPrefix returns null when the manager has no prefix for the namespace;
        /// string.Format then writes it as an empty string.
        /// </summary>
        private string GetMainPrefix(XmlNamespaceManager mngr)
        {
            return mngr.LookupPrefix(MainPrefixNamespace);
        }
        private string GetExtensionPrefix(XmlNamespaceManager mngr)
        {
            return mngr.LookupPrefix(ExtensionNamespace);
        }
        private string GetAdditionalTypesPrefix(XmlNamespaceManager mngr)
        {
            return mngr.LookupPrefix(AdditionalTypes);
        }

        /// <summary>
        /// Builds its own namespace manager and makes one provider per TrustServiceProvider
        /// element. A provider is added before its fields are set, but any failure rethrows as
        /// GException, so a partly filled list never reaches the caller.
        /// </summary>
        private List<GTslTrustedServiceProvider> FindProviders(XmlDocument tslDoc)
        {
            try
            {
                XmlNamespaceManager mngr = GXmlWorker.CreateNamespaceManager(tslDoc);
                string path = string.Format(@"{0}:TrustServiceStatusList/{0}:TrustServiceProviderList/{0}:TrustServiceProvider", GetMainPrefix(mngr));
                XmlNodeList providersNodes = tslDoc.SelectNodes(path, mngr);

                List<GTslTrustedServiceProvider> providers = new List<GTslTrustedServiceProvider>();
                foreach (XmlNode providerNode in providersNodes)
                {
                    GTslTrustedServiceProvider provider = new GTslTrustedServiceProvider();
                    providers.Add(provider);

                    // Only the English name is accepted; unlike GetServiceName there is no
                    // fallback, so one provider without an English name fails the whole list.
                    XmlNode nameNode = providerNode.SelectSingleNode(string.Format(@"{0}:TSPInformation/{0}:TSPName/{0}:Name[@xml:lang='en']", GetMainPrefix(mngr)), mngr);
                    provider.NameEn = nameNode.InnerText;

                    provider.Services = GetServicesOfProvider(provider, providerNode, mngr);
                }

                return providers;
            }
            catch (Exception ex)
            {
                Log(ex);
                throw new GException(29500032, 29550088, ex, new object[] { });
            }
        }

        /// <summary>
        /// Reads each TSPService's ServiceInformation and history into a GTSPService, then adds one
        /// certificate chain per service certificate. An error in any service ends the loop;
        /// services read before it are still returned and later ones are lost, after logging.
        /// </summary>
        private List<GTSPService> GetServicesOfProvider(GTslTrustedServiceProvider provider, XmlNode providerNode, XmlNamespaceManager mngr)
        {
            List<GTSPService> services = new List<GTSPService>();

            try
            {
                Log("Loading services for provider {0}", LogSeverity.Info, provider.NameEn);

                XmlNodeList serviceNodes = providerNode.SelectNodes(string.Format(@"{0}:TSPServices/{0}:TSPService", GetMainPrefix(mngr)), mngr);
                foreach (XmlNode serviceNode in serviceNodes)
                {
                    XmlNode infoNode = serviceNode.SelectSingleNode(string.Format(@"{0}:ServiceInformation", GetMainPrefix(mngr)), mngr);

                    // If any helper throws, for example on a missing ServiceTypeIdentifier or
                    // StatusStartingTime, no service object is added; a GException from
                    // GetServiceHistory lands in the catch below as well.
                    GTSPService service = new GTSPService()
                    {
                        Name = GetServiceName(infoNode, mngr),
                        Type = GetServiceType(infoNode, mngr),
                        Certificates = GetServiceCertificate(infoNode, mngr),
                        History = GetServiceHistory(serviceNode, mngr),
                        PolicyIdentifiers = GetServicePolicies(infoNode, mngr),
                        Status = GetServiceStatus(infoNode, mngr),
                        StatusStartingTime = GetServiceStatusStartingTime(infoNode, mngr),
                    };

                    if(DownloadWholeChain)
                    {
                        CertificateStore.AllowDownloadIssuerCert = true;
                        try
                        {
                            // While chains load, the store's log entries are forwarded to this
                            // loader's Logger; the finally detaches the handler even on error, so
                            // later calls do not stack duplicate subscriptions.
                            CertificateStore.Logger.LogCallback += Logger_LogCallback;
                            foreach (X509Certificate2 cert in service.Certificates)
                            {
                                GCertificate cer = new GCertificate(cert, (IGSecServiceLog)null);
                                GCertificateChain chain = GCertificateChain.Load(new GCertificate[] { cer }, CertificateStore);
                                // Logged only when something beyond the service certificate itself
                                // was found.
                                if (chain.GetSortedChain(false).Count > 1)
                                {
                                    Log("Loaded chain length: {0}", LogSeverity.Info, chain.GetSortedChain(false).Count);
                                }
                                service.CertificateChains.Add(chain);
                            }
                        }
                        finally
                        {
                            CertificateStore.Logger.LogCallback -= Logger_LogCallback;
                        }
                    }
                    else
                    {
                        // Without the whole chain, each chain holds the single service certificate
                        // and nothing is fetched.
                        foreach (X509Certificate2 cert in service.Certificates)
                        {
                            GCertificateChain chain = new GCertificateChain();
                            chain.Load(new GCertificate(cert, (IGSecServiceLog)null));
                            service.CertificateChains.Add(chain);
                        }
                    }
                    services.Add(service);
                }
            }
            catch (Exception ex)
            {
                Log("Failed to load services of provider", LogSeverity.Error);
                Log(ex);
            }

            return services;
        }

        /// <summary>
        /// Forwards a store log entry with its severity and no format parameters.
        /// </summary>
        private void Logger_LogCallback(object sender, GLogCallbackEventArgs args)
        {
            Log(args.LogEntry, args.Severity);
        }

        /// <summary>
        /// Prefers the English name, else the first Name in any language; with neither, nameNode is
        /// null and InnerText throws to the caller. Works for both ServiceInformation and
        /// ServiceHistoryInstance nodes, since both have the same child layout.
        /// </summary>
        private string GetServiceName(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            XmlNode nameNode = infoNode.SelectSingleNode(string.Format(@"{0}:ServiceName/{0}:Name[@xml:lang='en']", GetMainPrefix(mngr)), mngr);
            if (nameNode == null)
            {
                nameNode = infoNode.SelectSingleNode(string.Format(@"{0}:ServiceName/{0}:Name", GetMainPrefix(mngr)), mngr);
            }
            return nameNode.InnerText;
        }

        /// <summary>
        /// No certificate gives an empty list; bad Base64 or an undecodable certificate throws to
        /// the caller.
        /// </summary>
        private List<X509Certificate2> GetServiceCertificate(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            List<X509Certificate2> certificates = new List<X509Certificate2>();
            XmlNodeList certNodes = infoNode.SelectNodes(string.Format(@"{0}:ServiceDigitalIdentity/{0}:DigitalId/{0}:X509Certificate", GetMainPrefix(mngr)), mngr);
            if (certNodes == null || certNodes.Count == 0)
            {
                return certificates;
            }

            foreach (XmlNode certNode in certNodes)
            {
                byte[] certRaw = Convert.FromBase64String(certNode.InnerText);
                certificates.Add(new X509Certificate2(certRaw));
            }

            return certificates;
        }

        private string GetServiceType(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            return infoNode.SelectSingleNode(string.Format(@"{0}:ServiceTypeIdentifier", GetMainPrefix(mngr)), mngr).InnerText;
        }

        private string GetServiceStatus(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            return infoNode.SelectSingleNode(string.Format(@"{0}:ServiceStatus", GetMainPrefix(mngr)), mngr).InnerText;
        }

        /// <summary>
        /// StatusStartingTime is required; a missing node throws on InnerText.
        /// </summary>
        private DateTime GetServiceStatusStartingTime(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            XmlNode timeNode = infoNode.SelectSingleNode(string.Format(@"{0}:StatusStartingTime", GetMainPrefix(mngr)), mngr);
            return GetDateTimeFromXmlFormat(timeNode.InnerText);
        }

        /// <summary>
        /// The Utc mode converts any offset to UTC, so a time written as 12:00:00+02:00 comes back
        /// as 10:00 with Kind Utc.
        /// </summary>
        private DateTime GetDateTimeFromXmlFormat(string value)
        {
            return System.Xml.XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.Utc);
        }

        /// <summary>
        /// Identifiers live under the extension namespace, so the path mixes both prefixes. On
        /// error the policies read so far are returned and the whole text of infoNode goes into the
        /// log line.
        /// </summary>
        private List<string> GetServicePolicies(XmlNode infoNode, XmlNamespaceManager mngr)
        {
            List<string> policies = new List<string>();

            try
            {
                var policyNodes = infoNode.SelectNodes(string.Format(@"{0}:ServiceInformationExtensions/{0}:Extension/{1}:Qualifications/{1}:QualificationElement/{1}:CriteriaList/{1}:PolicySet/{1}:PolicyIdentifier/{1}:Identifier", GetMainPrefix(mngr), GetExtensionPrefix(mngr)), mngr);
                foreach (XmlNode policyNode in policyNodes)
                {
                    policies.Add(policyNode.InnerText);
                }
            }
            catch (Exception ex)
            {
                Log("Failed to load policies of service " + infoNode.InnerText, LogSeverity.Error);
                Log(ex);
            }

            return policies;
        }

        /// <summary>
        /// Each ServiceHistoryInstance is read with the same helpers as the current information,
        /// but without certificates. No history gives an empty list; any failure is rethrown as
        /// GException and caught by GetServicesOfProvider.
        /// </summary>
        private List<GTSPServiceHistoryItem> GetServiceHistory(XmlNode serviceNode, XmlNamespaceManager mngr)
        {
            try
            {
                XmlNodeList nodes = serviceNode.SelectNodes(string.Format(@"{0}:ServiceHistory/{0}:ServiceHistoryInstance", GetMainPrefix(mngr)), mngr);

                List<GTSPServiceHistoryItem> items = new List<GTSPServiceHistoryItem>();
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (XmlNode node in nodes)
                    {

                        GTSPServiceHistoryItem item = new GTSPServiceHistoryItem()
                        {
                            Name = GetServiceName(node, mngr),
                            Type = GetServiceType(node, mngr),
                            PolicyIdentifiers = GetServicePolicies(node, mngr),
                            Status = GetServiceStatus(node, mngr),
                            StatusStartingTime = GetServiceStatusStartingTime(node, mngr)
                        };
                        items.Add(item);
                    }
                }

                return items;
            }
            catch (Exception ex)
            {
                throw new GException(29500031, 29550087, ex, new object[] { });
            }
        }

        /// <summary>
        /// Downloads the bytes, compares the server certificate with certForVerify when one is
        /// given, then parses. PreserveWhitespace keeps the text exactly as received, which the XML
        /// signature check in DownloadNationalTsl needs. Any failure, including the thumbprint
        /// mismatch, is logged and wrapped once more in a GException.
        /// </summary>
        private XmlDocument DownloadTsl(GTslPointer pointer, X509Certificate2 certForVerify)
        {
            try
            {
                Log("Downloading TSL for territory {0} from {1}", LogSeverity.Info, pointer.Territory, pointer.TslLocation);
                X509Certificate2 serverCert;
                byte[] tslRaw = DownloadTsl(pointer.TslLocation, out serverCert);
                XmlDocument doc = new XmlDocument() { PreserveWhitespace = true };
                if (certForVerify != null && serverCert.Thumbprint != certForVerify.Thumbprint)
                {
                    throw new GException(29500025, 29550082, new object[] { });
                }
                using (System.IO.Stream ms = GIOSupport.BytesToStream(tslRaw))
                {
                    doc.Load(ms);
                    return doc;
                }

            }
            catch (Exception ex)
            {
                Log(ex);
                throw new GException(29500030, 29550086, ex, new object[] { });
            }
        }

        /// <summary>
        /// Delegates to the shared helper, passing this loader's Proxy and Logger.
        /// </summary>
        private byte[] DownloadFileFromHttp(string url, out X509Certificate2 serverCert)
        {
            return GSecServiceCommon.DownloadFileFromHttp(url, out serverCert, Proxy, Logger);
        }
    }
}
