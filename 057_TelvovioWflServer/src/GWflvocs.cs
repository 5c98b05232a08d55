/*
 * Reads the OCSP server URLs stored for a certificate authority. One lookup uses the authority
 * key, the other uses an issuer thumbprint or serial number. Both share the same flow: a database
 * version gate, a query on vas.wflvocs limited to rows with aktivita equal to 100, optional
 * connection handling, and conversion of the rows into a string array.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;

namespace Telvovio.Wfl.Server
{
    public class GWflvocs : GAppLogic
    {
        /// <summary>
        /// Get url of ocsp server for authority
        /// </summary>
        /// <param name="ixsCau">ixs of authority</param>
        /// <param name="handleConnection">if we should handle db connection</param>
        /// <returns>enumerator of url addresses</returns>
        public string[] GetUrlOcspForAuthority(GString ixsCau, bool handleConnection)
        {
            // When the version test fails, an empty array is returned without touching the
            // database, the same result as having no configured URLs.
            if (!ServerContext.TestMinDbVersion(376, 5, 34))
            {
                return new string[] { };
            }

            DataTable dtUrls = new DataTable();
            string sql = "";

            sql = @"SELECT url_ocsp " +
                @" FROM vas.wflvocs wflvocs WHERE ";

            GWhereBuilder builderWhere = new GWhereBuilder();
            // The builder's Where text is appended directly after the trailing WHERE already in
            // sql.
            builderWhere.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
            builderWhere.Add("ixs_cau", OperatorEnum.Equals, ixsCau);

            try
            {
                // With handleConnection false, the caller's existing connection is used and left
                // open; the finally block closes only what this call opened.
                if (handleConnection)
                {
                    ReinitServerContext();
                }
                Database.SQL.FillDataTable(dtUrls, sql + builderWhere.Where);
            }
            catch (Exception ex)
            {
                throw new GException(GErrorE.GErr_29500732, GErrorE.GErr_29550267, ex, ex.Message);
            }
            finally
            {
                if (handleConnection)
                {
                    CondDbDisconnect();
                }
            }

            // Rows are converted after the connection is closed, because the DataTable already
            // holds them; their order is whatever the query returns, since there is no ORDER BY.
            List<string> urlList = new List<string>();

            foreach (DataRow dr in dtUrls.Rows)
            {
                // ToString turns a DBNull url_ocsp into an empty string rather than skipping the
                // row.
                urlList.Add(dr["url_ocsp"].ToString());
            }

            return urlList.ToArray();
        }


        /// <summary>
        /// Get url of ocsp server for authority thumbprint/serial number
        /// </summary>
        /// <param name="serialNumber">certificate issuer thumbprint/serial number</param>
        /// <param name="handleConnection">if we should handle db connection</param>
        /// <returns>enumerator of url addresses</returns>
        public string[] GetUrlOcspForAuthorityThumbprint(string serialNumber, bool handleConnection)
        {
            if (!ServerContext.TestMinDbVersion(376, 5, 34))
            {
                return new string[] { };
            }

            DataTable dtUrls = new DataTable();
            string sql = "";

            // MAX picks one authority when several active wflscau rows share the thumbprint:
            // ixs_cau values 7 and 9 give 9. With no match, the subquery yields NULL, nothing
            // compares equal, and an empty array is returned.
            sql = @"SELECT url_ocsp " +
                @" FROM vas.wflvocs wflvocs WHERE aktivita = 100 AND ixs_cau = (SELECT MAX(ixs_cau) FROM vas.wflscau WHERE otisk = ? AND aktivita = 100)";

            try
            {
                if (handleConnection)
                {
                    ReinitServerContext();
                }
                Database.SQL.FillDataTable(dtUrls, sql, new GString(serialNumber));
            }
            catch (Exception ex)
            {
                throw new GException(GErrorE.GErr_29500733, GErrorE.GErr_29550267, ex, ex.Message);
            }
            finally
            {
                if (handleConnection)
                {
                    CondDbDisconnect();
                }
            }

            List<string> urlList = new List<string>();

            foreach (DataRow dr in dtUrls.Rows)
            {
                urlList.Add(dr["url_ocsp"].ToString());
            }

            return urlList.ToArray();
        }
    }
}
