/*
 * Reads ASiC signature containers into a GASiCContainer. Parse opens the stream with a licensed
 * TElASiCContainer and copies the archive comment and signature count. It then runs
 * AddCMSMessages, AddXAdESSignatures and AddTimestamps in that order; each validates its items
 * against the same opened container and appends wrapped results to the shared result object. Any
 * exception becomes Parsed=false with a localized message. GetSignedFiles reopens a byte array and
 * extracts the data files referenced by the XAdES and CAdES signatures at one index. Static
 * helpers check the XML layout of a zip's manifest and .asic entry, and compute SHA-256 hashes of
 * streams.
 */
using Telvovio.DocConv.Common;
using Telvovio.General;
using SBArcZip;
using SBASiCContainer;
using SBCAdESChecker;
using SBCMS;
using SBConstants;
using SBCustomCertStorage;
using SBOCSPClient;
using SBUtils;
using SBXMLDefs;
using SBXMLSig;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;


namespace Telvovio.Security.Service
{
    public class GASiCParser : GSBBObject
    {
        /// <summary>
        /// ConvertValidity maps library values onto these members by their numbers, so member order
        /// is part of the mapping: Unknown is 0, InvalidSignature 1, and so on up to
        /// ValidSignatureAndHash at 4.
        /// </summary>
        public enum ASiCSignatureValidityEnum
        {
            Unknown=0,
            InvalidSignature,
            InvalidHash,
            ValidSignature,
            ValidSignatureAndHash
        }

        public GASiCParser(IGDocConvLog logger) : base(logger)
        {
        }

        /// <summary>
        /// The cast to IGSecServiceLog picks that base constructor overload and passes a null
        /// logger.
        /// </summary>
        public GASiCParser() : base((IGSecServiceLog)null)
        {
        }

        /// <summary>
        /// Container errors are reported through the result rather than thrown, so callers must
        /// check Parsed. For example, a stream that is not a container makes Open throw; Parsed is
        /// then false, the message is the resource text plus " : " and the exception message, and
        /// the detail holds the stack trace.
        /// </summary>
        public GASiCContainer Parse(Stream stream)
        {
            GASiCContainer result = new GASiCContainer();

            try
            {
                TElASiCContainer ASiCContainer = new TElASiCContainer();
                // The license key is set on the container before Open is called on it.
                GSecServiceCommon.SetSBBLicenseKey(ASiCContainer);
                ASiCContainer.Open(stream);
                result.Comment = ASiCContainer.ArchiveComment;
                result.ASiCSignatureCount = ASiCContainer.ASiCSignatureCount;
                // The same container object is passed twice, once by value and once by ref, and
                // each Add method reads from both.
                AddCMSMessages(ASiCContainer, ref ASiCContainer, ref result);
                AddXAdESSignatures(ASiCContainer, ref ASiCContainer, ref result);
                AddTimestamps(ASiCContainer, ref ASiCContainer, ref result);

                // These success markers are set only after all three steps finish. If a later step
                // throws, any counts and items already copied stay in result, but Parsed is false.
                result.Parsed = true;
                result.ParsingErrorMessage = "OK";
                result.ParsingErrorDetailText = "";
            }
            catch (Exception e)
            {
                result.Parsed = false;
                result.ParsingErrorMessage = GResources.GetResourceText(23420101) + " : " + e.Message;
                result.ParsingErrorDetailText = e.StackTrace;
            }

            return result;
        }

