/*
 * A timestamp helper that works in one of two modes, chosen by the constructor. The four-string
 * constructor stores the TSA settings for CreateTimeStamp. CreateTimeStamp requests a stamp, keeps
 * the response for SaveDataToFile(string) and returns it. The two-argument constructors parse an
 * existing timestamp and pre-hash the data to be checked. IsTimeStampValid, TimestampDateTime and
 * TSPInfo then read from the parsed client, so they need one of those constructors, because only
 * they set m_TSAClient.
 */
using System;
using System.IO;
using SBHTTPSClient;
using SBHTTPTSPClient;
using SBX509;
using SBClient;
using SBTSPClient;
using SBSimpleSSL;
using SBTSPCommon;
using SBHashFunction;
using SBCryptoProv;
using Telvovio.General;

namespace Telvovio.Support.Security
{
    /// <summary>
    /// Not public class, no one reason to use it!!!
    /// </summary>
    public class GTimeStamp
    {
        /// <summary>
        /// Creation always hashes with this value, while verification uses the algorithm recorded
        /// in the parsed timestamp.
        /// </summary>
        private const short DefaultHashAlgorithm = 28929;

        /// <summary>
        /// Holds the last response from CreateTimeStamp; it stays null until a stamp has been
        /// created.
        /// </summary>
        private byte[] m_razitko = null;
        private byte[] m_File2VerifyData = null;
        private byte[] m_FileHash = null;
        private string m_tsaURL = string.Empty;
        private string m_tsaUsername = string.Empty;
        private string m_tsaPassword = string.Empty;
        /// <summary>
        /// Compared as an exact string with the thumbprints in the current user's store when the
        /// server asks for a client certificate.
        /// </summary>
        private string m_tsaCertThumbPrint = string.Empty;
        private TElHTTPTSPClient m_TSAClient = null;

        public GTimeStamp(string tsaURL, string tsaUsername, string tsaPassword, string tsaCertHash)
        {
            m_tsaURL = tsaURL;
            m_tsaUsername = tsaUsername;
            m_tsaPassword = tsaPassword;
            m_tsaCertThumbPrint = tsaCertHash;

            GSecurityCommon.SbbInitialise();
        }

        /// <summary>
        /// Only for verify!!!
        /// </summary>
        public GTimeStamp(string tsfilename, string file2verifyFilename)
        {
            GSecurityCommon.SbbInitialise();

            m_TSAClient = ReadTimeStamp(tsfilename);
            m_File2VerifyData = ReadBinaryFile(file2verifyFilename);
            // The data is hashed with the algorithm read from the timestamp, so IsTimeStampValid
            // compares digests of the same kind.
            m_FileHash = GetHash(m_File2VerifyData, (short)m_TSAClient.HashAlgorithm);
        }
        /// <summary>
        /// Only for verify!!!
        /// </summary>
        public GTimeStamp(byte[] tsdata, byte[] file2verify)
        {
            GSecurityCommon.SbbInitialise();

            m_TSAClient = ReadTimeStamp(tsdata);
            m_File2VerifyData = file2verify;
            // Null data is accepted here and leaves m_FileHash null, in which case
            // IsTimeStampValid passes a null hash.
            if (m_File2VerifyData != null)
                m_FileHash = GetHash(m_File2VerifyData, (short)m_TSAClient.HashAlgorithm);
        }

        /// <summary>
        /// checks the timestamp imprint against the verified data
        /// </summary>
        public bool IsTimeStampValid
        {
            get { return m_TSAClient.ValidateImprint(m_TSAClient.HashAlgorithm, m_FileHash, m_TSAClient.TSPInfo.MessageImprint); }
        }

        public DateTime TimestampDateTime
        {
            get { return m_TSAClient.TSPInfo.Time; }
        }

        public TElClientTSPInfo TSPInfo
        {
            get { return m_TSAClient.TSPInfo; }
        }

        #region private methods
        /// <summary>
        /// reads the stream until the array is filled
        /// </summary>
        private void ReadWholeArray(Stream stream, byte[] data)
        {
            int offset = 0;
            int remaining = data.Length;
            // Stream.Read may return fewer bytes than requested, so the loop runs until the buffer
            // is full. A return of 0 before then means the stream ended early. Example: for a
            // 10-byte buffer, reads of 6 then 4 finish, but reads of 6 then 0 throw with 4 bytes
            // left.
            while (remaining > 0)
            {
                int read = stream.Read(data, offset, remaining);
                if (read <= 0)
                    throw new EndOfStreamException
                        (String.Format("End of stream reached with {0} bytes left to read", remaining));
                remaining -= read;
                offset += read;
            }
        }

        /// <summary>
        /// read file
        /// </summary>
        private byte[] ReadBinaryFile(string filename)
        {
            using (FileStream oInputStream = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                byte[] oData = new byte[oInputStream.Length];
                ReadWholeArray(oInputStream, oData);

                return oData;
            }
        }

