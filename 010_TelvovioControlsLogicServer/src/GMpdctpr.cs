using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GMpdctpr : GAppLogic, IGMpdctpr, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
		public GMpdctprDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterMpdctpr>[] filters)
		{
            if(filters == null)
                throw new GArgumentNullException(23200002/*Neočekávaný chybějící argument*/);
            GMpdctprDataSet.SeznamDataTable data = new GMpdctprDataSet.SeznamDataTable();
            FillDataTable(data, "SELECT mpdctpr.typ_pren,mpdctpr.pop, mpdctpr.aktivita FROM vas.mpdctpr mpdctpr WHERE ",
                ConstructWhere(filters), " ORDER BY mpdctpr.typ_pren");
            
            return data;
		}

        private GWhereBuilder ConstructWhere(GFilter<FilterMpdctpr>[] filters)
        {
            GWhereBuilder builder = new GWhereBuilder();
            GWhere where = null;
            foreach (GFilter<FilterMpdctpr> filter in filters)
            {
            where = new GWhere(filter);
            where.Column = "mpdctpr" + "." + filter.FilterId.ToString();
            builder.Add(where);
            }
            return builder;
        }

        #region IGMpdctpr Members

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GMpdctprDataSet.SeznamDataTable IGMpdctpr.GetData(GFilter<FilterMpdctpr>[] filters)
        {
			return GetData(filters, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GMpdctprDataSet.SeznamDataTable GetData(GFilter<FilterMpdctpr>[] filters, bool newTransaction = false)
        {
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException) {
				throw;
			}
			catch (Exception ex) {
				throw GetUnexpectedException(ex);
			}
			finally {
				if (newTransaction)
					CondDbDisconnect();
			}
        }

        #endregion
    }
}
