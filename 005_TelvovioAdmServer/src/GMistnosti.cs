/*
 * Serves list, detail and save operations for room records in vas.ginsmis, where a room is
 * identified by ico, budova_kod, segment_kod and mistnost_kod together. Explicit interface methods
 * always call the public overloads with newTransaction true, so each remote call gets its own
 * context, commit or rollback, and disconnect. Internal callers can pass false and work inside
 * their own context. The Trans_ methods do the work: listing filters and sorts, detail matches the
 * full four-part key, and saving checks the key, chooses insert or update from aktivita, and
 * writes the shared columns through AddPoleInsertUpdate.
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
    /// Follows the same layout as GBudovy: interface entry points manage the context, private
    /// Trans_ methods run the SQL, and failures map to the GException code pairs named in each
    /// attribute.
    /// </summary>
    public class GMistnosti : GAppLogic, IGMistnosti
    {

        #region [ Transakcni metody ]

        /// <summary>
        /// Remote callers always get a fresh context, which is released again in the finally block
        /// of SeznamMistnosti.
        /// </summary>
        [GTransactionException(23920024, 23900002, typeof(GException))]
        DataTable IGMistnosti.SeznamMistnosti(GFilter<FilGinsmis>[] filters)
        {
            return SeznamMistnosti(filters, true);
        }

        /// <summary>
        /// Vrati seznam mistnosti
        /// </summary>
        /// <param name="filters">Dodatecny filtr</param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Vysledny seznam mistnosti</returns>
        [GTransactionException(23920024, 23900002, typeof(GException))]
        public DataTable SeznamMistnosti(
            GFilter<FilGinsmis>[] filters,
            bool newTransaction = false)
        {
            try
            {
                // With newTransaction false, no context is reinitialised or disconnected, so the
                // listing can run as one step of a caller's larger operation.
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_SeznamMistnosti(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // GException is rethrown above as it is; any other exception is wrapped with this
                // method's code pair and kept as the inner exception.
                throw new GException(23920024, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs whether the query returned or threw, but only for a context that this
                    // call opened.
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Passes all four key parts through in order, with newTransaction forced to true.
        /// </summary>
        [GTransactionException(23920022, 23900002, typeof(GException))]
        GGinsmisDataSet IGMistnosti.DetailMistnosti(GString _ico, GString _budova_kod, GString _segment_kod, GString _mistnost_kod)
        {
            return DetailMistnosti(_ico, _budova_kod, _segment_kod, _mistnost_kod, true);
        }

        /// <summary>
        /// Nacte data mistnosti
        /// </summary>
        /// <param name="_ico">ICO</param>
        /// <param name="_budova_kod">Kod budovy</param>
        /// <param name="_segment_kod">Kod segmentu</param>
        /// <param name="_mistnost_kod">Kod mistnosti</param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Nactene data mistnosti</returns>
        [GTransactionException(23920022, 23900002, typeof(GException))]
        public GGinsmisDataSet DetailMistnosti(
            GString _ico,
            GString _budova_kod,
            GString _segment_kod,
            GString _mistnost_kod,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // A read only, so no commit or rollback is done around it, even in its own
                // context.
                return Trans_DetailMistnosti(_ico, _budova_kod, _segment_kod, _mistnost_kod);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new GException(23920022, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        /// <summary>
        /// Remote saves always run in their own transaction, so the commit or rollback in
        /// CreateModifyMistnosti applies.
        /// </summary>
        [GTransactionException(23920039, 23900002, typeof(GException))]
        GString IGMistnosti.CreateModifyMistnosti(GGinsmisDataSet.SeznamRow dataRow)
        {
            return CreateModifyMistnosti(dataRow, true);
        }

        /// <summary>
        /// Ulozi data mistnosti
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="newTransaction">Provest metodu v novem kontextu</param>
        /// <returns>Kod budovy ulozene mistnosti</returns>
        [GTransactionException(23920039, 23900002, typeof(GException))]
        public GString CreateModifyMistnosti(
            GGinsmisDataSet.SeznamRow dataRow,
            bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // Commit below runs only after this returns, so a failed key check, a duplicate
                // room or a failed SQL write never reaches Commit.
                GString newKod = Trans_Commit_CreateModifyMistnosti(dataRow);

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
                    // Rolling back before the rethrow means the non-fatal duplicate error from
                    // InsertMistnost also undoes this context's work.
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
                // Other exceptions get this method's code pair after the rollback, with the
                // original kept as the inner exception.
                throw new GException(23920039, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    // Finally runs after the commit or after either rollback, so the disconnect
                    // always comes last.
                    CondDbDisconnect();
                }
            }
        }

        #endregion


        #region [ Transakcni operace ]

        /// <summary>
        /// Donalezeni seznamu mistnosti
        /// </summary>
        /// <param name="filters">Doplnkovy filtr</param>
        /// <returns>Vraci seznam mistnosti</returns>
        [GTransactionException(23920024, 23900002, typeof(GException))]
        private DataTable Trans_SeznamMistnosti(params GFilter<FilGinsmis>[] filters)
        {
            // With params, a call with no filters gives an empty array, so only an explicit null
            // array, such as one forwarded from SeznamMistnosti, fails here.
            if (filters == null)
            {
                throw new GArgumentNullException(23920020);
            }

            DataTable dataTable = new DataTable("ginsmis");

            // The where clause from the filters goes between the fixed SELECT text and the ORDER
            // BY suffix. The sort uses budova_kod alone, so rooms of one building come back in no
            // order set by this query.
            GWhereBuilder where = this.VytvorWhere<FilGinsmis>("ginsmis", filters);

            this.FillDataTable(dataTable,
"SELECT ginsmis.ico, ginsmis.budova_kod, ginsmis.segment_kod, ginsmis.mistnost_kod, ginsmis.mistnost_naz, ginsmis.dat_od, ginsmis.dat_do, ginsmis.poznamka, ginsmis.aktivita " +
"FROM vas.ginsmis ginsmis " +
"WHERE ", where, " ORDER BY budova_kod");
            return dataTable;
        }


        /// <summary>
        /// Detail mistnosti
        /// </summary>
        /// <param name="_ico"></param>
        /// <param name="_budova_kod"></param>
        /// <param name="_segment_kod"></param>
        /// <param name="_mistnost_kod"></param>
        /// <returns></returns>
        [GTransactionException(23920022, 23900002, typeof(GException))]
        private GGinsmisDataSet Trans_DetailMistnosti(
            GString _ico,
            GString _budova_kod,
            GString _segment_kod,
            GString _mistnost_kod)
        {
            // parametr _ico je povinny
            if (_ico == null || _ico.IsNullOrEmpty)
            {
                // Only _ico is rejected when it is empty; the other three parts are checked for
                // null alone, so empty codes still reach the query.
                throw new GArgumentNullException(23920015);
            }

            // parametr _budova_kod je povinny
            if (_budova_kod == null)
            {
                throw new GArgumentNullException(23920012);
            }

            // parametr _segment_kod je povinny
            if (_segment_kod == null)
            {
                throw new GArgumentNullException(23920013);
            }

            // parametr _mistnost_Kod je povinny
            if (_mistnost_kod == null)
            {
                throw new GArgumentNullException(23920014);
            }

            GGinsmisDataSet ds = new GGinsmisDataSet();

            // All four key columns are matched for equality, so only rows with that exact
            // combination fill the typed Seznam table.
            GWhereBuilder where = new GWhereBuilder();
            where.Add(DBGinsmis.Seznam.ico, OperatorEnum.Equals, _ico);
            where.Add(DBGinsmis.Seznam.budova_kod, OperatorEnum.Equals, _budova_kod);
            where.Add(DBGinsmis.Seznam.segment_kod, OperatorEnum.Equals, _segment_kod);
            where.Add(DBGinsmis.Seznam.mistnost_kod, OperatorEnum.Equals, _mistnost_kod);

            this.FillDataTable(ds.Seznam,
"SELECT ginsmis.ico, ginsmis.budova_kod, ginsmis.segment_kod, ginsmis.mistnost_kod, ginsmis.mistnost_naz, ginsmis.dat_od, ginsmis.dat_do, ginsmis.poznamka, ginsmis.aktivita " +
"FROM vas.ginsmis ginsmis " +
"WHERE ", where);
            return ds;
        }

        /// <summary>
        /// Transakcni metoda pro ulozeni data mistnosti
        /// </summary>
        /// <param name="dataRow">Zaznam s daty pro ulozeni</param>
        /// <returns>Kod budovy vlozene nebo editovane mistnosti</returns>
        [GTransactionException(23920039, 23900002, typeof(GException))]
        private GString Trans_Commit_CreateModifyMistnosti(
            GGinsmisDataSet.SeznamRow dataRow)
        {
            // Save validation is stricter than the detail lookup: all four key parts must be
            // non-empty here, not merely non-null.
            if (dataRow == null)
            {
                throw new GArgumentNullException(23920046);
            }

            // Pokused se ulozit mistnost s prazdnym ico
            if (dataRow.ico.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920047);
            }

            // Pokused se ulozit mistnost s prazdnym kodem budovy
            if (dataRow.budova_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920048);
            }

            // Pokused se ulozit mistnost s prazdnym kodem segmentu
            if (dataRow.segment_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920049);
            }

            // Pokused se ulozit mistnost s prazdnym kodem mistnosti
            if (dataRow.mistnost_kod.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23920050);
            }

            // An aktivita of 0 marks a room that has not been stored yet. For example, such a row
            // is given aktivita 100 and mistnost_druh 0 before InsertMistnost, so the shared
            // columns write aktivita 100. Unlike buildings, the row's dat_od and dat_do are
            // neither set nor written.
            if (dataRow.aktivita.Value == 0)
            {
                // vkladame zcela novy objekt
                dataRow.aktivita = new GInt16(100);
                dataRow.mistnost_druh = new GInt16(0);

                InsertMistnost(dataRow);
            }
            else
            {
                // editace ins. mistnosti
                UpdateMistnost(dataRow);
            }

            // The building code is returned, not the room code, and it is the row's untrimmed
            // value.
            return dataRow.budova_kod;
        }

        /// <summary>
        /// Vlozi informace o mistnosti
        /// </summary>
        /// <param name="dataRow"></param>
        private void InsertMistnost(
            GGinsmisDataSet.SeznamRow dataRow)
        {
            try
            {
                // kontrola na duplicitu poctu pouzitych policek
                string count =
"SELECT COUNT(*) " +
" FROM vas.ginsmis " +
" WHERE " +
" ico = ?" +
" AND budova_kod = ?" +
" AND segment_kod = ?" +
" AND mistnost_kod = ?";

                // Only mistnost_kod is trimmed for the lookup. For example, codes 'B1', 'S1' and '
                // M1 ' are checked as 'B1', 'S1' and 'M1', matching how the insert below stores
                // budova_kod, segment_kod and mistnost_kod.
                Int32 actCount = SQL.SelectCount(count, dataRow.ico, dataRow.budova_kod, dataRow.segment_kod, dataRow.mistnost_kod.Trimmed);

                // cetnost kodu se nesmi opakovat
                if (actCount > 0)
                {
                    // A duplicate key raises GNonFatalException, which the catch below rethrows
                    // untouched, so callers can tell it apart from database errors.
                    throw new GNonFatalException(23920051, 23900003);
                }

                GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();

                // ico and mistnost_kod are stored trimmed, while budova_kod and segment_kod are
                // stored as given. mistnost_druh is written only on insert, because UpdateMistnost
                // never sets it.
                l_oUpdate.Add("ico", dataRow.ico.Trimmed);
                l_oUpdate.Add("budova_kod", dataRow.budova_kod);
                l_oUpdate.Add("segment_kod", dataRow.segment_kod);
                l_oUpdate.Add("mistnost_kod", dataRow.mistnost_kod.Trimmed);
                l_oUpdate.Add("mistnost_druh", dataRow.mistnost_druh);

                // definice ostatnich poli
                AddPoleInsertUpdate(dataRow, l_oUpdate);

                // Column names and values come from one builder, so their order lines up, and
                // InParams supplies the bound values.
                SQL.Execute("INSERT INTO vas.ginsmis " + l_oUpdate.Insert +
                    " VALUES " + l_oUpdate.Values, l_oUpdate.InParams);
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception)
            {
                // Any failure other than the duplicate check, including a GException, becomes this
                // code pair without the original exception.
                throw new GException(23920044, 23900002);
            }

        }


        /// <summary>
        /// Provede update informaci o mistnosti
        /// </summary>
        /// <param name="dataRow"></param>
        private void UpdateMistnost(
            GGinsmisDataSet.SeznamRow dataRow)
        {
            try
            {
                GInsertUpdateBuilder l_oUpdate = new GInsertUpdateBuilder();

                // definice ostatnich poli
                AddPoleInsertUpdate(dataRow, l_oUpdate);

                // Unlike the insert, all four key parts are trimmed here. For example, a row with
                // budova_kod 'B1 ' updates the record stored under 'B1'.
                GWhereBuilder where = new GWhereBuilder();
                where.Add("ico", OperatorEnum.Equals, dataRow.ico.Trimmed);
                where.Add("budova_kod", OperatorEnum.Equals, dataRow.budova_kod.Trimmed);
                where.Add("segment_kod", OperatorEnum.Equals, dataRow.segment_kod.Trimmed);
                where.Add("mistnost_kod", OperatorEnum.Equals, dataRow.mistnost_kod.Trimmed);

                // Only the shared columns from AddPoleInsertUpdate are set, so the key and
                // mistnost_druh stay as inserted.
                SQL.Execute("UPDATE vas.ginsmis SET " + l_oUpdate.UpdateSet +
                    " WHERE " + where.Where, l_oUpdate.InParams);
            }
            catch (Exception)
            {
                // Every failure here, including a GException, is replaced by this code pair with
                // no inner exception.
                throw new GException(23920045, 23900002);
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
            GGinsmisDataSet.SeznamRow dataRow,
            GInsertUpdateBuilder l_oUpdate)
        {
            // Both insert and update call this, so every write sets the name, aktivita and note
            // and stamps who changed the row and when.
            l_oUpdate.Add("mistnost_naz", dataRow.mistnost_naz.Trimmed);
            l_oUpdate.Add("aktivita", dataRow.aktivita);
            // The note is trimmed before EncodeEOL is applied, so line breaks are encoded in the
            // trimmed text.
            l_oUpdate.Add("poznamka", dataRow.poznamka.Trimmed.EncodeEOL());

            // dat_zmena gets DBConst.Sysdate through AddDirect rather than Add, while zmenu_prov
            // gets the session's IxsZmp value.
            l_oUpdate.AddDirect("dat_zmena", DBConst.Sysdate);
            l_oUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);
        }

        #endregion
    }
}
