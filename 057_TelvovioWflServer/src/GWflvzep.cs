/*
 * Reports whether the session user is an active substitute and collects the agenda types they may
 * work with. It loads the substitution detail for the session's IxsFun, IxsRef and phase. Only if
 * that detail is valid does it read the active vas.wflvzep rows for the same pair.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using System.Data.Common;
    using System.Collections.Generic;

    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    using Telvovio.Diagnostics;

    using Telvovio.Gin.Server;
    using Telvovio.Wfl.Interface;

    public class GWflvzep : GWflCommon, IGWflvzep
    {
        public GWflvzep()
        {
        }

        public bool JeZastup(out List<GInt16> povoleneAgendy)
        {
            return JeZastup(out povoleneAgendy, true);
        }

        public bool JeZastup(out List<GInt16> povoleneAgendy, bool newTransaction)
        {
            bool result = false;
            // The list is created before any check, so every early false return still hands back
            // an empty, non-null list.
            povoleneAgendy = new List<GInt16>();
            
            try
            {
                if (ServerContext.TestMinDbVersion(370, 7, 14, 372, 1, 41))
                {
                    if (newTransaction) ReinitServerContext();
                    try
                    {
                        var detailZastupu = new GGinvzas().NactiDetailZastupu(SessionInfo.IxsFun, SessionInfo.IxsRef, ApplicationInfo.Faze);
                        // The detail must exist and have aktivita 100, and the database's current
                        // time must lie within dat_od to dat_do inclusive. A dat_do equal to now
                        // still passes.
                        if (detailZastupu == null || detailZastupu.aktivita != 100 || detailZastupu.dat_od > GDatabaseDateTime.Now || detailZastupu.dat_do < GDatabaseDateTime.Now)
                            return false;
                    }
                    catch (Exception ex)
                    {
                        // Failures while loading the detail are only logged and give false,
                        // whereas later failures are wrapped and thrown.
                        new GWflLog().Log(ex);
                        return false;
                    }

                    GWflvzepDataSet.GWflvzepDataTable tabulkaVyhl = new GWflvzepDataSet.GWflvzepDataTable();
                    GWhereBuilder qb = new GWhereBuilder();
                    qb.Add("ixs_fun", OperatorEnum.Equals, SessionInfo.IxsFun);
                    qb.Add("ixs_ref", OperatorEnum.Equals, SessionInfo.IxsRef);
                    qb.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

                    // Načte záznam z tab.wflvzep 
                    this.FillDataTable(tabulkaVyhl, "SELECT ixs_fun, ixs_ref, typ_ag_prim, aktivita, dat_zmena, zmenu_prov FROM vas.wflvzep WHERE ", qb);

                    // The result is true when at least one active row exists, and each row adds
                    // its typ_ag_prim even if it repeats.
                    result = (tabulkaVyhl.Rows.Count > 0);
                    foreach (GWflvzepDataSet.GWflvzepRow radek in tabulkaVyhl.Rows)
                    {
                        povoleneAgendy.Add(radek.typ_ag_prim);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();

                throw new GNonFatalException(29500582, 29550187, ex, ex.Message);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }
    }
}
