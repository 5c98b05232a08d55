/*
 * Wraps one signed CMS message so callers can create, sign, timestamp, load, save and inspect it.
 * The message lives in a single field. It is created either empty (CreateNewCmsMessage) or from a
 * stream (LoadCmsMessage), and it is disposed by ReleaseCmsMessage and Dispose. CreateSignedCms
 * chains the steps in order: new message, content, signature, optional timestamp, serialization.
 * The index-based readers first pass CheckInitedAndIndex, then convert the library's certificates,
 * CRLs and timestamps into the service's own wrapper types.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using SBCMS;
using System;
using System.Collections.Generic;
using System.IO;
using SBCustomCertStorage;
using SBCRLStorage;
using SBCRL;
using SBX509;


namespace Telvovio.Security.Service
{
    public class GCMSMessage : GSBBObject
    {
        /// <summary>
        /// Null until a message is created or loaded, and null again after ReleaseCmsMessage;
        /// SignatureCount reports 0 while it is null.
        /// </summary>
        private TElSignedCMSMessage moSignedCMSMessage;

        public GCMSMessage(Telvovio.DocConv.Common.IGDocConvLog logger = null) : base(logger) { }
        /// <summary>
        /// The passed message is adopted as is, so Dispose and the next LoadCmsMessage will dispose
        /// it.
        /// </summary>
        public GCMSMessage(TElSignedCMSMessage SignedCMSMessage, Telvovio.DocConv.Common.IGDocConvLog logger = null) : base(logger)
        {
            moSignedCMSMessage = SignedCMSMessage;
        }
        /// <summary>
        /// Disposes the base object first, then the owned message.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            ReleaseCmsMessage();
        }

        #region Public Properties and methods
        /// <summary>
        /// Any previous message is disposed before a fresh one is created and filled from the
        /// stream, so earlier signature indexes and wrappers no longer refer to this object's
        /// message.
        /// </summary>
        public void LoadCmsMessage(Stream SourceStream)
        {
            ReleaseCmsMessage();
            CreateNewCmsMessage();
            moSignedCMSMessage.Open(SourceStream, null);
        }

        /// <summary>
        /// No CheckInitedAndIndex call is made here. The wrapper holds the same library signature
        /// object, and disposing that wrapper disposes this message's signature.
        /// </summary>
        public GCMSSignature GetSignature(int index)
        {
            return new GCMSSignature(this.moSignedCMSMessage.Signatures[index], Logger);
        }

        public void SaveCmsMessage(Stream DestinationStream)
        {
            moSignedCMSMessage.Save(DestinationStream);
        }

        /// <summary>
        /// Content is taken from offset 0 to the stream's full Length whatever its current
        /// Position, so the stream must support Length.
        /// </summary>
        public void SetDataToSign(Stream SourceStream)
        {
            moSignedCMSMessage.Content.Init(SourceStream, 0, SourceStream.Length);
        }

        public void SetDataToSign(byte[] SourceBuffer)
        {
            moSignedCMSMessage.Content.Init(SourceBuffer, 0, SourceBuffer.Length);
        }

        /// <summary>
        /// Signs data with the certificate whose thumbprint is found in store and embeds its sorted
        /// chain. It then tries the timestamp servers in list order until one returns a token, and
        /// returns the encoded message bytes. A server that throws is logged and the next one is
        /// tried; if none succeeds, the signature is saved without a timestamp.
        /// </summary>
        public static byte[] CreateSignedCms(byte[] data,
            string certThumbprint,
            GCertStore store,
            GHashAlgEnum hashAlg,
            List<GTimeStampInfo> tsServers,
            Telvovio.DocConv.Common.IGDocConvLog logger)
        {
            var msg = new GCMSMessage(logger);
            msg.CreateNewCmsMessage();
            msg.SetDataToSign(data);
            var signatureIdx = 0;
            // The signing certificate is disposed as soon as AddSignature returns, so it is used
            // only within this block.
            using (var signCert = store.GetMyCertByTPrint(certThumbprint))
            {
                var chain = GCertificateChain.LoadByThumbprint(certThumbprint, null, store);
                // The signing time is local DateTime.Now, and signatureIdx keeps the new
                // signature's position for the timestamp step.
                signatureIdx = msg.AddSignature(signCert, chain.GetSortedChain(false).ToArray(), DateTime.Now,
                    hashAlg);
            }
            if (tsServers != null)
            {
                foreach (var tsServer in tsServers)
                {
                    try
                    {
                        // The timestamp is requested over the signature value.
                        var timeStamp = new GTStamp().CreateTimeStamp(
                            msg.moSignedCMSMessage.Signatures[signatureIdx].Signature, tsServer);
                        // The first non-null token ends the loop, so at most one timestamp is
                        // added.
                        if (timeStamp != null)
                        {
                            msg.AddTimestamp(signatureIdx, timeStamp);
                            break;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.WriteLn("Timestamp failed. {0}", Telvovio.DocConv.Common.GDocConvLog.CreateExceptionLogMessage(ex));
                    }
                }
            }

            using (var msStream = new MemoryStream())
            {
                msg.SaveCmsMessage(msStream);
                msStream.Position = 0;
				return msStream.ToArray();
            }
        }

        /// <summary>
        /// Appends a new signature to the message, configures its attributes, signs the current
        /// content with SignCert, and returns its index. Any existing timestamps, countersignatures
        /// and validation timestamps on the new entry are cleared before signing, and
        /// commitment-type attributes for proof of origin and creation are included.
        /// </summary>
        public int AddSignature(GCertificate SignCert, GCertificate[] CertChain, DateTime SigningTime, GHashAlgEnum HashAlgorithm)
        {
            var SignatureIndex = moSignedCMSMessage.AddSignature();
            TElCMSSignature oSignature = moSignedCMSMessage.Signatures[SignatureIndex];

            oSignature.ClearTimestamps();
            oSignature.ClearCountersignatures();
            oSignature.ClearValidationTimestamps();
            oSignature.SigningTime = SigningTime;
            oSignature.CommitmentTypeIndication.Included = true;
            oSignature.CommitmentTypeIndication.ProofOfOrigin = true;
            oSignature.CommitmentTypeIndication.ProofOfCreation = true;	
            oSignature.UsePSS = false;
            // The enum value is passed as the library's digest constant, so GHashAlgEnum values
            // must match those constants numerically.
            oSignature.DigestAlgorithm = (int)HashAlgorithm;
            // The chain is copied into a temporary memory storage for Sign and disposed right
            // after; CertChain must not be null, since the helper iterates it.
            TElMemoryCertStorage certStorage = CERSBBChain(CertChain);
            oSignature.Sign(SignCert.SBBCert, certStorage);
            certStorage.Dispose();
            return SignatureIndex;
        }

        public void AddTimestamp(int SignatureIndex, byte[] TSContent)
        {
            CheckInitedAndIndex(SignatureIndex);
            moSignedCMSMessage.Signatures[SignatureIndex].AddTimestamp(TSContent);
        }

        /// <summary>
        /// Embeds the given chain and CRLs as complete validation data on one signature, with an
        /// empty timestamp list. Both arrays must be non-null because the helpers iterate them.
        /// </summary>
        public void AddLTVData(int SignatureIndex, GCertificate[] CertChain, GCRL[] CRLSet)
        {
            CheckInitedAndIndex(SignatureIndex);

            var oSignature = moSignedCMSMessage.Signatures[SignatureIndex];

            System.Collections.ArrayList timeStamps = new System.Collections.ArrayList();
            TElMemoryCRLStorage crlStorage = CERGetSBBStorage(CRLSet);
            TElMemoryCertStorage certStorage = CERSBBChain(CertChain);

            oSignature.AddCompleteValidationData(certStorage, crlStorage, timeStamps, false);
        }

        /// <summary>
        /// Shared guard for every index-based public method; it throws before any signature is
        /// touched.
        /// </summary>
        private void CheckInitedAndIndex(int SignatureIndex)
        {
            if (moSignedCMSMessage == null) throw new Exception(GResources.GetResourceText(23420142));
            // Valid indexes run from 0 to SignatureCount - 1; with 2 signatures, 0 and 1 pass and
            // 2 or -1 throw.
            if (SignatureIndex < 0 || SignatureIndex > SignatureCount - 1) throw new Exception(GResources.GetResourceText(23420143));
        }

        /// <summary>
        /// Finds the signer's certificate among the message's own certificates. This happens only
        /// when the signing-certificate attribute is present and marked included, in which case the
        /// signer's serial bytes are turned into a hex string and matched. Otherwise, or when no
        /// certificate matches, it returns null.
        /// </summary>
        public GCertificate GetSigningCert(int SignatureIndex)
        {
            TElCMSSignature oSignature;
            TElCMSSigningCertificateV2 oSigCert;
            string certSerial = null;
            GCertificate storageCert = null;
            CheckInitedAndIndex(SignatureIndex);
            oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            if (oSignature != null)
            {
                oSigCert = oSignature.SigningCertificate;
                if (oSigCert != null)
                {
                    if (oSigCert.Included)
                    {
                        byte[] signerSerial = oSignature.Signer.SerialNumber;
                        certSerial = GSecServiceCommon.BytesToHexaString(signerSerial);
                        storageCert = GetCertFromMessageBySerial(certSerial);
                    }
                }
            }
            return storageCert;
        }
        /// <summary>
        /// Builds the issuers above the signing certificate by repeatedly looking up the
        /// certificate whose Subject equals the current IssuerSimpleName. The signer itself is
        /// excluded: for leaf, intermediate and root it yields [intermediate, root]. The walk stops
        /// when an issuer is missing or when a certificate's IssuerSimpleName equals its Subject,
        /// and the result is null if no issuer is found.
        /// </summary>
        public GCertificate[] GetSigningCertChain(int SignatureIndex)
        {
            TElCMSSignature oSignature;
            GCertificate SignCert = null;
            GCertificate[] CertChain = null;
            CheckInitedAndIndex(SignatureIndex);
            oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            SignCert = GetSigningCert(SignatureIndex);
            while (SignCert != null)
            {
                SignCert = GetCertFromMessageBySubject(SignCert.IssuerSimpleName);
                if (SignCert == null) break;
                if (CertChain == null)
                {
                    CertChain = new GCertificate[1];
                }
                else
                {
                    // The array grows by one element per certificate found, keeping issuer order
                    // from nearest to farthest.
                    Array.Resize(ref CertChain, CertChain.Length + 1);
                }
                CertChain[CertChain.Length - 1] = SignCert;
                if (SignCert.IssuerSimpleName == SignCert.Subject) break;
            }
            return CertChain;
        }
        public GTimeStampInfo[] GetTimeStamps(int SignatureIndex)
        {
            CheckInitedAndIndex(SignatureIndex);
            TElCMSSignature oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            return GetSignatureTimestamps(oSignature);
        }
        public void GetCompleteValidationData(int SignatureIndex, out GCRL[] CRLs, out GCertificate[] CertChain)
        {
            CheckInitedAndIndex(SignatureIndex);
            TElCMSSignature oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            CRLs = GetSignatureCRLs(oSignature);
            CertChain = null;
        }
        /// <summary>
        /// Returns the CRLs stored in the signature's revocation values, one GCRL per entry.
        /// </summary>
        public GCRL[] GetLTVRevocationLists(int SignatureIndex)
        {
            CheckInitedAndIndex(SignatureIndex);
            TElCMSSignature oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            return GetSignatureCRLs(oSignature);
        }

        public GCertificate[] GetLTVCertChain(int SignatureIndex)
        {

            CheckInitedAndIndex(SignatureIndex);
            TElCMSSignature oSignature = moSignedCMSMessage.Signatures[SignatureIndex];
            return null;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Overwrites the field without disposing a previous message, so callers with an existing
        /// message must call ReleaseCmsMessage first, as LoadCmsMessage does.
        /// </summary>
        private void CreateNewCmsMessage()
        {
            moSignedCMSMessage = new TElSignedCMSMessage();
            GSecServiceCommon.SetSBBLicenseKey(moSignedCMSMessage);

            byte[] tmpArr = new byte[1];
            // The new message starts out holding this one-byte buffer as content until
            // SetDataToSign replaces it.
            moSignedCMSMessage.CreateNew(tmpArr, 0, 1);
        }

        /// <summary>
        /// Safe to call repeatedly because the field is nulled after disposal.
        /// </summary>
        private void ReleaseCmsMessage()
        {
            if (moSignedCMSMessage != null)
            {
                moSignedCMSMessage.Dispose();
            }
            moSignedCMSMessage = null;
        }

        /// <summary>
        /// Returns a new storage that the caller owns and must dispose; each certificate's
        /// underlying library certificate is added in array order.
        /// </summary>
        private TElMemoryCertStorage CERSBBChain(GCertificate[] CertChain)
        {
            TElMemoryCertStorage sbbCertStore = new TElMemoryCertStorage();
            GSecServiceCommon.SetSBBLicenseKey(sbbCertStore);

            foreach (GCertificate oCert in CertChain)
            {
                sbbCertStore.Add(oCert.SBBCert);
            }

            return sbbCertStore;
        }

        private TElMemoryCRLStorage CERGetSBBStorage(GCRL[] CRLSet)
        {
            TElMemoryCRLStorage CRLStorage = new TElMemoryCRLStorage();
            GSecServiceCommon.SetSBBLicenseKey(CRLStorage);

            foreach (GCRL aCRL in CRLSet)
                CRLStorage.Add(aCRL.GetSbbCrl(true));
            return CRLStorage;
        }

        /// <summary>
        /// Wraps every certificate stored in the signature's certificate values, in storage order;
        /// zero certificates give an empty array.
        /// </summary>
        internal static GCertificate[] GetSignatureCerts(TElCMSSignature CMSSignature)
        {
            var certCount = CMSSignature.CertificateValues.Count;
            var result = new GCertificate[certCount];
            for (var i = 0; i < certCount; i++)
            {
                result[i] = new GCertificate();
                result[i].SBBCert = CMSSignature.CertificateValues.get_Certificates(i);
            }
            return result;
        }

        /// <summary>
        /// Each timestamp is resolved against the signature's certificate values, so timestamp
        /// signer certificates must be stored there.
        /// </summary>
        private GTimeStampInfo[] GetSignatureTimestamps(TElCMSSignature CMSSignature)
        {
            Int32 tsCount;
            tsCount = CMSSignature.TimestampCount;
            GTimeStampInfo[] result = new GTimeStampInfo[tsCount];
            for (int i = 0; i < tsCount; i++)
            {
                GTStamp tsTool = new GTStamp();
                TElCMSTimestamp oTimeStamp;
                oTimeStamp = CMSSignature.Timestamps[i];
                result[i] = new GTimeStampInfo(Logger);
                result[i].AssignCMSTs(oTimeStamp, CMSSignature.CertificateValues);
            }

            return result;
        }

        private GCRL[] GetSignatureCRLs(TElCMSSignature CMSSignature)
        {
            Int32 CRLCount;

            CRLCount = CMSSignature.RevocationValues.CRLCount;
            GCRL[] CRLs = new GCRL[CRLCount];
            for (int i = 0; i < CRLCount; i++)
            {
                TElAbstractCRL oAbstrCrl = CMSSignature.RevocationValues.CRLs[i];
                // The cast requires every stored CRL to be an X.509 CRL; any other CRL type throws
                // an InvalidCastException.
                CRLs[i] = new GCRL((TElCertificateRevocationList)oAbstrCrl);
            }
            return CRLs;
        }

        /// <summary>
        /// Linear scan that returns the first message certificate whose SerialNumber string equals
        /// serial exactly, so both must use the same hex formatting; it returns null if none match.
        /// </summary>
        private GCertificate GetCertFromMessageBySerial(string serial)
        {
            GCertificate certResult = null;
            int certCount = moSignedCMSMessage.Certificates.Count;
            TElX509Certificate foundCert;
            for (int i = 0; i < certCount; i++)
            {
                foundCert = moSignedCMSMessage.Certificates.Certificates[i];
                GCertificate gCert = new GCertificate();
                gCert.SBBCert = foundCert;
                if (gCert.SerialNumber == serial)
                {
                    certResult = gCert;
                    break;
                }
            }

            return certResult;
        }

        /// <summary>
        /// Exact string match on Subject; the first match wins, and null means the issuer is not in
        /// the message.
        /// </summary>
        private GCertificate GetCertFromMessageBySubject(string subject)
        {
            GCertificate certResult = null;
            int certCount = moSignedCMSMessage.Certificates.Count;
            TElX509Certificate foundCert;
            for (int i = 0; i < certCount; i++)
            {
                foundCert = moSignedCMSMessage.Certificates.Certificates[i];
                GCertificate gCert = new GCertificate();
                gCert.SBBCert = foundCert;
                if (gCert.Subject == subject)
                {
                    certResult = gCert;
                    break;
                }
            }

            return certResult;
        }

        #endregion

        #region public properties
        /// <summary>
        /// Returns 0 rather than throwing when no message exists.
        /// </summary>
        public Int32 SignatureCount
        {
            get
            {
                if (moSignedCMSMessage != null)
                {
                    return moSignedCMSMessage.SignatureCount;
                }
                else
                {
                    return 0;
                }
            }
        }
        #endregion
    }
}