        /// <summary>
        /// Vypocita hash
        /// </summary>
        public byte[] GetHash(byte[] data2hash, short _HashAlg)
        {
            if (_HashAlg == 0)
                _HashAlg = DefaultHashAlgorithm;
            TElHashFunction oHashFunction = new TElHashFunction(_HashAlg, (TElCustomCryptoProvider)null);
            oHashFunction.Update(data2hash, 0, data2hash.Length);
            return oHashFunction.Finish();
        }
        #endregion

        /// <summary>
        /// Creates time stamp from the supplied file name.
        /// </summary>
        /// <param name="filename">Name of the file to be timestamped.</param>
        public byte[] CreateTimeStampFromFile(string filename)
        {
            return CreateTimeStamp(ReadBinaryFile(filename));
        }

        /// <summary>
        /// Creates time stamp from the supplied data with default hash algorithm.
        /// </summary>
        /// <param name="data">Data to be timestamped.</param>
        /// <returns>The timestamp response in PKCS#7 format as specified in the RFC 3161.</returns>
        public byte[] CreateTimeStamp(byte[] data)
        {
            byte[] razitko = null;
            var httpclient = new TElHTTPTSPClient();
            var HttpClient = new TElHTTPSClient();

            // m_tsaUsername must not be null, since Trim is called on it. The verifying
            // constructors leave it as string.Empty, so no credentials are set in that case.
            if (m_tsaUsername.Trim() != "")
            {
                HttpClient.RequestParameters.Username = m_tsaUsername;
                HttpClient.RequestParameters.Password = m_tsaPassword;
            }

            // The handler is attached for every request and throws when the thumbprint is not
            // found. A server that asks for a client certificate therefore needs a matching
            // certificate in the user's store.
            HttpClient.OnCertificateNeededEx += httpcl_OnCertificateNeededEx;

            var oHashValue = GetHash(data, DefaultHashAlgorithm);
            HttpClient.SSLEnabled = true;
            httpclient.HTTPClient = HttpClient;
            httpclient.URL = m_tsaURL;
            int oResultCode = -1;
            int oFailureInfo = -1;
            httpclient.HashAlgorithm = DefaultHashAlgorithm;
            httpclient.Timestamp(oHashValue, ref oResultCode, ref oFailureInfo, ref razitko);

            // Any non-zero result ends in a GException. The server's codes are not carried into
            // it.
            if (oResultCode != 0)
            {
                throw new GException(23400055, 23420024);
            }
            m_razitko = razitko;
            return razitko;
        }

        public string CreateTimeStampFileFromFile(string filename)
        {
            // The stamp file name is the trimmed input plus ".tst", so "doc.pdf " becomes
            // "doc.pdf.tst". CreateTimeStamp must run before SaveDataToFile, because that method
            // writes m_razitko.
            string timestampfile = filename.Trim() + ".tst";
            CreateTimeStamp(ReadBinaryFile(filename));
            SaveDataToFile(timestampfile);

            return timestampfile;
        }

        /// <summary>
        /// event is called when have to be sent clientCertificate
        /// </summary>
        private void httpcl_OnCertificateNeededEx(object Sender, ref TElX509Certificate Certificate)
        {
            // Loads the raw bytes of the first exact thumbprint match into the certificate object
            // supplied by the library.
            var oCertificates = GCertStore.GetCertificates(GCertStore.CertStoreLocation.CurrentUser);
            foreach (var item in oCertificates)
            {
                var oCertInstance = item.Value;
                if (oCertInstance.Thumbprint == m_tsaCertThumbPrint)
                {
                    Certificate.LoadFromBuffer(oCertInstance.RawData);
                    return;
                }
            }
            throw new GException(23400057, 23420026);
        }

        /// <summary>
        /// saves byte data to file
        /// </summary>
        public void SaveDataToFile(byte[] data, string filename)
        {
            //save data to file
            FileStream oOutputStream = new FileStream(filename, FileMode.Create);
            // FileMode.Create overwrites any existing file. Closing the writer also closes the
            // underlying stream.
            BinaryWriter oBinaryWriter = new BinaryWriter(oOutputStream);
            oBinaryWriter.Write(data);
            oBinaryWriter.Close();
        }

        /// <summary>
        /// Saves the created timestamp to file
        /// </summary>
        /// <param name="filename">Target file name to save the timestamp.</param>
        public void SaveDataToFile(string filename)
        {
            // Writes the response from the last CreateTimeStamp call on this instance.
            SaveDataToFile(m_razitko, filename);
        }

        /// <summary>
        /// timestamp verification
        /// </summary>
        private TElHTTPTSPClient ReadTimeStamp(string filename)
        {
            return ReadTimeStamp(ReadBinaryFile(filename));
        }

        private TElHTTPTSPClient ReadTimeStamp(byte[] tsdata)
        {
            var httpclient = new TElHTTPTSPClient();
            int oRet = httpclient.TSPInfo.ParseCMS(tsdata);

            if (oRet == -1)
                throw new Exception("Load timestamp error [ReadTimeStamp(byte[] tsdata)]");

            return httpclient;
        }
    }
}
