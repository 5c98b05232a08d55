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
	public class GSzrsage: GAppLogic, ELDENIAServerGenerator482, IGSzrsage
	{
		public GSzrsageDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSzrsage>[] filters)
		{
			if (filters==null) throw new GArgumentNullException((int)ErrId.Id_21000012);
			GSzrsageDataSet dtResult=new GSzrsageDataSet();
            GWhereBuilder where=VytvorWhere(filters);
			FillDataTable(dtResult.Seznam, "SELECT agenda, nazev, aktivita, poznamka, ixs_lpc, dat_zmena, zmenu_prov, ur_pri, s_prist_rob FROM vas.szrsage szrsage WHERE ", where
				, " ORDER BY agenda");
			return dtResult.Seznam;
		}

        private GWhereBuilder VytvorWhere(GFilter<FilterSzrsage>[] filters)
        {
            List<GWhere> whereOr=new List<GWhere>();//seznam podminek pro OR na poslednim radku cyklu
            GWhereBuilder where=new GWhereBuilder();
            foreach(GFilter<FilterSzrsage> filter in filters)
            {
                GWhere gw = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSzrsage.ixs_fun:
                        gw.Column = "szrvaro.ixs_fun";
                        gw.SetInSubselect("szrsage.agenda", "SELECT szrvaro.agenda FROM vas.szrvaro szrvaro WHERE szrvaro.aktivita=100 AND ", new GWhereBuilder(gw));
                        where.Add(gw);
                        break;
                    case FilterSzrsage.faze:
                        gw.Column = "szrvagf.faze";
                        whereOr.Add(GWhere.InSubselect("szrsage.agenda", "SELECT szrvagf.agenda FROM vas.szrvagf szrvagf WHERE szrvagf.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsage.ixs_typ:
                        gw.Column = "szrvagt.ixs_typ";
                        whereOr.Add(GWhere.InSubselect("szrsage.agenda", "SELECT szrvagt.agenda FROM vas.szrvagt szrvagt WHERE szrvagt.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsage.ixp_den:
                        gw.Column = "szrvagk.ixp_den";
                        whereOr.Add(GWhere.InSubselect("szrsage.agenda", "SELECT szrvagk.agenda FROM vas.szrvagk szrvagk WHERE szrvagk.aktivita=100 AND ", gw));
                        break;
                    case FilterSzrsage.typ_phl:
                        gw.Column = "szrvagp.typ_phl";
                        whereOr.Add(GWhere.InSubselect("szrsage.agenda", "SELECT szrvagp.agenda FROM vas.szrvagp szrvagp WHERE szrvagp.aktivita=100 AND ", gw));
                        break;
                    default:
                        gw.Column = "szrsage."+filter.FilterId;
                        where.Add(gw);
                        break;
                }
            }
            where.AddOr(whereOr.ToArray());//vlasnotni podminky spojene pres OR
            return where;
        }
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GSzrsageDataSet.SeznamDataTable IGSzrsage.GetData(GFilter<FilterSzrsage>[] filters)
		{
			return GetData(filters, true);
		}
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GSzrsageDataSet.SeznamDataTable GetData(GFilter<FilterSzrsage>[] filters, bool newTransaction=false)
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
