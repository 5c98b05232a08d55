/*
 * Keeps certificates in one process-wide in-memory DataTable, each row holding thumbprint,
 * subject, issuer, serial number, chain key, chain position and raw bytes. Standalone certificates
 * are stored with chain key "<NULL>" and position -1. Chain members use the end certificate's
 * thumbprint as key and their array index as position. Lookups build DataTable filter expressions
 * with values escaped by Quote and turn the matching row's bytes back into a certificate through
 * GCertStore. The table is created on first use, and Dispose on any instance clears and drops it
 * for every caller.
 */
using System;
using System.Data;

namespace Telvovio.Security.Service
{
    //# This class caches certificates. 
    //# Certificates that are inserted are:
    //#   * inserted by stacking - with the same endcert 
    //#   * inserted separately
    //#
    public class GCertMemCache : IDisposable
    {
        /// <summary>
        /// Marker stored in ChainID for standalone rows. The filter strings repeat this literal, so
        /// both must change together.
        /// </summary>
        private const string C_NULL = "<NULL>";
        private static DataTable? moCertTable;

        //# Clears cache
        public static void ClearCache()
        {
            CertTable.Clear();
        }

        //# Gets cache count. Only stacked certificates are
        //# counted as a single item
        public static int Count()
        {
            // Counts rows, so a chain of three adds three, the same as three standalone
            // certificates.
            return CertTable.Rows.Count;
        }

        //# This function estimates cached certificate requirements.
        //# The certificates are STACKED or UNSTACKED. So the statistics
        //# for unstacked certificates will show more MB than they in real are.
        public static int GetMemStackedByCerts()
        {
            // Sums the raw byte length of every row; a certificate held both standalone and in a
            // chain counts once per row.
            int num_signature = 0;
            foreach (DataRow row in CertTable.Rows)
            {
                byte[]? buffer = (byte[]) row["Content"];
                if ((buffer != null) && (buffer.Length > 0))
                {
                    num_signature += buffer.Length;
                }
            }
            return num_signature;
        }


        //# Add certificate to cache
        public static void AddToCache(GCertificate? cert)
        {
            // The duplicate check looks only at standalone rows, so a certificate already present
            // in a chain is still added standalone.
            if((cert != null) && !SingleCertExists(cert.Thumbprint))
            {
                AddRowToTable(cert.Thumbprint, cert.Subject, cert.Issuer, cert.SerialNumber, C_NULL, -1, cert.RawData);
            }
        }

        //# Add set of certificates to cache
        public static void AddToCacheSet(GCertificate[] certset)
        {
            foreach (GCertificate cert in certset)
            {
                AddToCache(cert);
            }
        }

        //# Add stack of certificates to cache
        public static void AddCertChainToCache(GCertificate endcert, GCertificate[] certchain)
        {
            // The whole chain is skipped if any row already carries this end thumbprint as key.
            // The end certificate itself is stored only if certchain includes it.
            if(!ChainExists(endcert.Thumbprint))
            {
                for (int index = 0; index < certchain.Length; index++)
                {
                    GCertificate cert = certchain[index];
                    AddRowToTable(cert.Thumbprint, cert.Subject, cert.Issuer, cert.SerialNumber, endcert.Thumbprint, index, cert.RawData);
                }
            }
        }

        //# Get stack from cache
        public static GCertificate[] GetCertChainFromCache(GCertificate endcert)
        {
            GCertificate[] certs = Array.Empty<GCertificate>();

            // Rows come back sorted by ChainOrder, so the array keeps the order given to
            // AddCertChainToCache. Rows whose bytes don't convert are skipped, and an unknown end
            // certificate gives an empty array.
            foreach (DataRow row in CertTable.Select("ChainID = '" + Quote(endcert.Thumbprint) + "'", "ChainOrder ASC"))
            {
                GCertificate? cert = DataRowToCert(row);
                if (cert != null)
                {
                    Array.Resize(ref certs, certs.Length + 1);
                    certs[certs.Length - 1] = cert;
                }
            }
            return certs;
        }

        //# Get one certificate from cache
        public static GCertificate? GetCertTPrint(string TPrint)
        {
            return FindCert("TPrint = '" + Quote(TPrint) + "'" + " AND ChainID = '<NULL>'");
        }

        //# Get one certificate from cache
        public static GCertificate? GetCertSubject(string Subject)
        {
            return FindCert("Subject = '" + Quote(Subject) + "'" + " AND ChainID = '<NULL>'");
        }

        //# Get one certificate from cache
        public static GCertificate? GetCertID(string Issuer, string ID)
        {
            // ID holds the serial number given at insert time; only standalone rows are searched.
            return FindCert("Issuer = '" + Quote(Issuer) + "' AND ID = '" + Quote(ID) + "'" + " AND ChainID = '<NULL>'");
        }

        private static GCertificate? FindCert(string expression)
        {
            GCertificate? cert = null;
            DataRow[] datarows = CertTable.Select(expression);
            // No match and several matches both return null, so a subject shared by two cached
            // certificates is not found by subject.
            if (datarows.Length == 1)
            {
                cert = DataRowToCert(datarows[0]);
            }
            return cert;
        }

        private static GCertificate? DataRowToCert(DataRow datarow)
        {
            GCertificate? cert = null;
            if (datarow != null)
            {
                byte[]? buffer = (byte[]) datarow["Content"];
                if ((buffer != null) && (buffer.Length != 0))
                {
                    GCertStore store = new GCertStore();
                    cert = store.GetCertFromBuffer(buffer);
                }
            }
            return cert;
        }

        private static DataTable CreateTable()
        {
            DataTable memTable = new DataTable("CertTable") {
                Columns = {
                    { "TPrint", typeof(string) },
                    { "Subject", typeof(string) },
                    { "Issuer", typeof(string) },
                    { "ID", typeof(string) },
                    { "ChainID", typeof(string) },
                    { "ChainOrder", typeof(int) },
                    { "Content", typeof(byte[]) }
                }
            };

            return memTable;
        }

        private static void AddRowToTable(string TPrint, string Subject, string Issuer, string ID, string? aChainID, int ChainOrder, byte[] Content)
        {
            // Null, empty or whitespace-only keys become the standalone marker; other keys are
            // stored as given, untrimmed.
            string ChainID = (aChainID == null) ? C_NULL : aChainID.Trim().Length == 0	? C_NULL                    : aChainID;

            CertTable.Rows.Add(
                new object[] { TPrint, Subject, Issuer, ID, ChainID, ChainOrder, Content }
                );
        }

        private static bool SingleCertExists(string TPrint)
        {
            DataRow[] rows = CertTable.Select($"TPrint = '{Quote(TPrint)}' AND ChainID = '<NULL>'");
            return rows.Length > 0;
        }

        private static bool ChainExists(string TPrint)
        {
            DataRow[] rows = CertTable.Select($"ChainID = '{Quote(TPrint)}'");
            return rows.Length > 0;
        }

        //# Escapes a value for use inside a quoted filter expression
        private static string? Quote(string? value)
        {
            // Doubles single quotes so the value stays inside its quoted filter literal; for
            // example a'b becomes a''b.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Because creation is lazy, any access after Dispose builds a fresh empty table.
        /// </summary>
        private static DataTable CertTable => moCertTable ??= CreateTable();

        public void Dispose()
        {
            if (moCertTable != null)
            {
                moCertTable.Clear();
                moCertTable.Dispose();
                moCertTable = null;
            }
        }

    }
}
