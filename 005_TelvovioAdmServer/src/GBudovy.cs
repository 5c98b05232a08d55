/*
 * Serves list, detail and save operations for building records in vas.ginsbud. Each operation has
 * two entry points: an explicit interface method that always runs in its own server context, and a
 * public overload whose newTransaction flag decides whether it reinitialises the context, commits
 * or rolls back, and disconnects. The SQL work sits in the Trans_ methods. Listing and detail
 * build a where clause and fill a table. Saving validates the row, picks insert or update from its
 * aktivita value, and both write paths use AddPoleInsertUpdate for the columns they share.
 */
using System;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.Database;

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Entry points let GException and its subtypes pass through unchanged and wrap any other
    /// exception in a GException with the code pair named in their attribute.
    /// </summary>
    public class GBudovy : GAppLogic, IGBudovy
    {

        #region [ Transakcni metody ]

        /// <summary>
        /// Remote callers always get a self-contained call: a fresh context is opened, and the
        /// connection is released in the finally block.
        /// </summary>
        [GTransactionException(23920003, 23900002, typeof(GException))]
        DataTable IGBudovy.SeznamBudov(GFilter<FilGinsbud>[] filters)
        {
            return SeznamBudov(filters, true);
        }

        /// <summary>
        /// Vrati seznam budov
        /// </summary>
        /// <param name="filters">Dodatecny where filtr</param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Vysledny seznam budov</returns>
        [GTransactionException(23920003, 23900002, typeof(GException))]
        public DataTable SeznamBudov(
            GFilter<FilGinsbud>[] filters,
            bool newTransaction = false)
        {
            try
            {
                // With newTransaction false, the method runs inside the caller's existing context
                // and leaves connection handling to that caller, so other server code can reuse
                // the listing within its own work.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamBudov(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // A non-G exception, such as one from the data layer, is wrapped with this
                // method's code pair, and the original is kept as the inner exception.
                throw new GException(23920003, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs whether the query returned or threw, but only for a context that this
                    // call opened itself.
                    CondDbDisconnect();
                }
            }
        }


        [GTransactionException(23920004, 23900002, typeof(GException))]
        GGinsbudDataSet IGBudovy.DetailBudovy(GString _ico, GString _budova_kod)
        {
            return DetailBudovy(_ico, _budova_kod, true);
        }

        /// <summary>
        /// Nacte data budovy
        /// </summary>
        /// <param name="_ico">ICO</param>
        /// <param name="_budova_kod">Kod budovy</param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Nactene data budovy</returns>
        [GTransactionException(23920004, 23900002, typeof(GException))]
        public GGinsbudDataSet DetailBudovy(
            GString _ico,
            GString _budova_kod,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Detail only reads, so unlike CreateModifyBudovy there is no commit or rollback
                // around it.
                return Trans_DetailBudovy(_ico, _budova_kod);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23920004, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        [GTransactionException(23920005, 23900002, typeof(GException))]
        GString IGBudovy.CreateModifyBudovy(GGinsbudDataSet.SeznamRow dataRow)
        {
            return CreateModifyBudovy(dataRow, true);
        }

        /// <summary>
        /// ulozi data budovy
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Kod nove budovy</returns>
        [GTransactionException(23920005, 23900002, typeof(GException))]
        public GString CreateModifyBudovy(
            GGinsbudDataSet.SeznamRow dataRow,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Commit comes only after this returns, so a failed validation, a duplicate code
                // or a failed SQL write never reaches Commit.
                GString newKod = Trans_Commit_CreateModifyBudovy(dataRow);

                if (newTransaction)
                {
                    Commit();
                }
                return newKod;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    // Rolling back before the rethrow means the non-fatal duplicate error also
                    // undoes whatever this context has done.
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23920005, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    // Finally runs after the commit or after either rollback, so disconnecting
                    // always follows the end of the transaction.
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region [ Transakcni operace ]

        /// <summary>
        /// Donalezeni seznamu budov
        /// </summary>
        /// <param name="filters">Doplnkovy filtr</param>
        /// <returns>Vraci seznam budov</returns>
        [GTransactionException(23920003, 23900002, typeof(GException))]
        private DataTable Trans_SeznamBudov(params GFilter<FilGinsbud>[] filters)
        {
            // Because of params, a call with no filters yields an empty array, not null; only an
            // explicit null array, including one passed through SeznamBudov, reaches this check.
            if (filters == null)
            {
                throw new GArgumentNullException(23920002);
            }

            DataTable dataTable = new DataTable("ginsbud");

            // The filter-based where clause is passed between the fixed SELECT text and the ORDER
            // BY suffix, so the rows come back sorted by budova_kod.
            GWhereBuilder where = this.VytvorWhere<FilGinsbud>("ginsbud", filters);

            this.FillDataTable(dataTable,
"SELECT ginsbud.ico, ginsbud.budova_kod, ginsbud.budova_naz, ginsbud.dat_od, ginsbud.dat_do, ginsbud.poznamka, ginsbud.aktivita " +
"FROM vas.ginsbud ginsbud " +
"WHERE ", where, " ORDER BY budova_kod");
            return dataTable;
        }


        /// <summary>
        /// Detail budovy
        /// </summary>
        /// <param name="_ico"></param>
        /// <param name="_budova_kod"></param>
        /// <returns></returns>
        [GTransactionException(23920004, 23900002, typeof(GException))]
        private GGinsbudDataSet Trans_DetailBudovy(
            GString _ico,
            GString _budova_kod)
        {
            // parametr _ico je povinny
            if (_ico == null || _ico.IsNullOrEmpty)
            {
                // Only _ico is rejected when it is empty; _budova_kod is checked for null alone,
                // so an empty building code still reaches the query.
                throw new GArgumentNullException(23920006);
            }

            // parametr _budova_kod je povinny
            if (_budova_kod == null)
            {
                throw new GArgumentNullException(23920007);
            }

            GGinsbudDataSet ds = new GGinsbudDataSet();

            // Both key columns are matched for equality, so the typed Seznam table receives only
            // rows with that exact ico and budova_kod pair.
            GWhereBuilder where = new GWhereBuilder();
            where.Add(DBGinsbud.Seznam.ico, OperatorEnum.Equals, _ico);
            where.Add(DBGinsbud.Seznam.budova_kod, OperatorEnum.Equals, _budova_kod);

            this.FillDataTable(ds.Seznam,
"SELECT ginsbud.ico, ginsbud.budova_kod, ginsbud.budova_naz, ginsbud.dat_od, ginsbud.dat_do, ginsbud.poznamka, ginsbud.aktivita " +
"FROM vas.ginsbud ginsbud " +
"WHERE ", where);
            return ds;
        }


        /// <summary>
        /// Transakcni metoda pro ulozeni data budovy
        /// </summary>
        /// <param name="dataRow">Zaznam s daty pro ulozeni</param>
        /// <returns>Kod nove vlozene nebo editovane budovy</returns>
        [GTransactionException(23920005, 23900002, typeof(GException))]
        private GString Trans_Commit_CreateModifyBudovy(
            GGinsbudDataSet.SeznamRow dataRow)
        {
            if (dataRow == null)
            {
                throw new GArgumentNullException(23920026);
            }

            // Pokused se ulozit budovu s prazdnym ico
            if (dataRow.ico.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920028);
            }

            // Pokused se ulozit budovu s prazdnym kodem
            if (dataRow.budova_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920027);
            }

            // An aktivita of 0 marks a row that has not been stored yet. For example, a row with
            // aktivita 0 is given aktivita 100, budova_druh 0, dat_od from the server clock and
            // dat_do at GDateTime.MaxValue before InsertBudova, so AddPoleInsertUpdate then writes
            // aktivita 100. Any nonzero aktivita goes to UpdateBudova unchanged.
            if (dataRow.aktivita.Value == 0)
            {
                // vkladame zcela novy objekt
                dataRow.aktivita = new GInt16(100);
                dataRow.budova_druh = new GInt16(0);
                dataRow.dat_od = new GDateTime(GetServerDateTime());
                dataRow.dat_do = GDateTime.MaxValue;

                InsertBudova(dataRow);
            }
            else
            {
                // editace ins. budovy
                UpdateBudova(dataRow);
            }

            // The returned code is the row's own value, untrimmed, while InsertBudova stores it
            // trimmed.
            return dataRow.budova_kod;
        }


        /// <summary>
        /// Vlozi informace o budove
        /// </summary>
        /// <param name="dataRow"></param>
        private void InsertBudova(
            GGinsbudDataSet.SeznamRow dataRow)
        {
            try
            {
                // kontrola na duplicitu poctu pouzitych policek
                string count =
"SELECT COUNT(*) " +
" FROM vas.ginsbud " +
" WHERE " +
" ico = ?" +
" AND budova_kod = ? ";

                // The lookup compares ico as given and budova_kod trimmed. For example, a row code
                // of ' B1 ' is checked, and stored, as 'B1'.
                Int32 actCount = SQL.SelectCount(count, dataRow.ico, dataRow.budova_kod.Trimmed);

                // cetnost kodu se nesmi opakovat
                if (actCount > 0)
                {
                    // A duplicate is reported as GNonFatalException, and the catch below rethrows
                    // it untouched, so callers can tell it apart from database failures.
                    throw new GNonFatalException(23920029, 23900003);
                }

                GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();

                // The key, budova_druh, dat_od and dat_do are written only here; UpdateBudova
                // never sets them, so they keep their inserted values.
                l_oUpdate.Add("ico", dataRow.ico.Trimmed);
                l_oUpdate.Add("budova_kod", dataRow.budova_kod.Trimmed);
                l_oUpdate.Add("budova_druh", dataRow.budova_druh);
                l_oUpdate.Add("dat_od", dataRow.dat_od);
                l_oUpdate.Add("dat_do", dataRow.dat_do);

                // definice ostatnich poli
                AddPoleInsertUpdate(dataRow, l_oUpdate);

                // The column list and the values list come from the same builder, so their order
                // lines up, and InParams carries the bound values.
                SQL.Execute("INSERT INTO vas.ginsbud " + l_oUpdate.Insert +
                    " VALUES " + l_oUpdate.Values, l_oUpdate.InParams);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any other failure, including a GException from the data layer, is replaced by
                // this code pair without attaching the original exception.
                throw new GException(23920037, 23900002);
            }

        }


        /// <summary>
        /// Provede update informaci o budove
        /// </summary>
        /// <param name="dataRow"></param>
        private void UpdateBudova(
            GGinsbudDataSet.SeznamRow dataRow)
        {
            try
            {
                GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();

                // definice ostatnich poli
                AddPoleInsertUpdate(dataRow, l_oUpdate);

                // The row is located by ico and budova_kod exactly as they are held in the row,
                // without trimming.
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ico", OperatorEnum.Equals, dataRow.ico);
                where.Add("budova_kod", OperatorEnum.Equals, dataRow.budova_kod);

                SQL.Execute("UPDATE vas.ginsbud SET " + l_oUpdate.UpdateSet +
                    " WHERE " + where.Where, l_oUpdate.InParams);
            }
            catch (Exception)
            {
                // Every failure here, including a GException, becomes this code pair with no inner
                // exception.
                throw new GException(23920038, 23900002);
            }

        }


        #endregion

        #region

        /// <summary>
        /// Prida do kolekce pole obecna insertu a updatu
        /// </summary>
        /// <param name="dataRow">Zaznam s daty pro ulozeni</param>
        /// <param name="l_oUpdate">Kolekce pro pridavani poli do inserut/updatu</param>
        private void AddPoleInsertUpdate(
            GGinsbudDataSet.SeznamRow dataRow,
            GInsertUpdateBuilder l_oUpdate)
        {
            // Both insert and update call this, so every write sets the name, aktivita and note
            // and stamps dat_zmena and zmenu_prov.
            l_oUpdate.Add("budova_naz", dataRow.budova_naz.Trimmed);
            l_oUpdate.Add("aktivita", dataRow.aktivita);
            // The note is trimmed first and then passed through EncodeEOL, so line-break encoding
            // works on the trimmed text.
            l_oUpdate.Add("poznamka", dataRow.poznamka.Trimmed.EncodeEOL());

            // dat_zmena takes DBConst.Sysdate through AddDirect rather than Add, while the other
            // columns get row or session values.
            l_oUpdate.AddDirect("dat_zmena", DBConst.Sysdate);
            l_oUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);
        }

        #endregion
    }
}
