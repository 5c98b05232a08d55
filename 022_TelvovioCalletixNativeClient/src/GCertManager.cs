/*
 * Lists the current user's personal certificates that have a private key, and returns each one's
 * certificate chain as JSON. `ProcessMessage` accepts only the `getAll4Filter` request. It runs
 * `CheckVersion` first, which reads the `VersionAttribute` on `GetAllCertificates` by reflection
 * and compares it with the caller's version. A version probe returns only that comparison.
 * Otherwise the certificates are fetched only when the state is neither `unknownState` nor
 * `updateNeeded`. Every outcome is returned as a `ResultDto` carrying `HasError`, a `Response`
 * string and `VersionState`.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Reflection;

using Telvovio.General;
using Telvovio.Security.Service;
using Newtonsoft.Json;

namespace Telvovio.Calletix.NativeClient
{
    // class used for Getting certificates
    public class GCertManager: GBaseManager
    {

        /// <summary>
        /// The logger is created on first access and cached in `_logger`, so every later call in
        /// this manager writes through the same "Certs" logger instance.
        /// </summary>
        public override GNativeClientLogger Logger
        {
            get
            {
                if (_logger == null)
                {
                    _logger = new GNativeClientLogger("Certs", false);
                }
                return _logger;
            }
        }

        public static GCertificate[] GetGCertsArray(string[] certChain)
        {
            // Decodes each base64 string and has the store parse it into a certificate. The output
            // array has the same length and order as `certChain`, and an empty input gives an
            // empty array. There is no catch here, so malformed base64 surfaces as a
            // `FormatException` to the caller. The store is disposed once all entries are parsed.
            using (GCertStore certstore = new GCertStore(null))
            {
                int certcount = certChain.Length;
                GCertificate[] certArr = new GCertificate[certcount];
                for (int c = 0; c < certcount; c++)
                {
                     byte[] b = System.Convert.FromBase64String(certChain[c]);
                     GCertificate tempCert = certstore.GetCertFromBuffer(b);
                     certArr[c] = tempCert;
                }
                return certArr;
            }
        }

        private static GCertificateChain GetAllCerts(GCertificate cert, IGSecServiceLog logger)
        {
            // Only the thumbprint of `cert` is used; the chain is loaded fresh by that thumbprint
            // and `logger` is handed through.
            return GCertificateChain.LoadByThumbprint(cert.Thumbprint, logger);
        }

        private static GCertificate[] GetAllCerts2(GCertStore l_oCertStore,GCertificate cert)
        {
                // The result starts with `cert` itself, and issuers are appended walking upward
                // from it.
                List<GCertificate> cerList = new List<GCertificate>();
                if (cert != null)
                {
                    cerList.Add(cert);
                }
                GCertificate temp = cert;
                GCertificate loaded = null;
                bool loop = true;

                do
                {
                    loaded = l_oCertStore.GetIssuerCert(temp);
                    // The walk ends when the store finds no issuer or returns the same thumbprint,
                    // which a self-signed root does. For example, leaf → intermediate → root
                    // yields three entries, because the root's issuer lookup returns the root and
                    // stops the loop.
                    if (loaded != null && loaded.Thumbprint != temp.Thumbprint)
                    {
                       cerList.Add(loaded);
                       temp= loaded;
                    }
                    else
                    {
                       loop = false;
                    }
                }
                while (loop==true);

                temp = null;
                loaded = null;
            
                return cerList.ToArray();
        }

        // get all certificates
        // !!! position and number of parameters is important because of c++ calls !!!!
        // !!! do not change declaration without changing code in c++ project !!!!
        [Version("1.0")]
        public static ResultDto GetAllCertificates(GNativeClientLogger logger = null)
        {
            ResultDto result = new ResultDto();
            try
            {
                GCertificate[] gcerts= null;
                List<GCertificateChain> listcerts = new List<GCertificateChain>();

                using (GCertStore l_oCertStore = new GCertStore(logger))
                {
                    GNativeClientLogger.doLog("get all certs from store",logger);
                    // Only certificates whose issuer does not start with "DO_NOT_TRUST" and that
                    // have a private key are kept from the user's MY store.
                    gcerts=l_oCertStore.GetAllCertFromStore
                        (GCertStore.StorageAccessType.USER,GCertStore.StoreIdEnum.eStoreId_MY)
                        .Where(i => !i.Issuer.StartsWith("DO_NOT_TRUST")
                            && i.HasPrivateKey).ToArray<GCertificate>();

                        for (int i = 0; i < gcerts.Length; i++)
                        {
                            GNativeClientLogger.doLog("get chain",logger);
                            // One chain is added per kept certificate, so `listcerts` follows the
                            // order of `gcerts`.
                            listcerts.Add(GetAllCerts(gcerts[i], logger));
                        }
                        
                }
                GNativeClientLogger.doLog("done",logger);

                result.HasError = false;
                GNativeClientLogger.doLog("first serialize",logger);
                // The response JSON has the shape `{"message":"OK","result":[chain, ...]}`; an
                // empty store gives an empty `result` array.
                result.Response = JsonConvert.SerializeObject(new
                    {
                        message = "OK",
                        result = listcerts
                    });
                GNativeClientLogger.doLog("serialize done",logger);
                listcerts.RemoveAll(i => true);
                listcerts = null;
                return result;
            }
            catch (Exception error)
            {
                // On any exception only the exception message is returned; no partial list is
                // serialized.
                result.HasError = true;
                result.Response = error.Message;
            }
            return result;
        }

        public override ResultDto ProcessMessage(GMessage message)
        {
            ResultDto result = new ResultDto();

            try
            {
                string request = message.GetData("req");

                if (!string.IsNullOrWhiteSpace(request)
                    && request == "getAll4Filter")
                {
                    // The version is resolved before the probe check, so both a probe and a real
                    // request report the same state.
                    VersionStateDto versionState = this.CheckVersion(message.version, request);

                    // A version probe returns the comparison without touching the certificate
                    // store.
                    if (message.versionCheck)
                    {
                        result.HasError = false;
                        result.Response = JsonConvert.SerializeObject(new
                        {
                            message = "OK",
                            result = versionState
                        });
                        result.VersionState = versionState.state.ToString();
                        return result;
                    }

                    // Only `unknownState` and `updateNeeded` block the call; every other state
                    // proceeds.
                    if (versionState.state != VersionStateEnum.unknownState
                        && versionState.state != VersionStateEnum.updateNeeded)
                    {
                        // This replaces `result` with the object built by `GetAllCertificates`,
                        // which is why `VersionState` is set afterwards on that new object.
                        result = GetAllCertificates(Logger);
                    }
                    else
                    {
                        result.HasError = true;
                        result.Response = "Need update";
                    }
                    result.VersionState = versionState.state.ToString();
                }
                else
                {
                    result.HasError = true;
                    result.Response = "Bad request.";
                    // Requests other than `getAll4Filter` get the base class's
                    // `unknownVersionState` string rather than a compared state.
                    result.VersionState = unknownVersionState;
                }
            }
            catch (Exception certError)
            {
                result.HasError = true;
                result.Response = "Cert error: "+certError.Message;
                result.VersionState = unknownVersionState;
            }
            return result;
        }

        public override VersionStateDto CheckVersion(string version, string request)
        {
            // reads the version attribute of the method that handles the request
            // if there is no version attribute, -1 is used

            string scriptVersion = null;
            string methodName = null;
            VersionStateDto state = new VersionStateDto
            {
                webVersion = version,
                state = VersionStateEnum.unknownState,
                extensionVersion = "?"
            };

            if (request == "getAll4Filter")
            {
                methodName = "GetAllCertificates";
            }

            if (methodName != null)
            {
                // The lookup needs the exact parameter list `(GNativeClientLogger)`. If the
                // declaration changes, `methodInfo` becomes null and the version falls back to
                // "-1".
                MethodInfo methodInfo = typeof(GCertManager).GetRuntimeMethod(methodName, new Type[]{ typeof(GNativeClientLogger) });
                string extVersion =methodInfo?.GetCustomAttribute<VersionAttribute>()?.Version;
                if (extVersion == null)
                {
                 extVersion = "-1";
                }
                scriptVersion = extVersion;
                state.extensionVersion = scriptVersion;

                // `CompareVersions` decides the state from this manager's attribute version and
                // the version sent by the caller.
                VersionStateEnum compareResult = CompareVersions(scriptVersion, version);
                state.state = compareResult;
            }

            return state;
        }
    }
}
