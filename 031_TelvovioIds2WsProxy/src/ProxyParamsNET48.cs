/*
 * Reads the proxy's XML configuration section into one object. The authorization child fills the
 * per-module anonymous flags and allowed-user lists. Every other child whose upper-cased name is
 * an AibModules value with a registered loader is handed to that module's FillConfiguration
 * delegate, together with this instance. Init never sets the public fields and lists itself, so
 * any values in them come from those delegates or from other callers. LoadFrom builds a fresh
 * instance and runs Init on the platform's section. GetGHttpProxyForOcsp stands apart and builds
 * an OCSP proxy straight from AibConfig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;

namespace Telvovio.Ids2.WsProxy
{
    //
    // Summary:
    //     Class provide structure with load-in parameters Provided by configuration file.
    public sealed class ProxyParamsNET48 : IGObject
    {
        #region members
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        /// <summary>
        /// The getter calls LoadFrom each time, so every read builds a new instance and parses the
        /// whole section again. Values written into one returned instance are not seen through the
        /// next read.
        /// </summary>
        internal static ProxyParamsNET48 ProxyParams => ProxyParamsNET48.LoadFrom(AibPlatformProvider.Current);

        public string systemProxyUrl;
        public string systemProxyUserName;
        public string systemProxyPassword;
        public string isepBaseUrl;
        public bool isepIgnoreBadCAuthorities;
        public string eetBaseUrl;
        public string eetServerCertificationHash;
        public string iisspBaseUrl;
        public string isossBaseUrl;
        public string ehpnb2bBaseUrl;
        public string csszVrepUrl;
        public string csszVrepSignCert;
        public string zpPortalSignCert;
        public string adisPortalSignCert;
        public string csszVrepEncCert;
        public string csszVrepEncCertSubmit;
        public int csszWsTimeOut;
        public string edsSmvsBaseUrl;
        public string ppfBaseUrl;
        public string ppfLoginCert;
        public string isirBaseUrl;
        public string secustamp602BaseUrl;
        public string secustamp602UserName;
        public string secustamp602Password;
        public string secustamp602LoginCert;
        public string adisBaseUrl;
        public string pronomBaseUrl;
        public string wsdmsBaseUrl;

        /// <summary>
        /// Maps a module to the users named in its allowedUser children. A module whose anonymous
        /// flag is true gets no entry, and GetAllowedUsersByWS then answers with an empty list.
        /// </summary>
        private readonly Dictionary<AibModules, List<AibUser>> AllowedAibUsers = new Dictionary<AibModules, List<AibUser>>();
        /// <summary>
        /// Only the first authorization entry for a module sets its flag, because later duplicates
        /// are skipped by the ContainsKey check.
        /// </summary>
        public Dictionary<AibModules, bool> AnnonymousUser = new Dictionary<AibModules, bool>();

        /// <summary>
        /// Adding a module here is the only way Init passes a child element to a loader. Children
        /// with any other name are ignored silently.
        /// </summary>
        private static readonly Dictionary<AibModules, Action<XmlElement, ProxyParamsNET48>> ConfigLoaders = new Dictionary<AibModules, Action<XmlElement, ProxyParamsNET48>>
        {
            {AibModules.ISDS       , BaseIsdsWebService.FillConfiguration         },
            {AibModules.ISEP       , BaseIsepWebService.FillConfiguration         },
            {AibModules.IISSP      , BaseIisspWebService.FillConfiguration        },
            {AibModules.ISOSS      , BaseIsosspWebService.FillConfiguration       },
            {AibModules.EHPNB2B    , BaseEhpnB2BWebService.FillConfiguration      },
            {AibModules.EDSSMVS    , BaseEdsSmvsWebService.FillConfiguration      },
            {AibModules.PPF        , BasePpfWebService.FillConfiguration          },
            {AibModules.ISIR       , BaseIsirWebService.FillConfiguration         },
            {AibModules.SECUSTAMP602, BaseSecustamp602WebService.FillConfiguration},
            {AibModules.ADIS       , BaseAdisWebService.FillConfiguration         },
            {AibModules.PRONOM     , BasePronomWebService.FillConfiguration       }
        };

        public GProxyType systemProxyType = GProxyType.None;
        /// <summary>
        /// These lists use the top-level login types, except timestampLoginCerts. Inside this class
        /// those names do not resolve to the nested configuration classes of the same name.
        /// </summary>
        public List<ISDS_Configuration.TimestampLoginCert> timestampLoginCerts = new List<ISDS_Configuration.TimestampLoginCert>();
        public List<IsepLogin> isepLogins = new List<IsepLogin>();
        public List<IisspLogin> iisspLogins = new List<IisspLogin>();
        public List<IisspSignCert> iisspSignCerts = new List<IisspSignCert>();
        public List<IsossLogin> isossLogins = new List<IsossLogin>();
        public List<EhpnB2BLogin> ehpnb2bLogins = new List<EhpnB2BLogin>();
        public List<EdsSmvsLogin> edsSmvsLogins = new List<EdsSmvsLogin>();
        #endregion

        /// <summary>
        /// platformProvider must not be null. A null section gives back an instance with every
        /// field at its default.
        /// </summary>
        static public ProxyParamsNET48 LoadFrom(IAibPlatformProvider platformProvider)
        {
            return new ProxyParamsNET48().Init(platformProvider.GetSection());
        }

        /// <summary>
        /// Any exception is logged and swallowed, and the partly filled instance is still returned.
        /// A loader that fails therefore leaves every later sibling element unprocessed.
        /// </summary>
        public ProxyParamsNET48 Init(XmlElement element)
        {
            try
            {
                if (element != null)
                {
                    foreach (XmlElement child in element.ChildNodes.OfType<XmlElement>().Where(elem => elem != null))
                    {
                        // The authorization name is matched case-insensitively. Its element is
                        // never also offered to a module loader.
                        if (IsNode(child, "authorization"))
                        {
                            FillAllowedAibUsers(child);
                            continue;
                        }
                        // A null result means the element name is no known module or has no
                        // registered loader, and the element is skipped.
                        GetConfigLoaderFor(child)?.Invoke(child, this);
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Cannot Init-");
            }
            return this;
        }

        private Action<XmlElement, ProxyParamsNET48> GetConfigLoaderFor(XmlElement element)
        {
            // The name is upper-cased before the case-sensitive Enum.TryParse. For example "isep"
            // becomes "ISEP" and matches AibModules.ISEP, whereas a name that upper-cases to no
            // enum member returns null.
            return
                Enum.TryParse(element.Name.ToUpper(), out AibModules moduleType) && ConfigLoaders.ContainsKey(moduleType)
                ? ConfigLoaders[moduleType]
                : null;
        }

        private bool IsNode(XmlNode node, string aibModule)
        {
            // Uses an ordinal-culture-insensitive comparison with ignoreCase true, so
            // "Authorization" and "AUTHORIZATION" both match.
            return string.Compare(node.Name, aibModule, true) == 0;
        }

        private void FillAllowedAibUsers(XmlElement elementPUS)
        {
            try
            {
                // Children whose names are not AibModules members, such as comments, are passed
                // over. The first exception ends the whole scan silently, and entries already
                // added stay.
                foreach (XmlNode child in elementPUS.ChildNodes)
                {
                    if (child != null && Enum.GetNames(typeof(AibModules)).Any(n => string.Equals(n, child.Name, StringComparison.OrdinalIgnoreCase)))
                    {
                        AibModules aibService = (AibModules)Enum.Parse(typeof(AibModules), child.Name, true);
                        bool AllowAnnonymousUser = false;
                        if (child.Attributes["allowAnnonymousUser"] != null)
                        {
                            // bool.TryParse accepts "true" or "false" in any letter case. Any
                            // other text leaves the flag false, so the module then needs listed
                            // users.
                            bool.TryParse(Convert.ToString(child.Attributes["allowAnnonymousUser"].Value), out AllowAnnonymousUser);
                        }
                        if (!AnnonymousUser.ContainsKey(aibService))
                        {
                            AnnonymousUser.Add(aibService, AllowAnnonymousUser);
                        }
                        // An anonymous module gets no allowed-user list, even if the element
                        // contains allowedUser children.
                        if (!AllowAnnonymousUser)
                        {
                            // Fill dictionary AibUsers
                            SetAllowed(aibService, child as XmlElement);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the stored list itself, so changes a caller makes to it show up in later calls.
        /// An unknown module gets a new empty list each time.
        /// </summary>
        public List<AibUser> GetAllowedUsersByWS(AibModules ws)
        {
            try
            {
                if (AllowedAibUsers.ContainsKey(ws)) return AllowedAibUsers[ws];
            }
            catch
            { }
            return new List<AibUser>();
        }
        /// <summary>
        /// Users are appended, so a module listed twice under authorization without anonymity gets
        /// the users of both elements in order.
        /// </summary>
        private void SetAllowed(AibModules ws, XmlElement element)
        {
            try
            {
                if (element != null)
                {
                    foreach (XmlNode child in element.ChildNodes)
                    {
                        // The allowedUser name is compared case-sensitively, unlike the module
                        // names above it.
                        if (child.Name == "allowedUser")
                        {
                            // An exception from any child, such as a missing userName attribute,
                            // ends the scan of this element and is swallowed. Users added before
                            // it stay.
                            AibUser user = new AibUser(child.Attributes["userName"].Value);
                            if (AllowedAibUsers.ContainsKey(ws))
                            {
                                AllowedAibUsers[ws].Add(user);
                            }
                            else
                            {
                                List<AibUser> ais = new List<AibUser>() { user };
                                AllowedAibUsers.Add(ws, ais);
                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Returns null when no system proxy URL is configured. Otherwise it builds a GHTTPProxy
        /// with the secret form of the password.
        /// </summary>
        static internal GHTTPProxy GetGHttpProxyForOcsp()
        {
            // prepare config to proxy
            GHTTPProxy proxyOut = null;
            if (AibConfig.SystemProxyUrl != null && AibConfig.SystemProxyUrl.Trim() != string.Empty)
            {
                // Split address and port
                string cp = "";
                int port = -1;
                string[] vs = AibConfig.SystemProxyUrl.Split(':');
                if (vs.Length > 1)
                {
                    for (int i = 0; i < vs.Length - 1; i++)
                    {
                        cp += vs[i];
                        if (i < vs.Length - 2) cp += ":";
                    }
                    // A last part that is not a number makes TryParse set the port to 0.
                    int.TryParse(vs[vs.Length - 1], out port);
                }
                else
                {
                    // With no colon the whole URL is the server and the port stays at -1.
                    cp = AibConfig.SystemProxyUrl;
                }
                proxyOut = new GHTTPProxy(
                    cp,  // server adress
                    AibConfig.SystemProxyUserName, // username
                    AibConfig.SystemProxyPasswordSecret,   // password
                    port);
            }
            return proxyOut;
        }

        #region IISSP
        /// <summary>
        /// The types nested in this and the following classes are distinct from the top-level types
        /// of the same names.
        /// </summary>
        public class IISSP_Configuration
        {
            public sealed class IisspSignCert
            {
                public string IC;
                public string CertificateHash;
            }

            public sealed class IisspLogin
            {
                public string IC;
                public string CertificateHash;
            }
        }
        #endregion

        #region Edss.Timestamp
        public sealed class ISDS_Configuration
        {
            /// <summary>
            /// The field is readonly, but the list it holds can still be filled.
            /// </summary>
            public readonly List<TimestampLoginCert> TimestampLoginCerts
                     = new List<TimestampLoginCert>();

            public sealed class TimestampLoginCert
            {
                public string Pid;
                public string CertificateHash;
            }
        }
        #endregion

        #region EHPN_B2B
        public sealed class EHPNB2B_Configuration
        {
            public string csszVrepEncCert;
            public string csszVrepEncCertSubmit;
            public int csszWsTimeOut;

            public sealed class EhpnB2BLogin
            {
                public string OVM;
                public string CertificateHash;
            }
        }
        #endregion

        #region EDSS_SMVS 
        public sealed class EDSSMVS_Configuration
        {
            public string edsSmvsBaseUrl;
            /// <summary>
            /// Inside this class EdsSmvsLogin resolves to the nested type below, not to the
            /// top-level EdsSmvsLogin used by the outer edsSmvsLogins field.
            /// </summary>
            public List<EdsSmvsLogin> edsSmvsLogins = new List<EdsSmvsLogin>();

            public sealed class EdsSmvsLogin
            {
                public string IC;
                public string CertificateHash;
            }
        }
        #endregion

        #region PPF
        public sealed class PPF_Configuration
        {
            public string PpfBaseUrl;
            public string PpfLoginCert;
        }
        #endregion

        #region ISIR
        public sealed class ISIR_Configuration
        {
            public string isirBaseUrl;
        }
        #endregion

        #region Secustamp602
        public sealed class SECUSTAMP602_Configuration
        {
            public string secustamp602BaseUrl;
            public string secustamp602LoginCert;
            public string secustamp602UserName;
            public string secustamp602Password;
        }
        #endregion

        #region ADIS
        public sealed class ADIS_Configuration
        {
            public string AdisBaseUrl;
        }
        #endregion

        #region Pronom
        public sealed class PRONOM_Configuration
        {
            public string PronomBaseUrl;
        }
        #endregion
    }
}//Telvovio.Ids2.WsProxy
