/*
 * Handles the server side of distributed signing, where a client prepares an async state and the
 * hash is signed elsewhere. SignPreparedData and GetHashToSign load a serialized async state, pick
 * a CMS or X.509 sign handler by the state's subtype and run the library's standard server over
 * the same bytes. They either return the response or capture the hash that needs signing.
 * FinishDistributedPdfSignature joins a signed state with the original PDF, optionally as PAdES
 * and with a timestamp, and retries when the retry check allows. Timestamp errors land in two
 * instance fields read by that check, so one instance serves one completion at a time.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBASN1;
using SBCMS;
using SBCMSCertificateRefs;
using SBCustomCertStorage;
using SBCustomTSVerifier;
using SBDC;
using SBDCCMS;
using SBDCCMSOID;
using SBDCDef;
using SBDCPKI;
using SBDCServer;
using SBDCXMLEnc;
using SBHTTPSharedTypes;
using SBPAdES;
using SBPDF;
using SBPDFExtensions;
using SBPDFObjects;
using SBPDFSecurity;
using SBPKCS7_2;
using SBRevocationIdentifier;
using SBRevocationInfo;
using SBSignService;
using SBTSPClient;
using SBTSPCommon;
using SBUtils;
using SBX509;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using static SBDCDef.__Global;
using static SBDCXMLEnc.__Global;

/// <summary>
/// Trieda obsahujuca pomocne metody pouzivane pri DSS.
/// </summary>
/// 

namespace Telvovio.Security.Service
{
    public class GDistributedCryptography : GSBBObject
    {
        //Metodu je pri volani mozne zadat delegata, ktory sa nasledne vyvola
        //pri generovani digitalneho podpisu
        public delegate void RemoteSignDelegate(object Sender, byte[] Hash, ref byte[] SignedHash);

        public GDistributedCryptography(IGDocConvLog logger) : base(logger) { }

        /// <summary>
        /// Zistenie nizsieho chybovho kodu pri vyvolani casovej peciatky.
        /// </summary>
        private SbbTspError? m_TspError;

        /// <summary>
        /// Together with m_TspError, this holds the last TSP or TLS error code raised during the
        /// current attempt. Both fields are cleared before subscribing and again after each
        /// attempt, and the retry check reads them in between.
        /// </summary>
        private SbbTlsError? m_TlsError;

        /// <summary>
        /// Runs the prepared state through the server and returns the response bytes. signFunction
        /// receives each hash to sign and must return the signature through its ref argument.
        /// </summary>
        public static byte[] SignPreparedData(byte[] preparedData, GCertificate[] certs, RemoteSignDelegate signFunction, bool externalHashCalculation)
        {
            return SignPreparedData(preparedData, certs, signFunction, externalHashCalculation, false);
        }

        /// <summary>
        /// Does the same processing, but captures and returns the hash from the remote-sign event
        /// instead of the response. The result is null if the event never fires.
        /// </summary>
        public static byte[] GetHashToSign(byte[] asyncStateData, GCertificate[] SigningCertChain, bool externalHashCalculation)
        {
            return SignPreparedData(asyncStateData, SigningCertChain, null, externalHashCalculation, true);
        }

        /// <summary>
        /// onlyGetHashToSign chooses what is returned. Remote signing mode is on whenever a
        /// delegate is given or only the hash is wanted.
        /// </summary>
        private static byte[] SignPreparedData(byte[] asyncStateData, GCertificate[] SigningCertChain, RemoteSignDelegate onRemoteEventDelegate, bool externalHashCalculation, bool onlyGetHashToSign)
        {
            byte[] l_HashToSign = null;
            // This sets a property on the shared default request factory, so it affects every
            // later use of that factory in the process, not just this call.
            DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
            TElDCAsyncState state = new TElDCAsyncState();
            // This copy of the state is read only to inspect its subtypes; the server later parses
            // asyncStateData again from a fresh stream.
            state.LoadFromStream(GIOSupport.BytesToStream(asyncStateData), DCXMLEncoding());
            bool isPkcs7 = false;
            // Any subtype whose text starts with pkcs7sig selects the CMS handler; all other
            // states go to the X.509 handler.
            foreach (object st in state.StateSubtypes)
            {
                if (st.ToString().StartsWith("pkcs7sig"))
                {
                    isPkcs7 = true;
                    break;
                }
            }
            // A null chain leaves the storage empty. Only the CMS handler is given this storage.
            TElMemoryCertStorage memst = new TElMemoryCertStorage();
            if (SigningCertChain != null)
            {
                foreach (GCertificate localcert in SigningCertChain)
                {
                    memst.Add(localcert.SBBCert, true);
                }
            }

            TElDCStandardServer server = new TElDCStandardServer();
            // The server is told not to require a signature on the state it processes.
            server.SecurityParameters.RequireSignature = false;

            try
            {
                if (isPkcs7)
                {
                    TElDCCMSSignOperationHandler oh = new TElDCCMSSignOperationHandler();
                    oh.RemoteSigningMode = onRemoteEventDelegate != null || onlyGetHashToSign;

                    oh.RequireDefinedSignCert = false;
                    oh.CertStorage = memst;
                    oh.OnCMSPrepared += Pkcs7Handler_OnCMSPrepared;
                    oh.RemoteSigningParams.ExternalHashCalculation = externalHashCalculation;
                    // In hash-only mode the hash is stored and SignedHash is left untouched;
                    // otherwise the caller's delegate fills SignedHash.
                    oh.OnRemoteSign += (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                    {
                        if (onlyGetHashToSign)
                            l_HashToSign = Hash;
                        else
                            onRemoteEventDelegate(Sender, Hash, ref SignedHash);
                    };
                    server.AddOperationHandler(oh);

                }
                else
                {
                    //non cms
                    TElDCX509SignOperationHandler oh = new TElDCX509SignOperationHandler();
                    oh.RemoteSigningMode = onRemoteEventDelegate != null || onlyGetHashToSign;
                    oh.RemoteSigningParams.ExternalHashCalculation = externalHashCalculation;
                    oh.OnRemoteSign += (object Sender, byte[] Hash, ref byte[] SignedHash) =>
                    {
                        if (onlyGetHashToSign)
                            l_HashToSign = Hash;
                        else
                            onRemoteEventDelegate(Sender, Hash, ref SignedHash);
                    };

                    server.AddOperationHandler(oh);
                }

                using (MemoryStream Resstream = new MemoryStream())
                {
                    // Process must finish before either result is read, because the hash is
                    // captured by the event during this call.
                    server.Process(GIOSupport.BytesToStream(asyncStateData), Resstream, DCXMLEncoding(), DCXMLEncoding());

                    if (onlyGetHashToSign)
                        return l_HashToSign;
                    else
                        return GIOSupport.StreamToBytes(Resstream);
                }
            }
            finally
            {
                memst.Dispose();
                server.Dispose();
            }
        }

        /// <summary>
        /// Metoda doplni vstupne PDF o elektronicky podpis (volitelne PAdES).
        /// signeddata je vystup z PreparePdfForDistributedSignature
        /// TSInfo==null znamena ze bez casovej peciatky
        /// </summary>
        public void FinishDistributedPdfSignature(Stream signeddata, Stream pdftosign, bool makePAdES, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo, int maxTsAttempts, int tsAttemptDelayMs, IGDocConvLog logger)
        {
            // trySigningAgain changes only through the retry check in the catch block; while it
            // stays false, the loop ends after one attempt.
            bool trySigningAgain = false;
            // origUrl keeps the configured timestamp URL. The retry check receives it by ref and
            // may change it, and each attempt copies it back into TSInfo.
            string origUrl = TSInfo != null ? TSInfo.URL : "";
            try
            {
                int attempts = 0;
                do
                {
                    trySigningAgain = false;
                    attempts++;
                    //signeddata je vystup z PreparePdfForDistributedSignature
                    signeddata.Position = 0;
                    // Both streams are rewound on every attempt because the previous attempt has
                    // already read them.
                    signeddata.Seek(0, SeekOrigin.Begin);
                    pdftosign.Position = 0;
                    pdftosign.Seek(0, SeekOrigin.Begin);

                    DefaultDCRequestFactory().DefaultParameters.SecurityParameters.UseAuthenticatedRequests = false;
                    TElDCAsyncState state = new TElDCAsyncState();
                    state.LoadFromStream(signeddata, DCXMLEncoding());
                    TElPDFDocument signer = new TElPDFDocument();
                    GSecServiceCommon.SetSBBLicenseKey(signer);
                    // The PKCS7 async operation is initiated on this document object before
                    // CompleteAsyncOperation uses it with the loaded state.
                    signer.InitiateAsyncOperation(TSBDCAsyncSignMethod.asmPKCS7);
                    TElPDFPublicKeySecurityHandler pa = null;
                    // PAdES uses the advanced handler, while plain mode uses the basic handler
                    // with its signature type set to CMS.
                    if (makePAdES)
                    {
                        pa = new TElPDFAdvancedPublicKeySecurityHandler();
                    }
                    else
                    {
                        pa = new TElPDFPublicKeySecurityHandler();
                        pa.SignatureType = TSBPDFPublicKeySignatureType.pstCMS;
                    }
                    GSecServiceCommon.SetSBBLicenseKey(pa);

                    // Without TSInfo, no timestamp client is set. With TSInfo, the first matching
                    // branch wins: AIB, then online HTTP, then the external callback; if none
                    // match, no client is attached.
                    if (TSInfo != null)
                    {
                        TSInfo.URL = origUrl;

                        if (TSInfo.UseAIB)
                        {
                            // The hash algorithm is copied into TSInfo before the AIB client is
                            // built from it.
                            TSInfo.HashAlg = HashAlgorithm;
                            pa.TSPClient = new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm);
                        }
                        else if (TSInfo.PreparedForOnlineTS)
                        {
                            GTStamp l_TSPTool = new GTStamp();
                            pa.TSPClient = l_TSPTool.CreateHttpTSClient(TSInfo, HashAlgorithm);

                            // Only this online client gets the certificate check, which lets
                            // validation continue only when the validity is OK.
                            pa.TSPClient.OnCertificateValidate += Httpcl_OnCertificateValidate;
                        }
                        else if (TSInfo.CTsMethos == GTimeStampInfo.CreateTsMethos.CreateTSExternal && TSInfo.GetTS != null)//External Timestamp Service Provider
                        {
                            //Nastavíme handler pre prijímanie odpovede od TSA, prostredník môže handler modifikovať
                            pa.TSPClient = new GHttpTspClient(TSInfo, TSInfo.GetTS, HashAlgorithm);
                        }

                        if (pa.TSPClient != null)
                        {
                            // Clearing the fields first ensures the retry check sees only errors
                            // from this attempt.
                            m_TspError = null;
                            m_TlsError = null;
                            pa.TSPClient.OnTSPError += TSPClient_OnTSPError_New;
                        }
                    }

                    try
                    {
                        WriteLn("Before complete async operation: Memory usage {0}", GC.GetTotalMemory(false));
                        //Vystup z PreparePdfForDistributedSignature
                        signer.CompleteAsyncOperation(pdftosign, state, pa);
                        WriteLn("PDF document closed and saved. Current memory usage: {0}", GC.GetTotalMemory(false));
                    }
                    catch (Exception ex)
                    {
                        WriteLn(ex, "Creating PAdES failed.");
                        // The retry check runs here, before the finally clears the error fields.
                        // When it returns false, the original exception is rethrown with its
                        // stack. When it sets trySigningAgain, the loop starts over with fresh
                        // objects.
                        if (!GPdfSignSupport.CheckTrySigningAgain(ex, ref trySigningAgain, ref origUrl, TSInfo, ref attempts, maxTsAttempts, tsAttemptDelayMs, m_TspError, m_TlsError, Logger))
                            throw;
                    }
                    finally
                    {
                        if (pa != null)
                        {
                            if (pa.TSPClient != null)
                            {
                                try
                                {
                                    m_TspError = null;
                                    m_TlsError = null;
                                    // Unsubscribing matters because the handler writes instance
                                    // fields that a later attempt or call would otherwise see.
                                    pa.TSPClient.OnTSPError -= TSPClient_OnTSPError_New;
                                }
                                catch { }
                            }

                            pa.Dispose();
                        }
                        // The signer and state belong to this attempt and are disposed every time,
                        // so a retry never reuses them.
                        signer.Dispose();
                        state.Dispose();
                    }
                } while (trySigningAgain);
            }
            finally
            {
                if (TSInfo != null)
                {
                    // TSInfo.URL is left at origUrl, which equals the configured URL unless the
                    // retry check replaced it.
                    TSInfo.URL = origUrl;
                }
            }
        }

        /// <summary>
        /// Matches the timestamp client's callback shape and forwards to a new GTSbyAIB that uses
        /// this instance's logger. Its return value and out values come straight from that call.
        /// </summary>
        private int GetAIBTimestampMethod(GTimeStampInfo TSInfo, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {
            GTSbyAIB tsInterface = new GTSbyAIB(Logger);
            return tsInterface.GetAIBTimestampMethod(TSInfo, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
        }

        private void TSPClient_OnTSPError_New(object Sender, int ResultCode, int ServerResult, int FailureInfo, string StatusString)
        {
            // A code defined in both enums is stored as a TSP error only. Codes defined in neither
            // are dropped, leaving both fields unchanged.
            if (Enum.IsDefined(typeof(SbbTspError), ResultCode))
                this.m_TspError = (SbbTspError)ResultCode;
            else if (Enum.IsDefined(typeof(SbbTlsError), ResultCode))
                this.m_TlsError = (SbbTlsError)ResultCode;
        }

        /// <summary>
        /// Always changes the last signature in the message, the one at index SignatureCount - 1.
        /// </summary>
        private static void Pkcs7Handler_OnCMSPrepared(object Sender, TElSignedCMSMessage Msg)
        {
            // SHA-256
            Msg.get_Signatures(Msg.SignatureCount - 1).FingerprintAlgorithm = 28932;
        }

        private static void Httpcl_OnCertificateValidate(object Sender, TElX509Certificate Certificate, TElCustomCertStorage AdditionalCertificates, ref TSBCertificateValidity Validity, ref int Reason, ref bool DoContinue)
        {
            // Any validity other than cvOk leaves DoContinue false.
            DoContinue = Validity == TSBCertificateValidity.cvOk;
        }
    }
}
