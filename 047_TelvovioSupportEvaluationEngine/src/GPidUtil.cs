/*
 * Hands out identifiers for rows of tables in the vas schema, using counters kept in each table.
 * GetIxs normalises and checks the table name, then increments max_int for the current license and
 * reads ix and max_int back. It builds the identifier with GIxsUtils.GenerateIxx, stores it in
 * max_ixs and commits. The license code is queried once per instance through the Lic property and
 * then reused as the row filter in every statement.
 */
using System;
using System.Text.RegularExpressions;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.AdtPluginEngine;

namespace Telvovio.Support.EvaluationEngine
{
    [System.Security.SecurityCritical]
    public class GPidUtil
    {
        private GDatabase Database;
        //--------------------------------------------------------------------------
        public GPidUtil(GDatabase a_database)
        {
            Database = a_database;

        }

        
        //-------------------------------------------
        private GString _lic;

        public GString Lic
        {
            get
            {
                // Loaded on first use only. A failed load throws and leaves _lic null, so the next
                // access queries again.
                if (_lic == null)
                {
                    _lic = GetDbGinisLic();
                }
                return _lic;
            }
        }

        //----------------------------------------------------------------------------
        //                           G e n e r a t e I x x
        //----------------------------------------------------------------------------
        public string GenerateIxx(GString licP, GString ixP, GInt32 numP)
        {
            return GIxsUtils.GenerateIxx(licP, ixP, numP);
        }

        //----------------------------------------------------------------------------
        //                           G e t D b G i n i s L i c
        //----------------------------------------------------------------------------
        public GString GetDbGinisLic()
        {
            // The license code is read into a 4-character GString.
            GString l_license = new GString(4);
            try
            {
                // A false result from SelectImmediate becomes a GAdtCommandException. That
                // exception is rethrown unchanged below so the generic catch does not wrap it; any
                // other exception is wrapped together with the active database.
                if (!Database.SQL.SelectImmediate("SELECT lic FROM vas.ginslok WHERE rezim = 100 ", new IGDbType[] { }, new IGDbType[] { l_license }))
                {
                    throw new GAdtCommandException(21360133, 21367114, null);
                }
            }
            catch (GAdtCommandException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GAdtSqlCommandException(21360134, 21367115, ex, null, Database.Setup.ActiveDatabase);
            }
            return l_license;
        }
        //----------------------------------------------------------------------------
        //                           G e t I x s
        //----------------------------------------------------------------------------
        public string GetIxs(string tableName)
        {
            GString ix_out = null;

            if (string.IsNullOrEmpty(tableName))
                throw new GArgumentNullException(23400075, "tableName");
            // Names without a "VAS." prefix (checked case-insensitively) get one, so "doc_x"
            // becomes "VAS.DOC_X" and then "vas.doc_x". Names under four characters always get the
            // prefix.
            if (tableName.Length < 4 || tableName.Substring(0, 4).ToUpper() != "VAS.")
                tableName = "VAS." + tableName.ToUpper();
            tableName = tableName.ToLower();
            // The table name is concatenated into the SQL text of the three statements below. Only
            // "vas." followed by lower-case letters, digits and underscores gets through.
            if (!Regex.IsMatch(tableName, @"^vas\.[a-z0-9_]+$"))
                throw new ArgumentException("Neplatný název tabulky", "tableName");
            // The counter is incremented before it is read, so the value passed to GenerateIxx is
            // the new one. The increment, read, update and Commit run in this order against the
            // same license row.
            IncMaxInt(tableName);
            GString l_ix;
            GInt32 l_max_int;
            GetIxMaxInt(tableName, out l_ix, out l_max_int);
            ix_out = (GString)GenerateIxx(Lic, (GString)l_ix.BaseValueTrimmed, l_max_int);
            UpdateMaxIxs(tableName, ix_out);
            // Commit runs only when every step above succeeded; an exception from any of them
            // skips it.
            Database.Commit();
            return ix_out.BaseValue;
        }

        private void GetIxMaxInt(string tableName, out GString ix, out GInt32 maxInt)
        {
            try
            {
                ix = new GString(3);
                maxInt = new GInt32();
                // ix is read into 3 characters and trimmed before GetIxs uses it. A missing row
                // for the license becomes a GAdtCommandException naming the license and the table.
                if (!Database.SQL.SelectImmediate("SELECT ix, max_int FROM " + tableName + " WHERE lic = ?",
                    new IGDbType[] { Lic }, new IGDbType[] { ix, maxInt }))
                {
                    throw new GAdtCommandException(21360135,
                        21367116, null, new string[] { (string)Lic, tableName });
                }
            }
            catch (GAdtCommandException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new GAdtSqlCommandException(21360136, 21367117, ex, null,
                    Database.Setup.ActiveDatabase, new string[] { tableName });
            }
        }

        private void UpdateMaxIxs(string tableName, GString maxIxs)
        {
            try
            {
                // Failures are wrapped together with the table name and the new identifier.
                Database.SQL.Execute("UPDATE " + tableName + " SET max_ixs = " +
                  "? WHERE lic = ?"
                    , new IGDbType[] { maxIxs, Lic });
            }
            catch (Exception ex)
            {
                throw new GAdtSqlCommandException(21360137, 21367118, ex, null,
                    Database.Setup.ActiveDatabase, new string[] { tableName, maxIxs.BaseValueTrimmed });
            }
        }

        private void IncMaxInt(string tableName)
        {
            try
            {
                // The increment is computed in the database from the stored value, not from a
                // value read earlier.
                Database.SQL.Execute("UPDATE " + tableName + " SET max_int = max_int + 1  "
                        + "WHERE lic = ?"
                        , new IGDbType[] { Lic });
            }
            catch (Exception ex)
            {
                throw new GAdtSqlCommandException(21360138, 21367119, ex, null,
                    Database.Setup.ActiveDatabase, new string[] { tableName });
            }
        }
    }
}
