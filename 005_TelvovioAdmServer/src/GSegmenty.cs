/*
 * Serves segment records from vas.ginssbu: it lists them by filters, loads one by its ico,
 * budova_kod and segment_kod key, and creates or updates one. Each operation has an explicit
 * interface implementation that passes newTransaction=true, and a public overload that defaults to
 * false for callers already inside a transaction. With true, the overload reinitializes the server
 * context, commits or rolls back the writes, and disconnects in finally. Exceptions other than
 * GException are wrapped in a GException carrying the operation's code pair, and the private
 * Trans_ methods check their arguments and run the SQL.
 */
using System;
using System.Data;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationContext; // namespace declared by no part
using Telvovio.General.GeneratedBy;
//using Telvovio.Adx.Interface; // namespace declared by no part
//using Database; // namespace declared by no part

namespace Telvovio.Adm.Server
{
    public class GSegmenty : GAppLogic, ELDENIAServerGenerator482, IGSegmenty
    {

        #region public methods

        [GTransactionException(23920021, 23900002, typeof(GException))]
        DataTable IGSegmenty.SeznamSegmentu(GFilter<FilGinssbu>[] filters)
        {
            // Interface callers always get their own scope: true makes the overload reinitialize
            // the context and disconnect afterwards.
            return SeznamSegmentu(filters, true);
        }

