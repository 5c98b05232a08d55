/*
 * Signs data as CMS, SMIME or CAdES and verifies CMS messages, wrapping the TEl* signer and
 * verifier classes from the SB namespaces. Each signing method creates a signer, sets its license
 * key, fills an in-memory certificate store from the GCertificate array, attaches a timestamp
 * client when TSInfo asks for one, signs, and disposes the signer in a finally block. The full
 * Verify overloads take either byte arrays or streams and return one of two hash enum types. Each
 * one verifies enveloped or detached input, normalises the signing time to UTC and calls
 * ExtractCertAndTS, which wraps the message's certificates and timestamps and flags signer
 * certificates through MarkSignatureCert. The certificate list is then reversed by SwapOrder and
 * either returned whole or passed to GCertChainSupport.GetCrtsOfSign.
 */
using System;
using System.ServiceModel;
using SBCustomCertStorage;
#pragma warning disable 618
using SBMessages;
using System.Security.Cryptography.X509Certificates;


using SBPKCS7Utils;
using Telvovio.General;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Security.SBBObject;
using SBPKCS7;
using System.IO;
using SBUtils;
using SBX509;
using SBCMSStructures;
using SBSMIMESignatures;
using SBCMS;
using System.Linq;
using SBBaseClasses;
using SBCustomRequest;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Implementace GSignature.
    /// </summary>
    public class GSignature: GSBBObject
    {
        /// <summary>
        /// The logger goes to the base class, which exposes it as Logger for the timestamp objects
        /// built in ExtractCertAndTS and GetAIBTimestampMethod.
        /// </summary>
        public GSignature(IGDocConvLog logger)
            : base(logger)
        {
        }
        /// <summary>
        /// The cast picks which base constructor receives the null, so this instance runs without a
        /// logger.
        /// </summary>
        public GSignature():base((IGSecServiceLog)null)
        {}

        /// <summary> 
        /// Podpis dat - CMS format
        /// </summary>
        /// <param name="data">vstupní data (nezakodovaná)</param>
        /// <param name="Certificates">certifikáty pro podpis</param>
        /// <param name="SignTime">čas podpisu</param>
        /// <param name="MakeEnvelope">zda vytvořit obálku (tj. obsahuje i podepsaná data)</param>
        /// <param name="HashAlgorithm">hash algoritmus</param>
        /// <param name="TSInfo">informace o časovém razítku</param>
        /// <param name="OutSign">výstup - výsledný podpis nebo obálka
        /// Obálka: zakódované podpisu + vstupní data v nezměněné podobě, tj. bez kódování (detached podpis).</param>
        /// <param name="ErrorNum">Error Number</param>
        /// <param name="ErrorText">Chybová zpráva</param>
        /// <returns>true - OK, false error</returns>
        public bool Sign(byte[] data, GCertificate[] Certificates, DateTime SignTime, bool MakeEnvelope, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo,
                                out byte[] OutSign, out int ErrorNum, out string ErrorText)
        {
            // Goes into Sign by ref as the buffer capacity and comes back as the number of bytes
            // the library actually wrote.
            int iTestCypheredMessageLength;
            bool bRetVal = false;
            ErrorNum = -1;
            OutSign = null;
            ErrorText = "";

            TElMessageSigner messageSigner = null;

            try
            {


                // Output buffer size: a fixed 100000 bytes for signature, certificates and
                // timestamp, plus the whole input when the data is enveloped. For example, 5000
                // bytes of data with MakeEnvelope gives 105000. Without MakeEnvelope it stays
                // 100000. A null data array throws here only when MakeEnvelope is true.
                iTestCypheredMessageLength = 100000;
                if (MakeEnvelope)
                {
                    iTestCypheredMessageLength += data.Length;
                }
                byte[] cypheredBuf = new byte[iTestCypheredMessageLength];

                // The signer must get the license key before use, and so must the memory store
                // created for it.
                messageSigner = new TElMessageSigner();
                GSecServiceCommon.SetSBBLicenseKey(messageSigner);

                messageSigner.CertStorage = new TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey((SBBaseClasses.TSBControlBase)messageSigner.CertStorage);
                // Embeds the certificates from CertStorage in the produced message, so a verifier
                // can read them through its Certificates list.
                messageSigner.IncludeCertificates = true;

                // Every supplied certificate goes into the store. A null Certificates array throws
                // here, and the finally block still disposes the signer.
                foreach (GCertificate cert in Certificates)
                {
                    messageSigner.CertStorage.Add(cert.SBBCert, true);
                }

                // timestamp
                if (TSInfo != null)
                {
                    // UseAIB wins over PreparedForOnlineTS. With UseAIB, the timestamp request is
                    // routed through GetAIBTimestampMethod of this instance. With neither flag, or
                    // a null TSInfo, the signature gets no timestamp.
                    if (TSInfo.UseAIB)
                    {
                        //AIB 
                        messageSigner.TSPClient = new GHttpTspClient(TSInfo, GetAIBTimestampMethod,HashAlgorithm);
                    }
                    else if (TSInfo.PreparedForOnlineTS)
                    {
                        GTStamp tsStructure = new GTStamp();
                        messageSigner.TSPClient = tsStructure.CreateHttpTSClient(TSInfo, HashAlgorithm);
                    }
                }


                // Combines the message-digest and signing-time options into the single value the
                // signer expects.
                messageSigner.SigningOptions = GSecServiceCommon.CreateSignOption(GSecServiceCommon.SigningOptionEnum.INSERTMESSAGEDIGESTS,
                                                                        GSecServiceCommon.SigningOptionEnum.INSERTSIGNINGTIME);

                // ToUniversalTime leaves a Utc value as it is and treats both Local and
                // Unspecified values as local time. A caller passing an Unspecified UTC value
                // therefore gets it shifted by the local offset.
                messageSigner.SigningTime = SignTime.ToUniversalTime();
                // The GHashAlgEnum value is passed unchanged as the library's numeric algorithm
                // code, so the enum values must match those codes.
                messageSigner.HashAlgorithm = (short)HashAlgorithm;
                messageSigner.SignatureType = TSBMessageSignatureType.mstPublicKey;
                messageSigner.MacAlgorithm = 29443; // IN-2393 - mac algorithm a mac key jsou potřeba pro "PDF with Extensions"

                // The last argument asks for a detached signature when no envelope is wanted. On
                // success the first iTestCypheredMessageLength bytes of cypheredBuf hold the
                // result.
                ErrorNum = messageSigner.Sign(data, ref cypheredBuf, ref iTestCypheredMessageLength, !MakeEnvelope);

                if (ErrorNum == GSecServiceCommon.SB_ERROR_OK)
                {
                    if (cypheredBuf != null && cypheredBuf.Length > 0)
                    {
                        // Trims the oversized buffer to the reported length, so OutSign holds
                        // exactly the encoded signature or envelope.
                        if (iTestCypheredMessageLength > 0)
                        {
                            OutSign = new byte[iTestCypheredMessageLength];
                            Array.Copy(cypheredBuf, OutSign, iTestCypheredMessageLength);
                            bRetVal = true;
                        }
                        else
                        {
                            // Signing reported success but produced no bytes, so this is turned
                            // into a failure with code -1 and a resource message.
                            ErrorNum = -1;
                            OutSign = null;
                            ErrorText = GResources.GetResourceText(23420243);
                        }
                    }
                }
                else if (ErrorNum == 8219) // @IN-3681
                {
                    ErrorText += Telvovio.General.GResources.GetResourceText(29550074);
                    ErrorText += Environment.NewLine + Telvovio.General.GResources.GetResourceText(29550075);
                }
                else
                {
                    string errMessageDefault = GResources.GetResourceText(23420244);

                    OutSign = null;
                    // Result has the form "[ code ] [ library ErrorInfo ] " followed by
                    // GetCMSError's text for the code. When ErrorInfo is null or only whitespace,
                    // the default resource text takes its place.
                    ErrorText = "[ " + ErrorNum.ToString() + " ] " +
                                "[ " + (messageSigner.ErrorInfo == null ? errMessageDefault :
                                        messageSigner.ErrorInfo.Trim().Length == 0 ? errMessageDefault : 
                                        messageSigner.ErrorInfo) + " ] " + 
                                GSecServiceCommon.GetCMSError(ErrorNum);
                }
            }
            finally
            {
                // Runs on success, failure and exception alike. Exceptions are not caught, so
                // after disposal they reach the caller.
                if(messageSigner!=null) messageSigner.Dispose();
                messageSigner = null;
            }
            return bRetVal;
        }
        /// <summary> 
        /// Podpis dat - SMIME format
        /// </summary>
        /// <param name="data">vstupní data (nezakodovaná)</param>
        /// <param name="Certificates">certifikáty pro podpis</param>
        /// <param name="SignTime">čas podpisu</param>
        /// <param name="MakeEnvelope">zda vytvořit obálku (tj. obsahuje i podepsaná data)</param>
        /// <param name="HashAlgorithm">hash algoritmus</param>
        /// <param name="TSInfo">informace o časovém razítku</param>
        /// <param name="OutSign">výstup - výsledný podpis nebo obálka
        /// Obálka: zakódované podpisu + vstupní data v nezměněné podobě, tj. bez kódování (detached podpis).</param>
        /// <param name="ErrorNum">Error Number</param>
        /// <param name="ErrorText">Chybová zpráva</param>
        /// <returns>true - OK, false error</returns>
        public bool SignSMIMEData(byte[] data, GCertificate[] Certificates, DateTime SignTime, bool MakeEnvelope, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo,
                                    out byte[] OutSign, out int ErrorNum, out string ErrorText)
        {
            int iTestCypheredMessageLength;
            bool bRetVal = false;
            ErrorNum = -1;
            OutSign = null;
            ErrorText = "";


            TElSMIMEMessageSigner messageSigner = null;

            try
            {
                // Same buffer sizing rule as Sign: 100000 bytes, plus the input length when
                // enveloping.
                iTestCypheredMessageLength = 100000;
                if (MakeEnvelope)
                {
                    iTestCypheredMessageLength += data.Length;
                }
                byte[] cypheredBuf = new byte[iTestCypheredMessageLength];

                // Uses the SMIME signer, but the licensing, certificate store and timestamp setup
                // below repeat Sign step for step.
                messageSigner = new TElSMIMEMessageSigner();
                GSecServiceCommon.SetSBBLicenseKey(messageSigner);

                messageSigner.CertStorage = new TElMemoryCertStorage();
                GSecServiceCommon.SetSBBLicenseKey((SBBaseClasses.TSBControlBase)messageSigner.CertStorage);
                messageSigner.IncludeCertificates = true;

                foreach (GCertificate cert in Certificates)
                {
                    messageSigner.CertStorage.Add(cert.SBBCert, true);
                }

                // timestamp
                if (TSInfo != null)
                {
                    if (TSInfo.UseAIB)
                    {
                        //AIB 
                        messageSigner.TSPClient = new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm);
                    }
                    else if (TSInfo.PreparedForOnlineTS)
                    {
                        GTStamp tsStructure = new GTStamp();
                        messageSigner.TSPClient = tsStructure.CreateHttpTSClient(TSInfo, HashAlgorithm);
                    }
                }

                messageSigner.SigningOptions = GSecServiceCommon.CreateSignOption(
                                                                            GSecServiceCommon.SigningOptionEnum.INSERTMESSAGEDIGESTS,
                                                                            GSecServiceCommon.SigningOptionEnum.INSERTSIGNINGTIME);

                // Compared with Sign, this path also sets UseUndefSize to false and leaves
                // SignatureType at the signer's default.
                messageSigner.UseUndefSize = false;
                messageSigner.SigningTime = SignTime.ToUniversalTime();
                messageSigner.HashAlgorithm = (short)HashAlgorithm;
                messageSigner.MacAlgorithm = 29443; // IN-2393 - mac algorithm a mac key jsou potřeba pro "PDF with Extensions"


                // Detached when MakeEnvelope is false. The ref length returns the byte count that
                // is copied into OutSign below.
                ErrorNum = messageSigner.Sign(data,ref cypheredBuf, ref iTestCypheredMessageLength, !MakeEnvelope);

                if (ErrorNum == GSecServiceCommon.SB_ERROR_OK)
                {
                    if (cypheredBuf != null && cypheredBuf.Length > 0)
                    {
                        if (iTestCypheredMessageLength > 0)
                        {
                            OutSign = new byte[iTestCypheredMessageLength];
                            Array.Copy(cypheredBuf, OutSign, iTestCypheredMessageLength);
                            bRetVal = true;
                        }
                        else
                        {
                            ErrorNum = -1;
                            OutSign = null;
                            ErrorText = GResources.GetResourceText(23420243);
                        }
                    }
                }
                else
                {
                    // This method has no separate branch for code 8219, so every library error
                    // gets the bracketed generic format.
                    string errMessageDefault = GResources.GetResourceText(23420244);

                    OutSign = null;
                    ErrorText = "[ " + ErrorNum.ToString() + " ] " +
                                "[ " + (messageSigner.ErrorInfo == null ? errMessageDefault :
                                        messageSigner.ErrorInfo.Trim().Length == 0 ? errMessageDefault :
                                        messageSigner.ErrorInfo) + " ] " +                                
                                GSecServiceCommon.GetCMSError(ErrorNum);
                }
            }
            finally
            {
                if (messageSigner != null) messageSigner.Dispose();
                messageSigner = null;
            }
            return bRetVal;
        }


        /// <summary> 
        /// Podpis dat - CAdES format
        /// </summary>
        /// <param name="data">vstupní data (nezakodovaná)</param>
        /// <param name="Certificates">certifikáty pro podpis</param>
        /// <param name="SignTime">čas podpisu</param>
        /// <param name="MakeEnvelope">zda vytvořit obálku (tj. obsahuje i podepsaná data)</param>
        /// <param name="HashAlgorithm">hash algoritmus</param>
        /// <param name="TSInfo">informace o časovém razítku</param>
        /// <param name="OutSign">výstup - výsledný podpis nebo obálka
        /// Obálka: zakódované podpisu + vstupní data v nezměněné podobě, tj. bez kódování (detached podpis).</param>
        /// <param name="ErrorNum">Error Number</param>
        /// <param name="ErrorText">Chybová zpráva</param>
        /// <returns>true - OK, false error</returns>
        public bool SignCAdES(byte[] data, GCertificate[] Certificates, DateTime SignTime, bool MakeEnvelope, GHashAlgEnum HashAlgorithm, GTimeStampInfo TSInfo,
                            out byte[] OutSign, out int ErrorNum, out string ErrorText)
        {
            bool bRetVal = false;
            ErrorNum = -1;
            OutSign = null;
            ErrorText = "";


            TElCMSSignature messageSigner = null;
            
            try
            {

				// The CAdES path uses TElCMSSignature. Timestamps are added as validation
				// timestamps instead of through a TSPClient property.
				messageSigner = new TElCMSSignature((object)null);

                messageSigner.SigningOptions = 191;

                messageSigner.FingerprintAlgorithm = 28932;
                messageSigner.UsePSS = false;
                messageSigner.SigningOptions = 0;

				// Holds every supplied certificate and is passed to Sign together with the signing
				// certificate.
				TElMemoryCertStorage memCertStorage = new TElMemoryCertStorage();
				GSecServiceCommon.SetSBBLicenseKey(memCertStorage);
				foreach (GCertificate cert in Certificates)
					memCertStorage.Add(cert.SBBCert, true);

                // timestamp
                if (TSInfo != null)
                {
                    // Same precedence as the other signing methods: UseAIB first, then
                    // PreparedForOnlineTS. Each client is added with the default
                    // TSBCMSTimestampType value.
                    if (TSInfo.UseAIB)
                    {
                        //AIB 
                        messageSigner.AddValidationTimestamp(new GHttpTspClient(TSInfo, GetAIBTimestampMethod, HashAlgorithm), default(TSBCMSTimestampType));                    
                    }
                    else if (TSInfo.PreparedForOnlineTS)
                    {

                        GTStamp tsStructure = new GTStamp();
                        messageSigner.AddValidationTimestamp(tsStructure.CreateHttpTSClient(TSInfo, HashAlgorithm), default(TSBCMSTimestampType));
                    }
                }

                // Converted with the same ToUniversalTime rule as in Sign.
                messageSigner.SigningTime = SignTime.ToUniversalTime();

				
				
                messageSigner.DigestAlgorithm = (short)HashAlgorithm;
                // The first array element is the signing certificate. An empty array throws
                // IndexOutOfRangeException, and the finally block still disposes the signature
                // object.
                messageSigner.Sign(Certificates[0].SBBCert, memCertStorage);

				
               
            }
            finally
            {
                if (messageSigner != null) messageSigner.Dispose();
                messageSigner = null;
            }
            return bRetVal;
        }

        /// <summary> 
        /// Verifikace
        /// </summary>
        /// <param name="DataOrEnvelope">vstupní data (buď originální nebo obálka)</param>
        /// <param name="SignatureOrNull">ověřovaný podpis. Pokud vstupní stream je obálka, pak je null</param>
        /// <param name="VerifyEnvelope">true - vstupní data jsou obálka; false - detached</param>
        /// <param name="OriginalDocument">originální data podepsaného dokumentu</param>        
        /// <param name="Certificates">podepisující certifikáty (plus certifikáty ze zprac. elektronické podatelny)</param>
        /// <param name="Timestamps">informace o časových razítkách (První je vždy podepisující TS)</param>
        /// <param name="HashAlgorithm">hash algoritmus</param>
        /// <param name="ErrorNum">Error number</param>
        /// <returns>true - OK, false error</returns>
        /// <remarks></remarks>
        public bool Verify(byte[] DataOrEnvelope, byte[] SignatureOrNull, bool VerifyEnvelope,
                            out byte[] OriginalDocument, out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps, 
                            out GHashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            // Convenience form that passes GetAllCertSet as false. The returned certificates are
            // therefore those produced by GCertChainSupport.GetCrtsOfSign, not the whole set.
            return Verify(DataOrEnvelope, SignatureOrNull, VerifyEnvelope, false,
                            out OriginalDocument, out Certificates, out Timestamps, out HashAlgorithm, out SigningTime, out ErrorNum);            
        }


        public bool Verify(byte[] DataOrEnvelope, byte[] SignatureOrNull, bool VerifyEnvelope,
                            out byte[] OriginalDocument, out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps, 
                            out GSecServiceCommon.HashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            // Same as the previous overload, except that the hash algorithm comes back as
            // GSecServiceCommon.HashAlgEnum.
            return Verify(DataOrEnvelope, SignatureOrNull, VerifyEnvelope, false,
                            out OriginalDocument, out Certificates, out Timestamps, out HashAlgorithm, out SigningTime, out ErrorNum);            
        }

        /// <summary>
        /// Stream variant. The verified content is written into OriginalDocument when it is not
        /// null, and nothing is returned as a byte array. The input stream must be seekable and
        /// non-null, because it is rewound before use.
        /// </summary>
        public bool Verify(System.IO.Stream DataOrEnvelope, System.IO.Stream SignatureOrNull, bool VerifyEnvelope, bool GetAllCertSet, Stream OriginalDocument,
                    out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps,
                    out GSecServiceCommon.HashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            Stream inStream = null;
            System.IO.Stream sigStream = null;
            System.IO.Stream outStream = null;

            inStream = DataOrEnvelope;
            if (SignatureOrNull != null) sigStream = SignatureOrNull;

            // Rewinds so verification starts from the first byte even if the caller has already
            // read the stream.
            inStream.Position = 0;
            inStream.Seek(0, SeekOrigin.Begin);

            Certificates = null;
            Timestamps = null;
            HashAlgorithm = (GSecServiceCommon.HashAlgEnum)GHashAlgEnum.Unknown;
            SigningTime = System.DateTime.MinValue;
            ErrorNum = -1;
            bool bRetVal = false;


            // The verifier is created and licensed before the try block, and the finally block
            // disposes it.
            TElMessageVerifier messageVerifier = new TElMessageVerifier();
            GSecServiceCommon.SetSBBLicenseKey(messageVerifier);

            if (OriginalDocument != null) outStream = OriginalDocument;
            else
            {
                outStream = null;
            }
            try
            {
                // An envelope carries its own content, so no separate signature stream is used. In
                // detached mode, DataOrEnvelope is the signed data and SignatureOrNull holds the
                // signature.
                if (VerifyEnvelope)
                {
                    long length = inStream.Length;

                    WriteLn("Verifying CMS message [ENVELOPE]");
                    ErrorNum = messageVerifier.Verify(inStream, outStream, 0);
                }
                else
                {
                    WriteLn("Verifying CMS message");
                    ErrorNum = messageVerifier.VerifyDetached(inStream, sigStream, 0, 0);
                }

                if (ErrorNum != GSecServiceCommon.SB_ERROR_OK)
                {
                    WriteLn("CMS message verify ERROR: {0}", ErrorNum);
                }

                // Stores the signing time as UTC. Local values are converted, and Unspecified
                // values are only relabelled without shifting, so 10:00 Unspecified becomes 10:00
                // UTC. If the Kind matches none of the branches, SigningTime stays
                // DateTime.MinValue.
                if (messageVerifier.SigningTime.Kind == DateTimeKind.Utc)
                {
                    SigningTime = messageVerifier.SigningTime;
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Local)
                {
                    SigningTime = messageVerifier.SigningTime.ToUniversalTime();
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Unspecified)
                {
                    SigningTime = DateTime.SpecifyKind(messageVerifier.SigningTime, DateTimeKind.Utc);
                }

                // GetHashAlgoritm returns GHashAlgEnum, and the cast reinterprets its numeric
                // value as GSecServiceCommon.HashAlgEnum.
                HashAlgorithm = (GSecServiceCommon.HashAlgEnum)GSecServiceCommon.GetHashAlgoritm(messageVerifier.HashAlgorithm);

                // Certifikaty a TSP
                GCertificate[] certsFromMessage;
                // Runs even when verification failed, so certificates and timestamps from a
                // message that did not verify still reach the caller. Only the return value
                // reflects the error code.
                ExtractCertAndTS(messageVerifier, out certsFromMessage, out Timestamps);

                // ------------------------------

                bRetVal = (ErrorNum == GSecServiceCommon.SB_ERROR_OK);

                // otočit certificaty tak, aby první byl podpisující certifikát
                if (certsFromMessage != null) certsFromMessage = SwapOrder(certsFromMessage);

                // True returns every certificate found in the message, in reversed order. False
                // returns whatever GCertChainSupport.GetCrtsOfSign produces from that reversed
                // list.
                if (GetAllCertSet)
                {
                    Certificates = certsFromMessage;
                }
                else
                { //ziskat pouze certifikaty pro ze signed message
                    Certificates = GCertChainSupport.GetCrtsOfSign(certsFromMessage);
                }
            }
            finally
            {
                messageVerifier.Dispose();
            }
            return bRetVal;
        }

        /// <summary>
        /// Same as the stream overload above, except that HashAlgorithm is GHashAlgEnum and needs
        /// no cast.
        /// </summary>
        public bool Verify(System.IO.Stream DataOrEnvelope, System.IO.Stream SignatureOrNull, bool VerifyEnvelope, bool GetAllCertSet, Stream OriginalDocument, 
                    out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps,
                    out GHashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            Stream inStream = null;
            System.IO.Stream sigStream = null;
            System.IO.Stream outStream = null;

            inStream = DataOrEnvelope;
            if (SignatureOrNull != null) sigStream = SignatureOrNull;

            inStream.Position = 0;
            inStream.Seek(0, SeekOrigin.Begin);

            Certificates = null;
            Timestamps = null;
            HashAlgorithm = GHashAlgEnum.Unknown;
            SigningTime = System.DateTime.MinValue;
            ErrorNum = -1;
            bool bRetVal = false;


            TElMessageVerifier messageVerifier = new TElMessageVerifier();
            GSecServiceCommon.SetSBBLicenseKey(messageVerifier);

            if (OriginalDocument != null) outStream = OriginalDocument;
            else
            {
                outStream = null;
            }
            try
            {
                if (VerifyEnvelope)
                {
                    long length = inStream.Length;

                    WriteLn("Verifying CMS message [ENVELOPE]");
                    ErrorNum = messageVerifier.Verify(inStream, outStream, 0);
                }
                else
                {
                    WriteLn("Verifying CMS message");

                    ErrorNum = messageVerifier.VerifyDetached(inStream, sigStream, 0, 0);
                }

                if (ErrorNum != GSecServiceCommon.SB_ERROR_OK)
                {
                    WriteLn("CMS message verify ERROR: {0}", ErrorNum);
                }

                if (messageVerifier.SigningTime.Kind == DateTimeKind.Utc)
                {
                    SigningTime = messageVerifier.SigningTime;
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Local)
                {
                    SigningTime = messageVerifier.SigningTime.ToUniversalTime();
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Unspecified)
                {
                    SigningTime = DateTime.SpecifyKind(messageVerifier.SigningTime, DateTimeKind.Utc);
                }

                HashAlgorithm = GSecServiceCommon.GetHashAlgoritm(messageVerifier.HashAlgorithm);

                // Certifikaty a TSP
                GCertificate[] certsFromMessage;
                ExtractCertAndTS(messageVerifier, out certsFromMessage, out Timestamps);
                // ------------------------------

                bRetVal = (ErrorNum == GSecServiceCommon.SB_ERROR_OK);

                // otočit certificaty tak, aby první byl podpisující certifikát
                if (certsFromMessage != null) certsFromMessage = SwapOrder(certsFromMessage);

                if (GetAllCertSet)
                {
                    Certificates = certsFromMessage;
                }
                else
                { //ziskat pouze certifikaty pro ze signed message
                    Certificates = GCertChainSupport.GetCrtsOfSign(certsFromMessage);
                }
            }

            finally
            {
                messageVerifier.Dispose();
            }
            return bRetVal;
        }


        /// <summary>
        /// Byte-array variant. For envelopes, it returns the content extracted by the verifier in
        /// OriginalDocument. For detached input, OriginalDocument stays null.
        /// </summary>
        public bool Verify(byte[] DataOrEnvelope, byte[] SignatureOrNull, bool VerifyEnvelope, bool GetAllCertSet,
                    out byte[] OriginalDocument, out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps,
                    out GHashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            GCertificate[] certsFromMessage = null;

            
            OriginalDocument = null;
            Certificates = null;
            Timestamps = null;
            HashAlgorithm = GHashAlgEnum.Unknown;
            SigningTime = System.DateTime.MinValue;
            ErrorNum = -1;
            bool bRetVal = false;


            TElMessageVerifier messageVerifier = new TElMessageVerifier();
            GSecServiceCommon.SetSBBLicenseKey(messageVerifier);

            try
            {
                if (VerifyEnvelope)
                {
                    // The content carried inside an envelope fits within the envelope's own size,
                    // so an array of the envelope length serves as the output buffer. The verifier
                    // writes the real content length back through ref length.
                    int length = DataOrEnvelope.Length;
					OriginalDocument = new byte[length];
                    WriteLn("Verifying CMS message [ENVELOPE]");
                     ErrorNum = messageVerifier.Verify(DataOrEnvelope, ref OriginalDocument, ref length);
                    // The array is trimmed only on success. After a failure, OriginalDocument
                    // keeps its envelope-sized allocation.
                    if (ErrorNum == GSecServiceCommon.SB_ERROR_OK) Array.Resize(ref OriginalDocument, length);
                }
                else
                {
                    WriteLn("Verifying CMS message");

                    // Detached check of DataOrEnvelope against SignatureOrNull. A null signature
                    // array goes straight to the library.
                    ErrorNum = messageVerifier.VerifyDetached(DataOrEnvelope, SignatureOrNull);
                }

                if (ErrorNum != GSecServiceCommon.SB_ERROR_OK)
                {
                    WriteLn("CMS message verify ERROR: {0}", ErrorNum);
                }

                // v DB chceme UTC time. Vygenerovat UTC time podepisu
                if (messageVerifier.SigningTime.Kind == DateTimeKind.Utc)
                {
                    SigningTime = messageVerifier.SigningTime;
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Local)
                {
                    SigningTime = messageVerifier.SigningTime.ToUniversalTime();
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Unspecified)
                {
                    SigningTime = DateTime.SpecifyKind(messageVerifier.SigningTime, DateTimeKind.Utc);
                }

                // The verifier's numeric algorithm code is mapped back to GHashAlgEnum, the
                // reverse of the cast used when signing.
                HashAlgorithm = GSecServiceCommon.GetHashAlgoritm(messageVerifier.HashAlgorithm);

                // Certifikaty a TSP
                ExtractCertAndTS(messageVerifier, out certsFromMessage, out Timestamps);
                // ------------------------------

                bRetVal = (ErrorNum == GSecServiceCommon.SB_ERROR_OK);

                // otočit certificaty tak, aby první byl podpisující certifikát
                if (certsFromMessage != null) certsFromMessage = SwapOrder(certsFromMessage);


                // GetAllCertSet chooses between the full reversed certificate set and the result
                // of GCertChainSupport.GetCrtsOfSign.
                if (GetAllCertSet)
                {
                    Certificates = certsFromMessage;
                }
                else
                { //ziskat pouze certifikaty pro ze signed message
                    Certificates = GCertChainSupport.GetCrtsOfSign(certsFromMessage);
                }
            }

            finally
            {
                messageVerifier.Dispose();
            }
            return bRetVal;


        }


        /// <summary>
        /// Twin of the previous byte-array overload whose only change is the
        /// GSecServiceCommon.HashAlgEnum output, obtained by casting.
        /// </summary>
        public bool Verify(byte[] DataOrEnvelope, byte[] SignatureOrNull, bool VerifyEnvelope, bool GetAllCertSet,
                    out byte[] OriginalDocument, out GCertificate[] Certificates, out GTimeStampInfo[] Timestamps,
                    out GSecServiceCommon.HashAlgEnum HashAlgorithm, out DateTime SigningTime, out int ErrorNum)
        {
            GCertificate[] certsFromMessage = null;


            OriginalDocument = null;
            Certificates = null;
            Timestamps = null;
            HashAlgorithm = (GSecServiceCommon.HashAlgEnum)GHashAlgEnum.Unknown;
            SigningTime = System.DateTime.MinValue;
            ErrorNum = -1;
            bool bRetVal = false;


            TElMessageVerifier messageVerifier = new TElMessageVerifier();
            GSecServiceCommon.SetSBBLicenseKey(messageVerifier);

            try
            {
                if (VerifyEnvelope)
                {
                    // Same envelope-sized buffer and trim-on-success rule as the GHashAlgEnum
                    // overload.
                    int length = DataOrEnvelope.Length;
                    OriginalDocument = new byte[length];
                    WriteLn("Verifying CMS message [ENVELOPE]");
                    ErrorNum = messageVerifier.Verify(DataOrEnvelope, ref OriginalDocument, ref length);
                    if (ErrorNum == GSecServiceCommon.SB_ERROR_OK) Array.Resize(ref OriginalDocument, length);
                }
                else
                {
                    WriteLn("Verifying CMS message");

                    ErrorNum = messageVerifier.VerifyDetached(DataOrEnvelope, SignatureOrNull);
                }

                if (ErrorNum != GSecServiceCommon.SB_ERROR_OK)
                {
                    WriteLn("CMS message verify ERROR: {0}", ErrorNum);
                }

                // v DB chceme UTC time. Vygenerovat UTC time podepisu
                if (messageVerifier.SigningTime.Kind == DateTimeKind.Utc)
                {
                    SigningTime = messageVerifier.SigningTime;
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Local)
                {
                    SigningTime = messageVerifier.SigningTime.ToUniversalTime();
                }
                else if (messageVerifier.SigningTime.Kind == DateTimeKind.Unspecified)
                {
                    SigningTime = DateTime.SpecifyKind(messageVerifier.SigningTime, DateTimeKind.Utc);
                }

                // The cast converts the GHashAlgEnum result by numeric value.
                HashAlgorithm = (GSecServiceCommon.HashAlgEnum)GSecServiceCommon.GetHashAlgoritm(messageVerifier.HashAlgorithm);

                // Certifikaty a TSP
                ExtractCertAndTS(messageVerifier, out certsFromMessage, out Timestamps);
                // ------------------------------

                bRetVal = (ErrorNum == GSecServiceCommon.SB_ERROR_OK);

                // otočit certificaty tak, aby první byl podpisující certifikát
                if (certsFromMessage != null) certsFromMessage = SwapOrder(certsFromMessage);


                if (GetAllCertSet)
                {
                    Certificates = certsFromMessage;
                }
                else
                { //ziskat pouze certifikaty pro ze signed message
                    Certificates = GCertChainSupport.GetCrtsOfSign(certsFromMessage);
                }
            }

            finally
            {
                messageVerifier.Dispose();
            }
            return bRetVal;


        }

        /// <summary>Naplní parametr certificates
        /// </summary>
        /// <param name="verifier">messageVerifier</param>
        /// <param name="certificates">Certifikáty</param>
        private void ExtractCertAndTS(TElMessageVerifier verifier, out GCertificate[] certificates, out GTimeStampInfo[] timestamps)
        {
            // vystupni certifikaty
            certificates = null;
            // Both outputs stay null when the message has no certificates or no timestamps, so
            // callers must handle null as well as arrays.
            timestamps = null;
            certificates = null;
            // Each library certificate is wrapped in a new GCertificate, in the verifier's own
            // order. SwapOrder later reverses that order.
            int nCert = verifier.Certificates.Count;
            if (nCert > 0)
            {
                certificates = new GCertificate[nCert];
                for (int i = 0; i < nCert; i++)
                {
                    certificates[i] = new GCertificate();
                    certificates[i].SBBCert = verifier.Certificates.get_Certificates(i);
                }
            }


            // certificate to data...Signing...
            MarkSignatureCert(verifier, ref certificates);

            // vystupni timestampy
            int nTimestamps = verifier.TimestampCount;
            // Each timestamp is wrapped in a GTimeStampInfo that shares this instance's Logger. It
            // is filled from the library result and given Verified status with zero codes and
            // empty text.
            if (nTimestamps > 0)
            {
                timestamps = new GTimeStampInfo[nTimestamps];
                for (int i = 0; i < nTimestamps; i++)
                {
                    timestamps[i] = new GTimeStampInfo(Logger);
                    timestamps[i].AssignTSResult(verifier.get_Timestamps(i));
                    timestamps[i].SetVerifyStatus(GTimeStampInfo.VerifyTSStatusEnum.Verified, 0, 0, "");
                }
            }
        }
        private void MarkSignatureCert(TElMessageVerifier verifier, ref GCertificate[] certificates)
        {

            // With nothing to mark, it returns early. A null array passed in therefore stays null.
            if (certificates == null || certificates.Length == 0) return;

            // Certs to verify
            TElPKCS7Issuer[] issuerSet = new TElPKCS7Issuer[0];
            // Collects the signer identifiers of the message, growing the array by one element per
            // identifier.
            for (int i = 0; i < verifier.CertIDCount; i++)
            {
                Array.Resize(ref issuerSet, issuerSet.Length + 1);
                issuerSet[issuerSet.Length - 1] = verifier.get_CertIDs(i);
            }


            // With no signer identifiers, no certificate gets the Signing flag.
            if (issuerSet.Length == 0) return;

            //Check certs
            for (int i = 0; i < certificates.Length; i++)
            {
                // Every certificate whose serial number matches some signer identifier is flagged,
                // so more than one certificate can be marked.
                if (IsCertInIssuers(certificates[i], issuerSet))
                {
                    certificates[i].Signing = true;
                }
            }
        }
        /// <summary>
        /// Matching is by serial number only. The identifier's serial bytes are turned into a hex
        /// string and compared with GCertificate.SerialNumber by exact, case-sensitive string
        /// equality, so both must use the same hex format.
        /// </summary>
        private bool IsCertInIssuers(GCertificate cert, TElPKCS7Issuer[] issuerSet)
        {
            bool hit = false;

            string serialnum = cert.SerialNumber;
            foreach (TElPKCS7Issuer issuer in issuerSet)
            {
                // Stops at the first identifier that matches.
                if (GSecServiceCommon.BytesToHexaString(issuer.SerialNumber) == serialnum)
                {
                    hit = true;
                    break;
                }
            }
            return hit;
        }



        /// <summary>
        ///     Extract data from enveloped data
        /// </summary>
        /// <param name="Envelope">Envelope for enveloped data</param>
        /// <param name="OriginalDoc">Parsed original data</param>
        /// <returns> true - Original data extract </returns>
        public bool ExtractEnvelopedData(byte[] Envelope, out byte[] OriginalDoc)
        {
            // Envelope extraction through the three-argument byte Verify overload, with
            // GetAllCertSet false. Only the extracted document is returned, and certificates,
            // timestamps, hash and time are discarded.
            OriginalDoc = null;
            try
            {
                GCertificate[] Certificates;
                GTimeStampInfo[] Timestamps;
                GHashAlgEnum HashAlgorithm;
                DateTime SigningTime;
                int ErrorNum;
                // On a non-exception failure, OriginalDoc may still hold the envelope-sized buffer
                // Verify allocated before the error, so it should only be used when the result is
                // true.
                if (Verify(Envelope, null, true, out OriginalDoc, out Certificates, out Timestamps, out HashAlgorithm, out SigningTime, out ErrorNum))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception, for example from a null envelope, becomes a plain false.
                return false;
            }
        }

        /// <summary>
        ///     certifikaty na obratku
        /// </summary>
        /// <param name="certs">certifikaty</param>
        /// <returns></returns>
        static private GCertificate[] SwapOrder(GCertificate[] certs)
        {
            // A null input stays null and an empty array is returned as it is, matching the null
            // check in the Verify callers.
            if (certs == null)
                return null;
            if (certs.Length == 0)
                return certs;

            GCertificate[] swaped = new GCertificate[certs.Length];

            // Builds a new reversed array, so [A, B, C] becomes [C, B, A]. The input array is not
            // changed, and Signing flags set earlier stay with each certificate.
            for (int i = 0; i < certs.Length; i++)
            {
                swaped[i] = certs[certs.Length - 1 - i];
            }

            return swaped;
        }

        /// <summary>
        /// Metoda slouží pro AIB časové razítko.
        /// </summary>
        /// <param name="TSInfo">Informace o časovém razítku</param>
        /// <param name="HashedData">Data</param>
        /// <param name="ServerResult">Server vrací</param>
        /// <param name="FailureInfo">Informace z INFO část časového razítka.</param>
        /// <param name="ReplyCMS">Časové razítko</param>
        /// <returns>GSecServiceCommon.SB_ERROR_OK = OK; jiný = error</returns>
        private int GetAIBTimestampMethod(GTimeStampInfo TSInfo, byte[] HashedData, string filename, out int ServerResult, out int FailureInfo, out byte[] ReplyCMS)
        {
            // Has the callback shape that GHttpTspClient expects. It creates a new GTSbyAIB with
            // this instance's Logger on each call and returns that object's status code and reply
            // unchanged.
            GTSbyAIB tsByAib = new GTSbyAIB(Logger);

            return tsByAib.GetAIBTimestampMethod(TSInfo, HashedData, out ServerResult, out FailureInfo, out ReplyCMS);
        }

    }
}
