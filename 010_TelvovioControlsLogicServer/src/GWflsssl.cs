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
	
	
	public class GWflsssl: GAppLogic, IGWflsssl, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GWflssslDataSet.SeznamDataTable IGWflsssl.GetData(GFilter<FilterWflsssl>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GWflssslDataSet.SeznamDataTable GetData(GFilter<FilterWflsssl>[] filters, bool newTransaction = false)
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
	
		public GWflssslDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsssl>[] filters)
        {
            if (filters == null) throw new GArgumentNullException(23400293);
            GWflssslDataSet.SeznamDataTable sTable = new GWflssslDataSet.SeznamDataTable();

            string soubor_obr_m_v;
            if (Configuration.GetDatabaseParameter("gin_odes_posslu", 0) == 1)
            {
                soubor_obr_m_v = "wflsssl.soubor_obr_m, wflsssl.soubor_obr_v ";
            }
            else
            {
                soubor_obr_m_v = "'' as soubor_obr_m, '' as soubor_obr_v ";
            }

            string selectString = "SELECT wflsssl.druh_zas, wflsssl.sablona_sluzeb, wflsssl.nazev, wflsssl.aktivita, (SELECT WFLCDRZ.druh_zas_txt FROM vas.wflcdrz WFLCDRZ WHERE WFLCDRZ.druh_zas = wflsssl.druh_zas) as druh_zas_txt, " + soubor_obr_m_v;

            string fromString = "FROM vas.wflsssl wflsssl, vas.wflvssl wflvssl ";

            GWhereBuilder sWhere = this.VytvorFiltry(filters, ref selectString, ref fromString);

            string sOrder = "wflsssl.nazev"; // vychozi razeni je podle nazev
            if (filters.Contains(FilterWflsssl.gplus))
            {
                sOrder = "gplus_poradi DESC," + sOrder;
            }

            this.FillDataTable(sTable, selectString + fromString + "WHERE ", sWhere, " ORDER BY " + sOrder);

            return sTable;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterWflsssl>[] filters, ref string select, ref string from)
        {
            GWhere gWhere;
            GWhereBuilder sWhere = new GWhereBuilder();

            // vazebni where
            sWhere.Add("wflsssl.sablona_sluzeb = wflvssl.sablona_sluzeb");
            sWhere.Add("wflsssl.druh_zas = wflvssl.druh_zas");

            // filtry z parametru
            foreach (GFilter<FilterWflsssl> f in filters)
            {
                gWhere = new GWhere(f);
                switch (f.FilterId)
                {
                    case FilterWflsssl.VcetneNeaktivnich:
                        gWhere.Enabled = false; // přeskakuje se cyklus
                        break;

                    case FilterWflsssl.gplus:
                        GPlusFilter<FilterWflsssl> filter = f as GPlusFilter<FilterWflsssl>;
                        string orderBy = null;

                        if (filter is GPlusWflssslOdeslani)
                        {
                            var innerSelect = filter as GPlusWflssslOdeslani;
                            if (filter.Kind == 0)
                            {
                                orderBy = "SELECT " + DbFunctions.Nvl("sum(a.cetnost_mesic1)", "0")
                                    + " FROM vas.wflaprj a WHERE a.ixs_fun='" + EscapeSql(SessionInfo.IxsFun) + "'"
                                    + " AND a.ixs_typ='" + EscapeSql(innerSelect.ixs_typ.BaseValue) + "'"
                                    + " AND a.priz_spis=" + SqlNumber(innerSelect.priz_spis.BaseValue)
                                    + " AND a.druh_zas=wflsssl.druh_zas AND a.komb_sluzeb=wflsssl.sablona_sluzeb";
                            }
                        }

                        if (orderBy != null) // jsme v kontextu GPlus
                        {
                            select += ", (" + orderBy + ") as gplus_poradi ";
                        }

                        gWhere.Enabled = false; // přeskakuje se cyklus
                        break;

                    default:
                        gWhere.Column = "wflsssl." + f.FilterId.ToString();
                        break;
                }
                sWhere.Add(gWhere);
            }

            GInt16[] vcState = new GInt16[] { new GInt16(100) };
            sWhere.Add(GWhere.In("wflsssl.aktivita", vcState));
            sWhere.Add(GWhere.In("wflvssl.aktivita", vcState));
            // podminky pro prava
            sWhere.Add("((wflvssl.ixs in ('0000SS00000O', ?) and wflvssl.ix = 'SS') OR (wflvssl.ixs = ? and wflvssl.ix = 'SF'))", SessionInfo.IxsSu, SessionInfo.IxsFun);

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
	}//class GWflsssl

}//namespace


#pragma warning restore
