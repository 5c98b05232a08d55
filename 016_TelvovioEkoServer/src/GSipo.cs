/*
 * Holds the query and update transactions of GSipo over the bucskps and bucdkps tables and related
 * lookups. The generated public wrappers open the transaction and call these Trans_ methods, which
 * build conditions with GWhereBuilder or GInsertUpdateBuilder and run them through FillDataTable,
 * SelectImmediate* or the Database object. Filter arrays from the client are turned into AND
 * conditions by WhereBucdkps and WhereBucskps. The status column s_kps drives approval, state
 * reads and cancellation, and the stored procedure wrappers generate the data.
 */
using System;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Clever; // namespace declared by no part
//using Telvovio.General.Dialogs; // namespace declared by no part
//using Telvovio.General.Validations; // namespace declared by no part
//using Telvovio.General.Configuration.Storage; // namespace declared by no part
//using Telvovio.General.ELDENIASupport; // namespace declared by no part
//using Telvovio.Wfl.Interface.Workflows.InterProcessCommunication; // namespace declared by no part
//using Telvovio.Security.Interface.Objects; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Logic; // namespace declared by no part
//using Telvovio.Support.Database.Utilities; // namespace declared by no part
//using Telvovio.Support.Database.DatabaseAbstract; // namespace declared by no part
//using Telvovio.Support.Database.Data; // namespace declared by no part
//using Telvovio.Wfl.Server.Workflows.InterProcessCommunication; // namespace declared by no part
using System.Data;

namespace Telvovio.Eko.Server
{
    public partial class GSipo : GAppLogic, IGSipo
    {
        [GTransactionException(27906015, 27906015, typeof(GEkoServerException))]
        protected GBucdkpsDataSet.BucdkpsDataTable Trans_SeznamBucdkps(GFilter<FilterBucdkps>[] filters)
        {
            string
                selectQuery =
                    "SELECT   BUCDKPS.davka,   BUCDKPS.cis_org,   BUCDKPS.rok_obd,   BUCDKPS.mes_obd,   BUCDKPS.kod_popl_sipo,   BUCDKPS.spoj_cislo,   BUCDKPS.ixp,   BUCDKPS.vs,   BUCDKPS.c_pre,   BUCDKPS.aktivita,   BUCDKPS.dat_zmena,   BUCDKPS.zmenu_prov FROM vas.bucdkps BUCDKPS WHERE ";
            // Filters are turned into conditions by WhereBucdkps; the returned table is a fresh
            // typed DataTable filled with the matching rows.
            GWhereBuilder whereBuilder = WhereBucdkps(filters);
            GBucdkpsDataSet dataSet = new GBucdkpsDataSet();
            FillDataTable(dataSet.Bucdkps, selectQuery, whereBuilder);
            return dataSet.Bucdkps;
        }

        /// <summary>
        /// Turns each filter into a condition on the column named after its FilterId, prefixed with
        /// the BUCDKPS alias; a null array yields an empty builder.
        /// </summary>
        private GWhereBuilder WhereBucdkps(params GFilter<FilterBucdkps>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            if (filters != null)
            {
                foreach (GFilter<FilterBucdkps> filter in filters)
                {
                    // The switch has only a default branch, so every FilterId value maps straight
                    // to a column of the same name; a filter id needing special SQL would need its
                    // own case here.
                    switch (filter.FilterId)
                    {
                        default:
                            whereBuilder.Add(new GWhere("BUCDKPS." + filter.FilterId.ToString(), filter));
                            break;
                    }
                }
            }
            return whereBuilder;
        }

        [GTransactionException(27906013, 27906013, typeof(GEkoServerException))]
        protected GBucskpsDataSet.BucskpsDataTable Trans_SeznamDavek(GFilter<FilterBucskps>[] filters)
        {
            // For each group the subquery takes the highest s_kps among active rows whose status
            // is 10, 20 or 30. If no such row exists, the value falls back to 90; for example,
            // statuses 10 and 20 give 20, and statuses outside that set give 90.
            string selectQuery = "SELECT   BUCSKPS.davka,   BUCSKPS.cis_org,   BUCSKPS.rok_obd,   BUCSKPS.mes_obd, ( SELECT " + DbNvl("max(s_kps)", "90") + " FROM vas.bucskps SKPS WHERE SKPS.davka = BUCSKPS.davka AND SKPS.cis_org = BUCSKPS.cis_org AND SKPS.rok_obd = BUCSKPS.rok_obd AND SKPS.mes_obd = BUCSKPS.mes_obd AND SKPS.aktivita = 100 AND SKPS.s_kps in (10,20,30) ) s_kps FROM vas.bucskps BUCSKPS WHERE ";
            GWhereBuilder wb = WhereBucskps(filters);
            GBucskpsDataSet dataSet = new GBucskpsDataSet();
            // Grouping on the four key columns collapses the item rows into one row per batch and
            // period, which is what makes this a list of batches.
            FillDataTable(dataSet.Bucskps, selectQuery, wb, "GROUP BY davka, cis_org, rok_obd, mes_obd");
            return dataSet.Bucskps;
        }

