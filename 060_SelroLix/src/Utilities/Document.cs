/*
 * Classifies raw document bytes into the types the verifier can route, trying a series of checks
 * in a fixed order. A PDF is recognised by its leading header bytes, CMS by a successful SignedCms
 * decode, XML by a successful parse, and ASiC by a four-byte signature at the start. The first
 * check that succeeds decides, and one specific XML root element makes detection throw instead of
 * returning.
 */
using System;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Resources;
using System.IO;
using System.Xml;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.Xml;

using log4net;
using SelroLix.Exceptions;
using SelroLix.Utilities;

namespace SelroLix.Utilities
{
    /// <summary>
    /// Třída sdružující statické pomocné metody pro rozpoznání typu dokumentu uvnitř knihovny <c>ICAVerify.NET</c>.
    /// </summary>
    internal class Document
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Document));
        /// <summary>
        /// IsPDF compares these bytes one by one with the start of the content.
        /// </summary>
        private static readonly byte[] _pdfHeader = Encoding.ASCII.GetBytes("%PDF-");

        /// <summary>
        /// Detects the type of the given document content.
        /// </summary>
        /// <param name="content">Document content</param>
        /// <returns>Returns the detected document type or <c>DocumentType.Other</c> if it is unknown</returns>
        /// <exception cref="MimeLix">The document is an unsupported version of a XML file.</exception>
        public static DocumentType GetDocumentType(byte[] content)
        {
            log.Debug("Trying to detect document type.");
          		
			// The first positive check wins, and an XML root rejected by IsXML throws before the
			// ASiC check is ever reached.
			if (IsPDF(content))
				return DocumentType.PDF;
			if (IsCMS(content))
				return DocumentType.CMS;
			if (IsXML(content))
				return DocumentType.XML;
			if (IsASiC(content))
				return DocumentType.ASiC;
			
			log.Info("All attempts to recognize the document type has failed. The document type is unknown.");
			return DocumentType.Other;
        }

        /// <summary>
        /// Any exception from the signature check is logged and treated as "not ASiC".
        /// </summary>
        public static bool IsASiC(byte[] content)
        {
            log.Debug("Detecting whether the document is a PKZIP file (ASiC-S)...");
            try
            {
                return CheckSignatureZIP(content);
            }
            catch (Exception ex)
            {
                log.Info("Attempt to detect PKZIP signature failed.", ex);
                return false;
            }
        }

        /// <summary>
        /// Compares the first four bytes with the constant. BitConverter.ToString formats bytes as
        /// uppercase hex pairs joined by dashes, so bytes 0x1A and 0x2B give "1A-2B".
        /// </summary>
        public static bool CheckSignatureZIP(byte[] content)
        {
            const int signatureLength = 4;
            const string signature = "50-4B-03-04";

            using (MemoryStream memStream = new MemoryStream(content))
            {
                // Shorter input returns false, which also keeps the read loop below from waiting
                // on bytes that are not there.
                if (memStream.Length < signatureLength)
                    return false;

                byte[] readedBuffer = new byte[signatureLength];
                int localReaded;

                // Stream.Read may return fewer bytes than requested, so the loop repeats until all
                // four bytes are in the buffer.
                int readed = signatureLength;
                int offset = 0;
                while (readed > 0)
                {
                    localReaded = memStream.Read(readedBuffer, offset, readed);
                    readed -= localReaded;
                    offset += localReaded;
                }

                string fileSignature = BitConverter.ToString(readedBuffer);
                if (fileSignature == signature)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Analyzes whether the given content a PDF file.
        /// </summary>
        /// <param name="content">Document content</param>
        /// <returns>Returns true if the document is a PDF file or false if it is not</returns>
        public static bool IsPDF(byte[] content)
        {
            log.Debug("Detecting whether the document is a PDF file...");
            // Content shorter than the five header bytes is not a PDF.
            if (content.Length < _pdfHeader.Length)
            {
                log.Info("Document does not contain PDF header.");
                return false;
            }

            // Compare the begining of the file with %PDF- signature - PDF header
            for (int i = 0; i < _pdfHeader.Length; i++)
            {
                if (content[i] != _pdfHeader[i])
                {
                    log.Info("Document does not contain PDF header.");
                    return false;
                }
            }

            log.Info("Document contains PDF header. It is a PDF file.");
            return true;

        }
        /// <summary>
        /// Returns true for any well-formed XML, except that the one rejected root element throws
        /// MimeLix 103.
        /// </summary>
        public static bool IsXML(byte[] content)
        {
            log.Debug("Detecting whether the document is a XML file...");
            using (MemoryStream contentStream = new MemoryStream(content))
            {
                // Parsing was performed without an error => document is well-formed XML
                XmlDocument xmlDocument;

                try
                {
                    xmlDocument = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities, so
                    // detection works only on the given bytes.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(contentStream);
                    log.Info("Document was succesfully parsed as a XML.");
                }
                catch (XmlException e)
                {
                    log.Info("Attempt to parse the document as a XML failed.", e);
                    return false;
                }

                // Name includes the namespace prefix, so the match is on the literal prefixed
                // element name.
                string rootElement = xmlDocument.SelectSingleNode("/*").Name;
                if (rootElement == "xzep:DataEnvelope")
                {
                    log.Error("xades-zep is not supported");

                    // ICA_VERIFY_ERR_INVALID_VALUE => 103
                    throw MimeLix.FromNet("Předaný typ dokumentu není knihovnou podporován.",
                        103, null);
                }
            }

            return true;

        }

        /// <summary>
        /// A document counts as CMS if SignedCms can decode it; only a CryptographicException is
        /// turned into false.
        /// </summary>
        public static bool IsCMS(byte[] content)
        {
            log.Debug("Detecting whether the document is a CMS message...");
            try
            {
                SignedCms cms = new SignedCms();
                cms.Decode(content);
                log.Info("Document was succesfully parsed as a CMS message.");
                return true;
            }
            catch (CryptographicException ce)
            {
                log.Info("Attempt to parse the document as a CMS message failed.", ce);
                return false;
            }
        }

    }
}
