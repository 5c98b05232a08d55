#pragma warning disable
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.CodeDom.Compiler;
	using System.Data;
	using System.Diagnostics;
	using System.Linq;

	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;

	using Telvovio.ControlsLogic;
	using Telvovio.ControlsLogic.Interface;
	
	
	public class GWflcdrz: GAppLogic, IGWflcdrz, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflcdrzDataSet.SeznamDataTable IGWflcdrz.GetData(GFilter<FilterWflcdrz>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflcdrzDataSet.SeznamDataTable GetData(GFilter<FilterWflcdrz>[] filters, bool newTransaction = false)
		{
		    try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
                return Trans_GetData(filters);
			}
			catch(GException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}//method GetData
	
		public GWflcdrzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcdrz>[] filters)
        {
            string sRSX = "";
            if (ServerContext.GetConfiguration().PrizMultikult == true) sRSX = ",druh_zas_rsx ";

            if (filters.Contains<FilterWflcdrz>(FilterWflcdrz.gplus))
            {

                GWflcdrzDataSet.SeznamDataTable sTable = new GWflcdrzDataSet.SeznamDataTable();
                string select = "SELECT druh_zas,druh_zas_txt,k_v,aktivita,k_xml,druh_zas_zkr,priz_zahr,priz_doruc,filtr_format,povol_sl " + sRSX;
                string from = "FROM vas.wflcdrz wflcdrz";
                GWhereBuilder sWhere = this.VytvorWhere(filters, ref select, ref from);
                string sOrder = "wflcdrz.k_v, wflcdrz.druh_zas_txt";
                if (filters.Contains(FilterWflcdrz.gplus))
                {
                    sOrder = "gplus_poradi DESC," + sOrder;
                }
                this.FillDataTable(sTable, select + " " + from + " WHERE ", sWhere, " ORDER BY " + sOrder);
                return sTable;
            }
            else
            {
                // standardne nacita data z cache, ClientFilter se zde aplikuje na vysledky v cache
                return ApplyClientFilter(GetDataCached(), filters);
            }
        }

        /// <summary>načte data ze sql nebo z cache (pokud je zapnuta cache)</summary>
        protected virtual GWflcdrzDataSet.SeznamDataTable GetDataCached()
        {
            string sRSX = "";
            if (ServerContext.GetConfiguration().PrizMultikult == true) sRSX = ",druh_zas_rsx ";
            return FillDataTableCached<GWflcdrzDataSet.SeznamDataTable>(
                "wflcdrz",                                     // typ cache, metoda CacheFlushType urci zda pri dane akci na uctu se bude cache znovu nacitat
                "SELECT druh_zas, druh_zas_txt, k_v, aktivita, k_xml, druh_zas_zkr," +
                         " priz_zahr, priz_doruc, filtr_format, povol_sl " + sRSX +
                    "FROM vas.wflcdrz ORDER BY k_v, druh_zas_txt");             
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterWflcdrz>[] filters, ref string select, ref string from)
        {
            GWhere gWhere;
            GWhereBuilder sWhere = new GWhereBuilder();

            foreach (GFilter<FilterWflcdrz> f in filters)
            {
                gWhere = new GWhere(f);
                switch (f.FilterId)
                {
                        // explicitní seřazení má tuto hodnotu jako první pokud je vybráno
                    case FilterWflcdrz.gplus:
                        GPlusFilter<FilterWflcdrz> filter = f as GPlusFilter<FilterWflcdrz>;
                        string orderBy = null;

                        if (filter is GPlusWflcdrzOdeslani)
                        {
                            var innerSelect = filter as GPlusWflcdrzOdeslani;
                            if (filter.Kind == 0)
                            {
                                orderBy = "SELECT " + DbFunctions.Nvl("sum(a.cetnost_mesic1)", "0")
                                + " FROM vas.wflaprj a WHERE a.ixs_fun='" + EscapeSql(SessionInfo.IxsFun) + "'"
                                + " AND a.ixs_typ='" + EscapeSql(innerSelect.ixs_typ.BaseValue) + "'"
                                + " AND a.priz_spis=" + SqlNumber(innerSelect.priz_spis.BaseValue)
                                + " AND a.druh_zas=wflcdrz.druh_zas";
                            }
                        }
                       
                        if (orderBy != null) // jsme v kontextu GPlus
                        {
                            select += ", (" + orderBy + ") as gplus_poradi ";
                        }

                        gWhere.Enabled = false; // přeskakuje se cyklus
                        break;

                    default:
                        gWhere.Column = "wflcdrz." + f.FilterId.ToString();
                        break;
                }
                sWhere.Add(gWhere);
            }

            return sWhere;
        }

        private static string EscapeSql(object value)
        {
            return (Convert.ToString(value) ?? string.Empty).Replace("'", "''");
        }

        private static string SqlNumber(object value)
        {
            return Convert.ToInt64(value, System.Globalization.CultureInfo.InvariantCulture)
                .ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

	}//class GWflcdrz

}//namespace


#pragma warning restore