        [GTransactionException(27906014, 27906014, typeof(GEkoServerException))]
        protected GBucskpsDataSet.BucskpsDataTable Trans_SeznamBucskps(GFilter<FilterBucskps>[] filters)
        {
            string
                selectQuery =
                    "SELECT   BUCSKPS.davka,   BUCSKPS.cis_org,   BUCSKPS.rok_obd,   BUCSKPS.mes_obd,   BUCSKPS.kod_popl_sipo,   BUCSKPS.spoj_cislo,   BUCSKPS.vs,   BUCSKPS.c,   BUCSKPS.s_kps,   BUCSKPS.dat_zap,   BUCSKPS.ico,   BUCSKPS.ucs,   BUCSKPS.uus,   BUCSKPS.aktivita,   BUCSKPS.dat_zmena,   BUCSKPS.zmenu_prov FROM vas.bucskps BUCSKPS WHERE ";
            GWhereBuilder whereBuilder = WhereBucskps(filters);
            GBucskpsDataSet dataSet = new GBucskpsDataSet();
            FillDataTable(dataSet.Bucskps, selectQuery, whereBuilder);
            return dataSet.Bucskps;
        }

        /// <summary>
        /// Same mapping as WhereBucdkps but with the BUCSKPS alias, so filter ids must match
        /// bucskps column names.
        /// </summary>
        private GWhereBuilder WhereBucskps(params GFilter<FilterBucskps>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            if (filters != null)
            {

                foreach (GFilter<FilterBucskps> filter in filters)
                {
                    switch (filter.FilterId)
                    {
                        default:
                            whereBuilder.Add(new GWhere("BUCSKPS." + filter.FilterId.ToString(), filter));
                            break;
                    }
                }
            }
            return whereBuilder;
        }

