using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>Server (instance) objektu ELDENIAObj490DefaultName.</summary>
    public class GSsltprz : GAppLogic, IGSsltprz
    {
        #region PridejIxp
        /// <summary>ПRidа IXP zбznamy z dataview do tabulky SSLTPRZ.</summary>
        /// <param name="view">dataview objektu obsahujнcнho IXP zbznamy.</param>
        /// <param name="ixpColumnName">Nбzev sloupce v dataview, kterб obsahuje IXP zбznam.</param>
        /// <param name="licColumnName">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        /// <param name="porCisloColumnName">Nбzev sloupce v dataview, kterб obsahuje poradove cislo.</param>
        /// <param name="orderBy">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName, string orderBy)
        {
            PridejIxp(view, ixpColumnName, licColumnName, porCisloColumnName, orderBy, true);
        }
        /// <summary>ПRidа IXP zбznamy z dataview do tabulky SSLTPRZ.</summary>
        /// <param name="view">dataview objektu obsahujнcнho IXP zbznamy.</param>
        /// <param name="ixpColumnName">Nбzev sloupce v dataview, kterб obsahuje IXP zбznam.</param>
        /// <param name="licColumnName">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        /// <param name="porCisloColumnName">Nбzev sloupce v dataview, kterб obsahuje poradove cislo.</param>
        /// <param name="orderBy">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        /// <param name="newTransaction">load object within database transaction</param>
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName, string orderBy, bool newTransaction)
        {
            if (view == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401927, "view");
            }
            // A null orderBy is rejected rather than passed on, so this overload always applies an
            // explicit sort before numbering.
            if (orderBy == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401928, "orderBy");
            }

            try
            {
                // An invalid sort expression is thrown by DataView as a general exception; it is
                // rethrown with the rejected orderBy text so the caller can see which value
                // failed.
                view.Sort = orderBy;
            }
            catch (Exception e)
            {
                throw new GWflServerException(ErrorCode.WflServer23401939, ErrorCode.WflServer23421252, e, orderBy);
            }
            PridejIxp(view, ixpColumnName, licColumnName, porCisloColumnName, newTransaction);
        }
        /// <summary>ПRidа IXP zбznamy z dataview do tabulky SSLTPRZ .</summary>
        /// <param name="view">dataview objektu obsahujнcнho IXP zbznamy.</param>
        /// <param name="ixpColumnName">Nбzev sloupce v dataview, kterб obsahuje IXP zбznam.</param>
        /// <param name="licColumnName">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        /// <param name="porCisloColumnName">Nбzev sloupce v dataview, kterб obsahuje poradove cislo.</param>
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName)
        {
            PridejIxp(view, ixpColumnName, licColumnName, porCisloColumnName, true);
        }
        /// <summary>ПRidа IXP zбznamy z dataview do tabulky SSLTPRZ .</summary>
        /// <param name="view">dataview objektu obsahujнcнho IXP zbznamy.</param>
        /// <param name="ixpColumnName">Nбzev sloupce v dataview, kterб obsahuje IXP zбznam.</param>
        /// <param name="licColumnName">Nбzev sloupce v dataview, kterб obsahuje SQL Id.</param>
        /// <param name="porCisloColumnName">Nбzev sloupce v dataview, kterб obsahuje poradove cislo.</param>
        /// <param name="newTransaction">load object within database transaction</param>
        public void PridejIxp(System.Data.DataView view, string ixpColumnName, string licColumnName, string porCisloColumnName, bool newTransaction)
        {
            if (view == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401929, "view");
            }
            // Only the ixp column is checked up front; a missing lic or por_cislo column fails
            // later inside the loop and is reported as the general insert error after rollback.
            if (!view.Table.Columns.Contains(ixpColumnName))
            {
                throw new GWflServerException(ErrorCode.WflServer23401930, ErrorCode.WflServer23421251, ixpColumnName);
            }

            try
            {
                if (newTransaction) { ReinitServerContext(); }
                // Starts from the current maximum poradi of this user's rows, or -1 when there are
                // none, so the first row added to an empty list gets 0 and new rows always follow
                // the existing ones.
                GInt32 poradi = MaxPoradi(/*newTransaction: */false);
                // Rows are read in the view's current sort order, so each row's poradi follows
                // that order; the overload taking orderBy sets view.Sort before calling here.
                foreach (System.Data.DataRowView viewRow in view)
                {
                    poradi += 1;
                    // Runs without its own transaction so every row shares the one opened above
                    // and is rolled back together. GString.Parse is applied to licColumnName and
                    // porCisloColumnName values that were not checked against the table, unlike
                    // ixpColumnName.
                    this.PridejIxpPoradi(GString.Parse(viewRow[ixpColumnName]), GString.Parse(viewRow[licColumnName]), GInt32.Parse(viewRow[porCisloColumnName]), poradi, /*newTransaction:*/false);
                }
                // Commit is issued only when this call opened the context; otherwise the caller
                // owns the commit.
                if (newTransaction) { Database.Commit(); }
            }
            catch (GException)
            {
                // Rollback happens even when newTransaction is false, so a failure here also
                // discards work the caller did in its own transaction.
                Database.Rollback();
                throw;
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(ErrorCode.WflServer23401931, ErrorCode.WflServer23421253, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }

        /// <summary>ПRidа IXP zbznam do tabulky SSLTPRZ.</summary>
        /// <param name="ixp">IXP zbznam, kterэ chcete vloћit do tabulky.</param>
        /// <param name="lic">SQL Id objektu z tabulky rseptdlPA ({ODEIL} nebo {PRESUN} nebo {NAVRAT}).</param>
        /// <param name="porCislo">Spisov· znaka.</param>
        public void PridejIxp(GString ixp, GString lic, GInt32 porCislo)
        {
            PridejIxp(ixp, lic, porCislo, true);
        }

        /// <summary>ПRidа IXP zbznam do tabulky SSLTPRZ.</summary>
        /// <param name="ixp">IXP zbznam, kterэ chcete vloћit do tabulky.</param>
        /// <param name="lic">SQL Id objektu z tabulky rseptdlPA ({ODEIL} nebo {PRESUN} nebo {NAVRAT}).</param>
        /// <param name="porCislo">Spisov· znaka.</param>
        /// <param name="newTransaction">load object within database transaction</param>
        public void PridejIxp(GString ixp, GString lic, GInt32 porCislo, bool newTransaction)
        {
            if (ixp == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401932, "ixp");
            }

            try
            {
                if (newTransaction) { ReinitServerContext(); }
                // Rows are always stored under the current session's log_por_cislo, so each user's
                // list is kept apart from the others.
                Database.SQL.Execute("INSERT INTO vas.ssltprz(log_por_cislo, ixp, lic, por_cislo) VALUES (?,?,?,?)",
                                     new IGDbType[] { SessionInfo.LogPorCislo, ixp, lic, porCislo });
                if (newTransaction) { Database.Commit(); }
            }
            catch (Exception e)
            {
                // Any failure rolls back the whole connection transaction, whether or not this
                // call opened it, and is wrapped with the insert error code.
                Database.Rollback();
                throw new GWflServerException(ErrorCode.WflServer23401933, ErrorCode.WflServer23420016, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        #endregion PridejIxp

        #region PridejIxpPoradi
        /// <summary>ПRidа IXP zбznam do tabulky SSLTPRZ.</summary>
        /// <param name="ixp">IXP zbznam, kterэ chcete vloћit do tabulky.</param>
        /// <param name="lic">SQL Id objektu z tabulky rseptdlPA ({ODEIL} nebo {PRESUN} nebo {NAVRAT}).</param>
        /// <param name="porCislo">Spisov· znaka.</param>
        /// <param name="poradi">Po¯adĂ­ ┌kolu v ┌kolov·nĂي.</param>
        public void PridejIxpPoradi(GString ixp, GString lic, GInt32 porCislo, GInt32 poradi)
        {
            PridejIxpPoradi(ixp, lic, porCislo, poradi, true);
        }

        /// <summary>ПRidа IXP zбznam do tabulky SSLTPRZ.</summary>
        /// <param name="ixp">IXP zbznam, kterэ chcete vloћit do tabulky.</param>
        /// <param name="lic">SQL Id objektu z tabulky rseptdlPA ({ODEIL} nebo {PRESUN} nebo {NAVRAT}).</param>
        /// <param name="porCislo">Spisov· znaka.</param>
        /// <param name="poradi">Po¯adĂ­ ┌kolu.</param>
        /// <param name="newTransaction">load object within database transaction</param>
        public void PridejIxpPoradi(GString ixp, GString lic, GInt32 porCislo, GInt32 poradi, bool newTransaction)
        {
            if (ixp == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401934, "ixp");
            }
            // poradi must be supplied here; the plain PridejIxp overloads insert without a poradi
            // column instead.
            if (poradi == null)
            {
                throw new GArgumentNullException(ErrorCode.WflServer23401935, "poradi");
            }

            try
            {
                if (newTransaction) { ReinitServerContext(); }
                // Duplicate ixp values are not checked for; any uniqueness rule comes from the
                // table itself.
                Database.SQL.Execute("INSERT INTO vas.ssltprz(log_por_cislo, ixp, lic, por_cislo, poradi) VALUES (?,?,?,?,?)",
                                     new IGDbType[] { SessionInfo.LogPorCislo, ixp, lic, porCislo, poradi });
                if (newTransaction) { Database.Commit(); }
            }
            catch (Exception e)
            {
                // As in PridejIxp, the rollback does not depend on newTransaction, so a caller's
                // pending changes are lost too.
                Database.Rollback();
                throw new GWflServerException(ErrorCode.WflServer23401936, ErrorCode.WflServer23420016, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        #endregion PridejIxpPoradi

        #region MaxPoradi
        /// <summary>
        /// Returns the highest poradi in this user's rows in vas.ssltprz, or -1 when the user has
        /// none. It never rolls back, because it only reads.
        /// </summary>
        public GInt32 MaxPoradi(bool newTransaction)
        {
            try
            {
                if (newTransaction) { ReinitServerContext(); }
                GInt32 temp = new GInt32();
                // MAX over no rows yields a single NULL row, so temp stays null rather than the
                // select failing; that case is mapped to -1 below.
                Database.SQL.SelectImmediate("SELECT MAX(poradi) FROM vas.ssltprz WHERE log_por_cislo = ?",
                                              new IGDbType[] { SessionInfo.LogPorCislo },
                                              new IGDbType[] { temp });
                if (temp.IsNull)
                {
                    // -1 lets callers add 1 before each insert and still number an empty list from
                    // 0, e.g. -1, then 0, 1, 2 for three rows.
                    temp = new GInt32(-1);
                }
                return temp;
            }
            catch (Exception e)
            {
                throw new GWflServerException(ErrorCode.WflServer23401937, ErrorCode.WflServer23421258, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        #endregion

        #region SmazVsechnyZaznamy
        /// <summary>Smaze vsechny ixp z tabulky</summary>
        public void SmazVsechnyZaznamy()
        {
            SmazVsechnyZaznamy(true);
        }

        /// <summary>Smaze vsechny ixp z tabulky</summary>
        /// <param name="newTransaction">load object within database transaction</param>
        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            // The context is reinitialised before the try block, so a failure here is neither
            // wrapped nor rolled back, and the finally does not run.
            if (newTransaction) { ReinitServerContext(); }
            try
            {
                GString tempLic = new GString(12);
                // The delete only runs when the user has at least one row; with no rows nothing is
                // executed and, when newTransaction is true, no commit is issued.
                if (Database.SQL.SelectImmediate("SELECT ixp FROM vas.ssltprz WHERE log_por_cislo = ?",
                                                  new IGDbType[] { SessionInfo.LogPorCislo },
                                                  new IGDbType[] { tempLic }))
                {
                    Database.SQL.Execute("DELETE FROM vas.ssltprz WHERE log_por_cislo = ?",
                                          new IGDbType[] { SessionInfo.LogPorCislo });
                    // Commit is inside the branch, so it happens only after rows were actually
                    // deleted.
                    if (newTransaction) { Database.Commit(); }
                }
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GWflServerException(ErrorCode.WflServer23401938, ErrorCode.WflServer23420017, e);
            }
            finally
            {
                if (newTransaction) { CondDbDisconnect(); }
            }
        }
        #endregion SmazVsechnyZaznamy
    }
}
