using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.ControlsLogic.Interface.GEkovuclDataSet;

namespace Telvovio.ControlsLogic.Server
{
	///<summary>Třída obsahuje standardní obslužné procedury pro práci s tabulkou ekovucl (lůžka a lékaři)</summary>
	public class GEkovucl : GAppLogic, ELDENIAServerGenerator482, IGEkovucl
	{
		#region Metody zajišťující čtení dat

		public SeznamDataTable Trans_GetData(GFilter<FilterEkovucl>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(0x1650F4C);
			}

			SeznamDataTable dt = new SeznamDataTable();
			GWhereBuilder wb = VytvorWhere("ekovucl", filters);
			FillDataTable(dt, "SELECT ekovucl.rok, ekovucl.ico, ekovucl.ucs, ekovucl.lic, ekovucl.aktivita, ekovucl.nks_vl FROM vas.ekovucl ekovucl WHERE ", wb, "ORDER BY nks_vl");
			return dt;
		}

		#endregion Metody zajišťující čtení dat

		#region Klientské metody

		///<summary>Potrasovací metoda pro Client.GetData</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		SeznamDataTable IGEkovucl.GetData(GFilter<FilterEkovucl>[] filters)
		{
			return GetData(filters, true);
		}

		///<summary>Serverová metoda pro Client.GetData </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamDataTable GetData(GFilter<FilterEkovucl>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw base.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		#endregion 
	}
}
