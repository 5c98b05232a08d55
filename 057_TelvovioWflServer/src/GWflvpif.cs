/*
 * Reads, sets and lists the access rights of subjects to an item identified by ixp. Reading and
 * setting go through the gspg_wfl_elp_prist and gspg_wfl_elp_pristo stored procedures, which
 * receive the session's LogPorCislo, ComMode(newTransaction) and SessionInfo.IxsZmp. The listing
 * queries vas.wflvpif and then fills in each row's subject name and type according to its ix code.
 * The short overloads pass true, which makes the method open its own context and release it with
 * CondDbDisconnect in finally. Both procedure wrappers call Database.Rollback on any failure
 * before rethrowing.
 */
using System;
using Telvovio.ControlsLogic.Server;
using Telvovio.Gin.Server;
using GGinsfun = Telvovio.Gin.Server.GGinsfun;
using GGinspod = Telvovio.Gin.Server.GGinspod;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public class GWflvpif : Telvovio.General.ApplicationServer.GAppLogic, Telvovio.Wfl.Interface.IGWflvpif
    {
        public void OpravneniPracovatSElDokumentem(GString ixp, GString ixb, out GInt32 read, out GInt32 write, 
                                                   out GInt32 zmenaOpravneni, out GInt32 typPristupu)
        {
            this.OpravneniPracovatSElDokumentem(ixp, ixb, out read, out write, out zmenaOpravneni, out typPristupu, true);
            
        }

        /// <summary>
        /// ixp must be non-null and non-empty, but ixb is only checked for null, so an empty ixb is
        /// passed through to the procedure. The out values are assigned only after the procedure
        /// succeeds; on failure the method throws instead.
        /// </summary>
        public void OpravneniPracovatSElDokumentem(GString ixp, GString ixb, out GInt32 read, out GInt32 write, 
                                                   out GInt32 zmenaOpravneni, out GInt32 typPristupu, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new  GArgumentNullException(23401355, "ixp");
            }
            if (ixb == null)
            {
                throw new GArgumentNullException(23401356, "ixb");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            // Created before the try so that the catch blocks can read v_lok_err from it after a
            // failed Execute.
            var storedProc = new gspg_wfl_elp_prist(Database);
            try
            {
                storedProc.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixp, ixb, SessionInfo.IxsZmp);
                storedProc.Execute();
            }
            catch (GFatalSplException fatalEx)
            {
                // The rollback runs before CondDbDisconnect in finally and does not depend on
                // newTransaction, so it also runs on a connection supplied by the caller.
                Database.Rollback();
                throw new GWflServerException(23401352, 23421108, new Exception(storedProc.v_lok_err.Trimmed, fatalEx), new[] { ixb.BaseValueTrimmed });
            }
            catch (GNonFatalSplException nonFatalEx)
            {
                Database.Rollback();
                throw new GNonFatalException(23401353, 23400000, new Exception(storedProc.v_lok_err.Trimmed, nonFatalEx), new object[] { nonFatalEx.UserErrorText });
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401354, 23421108, ex, new[] { ixb.BaseValueTrimmed });
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
            read = storedProc.v_read;
            write = storedProc.v_write;
            zmenaOpravneni = storedProc.v_zmena_opr;
            typPristupu = storedProc.v_typ_prist;

        }

        public void NastaveniOpravneniPraceSElDokumentem(GString ixp, GString ixs, GInt16 typPristupu, GInt16 aktivita)
        {
            this.NastaveniOpravneniPraceSElDokumentem(ixp, ixs, typPristupu, aktivita, true);
        }

        /// <summary>
        /// All four inputs are required: the strings must be non-empty and the two GInt16 values
        /// non-null. They are checked in the order ixp, ixs, typPristupu, aktivita, so the first
        /// missing one decides which exception is thrown.
        /// </summary>
        public void NastaveniOpravneniPraceSElDokumentem(GString ixp, GString ixs, GInt16 typPristupu, GInt16 aktivita, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401360, "ixp");
            }
            if (ixs == null || ixs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401361, "ixs");
            }
            if (typPristupu == null || typPristupu.IsNull)
            {
                throw new GArgumentNullException(23401363, "typPristupu");
            }
            if (aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(23401362, "aktivita");
            }

            if (newTransaction)
            {
                this.ReinitServerContext();
            }

            var storedProc = new gspg_wfl_elp_pristo(Database);
            try
            {
                storedProc.SetInParams(this.SessionInfo.LogPorCislo, this.ComMode(newTransaction), ixp, ixs, typPristupu, aktivita, SessionInfo.IxsZmp);                
                storedProc.Execute();
            }
            catch (GFatalSplException fatalEx)
            {
                Database.Rollback();
                // Both ixp and ixs are passed trimmed as message arguments, which identifies the
                // failed assignment.
                throw new GWflServerException(23401357, 23421109, new Exception(storedProc.v_lok_err.Trimmed, fatalEx), new[] { ixp.BaseValueTrimmed, ixs.BaseValueTrimmed });
            }
            catch (GNonFatalSplException nonFatalEx)
            {
                Database.Rollback();
                throw new GNonFatalException(23401358, 23400000, new Exception(storedProc.v_lok_err.Trimmed, nonFatalEx), new object[] { nonFatalEx.UserErrorText });
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401359, 23421109, ex, new[] { ixp.BaseValueTrimmed, ixs.BaseValueTrimmed});
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        public SeznamOpravneniDataSet SeznamOpravneni(GString ixp, params GFilter<ColWflvpif>[] filters)
        {
            return this.SeznamOpravneni(ixp, true, filters);
        }

        /// <summary>
        /// A null or empty ixp is rejected before the try, so that exception is neither wrapped nor
        /// followed by CondDbDisconnect. Every other failure, including an unknown ix code in the
        /// loop, is wrapped in a GWflServerException that names ixp.
        /// </summary>
        public SeznamOpravneniDataSet SeznamOpravneni(GString ixp, bool newTransaction, params GFilter<ColWflvpif>[] filters)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401525, "ixp");
            }

            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }

                var whereBuilder = this.PripravFilrtySeznamuOpravneni(filters);
                // The ixp condition is added after the caller's filters, so the builder is never
                // empty and the select text below, which ends in WHERE, always gets at least this
                // condition.
                whereBuilder.Add("ixp", OperatorEnum.Equals, ixp);

                SeznamOpravneniDataSet dataSet = new SeznamOpravneniDataSet();                
                // Turns off DataSet constraint checking, so rows that break the typed set's
                // constraints load without a ConstraintException while the placeholder columns are
                // still being overwritten.
                dataSet.EnforceConstraints = false;

                //SELECT 
                string select = "SELECT wflvpif.ixp,wflvpif.ixs,'' AS nazev_subjektu,wflvpif.ix,'' AS typ_subjektu," +
                     "wflvpif.typ_prist,(SELECT wflctpr.typ_prist_txt FROM vas.wflctpr wflctpr WHERE wflctpr.typ_prist" +
					 " = wflvpif.typ_prist) AS typ_prist_txt, wflvpif.aktivita,wflvpif.zmenu_prov, (SELECT ginszmp.nazev_rf " +
					 "FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflvpif.zmenu_prov) AS zmenu_prov_txt, " +
					 "wflvpif.dat_zmena " +
					 " FROM vas.wflvpif wflvpif WHERE ";                

                // nazev_subjektu and typ_subjektu come back from the query as empty literals and
                // are filled in by the loop below.
                this.FillDataTable(dataSet.SeznamOpravneni, select, whereBuilder);

                GGinsfun ginsfun = new GGinsfun();
                GGinspod ginspod = new GGinspod();

                foreach (var row in dataSet.SeznamOpravneni)
                {
                    // The trimmed ix picks the lookup: SF and SS use the Gin server helpers, 00F
                    // reads vas.ginsskf and SG reads vas.ginsorj, and each is paired with a
                    // resource text for the type column. Any other code aborts the whole listing,
                    // not just the row.
                    switch (row.ix.BaseValueTrimmed)
                    {
                        case "SF":
                            row.nazev_subjektu = ginsfun.NazevFunkce(row.ixs, false);
                            row.typ_subjektu = GResources.GetResourceText(23421112);
                            break;
                        case "SS":
                            row.nazev_subjektu = ginspod.NazevUzlu(row.ixs, false);
                            row.typ_subjektu = GResources.GetResourceText(23421113);
                            break;
                        case "00F":
                            row.nazev_subjektu = this.NazevSkupinyFunkci(row.ixs);
                            row.typ_subjektu = GResources.GetResourceText(23421116);
                            break;
                        case "SG":
                            row.nazev_subjektu = this.NazevOrganizacniJednotky(row.ixs);
                            row.typ_subjektu = GResources.GetResourceText(23421117);
                            break;
                        default:
                            throw new GWflServerException(23401365, 23421111);
                    }
                }

                return dataSet;
            }
            catch (Exception ex)
            {
                throw new  GWflServerException(23401364, 23421110, ex, new[] {ixp.BaseValueTrimmed});
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Runs on the current connection without its own context. If no row matches, the new
        /// 50-wide GString is returned unfilled, and unlike the public lookups it is not trimmed.
        /// </summary>
        GString NazevSkupinyFunkci(GString ixsSkf)
        {
            GString result = new GString(50);

            try
            {
                Database.SQL.SelectImmediate("SELECT nazev FROM vas.ginsskf WHERE ixs_skf = ?", new IGDbType[] { ixsSkf }, new IGDbType[] { result });
            }
            catch (Exception ex)
            {
                throw new GException(23401366, 23421114, ex, new[] {ixsSkf.BaseValueTrimmed});
            }
            return result;
        }

        /// <summary>
        /// Same pattern as NazevSkupinyFunkci, but it queries vas.ginsorj keyed by ixs_orj.
        /// </summary>
        GString NazevOrganizacniJednotky(GString ixsOrj)
        {
            GString result = new GString(50);

            try
            {
                Database.SQL.SelectImmediate("SELECT nazev FROM vas.ginsorj WHERE ixs_orj = ?", new IGDbType[] { ixsOrj }, new IGDbType[] { result });
            }
            catch (Exception ex)
            {
                throw new GException(23401367, 23421118, ex, new []{ixsOrj.BaseValueTrimmed});
            }
            return result;

        }

        /// <summary>
        /// Turns each caller filter into a GWhere whose column is qualified with the wflvpif alias
        /// used in the select. The switch has only a default branch, so every FilterId is treated
        /// alike; for example, a filter with FilterId aktivita yields the column wflvpif.aktivita.
        /// With no filters, the builder is returned empty.
        /// </summary>
        Telvovio.General.ApplicationServer.GWhereBuilder PripravFilrtySeznamuOpravneni(params GFilter<ColWflvpif>[] filters)
        {
            GWhereBuilder result = new GWhereBuilder();

            foreach (GFilter<ColWflvpif> filter in filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    default:
                        where.Column = "wflvpif." + filter.FilterId;
                        break;
                }

                result.Add(where);
            }

            return result;
        }
    }
}
