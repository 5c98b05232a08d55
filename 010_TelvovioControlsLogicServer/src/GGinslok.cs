using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GGinslok : GAppLogic, IGGinslok, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
		public GGinslokDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinslok>[] filters)
		{
            if(filters == null)
                throw new GArgumentNullException(23200001/*Neočekávaný chybějící argument*/);
            GGinslokDataSet.SeznamDataTable data = new GGinslokDataSet.SeznamDataTable();
            FillDataTable(data, "SELECT ginslok.lic,ginslok.nazev, ginslok.aktivita, ginslok.rezim FROM vas.ginslok ginslok WHERE ",
                ConstructWhere(filters), " ORDER BY ginslok.lic");
            
            return data;
		}

        private GWhereBuilder ConstructWhere(GFilter<FilterGinslok>[] filters)
        {
            GWhereBuilder builder = new GWhereBuilder();
            GWhere where = null;
            foreach (GFilter<FilterGinslok> filter in filters)
            {
            where = new GWhere(filter);
            where.Column = "ginslok" + "." + filter.FilterId.ToString();
            builder.Add(where);
            }
            return builder;
        }

        #region IGGinslok Members

        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GGinslokDataSet.SeznamDataTable IGGinslok.GetData(GFilter<FilterGinslok>[] filters)
        {
			return GetData(filters, true);
        }

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GGinslokDataSet.SeznamDataTable GetData(GFilter<FilterGinslok>[] filters, bool newTransaction = false)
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
