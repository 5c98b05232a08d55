using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GEkosuusDataSet;


namespace Telvovio.ControlsLogic.Server
{
    /**
    <summary>
        Základní logika objektu GEkosuus
    </summary>
    */
    public class GEkosuus : GAppLogic, IGEkosuus, ELDENIAServerGenerator482
    {
        /**
        <summary>
            Implementace metody
            <para>
                Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
            </para>
        </summary>
        <param name="filters">Filtr</param>
        <returns>Seznam dat</returns>
        */
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        SeznamDataTable IGEkosuus.GetData(GFilter<FilterEkosuus>[] filters)
        {
            return this.GetData(filters, true);
        }

        /// <summary>
        /// Implementace metody
        /// <para>
        /// Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
        /// </para>
        /// </summary>
        /// <param name="filters">Filtr</param>
        /// <param name="newTransaction">Předává se flag nové transakce pro stránku, tj. modul</param>
        /// <returns>Seznam dat</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public SeznamDataTable GetData(GFilter<FilterEkosuus>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /**
        <summary>
            Implementace metody
            <para>
                Zjistí název usnesení pro dané IČO, dané UCS a USS
            </para>
        </summary>
        <param name="ico">IČO positky, pro kterou se vybírá.</param>
        <param name="ucs">IČO úč. jedn., pro kterou se vybírá.</param>
        <param name="uus">USS, pro kterou se vybírá.</param>
        <returns>Název EKOSUUS.</returns>
        */
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GString IGEkosuus.NazevUus(GString ico, GString ucs, GString uus)
        {
            return this.NazevUus(ico, ucs, uus, true);
        }

