using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.ControlsLogic.Interface.GEkoszpoDataSet;

namespace Telvovio.ControlsLogic.Server
{
	///<summary>Třída obsahuje standardní obslužné procedury pro práci s tabulkou ekoszpo (ZP POJ - Zdravotní pojišťovny a JE - Jiné subjekty plátce poplatků)</summary>
	public class GEkoszpo : GAppLogic, ELDENIAServerGenerator482, IGEkoszpo
	{
		#region Metody zajišťující čtení dat

		public SeznamDataTable Trans_GetData(params GFilter<FilterEkoszpo>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(0x1650F4B);
			}

			SeznamDataTable dt = new SeznamDataTable();
			GWhereBuilder wb = VytvorWhere("ekoszpo", filters);
			FillDataTable(dt, "SELECT ekoszpo.kod_zdrav_poj, ekoszpo.ixs_esu, ekoszpo.nazev, ekoszpo.zkratka, ekoszpo.aktivita FROM vas.ekoszpo ekoszpo WHERE ", wb, "ORDER BY nazev");
			return dt;
		}

		#endregion Metody zajišťující čtení dat

		#region Klientské metody

		///<summary>Potrasovací metoda pro Client.GetData</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		SeznamDataTable IGEkoszpo.GetData(GFilter<FilterEkoszpo>[] filters)
		{
			return GetData(filters, true);
		}

		///<summary>Serverová metoda pro Client.GetData </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamDataTable GetData(GFilter<FilterEkoszpo>[] filters, bool newTransaction = false)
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
