using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.ControlsLogic.Interface.GEkocizpDataSet;

namespace Telvovio.ControlsLogic.Server
{
	///<summary>Třída obsahuje standardní obslužné procedury pro práci s tabulkou ekocizp (druhy poskytnutných služeb v ambulantní péči)</summary>
	public class GEkocizp : GAppLogic, ELDENIAServerGenerator482, IGEkocizp
	{
		#region Klientské metody

		///<summary>Potrasovací metoda pro Client.GetData</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		SeznamDataTable IGEkocizp.GetData(GFilter<FilterEkocizp>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion 

		#region Metody zajišťující čtení dat

		///<summary>Serverová metoda pro Client.GetData </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.32.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamDataTable GetData(GFilter<FilterEkocizp>[] filters, bool newTransaction = false)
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

		public SeznamDataTable Trans_GetData(params GFilter<FilterEkocizp>[] filters)
		{
			DataTable table = GetDataCached();
			return this.ApplyClientFilter<SeznamDataTable>((SeznamDataTable)table, this.VytvorFiltry(filters));
		}

		#endregion Metody zajišťující čtení dat

		#region Vytváření/načítání dat

		internal GWhereBuilder VytvorFiltry(GFilter<FilterEkocizp>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder();
			foreach (GFilter<FilterEkocizp> filter in filters)
			{
				if (filter.FilterId == FilterEkocizp.Iissp_fp)
				{
					if (filter.Value as GBoolean == true)
					{
						whereBuilder.Add(new GWhere("zp not in (40, 70)"));
					}
					continue;
				}
				whereBuilder.Add(new GWhere(filter) { Column = filter.FilterId.ToString() });
			}
			return whereBuilder;
		}

		protected virtual SeznamDataTable GetDataCached()
		{
			SeznamDataTable query = base.FillDataTableCached<SeznamDataTable>("ekocizp", "SELECT zp, zp_txt, zp_zkr, k_v, s_prijem, s_vydaj, zp_txt_v, zp_txt_p FROM vas.ekocizp ORDER BY zp_txt");
			return query;
		}

		#endregion Vytváření/načítání dat
	}
}