        [GTransactionException(27906010, 27906010, typeof(GEkoServerException))]
        protected void Trans_Commit_GenerujSIPO(GString cisOrg, GDate datOd, GDate datDo, GInt16 kodPoplSipo, bool rozlisitKodPopl, bool napojeniPoplatnici, bool kodPoplTypPhl, GInt32 typAlg)
        {
            gspg_ddp_vsipo3 gspg = new gspg_ddp_vsipo3(Database);
            // Logs the key inputs before the call, so a failure inside the procedure can be
            // matched to its parameters.
            ServerContext.Log.Write(false, "cisOrg:{0} datOd:{1} datDo:{2} kodPoplSipo:{3} typAlg:{4}", cisOrg, datOd, datDo, kodPoplSipo, typAlg);
            // Year and month are both taken from datDo, not datOd. Each bool becomes GInt16 1 or
            // 0, for example rozlisitKodPopl true gives 1. The second argument is a fixed 0.
            gspg.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), cisOrg, datDo.GYear, datDo.GMonth, kodPoplSipo, new GInt16(rozlisitKodPopl ? 1 : 0), typAlg, datOd, datDo, new GInt16(napojeniPoplatnici ? 1 : 0), new GInt16(kodPoplTypPhl ? 1 : 0), SessionInfo.IxsZmp);
            gspg.Execute();
        }
        [GTransactionException(27906012, 27906012, typeof(GEkoServerException))]
        private GInt16 Trans_KodPoplSipoTypPhl(GString typPhl, GInt16 rok)
        {
            string selectQuery = "SELECT ddpdtpp.kod_popl_sipo FROM vas.ddpdtpp ddpdtpp WHERE ";
            GInt16 kodPoplSipo = new GInt16();

            // whereBuilder holds only the typ_phl condition and is kept on its own so that the
            // fallback query can reuse it without the year.
            GWhereBuilder whereBuilder = new GWhereBuilder(new GWhere("ddpdtpp.typ_phl = ?", typPhl));
            GWhereBuilder whereBuilder1 = new GWhereBuilder(whereBuilder);
            whereBuilder1.Add("ddpdtpp.rok = ?", rok);

            // First attempt: the code defined for exactly the requested year.
            kodPoplSipo = SelectImmediateInt16(selectQuery, whereBuilder1);

            // When that year has no code, the fallback picks the row with the greatest rok for
            // this typ_phl. For example, a request for a year with no row, while rows exist for
            // two earlier years, returns the code of the later of those two.
            if (kodPoplSipo == null || kodPoplSipo.IsNull)
            {
                GWhere whereSbuquery = new GWhere();
                whereSbuquery.SetInSubselect("ddpdtpp.rok", "SELECT max(ddpdtpp.rok) FROM vas.ddpdtpp ddpdtpp WHERE ", whereBuilder);
                // The builder is rebuilt from whereBuilder, which holds no year condition, so the
                // year that just failed is not applied again.
                whereBuilder1 = new GWhereBuilder(whereBuilder);
                whereBuilder1.Add(whereSbuquery);
                kodPoplSipo = SelectImmediateInt16(selectQuery, whereBuilder1);
            }
            return kodPoplSipo;
        }
        [GTransactionException(27906011, 27906011, typeof(GEkoServerException))]
        protected GInt32 Trans_Commit_SchvalDavkuSipo(GInt32 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            // The key columns plus aktivita 100 form the WHERE part, and s_kps is set to 20 for
            // every matching row.
            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
            builder.AddKey("davka", davka);
            builder.AddKey("cis_org", cisOrg);
            builder.AddKey("rok_obd", rokObd);
            builder.AddKey("mes_obd", mesicObd);
            builder.AddKey("aktivita", new GInt16(100));
            builder.Add("s_kps", new GInt16(20));
            GWhereBuilder whereBuilder = builder.KeyWhere;
            // Rows whose c is negative are left out of the update and keep their old status.
            whereBuilder.Add("c", OperatorEnum.GreaterThanOrEquals, new GDecimal(Decimal.Zero));
            GInt32 result = new GInt32();
            // Returns the number of updated rows; 0 means nothing matched the key or every
            // matching row had a negative c.
            result = Database.SQL.ExecuteGetRowsA("UPDATE  vas.bucskps  SET " + builder.UpdateSet + " WHERE " + whereBuilder.WhereQM, builder.InParamsExtended(whereBuilder.WhereValues));
            return result;
        }

        // 240563: Volba, zda je pro danou davku schvalite   

        [GTransactionException(27906016, 27906016, typeof(GEkoServerException))]
        protected bool Trans_JeDavkaSchvalitelna(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            // Correlated conditions: d1/s1 must be an active item and header pair of the same
            // batch whose header status is 20 or 30, and d1 must share period, org, kod_popl_sipo,
            // spoj_cislo and ixp with an item dkps of the examined batch.
            GWhereBuilder whereBuilder1 = new GWhereBuilder();
            whereBuilder1.Add("d1.rok_obd = s1.rok_obd");
            whereBuilder1.Add("d1.mes_obd = s1.mes_obd");
            whereBuilder1.Add("d1.cis_org = s1.cis_org");
            whereBuilder1.Add("d1.davka  = s1.davka");
            whereBuilder1.Add("d1.kod_popl_sipo = s1.kod_popl_sipo");//mezi sebou
            whereBuilder1.Add("d1.spoj_cislo = s1.spoj_cislo");//mezi sebou
            whereBuilder1.Add("d1.aktivita = 100");
            whereBuilder1.Add("s1.aktivita = 100");
            whereBuilder1.Add("s1.s_kps IN (20, 30)");//schválen
            whereBuilder1.Add("d1.rok_obd = dkps.rok_obd");
            whereBuilder1.Add("d1.mes_obd = dkps.mes_obd");
            whereBuilder1.Add("d1.cis_org = dkps.cis_org");
            whereBuilder1.Add("d1.kod_popl_sipo = dkps.kod_popl_sipo");
            whereBuilder1.Add("d1.spoj_cislo = dkps.spoj_cislo");
            whereBuilder1.Add("d1.ixp = dkps.ixp");
            // Only items in a different batch are counted, so a batch never blocks itself.
            whereBuilder1.Add("d1.davka  != dkps.davka");

            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("dkps.davka = ?", davka);
            whereBuilder.Add("dkps.cis_org = ?", cisOrg);
            whereBuilder.Add("dkps.rok_obd = ?", rok);
            whereBuilder.Add("dkps.mes_obd = ?", mesic);
            whereBuilder.Add("dkps.aktivita = 100");
            whereBuilder.Add(GWhere.Exists("SELECT * FROM bucdkps d1, bucskps s1 WHERE ", whereBuilder1));


            GInt32 result = new GInt32();
            result = SelectImmediateInt32("SELECT Count(*) FROM bucdkps dkps WHERE ", whereBuilder);

            // The batch is approvable only when none of its active items appears in another batch
            // with status 20 or 30; one overlapping item makes this false.
            return result == 0;

        }

        protected DataTable Trans_TypyPohledavekVeVypoctech(GInt16 rok)
        {
            // Picks the calculation rows of the current session log number with zp 70, joined to
            // ddpspid by ixp and tied to the outer typ_phl.
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("DDPTTDP.log_por_cislo = ?", SessionInfo.LogPorCislo);
            whereBuilder.Add("DDPSPID.ixp = DDPTTDP.ixp");
            whereBuilder.Add("DDPSPID.zp = 70");
            whereBuilder.Add("STPP.typ_phl = DDPSPID.typ_phl");
            // Keeps only rows whose trimmed spoj_cislo, with null replaced by a space, sorts above
            // a space, so null and blank values are excluded. The function name is chosen from
            // Database.Setup.ActiveDatabase.
            whereBuilder.Add(string.Format("{0}( {1}DDPSPID.spoj_cislo{2}, ' ' ) > ' '",
                Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL ? "ISNULL" : "NVL",
                Database.DBConst.TrimFrom,
                Database.DBConst.TrimTo));

            GWhere where = new GWhere();
            where.SetExists("SELECT 1 FROM vas.DDPTTDP DDPTTDP, vas.ddpspid DDPSPID WHERE ", whereBuilder);

            DataTable result = new DataTable();

            // Each returned typ_phl carries two codes: kod_sipo_rok for the requested year,
            // formatted into the SQL text, and kod_sipo_max for the latest year that has a row.
            // This lets the caller use the same fallback as Trans_KodPoplSipoTypPhl.
            FillDataTable(result, string.Format(
                @"SELECT   STPP.typ_phl,   (SELECT DTPP.kod_popl_sipo FROM vas.ddpdtpp DTPP WHERE DTPP.typ_phl = STPP.typ_phl AND DTPP.rok = {0}) kod_sipo_rok,   (SELECT DTPP.kod_popl_sipo FROM vas.ddpdtpp DTPP WHERE DTPP.typ_phl = STPP.typ_phl AND DTPP.rok = (SELECT Max(DT.rok) FROM vas.ddpdtpp DT WHERE DT.typ_phl = STPP.typ_phl)) kod_sipo_max FROM  ddpstpp STPP WHERE ", rok),
                new GWhereBuilder(where));

            return result;
        }

        [GTransactionException(27906017, 27906017, typeof(GEkoServerException))]
        protected GInt16 Trans_StavDavky(GInt32 davka, GString cisOrg, GInt16 rok, GInt16 mesic)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add("skps.davka = ?", davka);
            whereBuilder.Add("skps.cis_org = ?", cisOrg);
            whereBuilder.Add("skps.rok_obd = ?", rok);
            whereBuilder.Add("skps.mes_obd = ?", mesic);
            whereBuilder.Add("skps.aktivita = 100");
            whereBuilder.Add("skps.s_kps in (20,30)");

            GInt16 result = new GInt16();
            // Returns the higher of statuses 20 and 30 among the batch's active header rows, so 30
            // wins when both are present.
            result = SelectImmediateInt16("SELECT max(s_kps) FROM vas.bucskps skps WHERE", whereBuilder);

            return result;
        }

        [GTransactionException(31310009, 31310005, typeof(GEkoServerException))]
        public void Trans_Commit_ZrusDavku(GInt16 davka, GString cisOrg, GInt16 rokObd, GInt16 mesicObd)
        {
            // Cancellation runs only in debug mode; otherwise the call throws an access-denied
            // exception before any database work.
            if (!ServerContext.DebugMode)
            {
                throw new GAccessDeniedException(31310010, 31310006);
            }

            GWhereBuilder whereBuilder;

            whereBuilder = new GWhereBuilder(
                new GWhere("davka = ?", davka),
                new GWhere("cis_org = ?", cisOrg),
                new GWhere("rok_obd = ?", rokObd),
                new GWhere("mes_obd = ?", mesicObd));

            GInt16 stavDavky = SelectImmediateInt16("SELECT s_kps FROM vas.bucskps", whereBuilder);

            // Statuses 30, 40 and 90 block cancellation with an argument exception, so only
            // batches in other states, for example 10 or 20, reach the update.
            if (stavDavky == (short)30 || stavDavky == (short)40 || stavDavky == (short)90)
            {
                throw
                    new GArgumentException(31310011, 31310007);
            }

            GInsertUpdateBuilder updBuilder = new GInsertUpdateBuilder();

            updBuilder.AddKey("davka", davka);
            updBuilder.AddKey("cis_org", cisOrg);
            updBuilder.AddKey("rok_obd", rokObd);
            updBuilder.AddKey("mes_obd", mesicObd);
            updBuilder.AddDZ(null);
            // Status 90 is the same fallback value that Trans_SeznamDavek shows for batches with
            // no active row of status 10, 20 or 30.
            updBuilder.Add("s_kps", new GInt16(90));

            updBuilder.RunUpdate(Database, "vas.bucskps", true, false);
        }

    }
}