        /// <summary>
        /// Each check returns false at the first mismatch, so true means every check passed. XML
        /// load errors are not caught here, so a malformed entry throws instead of returning false.
        /// </summary>
        private static bool IsAsicContainer(ZipArchive zipArchive)
        {
            // validate presence of both files in container
            ZipArchiveEntry manifestEntry = zipArchive.GetEntry("META-INF/manifest.xml");
            if (manifestEntry == null)
                return false;

            // validate manifest has properly set Reference elements
            if (GetReferenceElements(manifestEntry).Count == 0)
                return false;
            // Takes the first entry, in archive order, whose full name ends with ".asic".
            ZipArchiveEntry asicEntry = zipArchive.Entries.FirstOrDefault(e => e.FullName.EndsWith(".asic"));
            if (asicEntry == null)
                return false;

            XmlDocument asicDocument = new XmlDocument();
            // With a null resolver, the loader does not fetch external DTDs or entities while it
            // parses the entry.
            asicDocument.XmlResolver = null;
            using (Stream stream = asicEntry.Open())
                asicDocument.Load(stream);

            // XAdESSignatures should be the root node
            XmlElement rootNode = asicDocument.DocumentElement;
            if (rootNode == null || rootNode.LocalName != "XAdESSignatures")
                return false;

            // Validate required ds:SignedInfo element
            XmlNode signedInfoNode = rootNode.SelectSingleNode("//ds:SignedInfo", CreateNamespaceManager(rootNode));
            if (signedInfoNode == null)
                return false;

            // Validate required ds:SignatureMethod element
            XmlNode signatureMethodNode = signedInfoNode.SelectSingleNode("ds:SignatureMethod", CreateNamespaceManager(signedInfoNode));
            // The Algorithm must equal this RSA-SHA256 URI exactly. If the node or the attribute
            // is missing, the chain yields null, which fails the comparison and returns false.
            if (signatureMethodNode?.Attributes?["Algorithm"]?.Value != "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256")
                return false;

            // Validate required ds:SignatureValue element
            XmlNode signatureValueNode = rootNode.SelectSingleNode("//ds:SignatureValue", CreateNamespaceManager(rootNode));
            if (signatureValueNode == null)
                return false;

            // Validate required ds:Object/QualifyingProperties/SignedProperties element
            XmlNode signedPropertiesNode = rootNode.SelectSingleNode("//ds:Object/asic:QualifyingProperties/ds:SignedProperties", CreateNamespaceManager(rootNode));
            if (signedPropertiesNode == null)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a new manager on each call, bound to the node's own document name table, with the
        /// ds and asic prefixes that the XPath queries use.
        /// </summary>
        private static XmlNamespaceManager CreateNamespaceManager(XmlNode node)
        {
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(node.OwnerDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("asic", "http://uri.etsi.org/02918/v1.2.1#");
            return nsmgr;
        }

        /// <summary>
        /// Returns only the Reference elements that meet all three conditions. Non-matching
        /// references are filtered out silently, so an empty list means none qualified.
        /// </summary>
        private static XmlNodeList GetReferenceElements(ZipArchiveEntry manifestEntry)
        {
            XmlDocument manifestDocument = new XmlDocument();
            manifestDocument.XmlResolver = null;
            using (Stream stream = manifestEntry.Open())
                manifestDocument.Load(stream);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(manifestDocument.NameTable);
            nsmgr.AddNamespace("ds", "http://www.w3.org/2000/09/xmldsig#");
            nsmgr.AddNamespace("asic", "http://uri.etsi.org/02918/v1.2.1#");

            // Validate the "Reference" elements
            // use an XPath query to validate the presence of required attributes inside of <Reference> elements
            const string xpathQuery = "//ds:Reference[" +
                                      "./ds:Transforms/ds:Transform[@Algorithm='http://www.w3.org/2000/09/xmldsig#enveloped-signature'] " +
                                      "and " +
                                      "./ds:DigestMethod[@Algorithm='http://www.w3.org/2001/04/xmlenc#sha256'] " +
                                      "and " +
                                      "starts-with(@URI, 'file:/')" +
                                      "]";

            XmlNodeList referenceNodesList = manifestDocument.SelectNodes(xpathQuery, nsmgr);

            return referenceNodesList;
        }

        /// <summary>
        /// Hashes the stream from its current position to the end.
        /// </summary>
        private static byte[] ComputeHash(Stream stream)
        {
            using (SHA256 sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(stream);
            }
        }

        /// <summary>
        /// The count is stored first and then bounds the loop. Each CAdES signature is validated
        /// against the container, its CMS message is wrapped, and the converted validity is
        /// attached.
        /// </summary>
        private void AddCMSMessages(TElASiCContainer ASiCContainer, ref TElASiCContainer aASiCContainer, ref GASiCContainer aGorContainer)
        {
            aGorContainer.CAdESSignatureCount = aASiCContainer.CAdESSignatureCount;
            for (int i = 0; i < aGorContainer.CAdESSignatureCount; i++)
            {
                TElASiCCAdESSignature asicCadesSignature = aASiCContainer.get_CAdESSignatures(i);

                TSBASiCSignatureValidity result = ASiCContainer.Validate(asicCadesSignature, true);

                GASiCCMSMessage cmsMessage = new GASiCCMSMessage(asicCadesSignature.CMSMessage);
                cmsMessage.Validity = ConvertValidity(result);
                aGorContainer.CmsMessages.Add(cmsMessage);
            }
        }

        /// <summary>
        /// Get the files being signed by specific signature.
        /// </summary>
        /// <param name="asic">The asic file contents.</param>
        /// <param name="signatureIndex">The signature index.</param>
        public List<OriginalSignedData> GetSignedFiles(byte[] asic, int signatureIndex)
        {
            List<OriginalSignedData> result = new List<OriginalSignedData>();

            TElASiCContainer asicContainer = new TElASiCContainer();
            GSecServiceCommon.SetSBBLicenseKey(asicContainer);
            // Each extraction asks this handler for a target stream, and the handler returns a new
            // MemoryStream for every entry.
            asicContainer.OnExtractionStreamNeeded += ASiCContainer_OnExtractionStreamNeeded;
            using (Stream stream = Telvovio.General.GIOSupport.BytesToStream(asic))
            {
                asicContainer.Open(stream);

                // The same index selects both a XAdES and a CAdES signature. When both getters
                // return an object, the result holds the XAdES files first and then the CAdES
                // files.
                TElASiCXAdESSignature asicXadesSignature = asicContainer.get_XAdESSignatures(signatureIndex);
                if (asicXadesSignature != null)
                {
                    for (int i = 0; i < asicXadesSignature.SignatureEntryCount; i++)
                    {
                        TElASiCXAdESSignatureEntry xadesSignatureEntry = asicXadesSignature.get_SignatureEntries(i);

                        for (int j = 0; j < xadesSignatureEntry.ReferenceCount; j++)
                        {
                            TElASiCDataObjectReference asicReferenceEntry = xadesSignatureEntry.get_References(j);
                            // References that do not resolve to a container entry are skipped.
                            if (asicReferenceEntry.Entry != null)
                            {
                                OriginalSignedData signedData = new OriginalSignedData();
                                signedData.Data = asicContainer.ExtractContents(asicReferenceEntry.Entry);
                                signedData.Filename = asicReferenceEntry.Entry.FileName;
                                result.Add(signedData);
                            }
                        }
                    }
                }
                TElASiCCAdESSignature asicCadesSignature = asicContainer.get_CAdESSignatures(signatureIndex);
                if (asicCadesSignature != null)
                {
                    if (asicCadesSignature.Manifest != null)
                    {
                        for (int j = 0; j < asicCadesSignature.Manifest.ReferenceCount; j++)
                        {
                            TElASiCDataObjectReference asicReferenceEntry = asicCadesSignature.Manifest.get_References(j);
                            // As in the XAdES branch, references that do not resolve to a
                            // container entry are skipped.
                            if (asicReferenceEntry.Entry == null)
                                continue;
                            OriginalSignedData signedData = new OriginalSignedData();
                            signedData.Data = asicContainer.ExtractContents(asicReferenceEntry.Entry);
                            signedData.Filename = asicReferenceEntry.Entry.FileName;
                            result.Add(signedData);
                        }
                    }
                    else
                    {
						// first container may have an invalid container, it that case there is no manifest
						// if that happens we will take all files that are in the container.
						for (int j = 0; j < asicContainer.Directory.EntriesCount; j++)
						{
                            TElZipArchiveDirectoryEntry asicReferenceEntry = asicContainer.Directory.get_Entries(j);

                            if (asicReferenceEntry == null || asicReferenceEntry.IsDirectory || asicReferenceEntry.FileName.ToLower() == "mimetype")
                                continue;

                            OriginalSignedData signedData = new OriginalSignedData();
                            signedData.Data = asicContainer.ExtractContents(asicReferenceEntry);
                            signedData.Filename = asicReferenceEntry.FileName;
                            result.Add(signedData);
                        }
						
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Ignores the sender and the entry and always supplies a new in-memory stream.
        /// </summary>
        private void ASiCContainer_OnExtractionStreamNeeded(object Sender, TElZipArchiveDirectoryEntry Entry, ref Stream Stream)
        {
            Stream = new MemoryStream();
        }

        /// <summary>
        /// Stores the container-level validity for each XAdES signature. It also verifies every
        /// signature entry's XML verifier through GXmlSignature and keeps one result per entry, in
        /// entry order.
        /// </summary>
        private void AddXAdESSignatures(TElASiCContainer ASiCContainer, ref TElASiCContainer aASiCContainer, ref GASiCContainer aGorContainer)
        {
            aGorContainer.XAdESSignatureCount = aASiCContainer.XAdESSignatureCount;
            for (int i = 0; i < aGorContainer.XAdESSignatureCount; i++)
            {
                GASiCXadessignature gorXadesSignature = new GASiCXadessignature();
                TElASiCXAdESSignature asicXadesSignature = aASiCContainer.get_XAdESSignatures(i);

                TSBASiCSignatureValidity result = ASiCContainer.Validate(asicXadesSignature, true);
                gorXadesSignature.Validity = ConvertValidity(result);
                for (int j = 0; j < asicXadesSignature.SignatureEntryCount; j++)
                {
                    TElXMLVerifier verifier = asicXadesSignature.get_SignatureEntries(j).Verifier;
                    GVerifyXmlResult resultValidation = new GXmlSignature().VerifyXmlDoc(verifier, false);
                    gorXadesSignature.VerifyXmlResults.Add(resultValidation);
                }
                aGorContainer.XadesSignatures.Add(gorXadesSignature);
            }
        }

        /// <summary>
        /// Each timestamp gets a GASiCTimeStampInfo with a null logger. Its TSP info is copied
        /// before the validity is attached.
        /// </summary>
        private void AddTimestamps(TElASiCContainer ASiCContainer, ref TElASiCContainer aASiCContainer, ref GASiCContainer aGorContainer)
        {
            aGorContainer.TimestampsCount = aASiCContainer.TimestampCount;
            for (var i = 0; i < aGorContainer.TimestampsCount; i++)
            {
                TElASiCTimestamp asicTimestamp = aASiCContainer.get_Timestamps(i);

                TSBASiCSignatureValidity result = ASiCContainer.Validate(asicTimestamp, true);
                GASiCTimeStampInfo gorTimestamp = new GASiCTimeStampInfo(null);
                gorTimestamp.AssignTSResult(asicTimestamp.TSPInfo);
                gorTimestamp.Validity = ConvertValidity(result);

                aGorContainer.TimeStamps.Add(gorTimestamp);
            }
        }

        /// <summary>
        /// The conversion goes by number: a library value of 3 becomes ValidSignature, and 0
        /// becomes Unknown.
        /// </summary>
        private ASiCSignatureValidityEnum ConvertValidity(TSBASiCSignatureValidity validity)
        {
            ASiCSignatureValidityEnum result = ASiCSignatureValidityEnum.Unknown;

            int validityNum = (int)validity;
            try
            {
                result = (ASiCSignatureValidityEnum)validityNum;
            }
            catch
            {
                // default is unknown
                result = ASiCSignatureValidityEnum.Unknown;
            }
            return result;

        }

    }
}