        // <summary>
        // Implementace metody
        // <para>
        // Zjistí název usnesení pro dané IČO, dané UCS a USS
        // </para>
        // </summary>
        // <param name="ico">IČO positky, pro kterou se vybírá.</param>
        // <param name="ucs">IČO úč. jedn., pro kterou se vybírá.</param>
        // <param name="uus">USS, pro kterou se vybírá.</param>
        // <param name="newTransaction">Předává se flag nové transakce pro stránku, tj. modul</param>
        // <returns>Název EKOSUUS.</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GString NazevUus(GString ico, GString ucs, GString uus, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    this.ReinitServerContext();
                }
                return this.Trans_NazevUus(ico, ucs, uus);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /**
        <summary>
            Transakce pro metodu GetData
            <para>
                Naplní seznam dat na základě filtru (do parametru Format je možno v SQL dotazu dostat několik speciálních parametrů - %UserId%, %Date%)
            </para>
        </summary>
        <param name="filters">Filtr</param>
        <returns>Seznam dat</returns>
        */
        public SeznamDataTable Trans_GetData(GFilter<FilterEkosuus>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400250);
            }

            SeznamDataTable res = new SeznamDataTable();

            //Select pro řádky - rezervováno pro použití SQL konstant, funkcí nebo JOINů vracených sloupců

            string select = "SELECT " +
                "ekosuus.ico, " +
                "ekosuus.ucs, " +
                "ekosuus.uus, " +
                "ekosuus.aktivita, " +
                "ekosuus.poznamka, " +
                "ekosuus.dat_od, " +
                "ekosuus.dat_do, " +
                "ekosuus.nazev, " +
                "ekosuus.zkratka, " +
                "ekosuus.ixs_su, " +
                "ekosuus.ixs_esu, " +
                "ekosuus.rok_od, " +
                "ekosuus.rok_do, " +
                "ekosuus.akt_prohl, " +
                "ekosuus.rezim_fin, " +
                "ginspod.nazev AS nazev_su, " +
                "ginsesu.esu_txt AS esu_txt ";

            //From pro řádky - rezervováno pro definici JOINů.

            string from = "FROM vas.ekosuus ekosuus, vas.ginspod ginspod, vas.ginsesu ginsesu";

            //Where pro řádky

            GWhereBuilder list = new GWhereBuilder(new GWhere[] { });
            list.Add("ekosuus.ixs_su = ginspod.ixs_su");
            list.Add("ekosuus.ixs_esu = ginsesu.ixs_esu");

            list.UnionWithBuilder(this.VytvorFiltry(filters, ref select, ref from));

            //Napunění tabulky

            this.FillDataTable(res, select + from + " WHERE ", list, "ORDER BY ekosuus.uus");
            return res;
        }

        /**
        <summary>
            Transakce pro metodu NazevUus
            <para>
                Zjistí název usnesení pro dané IČO, dané UCS a USS
            </para>
        </summary>
        <param name="ico">IČO positky, pro kterou se vybírá.</param>
        <param name="ucs">IČO úč. jedn., pro kterou se vybírá.</param>
        <param name="uus">USS, pro kterou se vybírá.</param>
        <returns>Název EKOSUUS.</returns>
        */
        public GString Trans_NazevUus(GString ico, GString ucs, GString uus)
        {
            if (ico == null || ico.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400112, "ico");
            }

            if (ucs == null || ucs.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400113, "ucs");
            }

            if (uus == null || uus.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23400114, "uus");
            }

            GString nazev_uus = new GString((ushort)50);

            this.Database.SQL.SelectImmediate(
                "SELECT nazev FROM vas.ekosuus WHERE ucs = ? and ico = ? and uus = ?",
                new IGDbType[] { ucs, ico, uus },
                new IGDbType[] { nazev_uus }
            );

            return nazev_uus;
        }

        // <summary>
        // Funkce zajišťující konverzi filtru na podmínky SQL.
        // </summary>
        // <param name="filters">Filtr.</param>
        // <returns>Builder připravený k dispenzaci SQL.</returns>
        private GWhereBuilder VytvorFiltry(GFilter<FilterEkosuus>[] filters, ref string select, ref string from)
        {
            GWhereBuilder whrEUFus_Rac = new GWhereBuilder(new GWhere[] { });
            GWhereBuilder whrEUFusNus = new GWhereBuilder(new GWhere[] { });
            GWhereBuilder whrEUFusHSDH = new GWhereBuilder(new GWhere[] { });
            GWhere ksakt = null;
            bool nus_potrebny = false;
            bool nus_pripojen = false;

            foreach (GFilter<FilterEkosuus> filter in filters)
            {
                GWhere where_item = new GWhere(filter);

                switch (filter.FilterId)
                {
                    case FilterEkosuus.nazev_su:

                        where_item.Column = "ginspod.nazev";
                        break;

                    case FilterEkosuus.esu_txt:

                        where_item.Column = "ginsesu.esu_txt";
                        break;

                    case FilterEkosuus.ekovfus_ixs_fun:

                        from += ", vas.ekovfus ekovfus";
                        whrEUFus_Rac.Add("ekovfus.aktivita = 100 and ekovfus.ico = ekosuus.ico and ekovfus.ucs = ekosuus.ucs and ekovfus.uus = ekosuus.uus");
                        where_item.Column = "ekovfus.ixs_fun";

                        break;

                    case FilterEkosuus.vazbaNksNaEkovnus:

                        from += ", vas.ekovnus nus";
                        nus_potrebny = true;
                        nus_pripojen = true;
                        where_item.Column = "nus.nks";

                        whrEUFusNus.Add(new GWhere("nks", filter));

                        whrEUFus_Rac.Add("ekosuus.ico=nus.ico");
                        whrEUFus_Rac.Add("ekosuus.ucs=nus.ucs");
                        whrEUFus_Rac.Add("ekosuus.uus=nus.uus");

                        break;

                    case FilterEkosuus.vazbaNksNaEkovnus_rokmes_od:

                        where_item.Column = "nus.rokmes_od";
                        nus_potrebny = true;
                        whrEUFusNus.Add(new GWhere("rokmes_od", filter));
                        break;

                    case FilterEkosuus.vazbaNksNaEkovnus_rokmes_do:

                        where_item.Column = "nus.rokmes_do";
                        nus_potrebny = true;
                        whrEUFusNus.Add(new GWhere("rokmes_do", filter));

                        break;

                    case FilterEkosuus.ico:

                        where_item.Column = "ekosuus.ico";
                        whrEUFusNus.Add(new GWhere("ico", filter));

                        break;

                    case FilterEkosuus.ucs:

                        where_item.Column = "ekosuus.ucs";
                        whrEUFusNus.Add(new GWhere("ucs", filter));

                        break;

                    case FilterEkosuus.aktivita:

                        where_item.Column = "ekosuus.aktivita";
                        whrEUFusNus.Add(new GWhere("aktivita", filter));
                        ksakt = where_item;

                        break;

                    case FilterEkosuus.vazbaHistorieOdpisu_rokobd:
                        where_item.Enabled = false;
                        if (where_item.HasValue)
                        {
                            whrEUFusHSDH.Add(new GWhere("hsdh.rokobd_odp", filter));
                        }
                        break;

                    case FilterEkosuus.vazbaHistorieOdpisu_mesobd:
                        where_item.Enabled = false;
                        if (where_item.HasValue)
                        {
                            whrEUFusHSDH.Add(new GWhere("hsdh.mesobd_odp", filter));
                        }
                        break;

                    case FilterEkosuus.vazbaHistorieOdpisu_pumpovano:
                        where_item.Enabled = false;
                        if (where_item.HasValue)
                        {
                            whrEUFusHSDH.Add(new GWhere("hsdh.pumpovano", filter));
                        }
                        break;

                    default:

                        where_item.Column = "ekosuus." + filter.FilterId.ToString();

                        break;
                }

                whrEUFus_Rac.Add(where_item);
            }

            if (nus_potrebny)
            {
                if (!nus_pripojen)
                {
                    from += ", vas.ekovnus nus";
                    whrEUFus_Rac.Add("ekosuus.ico=nus.ico");
                    whrEUFus_Rac.Add("ekosuus.ucs=nus.ucs");
                    whrEUFus_Rac.Add("ekosuus.uus=nus.uus");
                }

                if (ksakt != null)
                    whrEUFus_Rac.Add(new GWhere("nus.aktivita", ksakt.OperatorValueList));
                else
                    whrEUFus_Rac.Add("nus.aktivita=100");

                string nus_subselect = "SELECT max(rokmes_od) FROM vas.ekovnus WHERE ";
                whrEUFus_Rac.Add(GWhere.InSubselect("nus.rokmes_od", nus_subselect, whrEUFusNus));
            }

            if (whrEUFusHSDH.Count > 0)
            {
                string select_hsdh = "SELECT 1 " +
                                        "FROM vas.mathsdh hsdh " +
                                        "WHERE hsdh.ico = ekosuus.ico " +
                                        "AND hsdh.ucs = ekosuus.ucs " +
                                        "AND hsdh.uus = ekosuus.uus " +
                                        "AND " + whrEUFusHSDH.Where;
                whrEUFus_Rac.Add("EXISTS (" + select_hsdh + ")");
            }

            return whrEUFus_Rac;
        }
    }
}
