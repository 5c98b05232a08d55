/*
 * Signs PDF documents in place and reports on the signatures they already have. Every public
 * SignPdf overload ends in SignPdfPrivate, which appends one invisible signature made with the
 * given certificate. Depending on the chosen mode it adds no time-stamp, one obtained over HTTP,
 * or one built from bytes the caller supplies. File-name overloads open the file for reading and
 * writing and pass the stream on, so the signed document is written back into the same file.
 * GetPdfSgnInfo opens a document without saving it and collects its signatures into a GPdfSgnInfo.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Globalization;


namespace Telvovio.Support.Security
{
    public class GPdfSignSupport
    {
        /// <summary>
        /// Selects the time-stamp source for SignPdfPrivate: none, a TSP client over HTTP, or a
        /// file TSP client fed from stored bytes.
        /// </summary>
        private enum CreateTimeStampEnum { DontCreate, CreateByHttp, CreateByData };
        /// <summary>
        /// Returns true on success. Any exception while opening, signing or saving is caught, its
        /// message goes to errorText, and false is returned. The stream must be readable and
        /// writable, because Close(true) saves the signed document into it.
        /// </summary>
        private static bool SignPdfPrivate(Stream stream, 
            GSBBCert cetificate, CreateTimeStampEnum createTS, string timestampServerUrl,
            string timestampServerUser, string timestampServerPassword, GSBBCert cert,  byte[] timestampdata, out string errorText)
        {
            // Library initialisation runs on every call, before any PDF object is created.
            GSecurityCommon.SbbInitialise();

            var bRes = true;
            errorText = "";

            try
            {
                var pdfDoc = new SBPDF.TElPDFDocument();
                var certs = new SBCustomCertStorage.TElMemoryCertStorage();
                var handler = new SBPDFSecurity.TElPDFPublicKeySecurityHandler();
                pdfDoc.Open(stream);
                
                // The number in the name is one more than the signatures already present. For
                // example, a document with two signatures gets "Signature [ 3 ] " followed by the
                // certificate's SubjectDnsName.
                var newSignature = (pdfDoc.SignatureCount + 1).ToString(CultureInfo.InvariantCulture);
                var newSignatureIndex = pdfDoc.AddSignature();
                var signature = pdfDoc.get_Signatures(newSignatureIndex);
                signature.SignatureName = @"Signature [ " + newSignature + @" ] " + cetificate.SubjectDnsName;
                signature.Handler = handler;
                signature.AuthorName = cetificate.SubjectDnsName;
                // The signing time is stored in UTC.
                signature.SigningTime = DateTime.Now.ToUniversalTime();
                signature.Reason = "";
                signature.Invisible = true;

                certs.Clear();
                
                const bool includeAllCerts = true;
                // The signing certificate is added with the flag set to true. Its issuer
                // certificate is added with false only when GSBBCert has one; a missing issuer is
                // simply left out.
                certs.Add((SBX509.TElX509Certificate)cetificate.Certificate, includeAllCerts);
                if(cetificate.IssuerCert != null)
                    certs.Add(cetificate.IssuerCert, false);

                handler.CertStorage = certs;
                // Signature type, hash algorithm and handler name are fixed here for every
                // signature this class makes; no overload lets a caller change them.
                handler.SignatureType = SBPDFSecurity.TSBPDFPublicKeySignatureType.pstX509RSASHA1;
                handler.HashAlgorithm = 28932;
                handler.CustomName = "Adobe.PPKMS";

                // HTTP mode builds the client from the server URL, user, password and cert.
                // Overloads that pass a null cert still reach this branch when CreateTimeStamp is
                // true.
                if (createTS == CreateTimeStampEnum.CreateByHttp)
                {
                    var gts = new GTStamp();
                    handler.TSPClient = gts.CreateHttpTSClient(timestampServerUrl, timestampServerUser, timestampServerPassword, cert);
                }
                else if (createTS == CreateTimeStampEnum.CreateByData)
                {
                    // Data mode uses a file TSP client whose OnTimestampNeeded event is answered
                    // by a GAddTStampSupport holding the caller's timestamp bytes, so no server
                    // URL or credentials are involved.
                    var gaa = new GAddTStampSupport(timestampdata);
                    var ts = new SBTSPClient.TElFileTSPClient();
                    ts.OnTimestampNeeded += gaa.TimestampNeededMethod;
                    handler.TSPClient = ts;
                }

                // Closing with true saves the document, which writes the new signature into the
                // stream. Failures here end in the catch block like any earlier step.
                pdfDoc.Close(true);
            }
            catch (Exception ex)
            {
                errorText = ex.Message;
                bRes = false;
            }
            return bRes;

        }

        public static bool SignPdf(Stream stream,
            GSBBCert Cetificate, bool CreateTimeStamp, string TimesTampServerUrl, string TimesTampServerUser,
            string TimesTampServerPassword, GSBBCert cert, out string errortext)
        {
            // Maps the bool to HTTP time-stamping or to none, and passes the error text through to
            // the caller.
            return SignPdfPrivate(stream, Cetificate,
                CreateTimeStamp ? CreateTimeStampEnum.CreateByHttp : CreateTimeStampEnum.DontCreate,
                TimesTampServerUrl, TimesTampServerUser, TimesTampServerPassword, cert, null,
                out errortext);
        }
        public static bool SignPdf(Stream stream,
            GSBBCert Cetificate, bool CreateTimeStamp, string TimesTampServerUrl, string TimesTampServerUser,
            string TimesTampServerPassword, GSBBCert cert)
        {
            // Same as the overload above, except that the error text is dropped and only the
            // result is returned.
            var errtext = "";
            return SignPdfPrivate(stream, Cetificate,
                CreateTimeStamp ? CreateTimeStampEnum.CreateByHttp : CreateTimeStampEnum.DontCreate,
                TimesTampServerUrl, TimesTampServerUser, TimesTampServerPassword, cert, null,
                out errtext);
        }
        /// <summary>
        /// Signs with a time-stamp built from bytes the caller already has; the server fields stay
        /// empty and no cert is passed.
        /// </summary>
        public static bool SignPdf(Stream stream, GSBBCert Cetificate, byte[] timestamp)
        {
            var errtext = "";
            return SignPdfPrivate(stream, Cetificate,
                CreateTimeStampEnum.CreateByData, String.Empty, String.Empty, String.Empty, null, timestamp,
                out errtext);
        }
        public static bool SignPdf(String FileName, GSBBCert Cetificate, byte[] timestamp)
        {
            var errtext = "";
            // The file must exist (FileMode.Open) and be writable. The stream is disposed after
            // signing, whether or not signing succeeded.
            using (FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.ReadWrite))
                return SignPdfPrivate(fs, Cetificate,
                    CreateTimeStampEnum.CreateByData, String.Empty, String.Empty, String.Empty, null, timestamp,
                    out errtext);
        }
        public static bool SignPdf(Stream stream,
            GSBBCert Cetificate, bool CreateTimeStamp, string TimesTampServerUrl, string TimesTampServerUser,
            string TimesTampServerPassword)
        {
            // Passes a null cert on to the overload that takes one.
            return SignPdf(stream, Cetificate, CreateTimeStamp,
                TimesTampServerUrl, TimesTampServerUser,
                TimesTampServerPassword, null);
        }

        public static bool SignPdf(Stream stream, GSBBCert Cetificate)
        {
            var errtext = "";
            return SignPdfPrivate(stream, Cetificate, CreateTimeStampEnum.DontCreate, "", "", "", null, null, out errtext);
        }
        public static bool SignPdf(Stream stream, GSBBCert Cetificate, out string errortext)
        {
            return SignPdfPrivate(stream, Cetificate, CreateTimeStampEnum.DontCreate, "", "", "", null, null, out errortext);
        }
        public static bool SignPdf(string filename, GSBBCert Cetificate, bool CreateTimeStamp, string TimesTampServerUrl, string TimesTampServerUser, string TimesTampServerPassword, GSBBCert TstServerCertificate)
        {
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite))
            {
                return SignPdf(fs, Cetificate, CreateTimeStamp, TimesTampServerUrl, TimesTampServerUser, TimesTampServerPassword, TstServerCertificate);
            }
        }
        public static bool SignPdf(string filename, GSBBCert Cetificate)
        {
            // Signs without a time-stamp and without error text; the empty server strings are
            // never read in that mode.
            return SignPdf(filename, Cetificate, false, "", "", "", null);
        }
        public static bool SignPdf(string filename, GSBBCert Cetificate, out string errortext)
        {
            var res = false;
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite))
            {
                res = SignPdfPrivate(fs, Cetificate, CreateTimeStampEnum.DontCreate, "", "", "", null, null, out errortext);
            }
            return res;
        }

        /// <summary>
        /// Информация о pdf
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static GPdfSgnInfo GetPdfSgnInfo(Stream stream)
        {
            return GetPdfSgnInfo(stream, false);
        }
        /// <summary>
        /// Exceptions from opening the document are not caught here and reach the caller. Nothing
        /// is saved, because Close(false) discards changes.
        /// </summary>
        public static GPdfSgnInfo GetPdfSgnInfo(Stream stream, bool includeUsageRightsSign)
        {
            GSecurityCommon.SbbInitialise();

            var info = new GPdfSgnInfo();
            var pdfDoc = new SBPDF.TElPDFDocument();
            pdfDoc.Open(stream);

            info.Encripted = pdfDoc.Encrypted;
            // Signatures are only scanned when the document reports itself signed; otherwise only
            // Encripted is set here.
            if (pdfDoc.Signed)
            {
                info.Signed = true;
                for (int iSign = 0; iSign < pdfDoc.SignatureCount; iSign++)
                {
                    var sign = pdfDoc.get_Signatures(iSign);
                    // Signatures of type 3 are added only when includeUsageRightsSign is true.
                    // Keys come from the running count, so they stay contiguous: with three
                    // signatures where the middle one has type 3 and the flag is false, the keys
                    // are 0 and 1.
                    if (sign.SignatureType != 3)
                        info.Signatures.Add(info.Signatures.Count, new GPdfSign(sign));
                    else if (includeUsageRightsSign == true)
                        info.Signatures.Add(info.Signatures.Count, new GPdfSign(sign));
                }
            }
            pdfDoc.Close(false);

            return info;
        }
        public static GPdfSgnInfo GetPdfSgnInfo(string filename)
        {
            return GetPdfSgnInfo(filename, false);
        }
        public static GPdfSgnInfo GetPdfSgnInfo(string filename, bool includeUsageRightsSign)
        {
            // The file must exist and be openable for writing, because FileMode.Open with
            // ReadWrite is used even though the document is only read.
            using (var fs = new FileStream(filename, FileMode.Open, FileAccess.ReadWrite))
            {
                return GetPdfSgnInfo(fs, includeUsageRightsSign);
            }
        }
        /// <summary>
        /// Проверка серийных номеров. В одном, также задаётся формат
        /// </summary>
        /// <param name="serialB"></param>
        /// <param name="serialStr"></param>
        /// <returns></returns>
        private static bool SerialNumber(byte[] serialB, string serialStr)
        {
            // Builds the serial as two uppercase hex digits per byte, then compares it
            // case-insensitively after trimming both sides. For example, bytes 0x0A and 0xFF give
            // "0AFF", which matches " 0aff ".
            var str = "";
            foreach (var b1 in serialB)
            {
                str += b1.ToString("X2");
            }
            return str.Trim().ToUpper() == serialStr.Trim().ToUpper();
        }

    }
}
