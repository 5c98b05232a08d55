using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	public class GEkoskla : GAppLogic, IGEkoskla, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public GEkosklaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterEkoskla>[] filters)
		{
			if(filters == null)
				throw new GArgumentNullException(23400354/*Neočekávaný chybějící argument*/);
			GEkosklaDataSet.SeznamDataTable data = new GEkosklaDataSet.SeznamDataTable();
			GWhereBuilder where = VytvorWhere(filters);
			FillDataTable(data, "SELECT skp,ekoskla.typ_kla,(SELECT typ_kla_txt FROM vas.ekocktl ekocktl WHERE ekocktl.typ_kla=ekoskla.typ_kla) typ_kla_txt,nazev,aktivita,distribuce,kla_cast1,kla_cast2,kla_cast3,kla_cast4,kla_cast5,dat_zmena,zmenu_prov FROM vas.ekoskla ekoskla WHERE ",
				where, " ORDER BY skp"
			);

			return data;
		}
		#region IGEkoskla Members

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		GEkosklaDataSet.SeznamDataTable IGEkoskla.GetData(GFilter<FilterEkoskla>[] filters)
		{
			return GetData(filters, true);
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public GEkosklaDataSet.SeznamDataTable GetData(GFilter<FilterEkoskla>[] filters, bool newTransaction = false)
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
