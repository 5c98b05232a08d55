/*
 * Builds and runs a filtered query over vas.uctssud. Each filter is turned into a column condition
 * or a subquery. The two pridruzene filters join vas.uctddrv once, limited to active rows for
 * EkoParams.Ico and EkoParams.Ucs, and that join also switches which table pov_sud is read from.
 * Unless the caller filters on aktivita, only rows with aktivita=100 are returned, and results are
 * ordered by nazev.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Linq;

namespace Telvovio.Eko.Server
{
    public partial class GUctssud : GAppLogic, IGUctssud
    {
        private GUctssudDataSet.SeznamDataTable Trans_Seznam (params GFilter<FilterUctssud>[] filters)
        {
            var zp = new GUctssudDataSet ();

            var selectCloumns = "SELECT uctssud.ixs_sud,nazev,zkratka,sud_rep,aut_sud,typ_sud,text_min,text_max,uctssud.aktivita,uctssud.dat_zmena,uctssud.zmenu_prov,uctssud.ktg_sud";
            var selectFrom = " FROM vas.uctssud uctssud";
            // This records a caller-supplied aktivita filter so that the default aktivita=100
            // condition is not added on top of it.
            bool containAktivita = false;

            var where = new GWhereBuilder();

            foreach (GFilter<FilterUctssud> filter in filters)
            {
                GWhere w = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterUctssud.aktivita:
                        w.Column = "uctssud.aktivita";
                        containAktivita = true;
                        where.Add (w);
                        break;

                    case FilterUctssud.pridruzene_ueaReg:
                        // The Contains check adds the join and its conditions only once. For
                        // example, both pridruzene_ueaReg and pridruzene_uebReg yield one uctddrv
                        // join with two column conditions.
                        if (!selectFrom.Contains ("uctddrv"))
                        {
                            selectFrom += ",vas.uctddrv uctddrv";
                            where.Add ("uctddrv.ixs_sud=uctssud.ixs_sud");
                            where.Add ("uctddrv.aktivita=100");
                            where.Add ("uctddrv.ico = ?", EkoParams.Ico);
                            where.Add ("uctddrv.ucs = ?", EkoParams.Ucs);
                        }
                        w.Column = "uctddrv.uea_reg";

                        where.Add (w);
                        break;

                    case FilterUctssud.pridruzene_uebReg:
                        if (!selectFrom.Contains ("uctddrv"))
                        {
                            selectFrom += ",vas.uctddrv uctddrv";
                            where.Add ("uctddrv.ixs_sud=uctssud.ixs_sud");
                            where.Add ("uctddrv.aktivita=100");
                            where.Add ("uctddrv.ico = ?", EkoParams.Ico);
                            where.Add ("uctddrv.ucs = ?", EkoParams.Ucs);
                        }
                        w.Column = "uctddrv.ueb_reg";
                        where.Add (w);
                        break;

                    case FilterUctssud.druh_sud:
                        // The druh_sud condition is built in its own builder so that its
                        // placeholders and values go together into an IN subquery on vas.uctdsud.
                        GWhereBuilder wb = new GWhereBuilder();
                        wb.Add (new GWhere("druh_sud", filter));

                        where.Add ("uctssud.ixs_sud in (select ixs_sud from vas.uctdsud where " + wb.WhereQM + ")", wb.WhereValues);

                        break;

                    default:
                        // Any other filter uses its enum name as an unqualified column name, so
                        // that name must resolve in the query.
                        w.Column = filter.FilterId.ToString();
                        where.Add(w);
                        break;
                }

            }

            // When uctddrv is joined, pov_sud is read from that table instead of uctssud.
            if (selectFrom.Contains("uctddrv"))
                selectCloumns += ",uctddrv.pov_sud";
            else
                selectCloumns += ",uctssud.pov_sud";

            // This default runs after the loop, once every filter has been seen.
            if (!containAktivita)
                where.Add("uctssud.aktivita=100");

            FillDataTable((System.Data.DataTable)zp.Seznam, selectCloumns + selectFrom, where, "ORDER BY nazev");

            return zp.Seznam;
        }
    }

}