        ///<summary>
        /// <see cref="IGSegmenty.SeznamSegmentu">Metoda rozhraní. Viz.</see>
        ///</summary>
        [GTransactionException(23920021, 23900002, typeof(GException))]
        public DataTable SeznamSegmentu(GFilter<FilGinssbu>[] filters, bool newTransaction = false)
        {
            try
            {
                // With the default newTransaction=false, the caller must already own the server
                // context and connection; nothing is reinitialized or disconnected here.
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamSegmentu(filters);
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                // GExceptions pass through unchanged, so their own codes survive; any other
                // exception is wrapped with this operation's code pair.
                throw new GException(23920021, 23900002, e);
            }
            finally
            {
                // Disconnecting sits in finally, so it happens on success and failure alike, but
                // only when this call opened the scope.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionException(23920008, 23900002, typeof(GException))]
        GGinssbuDataSet IGSegmenty.DetailSegmentu(GString _ico, GString _budova_kod, GString _segment_kod)
        {
            // Same pattern as SeznamSegmentu: the interface entry opens its own scope and
            // delegates to the overload.
            return DetailSegmentu(_ico, _budova_kod, _segment_kod, true);
        }

        ///<summary>
        /// <see cref="IGSegmenty.DetailSegmentu">Metoda rozhraní. Viz.</see>
        ///</summary>
        [GTransactionException(23920008, 23900002, typeof(GException))]
        public GGinssbuDataSet DetailSegmentu(GString _ico, GString _budova_kod, GString _segment_kod, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_DetailSegmentu(_ico, _budova_kod, _segment_kod);
            }
            catch (GException) { throw; }
            catch (Exception e)
            {
                throw new GException(23920008, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        ///<summary>
        /// <see cref="IGSegmenty.CreateModifySegment">Metoda rozhraní. Viz.</see>
        ///</summary>
        [GTransactionException(23920025, 23900002, typeof(GException))]
        GString IGSegmenty.CreateModifySegment(GGinssbuDataSet.SeznamRow dataRow)
        {
            return CreateModifySegment(dataRow, true);
        }

        ///<summary>
        /// <see cref="IGSegmenty.CreateModifySegment">Metoda rozhraní. Viz.</see>
        ///</summary>
        [GTransactionException(23920025, 23900002, typeof(GException))]
        public GString CreateModifySegment(GGinssbuDataSet.SeznamRow dataRow, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GString budova_kod = Trans_Commit_CreateModifySegment(dataRow);

                // Commit runs only after the insert or update has returned without error.
                if (newTransaction)
                    Commit();

                // The row's budova_kod is returned, not the segment code.
                return budova_kod;
            }
            catch (GException) { if (newTransaction) Rollback(); throw; }
            catch (Exception e)
            {
                // Rollback also runs in the GException catch above, so when this call owns the
                // transaction a failed insert or update is undone before CondDbDisconnect runs.
                if (newTransaction)
                    Rollback();
                throw new GException(23920025, 23900002, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion


        #region transaction methods

        [GTransactionException(23920021, 23900002, typeof(GException))]
        private DataTable Trans_SeznamSegmentu(params GFilter<FilGinssbu>[] filters)
        {
            // Only null is rejected; an empty filter array is still passed on to VytvorWhere.
            if (filters == null)
                throw new GArgumentNullException(23920019);

            DataTable l_oData = new DataTable("ginssbu");
            GWhereBuilder wGinssbu = VytvorWhere("ginssbu", filters);
            // The statement stops at WHERE, so the condition from wGinssbu has to follow it, ahead
            // of the ORDER BY suffix.
            string l_sSql = @"SELECT ginssbu.ico,
                                     ginssbu.budova_kod,
                                     ginssbu.segment_kod,
                                     ginssbu.segment_naz,
                                     ginssbu.poznamka,
                                     ginssbu.aktivita
                                FROM vas.ginssbu ginssbu
                               WHERE ";

            FillDataTable(l_oData, l_sSql, wGinssbu, " ORDER BY ginssbu.segment_naz");

            return l_oData;
        }

        [GTransactionException(23920008, 23900002, typeof(GException))]
        private GGinssbuDataSet Trans_DetailSegmentu(GString _ico, GString _budova_kod, GString _segment_kod)
        {
            // ico must be non-empty, but budova_kod and segment_kod are only checked for C# null,
            // so an empty code still reaches the query.
            if (_ico == null || _ico.IsNullOrEmpty)
                throw new GArgumentNullException(23920009);

            if (_budova_kod == null)
                throw new GArgumentNullException(23920010);

            if (_segment_kod == null)
                throw new GArgumentNullException(23920011);

            GGinssbuDataSet ggs = new GGinssbuDataSet();
            GWhereBuilder wGinssbu = new GWhereBuilder();
            wGinssbu.Add("ginssbu.ico", OperatorEnum.Equals, _ico);
            wGinssbu.Add("ginssbu.budova_kod", OperatorEnum.Equals, _budova_kod);
            wGinssbu.Add("ginssbu.segment_kod", OperatorEnum.Equals, _segment_kod);

            string l_sSql = @"SELECT ginssbu.ico,
                                     ginssbu.budova_kod,
                                     ginssbu.segment_kod,
                                     ginssbu.segment_naz,
                                     ginssbu.poznamka,
                                     ginssbu.aktivita
                                FROM vas.ginssbu ginssbu
                               WHERE ";
            // The where builder is appended to the SQL through its string conversion, and no
            // separate parameters are passed.
            FillDataTable(ggs.Seznam, l_sSql + wGinssbu, new IGDbType[] { });

            return ggs;
        }

        [GTransactionException(23920025, 23900002, typeof(GException))]
        private GString Trans_Commit_CreateModifySegment(GGinssbuDataSet.SeznamRow dataRow)
        {
            // The checks run in this order, each with its own code, so the first failing field
            // decides which error is raised.
            if (dataRow == null)
                throw new GArgumentNullException(23920031);

            if (dataRow.ico.IsNullOrEmpty)
                throw new GArgumentNullException(23920032);

            if (dataRow.budova_kod.IsNullOrEmpty)
                throw new GArgumentNullException(23920033);

            if (dataRow.segment_kod.IsNullOrEmpty)
                throw new GArgumentNullException(23920034);

            // An aktivita of 0 marks a new row: it is set to 100 and segment_druh to 0, then the
            // row is inserted. Any other value, such as 100, updates the stored row with the
            // aktivita given.
            if (dataRow.aktivita.Value == 0)
            {
                dataRow.aktivita = new GInt16(100);
                dataRow.segment_druh = new GInt16(0);
                InsertSegment(dataRow);
            }
            else
                UpdateSegment(dataRow);

            return dataRow.budova_kod;
        }

        private void InsertSegment(GGinssbuDataSet.SeznamRow dataRow)
        {
            try
            {
                // Checks for an existing row with the same three key values before inserting.
                if (Database.SQL.SelectCount("SELECT COUNT(*) " +
                                             " FROM vas.ginssbu " +
                                             " WHERE  ico = ? AND budova_kod = ? AND segment_kod = ?", dataRow.ico, dataRow.budova_kod, dataRow.segment_kod) > 0)
                {
                    throw new GNonFatalException(23920052, 23900003); //segment <dataRow.segment_kod> již v budově <dataRow.budova_kod> existuje
                }

                GInsertUpdateBuilder insert = new GInsertUpdateBuilder();
                // ico and segment_kod are stored trimmed and budova_kod as given, while the
                // existence check above compares the untrimmed values.
                insert.Add("ico", dataRow.ico.Trimmed);
                insert.Add("budova_kod", dataRow.budova_kod);
                insert.Add("segment_kod", dataRow.segment_kod.Trimmed);
                insert.Add("segment_druh", dataRow.segment_druh);
                AddPoleInsertUpdate(dataRow, insert);

                // The column list, the VALUES list and the parameters all come from the same
                // builder, which keeps them in matching order.
                SQL.Execute("INSERT INTO vas.ginssbu " + insert.Insert +
                           " VALUES " + insert.Values,
                            insert.InParams);
            }
            catch (Exception)
            {
                // Any exception in this block, including the duplicate one raised above, leaves as
                // GException(23920036, 23900002) without the original as its inner exception.
                throw new GException(23920036, 23900002);
            }
        }

        private void UpdateSegment(GGinssbuDataSet.SeznamRow dataRow)
        {
            try
            {
                GInsertUpdateBuilder update = new GInsertUpdateBuilder();
                // Only the shared fields are set, so the key columns and segment_druh keep their
                // stored values.
                AddPoleInsertUpdate(dataRow, update);

                GWhereBuilder wGinssbu = new GWhereBuilder();
                wGinssbu.Add("ico", OperatorEnum.Equals, dataRow.ico);
                wGinssbu.Add("budova_kod", OperatorEnum.Equals, dataRow.budova_kod);
                wGinssbu.Add("segment_kod", OperatorEnum.Equals, dataRow.segment_kod);

                SQL.Execute("UPDATE vas.ginssbu SET " + update.UpdateSet +
                            " WHERE " + wGinssbu.Where,
                            update.InParams);
            }
            catch (Exception)
            {
                // A failed update likewise surfaces as GException(23920035, 23900002) without the
                // original exception.
                throw new GException(23920035, 23900002);
            }
        }

        private void AddPoleInsertUpdate(GGinssbuDataSet.SeznamRow dataRow, GInsertUpdateBuilder l_oUpdate)
        {
            // Fields written by both insert and update: the trimmed name, aktivita, the trimmed
            // note with line ends passed through EncodeEOL, dat_zmena added with AddDirect as
            // DBConst.Sysdate, and zmenu_prov from the session's IxsZmp.
            l_oUpdate.Add("segment_naz", dataRow.segment_naz.Trimmed);
            l_oUpdate.Add("aktivita", dataRow.aktivita);
            l_oUpdate.Add("poznamka", dataRow.poznamka.Trimmed.EncodeEOL());
            l_oUpdate.AddDirect("dat_zmena", DBConst.Sysdate);
            l_oUpdate.Add("zmenu_prov", SessionInfo.IxsZmp);
        }
        #endregion
    }
}
