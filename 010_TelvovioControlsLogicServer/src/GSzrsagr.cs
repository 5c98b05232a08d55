using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GSzrsagr: GAppLogic, IGSzrsagr, ELDENIAServerGenerator482
	{
		public GSzrsagrDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsagr>[] filters)
		{
			if (filters==null) throw new GArgumentNullException((int)ErrId.Id_21000013);
			GSzrsagrDataSet dtResult=new GSzrsagrDataSet();
            String from = "vas.szrsagr szrsagr, vas.szrsaro szrsaro";
            GWhereBuilder where=VytvorWhere(filters, ref from);
            where.Add("szrsaro.agendova_role = szrsagr.agendova_role");
			FillDataTable(dtResult.Seznam, "SELECT szrsagr.agenda, szrsagr.agendova_role, szrsagr.nazev, szrsagr.aktivita, szrsagr.poznamka, szrsagr.ixs_lpc, szrsagr.dat_zmena, "
                +" szrsagr.seznam_udaju, "
                +" szrsagr.seznam_udaju_ros, "
                + "szrsagr.zmenu_prov,(SELECT nazev FROM vas.szrsage szrsage WHERE szrsage.agenda=szrsagr.agenda) agenda_nazev,"
                + "szrsaro.nazev nazev_aro"
                + (ServerContext.TestMinDbVersion("374XXX007x21") ? ",szrsaro.duvod_ucel duvod_ucel" : "")
                + " FROM " + from + " WHERE ", where 
				, " ORDER BY szrsagr.agenda,szrsagr.agendova_role");
			return dtResult.Seznam;
		}
        private GWhereBuilder VytvorWhere(GFilter<FilterSzrsagr>[] filters,ref String from)
        {
            List<GWhere> whereOr = new List<GWhere>();//seznam podminek pro OR na poslednim radku cyklu
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilterSzrsagr> filter in filters)
            {
                GWhere gw = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSzrsagr.ixs_fun:
                    case FilterSzrsagr.ixs_fun_varo:
                    case FilterSzrsagr.ixs_fun_vfar:
                        if ((filter.FilterId == FilterSzrsagr.ixs_fun) || ((filter.FilterId != FilterSzrsagr.ixs_fun_vfar) && (Configuration.GetDatabaseParameter("gin_iszr_funrol", 0) <= 0)))
                        {
                        gw.Column = "szrvaro.ixs_fun";
                        gw.SetInSubselect("szrsagr.agenda", "SELECT szrvaro.agenda FROM vas.szrvaro szrvaro WHERE szrvaro.aktivita=100 AND ", new GWhereBuilder(gw));
                            where.Add(gw);
                        }
                        else
                        {
                            from += ",vas.szrvfar szrvfar";
                            gw.Column = "szrvfar.ixs_fun";
                            where.Add(gw);
                            where.Add("szrvfar.agenda=szrsagr.agenda");
                            where.Add("szrvfar.agendova_role=szrsagr.agendova_role");
                            where.Add("szrvfar.aktivita=100");
                        }
                        break;
                    case FilterSzrsagr.faze:
                        gw.Column = "szrvagf.faze";
                        whereOr.Add(GWhere.InSubselect("szrsagr.agenda", "SELECT szrvagf.agenda FROM vas.szrvagf szrvagf WHERE szrvagf.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsagr.ixs_typ:
                        gw.Column = "szrvagt.ixs_typ";
                        whereOr.Add(GWhere.InSubselect("szrsagr.agenda", "SELECT szrvagt.agenda FROM vas.szrvagt szrvagt WHERE szrvagt.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsagr.ixp_den:
                        gw.Column = "szrvagk.ixp_den";
                        whereOr.Add(GWhere.InSubselect("szrsagr.agenda", "SELECT szrvagk.agenda FROM vas.szrvagk szrvagk WHERE szrvagk.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsagr.typ_phl:
                        gw.Column = "szrvagp.typ_phl";
                        whereOr.Add(GWhere.InSubselect("szrsagr.agenda", "SELECT szrvagp.agenda FROM vas.szrvagp szrvagp WHERE szrvagp.aktivita=100 AND ", gw));
                        break;
                    default:
                        gw.Column = "szrsagr."+filter.FilterId;
                        where.Add(gw);
                        break;
                }
            }
            where.AddOr(whereOr.ToArray());//vlasnotni podminky spojene pres OR
            return where;
        }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		GSzrsagrDataSet.SeznamDataTable IGSzrsagr.GetData(GFilter<FilterSzrsagr>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
		public GSzrsagrDataSet.SeznamDataTable GetData(GFilter<FilterSzrsagr>[] filters, bool newTransaction=false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
