using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// Shared pieces of the storage check engines (GEleAdmEngine, GEleAdmEngineNT): the kinds of
    /// test, the processing order, which copies are checked, and reading the server and disk rows
    /// of GetDiskSerTable.
    /// </summary>
    public static class GAdmEngSupport
    {
        /// <summary>Kind of check of one stored file.</summary>
        public enum TestTypeEnum
        {
            /// <summary>Check both copies and compare them.</summary>
            CommonTest,
            /// <summary>Copy the primary file to the alternative storage.</summary>
            FromPrimarToAlt,
            /// <summary>Copy the alternative file to the primary storage.</summary>
            FromAltToPrimar,
            /// <summary>Check both copies and replace a bad one by the good one.</summary>
            TestAndRepair,
            /// <summary>Check the primary copy only.</summary>
            PrimarTest,
            /// <summary>Check the alternative copy only.</summary>
            AlternTest,
            /// <summary>Download the file and write its hash where the database has none.</summary>
            DownAndHash,
            /// <summary>Check of an archive package folder (its files against their hashes).</summary>
            Test_FolderIntegrity
        }

        /// <summary>Order of the documents of one batch.</summary>
        public enum OrderCfgEnum
        {
            NoCfg,
            Ascendent,
            Descendent
        }

        /// <summary>Which stored copies the batch selects.</summary>
        public enum StatusTypeEnum
        {
            Both,
            OnlyPrimaryDMS,
            OnlyAlternativeDMS
        }

        /// <summary>The column as a number, or the default when it is missing or empty.</summary>
        public static int GetRowInt(DataRow row, string column, int defaultValue)
        {
            object value = GetValue(row, column);
            if (value == null)
                return defaultValue;
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException)
            {
                return defaultValue;
            }
        }

        /// <summary>The column as trimmed text, or the default when it is missing or empty.</summary>
        public static string GetRowStr(DataRow row, string column, string defaultValue)
        {
            object value = GetValue(row, column);
            return value == null ? defaultValue : Convert.ToString(value).Trim();
        }

        /// <summary>The column as a GString; a null value when it is missing or empty.</summary>
        public static GString GetRowGString(DataRow row, string column)
        {
            object value = GetValue(row, column);
            return value == null ? GString.Null : new GString(Convert.ToString(value));
        }

        private static object GetValue(DataRow row, string column)
        {
            if (row == null || row.Table == null || !row.Table.Columns.Contains(column))
                return null;
            object value = row[column];
            if (value == null || value == DBNull.Value)
                return null;
            return value;
        }
    }

    /// <summary>
    /// The database record of one stored file as the engines read it (vas.wflsulo ULO joined with
    /// vas.wflhixb HIXB). The members are bound by position to the columns of the engine's SELECT,
    /// so each starts as an empty typed value that the query fills.
    /// </summary>
    public class AdmEngDocInfo
    {
        public GString ULO_IXS_ULO = new GString();
        public GString ULO_PATH_NAME = new GString();
        public GInt16 ULO_AKTIVITA = new GInt16();
        public GInt64 ULO_VELIKOST = new GInt64();
        public GInt16 ULO_PRIMARY_DMS = new GInt16();
        public GInt16 ULO_ALTERN_DMS = new GInt16();
        public GString ULO_ID_DMS = new GString();
        public GString ULO_ID_DMS_ALTERN = new GString();
        public GInt16 ULO_TYP_ZIP = new GInt16();
        public GInt16 ULO_TYP_ZIP_ALTERN = new GInt16();
        public GString HIXB_SOUBOR_H = new GString();
        public GString HIXB_ALG_H = new GString();
        public GString HIXB_SOUBOR_H2 = new GString();
        public GString HIXB_ALG_H2 = new GString();
        public GString HIXB_SOUBOR_H3 = new GString();
        public GString HIXB_ALG_H3 = new GString();
        public GString HIXB_SOUBOR = new GString();
        public GString HIXB_SOUBOR_PRI = new GString();
        public GString HIXB_ID_DMS = new GString();
        public GInt16 HIXB_TYP_ZIP = new GInt16();

        /// <summary>Takes each member from the row's column of the same name (the SELECT aliases them so).</summary>
        public void SetFromRow(System.Data.DataRow row)
        {
            foreach (System.Reflection.FieldInfo f in GetType().GetFields())
                if (row.Table.Columns.Contains(f.Name))
                    ((IGDbType)f.GetValue(this)).ParseValue(row[f.Name]);
        }
    }

    /// <summary>
    /// One downloaded copy of a stored file: where it was saved, its id in the storage, its length
    /// and its SHA-1 and SHA-256 hashes.
    /// </summary>
    public class AdmEngFileInfo
    {
        public string FullFileName = "";
        public string IdDms = "";
        public int Length;
        public bool Downloaded;
        public bool DownWithoutExtension;

        private byte[] m_Sha1Bytes;
        private byte[] m_Sha256Bytes;

        public byte[] Sha1Bytes
        {
            get { return m_Sha1Bytes; }
        }

        public byte[] Sha256Bytes
        {
            get { return m_Sha256Bytes; }
        }

        /// <summary>The SHA-1 in upper-case hex, two digits a byte.</summary>
        public string SHA1
        {
            get { return ToHex(m_Sha1Bytes, "X2"); }
        }

        /// <summary>
        /// The SHA-1 in upper-case hex without the leading zero of each byte, the form older
        /// versions stored; a stored hash may be in either form.
        /// </summary>
        public string SHA1Short
        {
            get { return ToHex(m_Sha1Bytes, "X"); }
        }

        public string SHA256
        {
            get { return ToHex(m_Sha256Bytes, "X2"); }
        }

        public string SHA256Short
        {
            get { return ToHex(m_Sha256Bytes, "X"); }
        }

        public void SetSha1Bytes(byte[] hash)
        {
            m_Sha1Bytes = hash;
        }

        public void SetSha256Bytes(byte[] hash)
        {
            m_Sha256Bytes = hash;
        }

        /// <summary>
        /// Whether this copy has the given SHA-1; when either hash is missing, CanBeNull is the
        /// answer.
        /// </summary>
        public bool CompareSha1(byte[] other, bool CanBeNull)
        {
            return Compare(m_Sha1Bytes, other, CanBeNull);
        }

        public bool CompareSha256(byte[] other, bool CanBeNull)
        {
            return Compare(m_Sha256Bytes, other, CanBeNull);
        }

        private static bool Compare(byte[] a, byte[] b, bool CanBeNull)
        {
            if (a == null || a.Length == 0 || b == null || b.Length == 0)
                return CanBeNull;
            if (a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        private static string ToHex(byte[] bytes, string format)
        {
            if (bytes == null)
                return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                sb.Append(b.ToString(format));
            return sb.ToString();
        }
    }

    /// <summary>
    /// Outcome of the check of one stored file: which copies were downloaded or uploaded again,
    /// the hash comparison, the kind of error and the error texts of each copy.
    /// </summary>
    [Serializable]
    public class ProcessDocResult
    {
        /// <summary>Result of comparing the hashes (database, primary and alternative copy).</summary>
        public enum HashCompareStatus
        {
            None = 0,
            ErrorBetweenDBandPrimar,
            ErrorBetweenDBandAltern,
            ErrorBetweenAlternAndPrimar,
            InternalCompareError,
            ExternalCompareError,
            InternalAndExternalCompareError
        }

        /// <summary>Kind of the error of the stored file.</summary>
        public enum TypErrUloEnum
        {
            NoErrorUlo = 0,
            ChybanaPrimar,
            ChybanaAlter,
            ChybaHash,
            ChybaUploadPrimary,
            ChybaUploadAlternative
        }

        public ProcessDocResult()
        {
        }

        /// <summary>A copy of another result (the repair checks write into the copy).</summary>
        public ProcessDocResult(ProcessDocResult source)
        {
            foreach (System.Reflection.FieldInfo f in typeof(ProcessDocResult).GetFields())
                f.SetValue(this, f.GetValue(source));
        }

        public bool Result;
        public GString Ixs_Ulo;
        public string ServerDiskInfo = "";
        public bool IsInPrimarDbFlag;
        public bool IsInAlternDbFlag;
        public bool DownloadedFromPrimar;
        public bool DownloadedFromAltern;
        public bool UploadedToPrimar;
        public bool UploadedToAltern;
        public string PrimarFileName = "";
        public string AlternFileName = "";
        public HashCompareStatus HashCompareError = HashCompareStatus.None;
        public TypErrUloEnum TypeOfError = TypErrUloEnum.NoErrorUlo;
        public string GeneralErrorMessage = "";
        public string PrmErrorMessage = "";
        public string PrmErrorText = "";
        public string AltErrorMessage = "";
        public string AltErrorText = "";
        public bool IsException;
        public bool IsLockException;
        public string ExceptionLocation = "";
        public string ExceptionMessage = "";
        public string ExceptionStackTrace = "";
    }
}
