using System;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Telvovio.ControlsLogic;
using Telvovio.ControlsLogic.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.DbStorage; // namespace declared by no part
using System.Data;

/*
 * ServerLogic: Telvovio.ControlsLogic.Server.GSslsden
 *
 * @since $13.10.2020$
 * @version $13.10.2020$, $H16144$
 * $Archive: /DevelopmentK7/Controls/Communalities/ControlsLogic/Server/GSslsden.cs
 */
namespace Telvovio.ControlsLogic.Server
{
    public class GSslsden : GAppLogic, IGSslsden
    {
        /// <summary>
        /// Incializace a naplnění tabulky hodnotami
        /// </summary>
        /// <param name="filters">Inicializacni filtry jako kolekce atributu z filtru definovaneho v enumeraci FilterSslsden</param>
        /// <returns>DataSet typu GSslsdenDataSet zinicializovany a naplneny daty</returns>
        public GSslsdenDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslsden>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400313);
            GSslsdenDataSet.SeznamDataTable myTable = new GSslsdenDataSet.SeznamDataTable();

            bool useSVazbouNaAgendu, useIxsTre, useStu;
            GWhereBuilder whereBuilder = VytvorFiltry(filters, out useSVazbouNaAgendu, out useIxsTre, out useStu);

            string pomRezimNakl = "0 as rezim_nakl,";
            if (ServerContext.TestMinDbVersion(388, 3, 60))
            {
                pomRezimNakl = "sslsden.rezim_nakl as rezim_nakl,";
            }

            string from = "FROM vas.sslsden sslsden";
            if (useSVazbouNaAgendu)
            {
                from += ", vas.sslvdag sslvdag";
            }
            if (useIxsTre)
            {
                from += ", vas.sslvrst sslvrst";
            }
            if (useStu)
            {
                from += ", vas.sslvstu sslvstu";
            }

            string sql = "SELECT sslsden.sslden, sslsden.zkratka,sslsden.aktivita, sslsden.arw, sslsden.poznamka, sslsden.dat_od, sslsden.dat_do, sslsden.dat_zmena, sslsden.zmenu_prov, sslsden.nazev, sslsden.format_cj, sslsden.typ_den, sslsden.priz_ext_den, sslsden.krok_uza, sslsden.format_cj_pis, sslsden.format_cj_ext, sslsden.sslden1, sslsden.sslden2, sslsden.sslden3, sslsden.rok_akt, sslsden.priz_stu, sslsden.priz_den_cj, sslsden.format_spz, sslsden.priz_uzav, sslsden.sslden4 as sslden4, sslsden.priz_den_ts as priz_den_ts, " + pomRezimNakl;
            sql = sql + " 1 AS user_allowed " + from + " WHERE";
            FillDataTable(myTable, sql, whereBuilder);


            // oznacime ty, ktere nemam povolene
            if (filters == null || filters.Length != 1 || (filters.Length == 1 && !filters.Contains(FilterSslsden.PouzeUzivatelskeDeniky)))
            // necelý den se používá stejný filtr pro spisovku do deníku a do spisů ale v tomto případě je rozdíl
            // když je nastaven sslden=-1, pak se vrací jen den povolené rolí aktuálního uživatele pro pracem s deníkem
            // proto není nutné testovat povolené/nepovolené.
            {
                GSslsdenDataSet.SeznamDataTable allowedDays = Trans_GetData(new GFilter<FilterSslsden>(FilterSslsden.PouzeUzivatelskeDeniky,
                   OperatorEnum.Equals, new GBoolean(true)));
                if (allowedDays != null)
                {
                    foreach (GSslsdenDataSet.SeznamRow rf in myTable)
                    {
                        rf.user_allowed = new GInt16(0);

                        foreach (GSslsdenDataSet.SeznamRow rf2 in allowedDays)
                        {
                            if (rf2.sslden == rf.sslden)
                            {
                                rf.user_allowed = new GInt16(1);
                            }
                        }
                    }
                }
            }
            myTable.DefaultView.Sort = myTable.ssldenColumn.ColumnName;
            GSslsdenDataSet.SeznamDataTable returned = new GSslsdenDataSet.SeznamDataTable();
            foreach (DataRowView drv in myTable.DefaultView)
            {
                returned.ImportRow(drv.Row);
            }
            returned.AcceptChanges();
            return returned;
        }
        string GetUserAllowed2()
        {
            return "(SELECT COUNT(*) FROM vas.ssltden ssltden WHERE sslsden.sslden = ssltden.sslden AND ssltden.log_por_cislo = ? )";
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterSslsden>[] filters, out bool useSVazbouNaAgendu, out bool useIxsTre, out bool useStu)
        {
            useSVazbouNaAgendu = false;
            useIxsTre = false;
            useStu = false;
            GWhereBuilder whereBuilder = new GWhereBuilder();
            foreach (GFilter<FilterSslsden> filter in filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSslsden.PouzeUzivatelskeDeniky:
                        if (!where.IsEmpty && where.FirstOperatorValue.Value as GBoolean == true)
                        {
                            where = new GWhere(GetUserAllowed2() + " > 0", SessionInfo.LogPorCislo);
                        }
                        else
                        {
                            where.Enabled = false;
                        }
                        break;
                    case FilterSslsden.SVazbouNaAgendu:
                        if (!where.IsEmpty)
                        {
                            useSVazbouNaAgendu = true;
                            where.Column = "sslvdag.typ_ag";
                            whereBuilder.Add("sslvdag.sslden = sslsden.sslden");
                            whereBuilder.Add("sslvdag.aktivita = 100");
                        }
                        else
                        {
                            where.Enabled = false;
                        }
                        break;
                    case FilterSslsden.IxsTre:
                        if (!where.IsEmpty)
                        {
                            useIxsTre = true;
                            where.Column = "sslvrst.ixs_tre";
                            whereBuilder.Add("sslvrst.sslden = sslsden.sslden");
                            whereBuilder.Add("sslvrst.aktivita = 100");
                        }
                        else
                        {
                            where.Enabled = false;
                        }
                        break;
                    case FilterSslsden.StupenUtajeniId:
                        useStu = true;
                        where.Column = "sslvstu.st_utaj_id";
                        whereBuilder.Add("sslvstu.sslden = sslsden.sslden");
                        break;
                    default:
                        where.Column = "sslsden." + filter.FilterId.ToString();
                        break;
                }
                whereBuilder.Add(where);
            }
            return whereBuilder;
        }

        #region Generated code
        [ELDENIAServerMethodAttribute]
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GSslsdenDataSet.SeznamDataTable IGSslsden.GetData(GFilter<FilterSslsden>[] filters)
        {
            return GetData(filters, true);
        }

        /// <exclude />
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GSslsdenDataSet.SeznamDataTable GetData(GFilter<FilterSslsden>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }

            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
        #endregion Generated code

    }
}
