using System;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using static Telvovio.ControlsLogic.Interface.FilterGinsesu;
using static Telvovio.ControlsLogic.Interface.GGinsesuDataSet;

namespace Telvovio.ControlsLogic.Server
{
	///<summary>Třída obsahuje standardní obslužné procedury pro práci s tabulkou
	///  Telvovio.Ginis.Model.Support.GinsesUCi - Zobrazení pro načtení editu URL pracoviště a IČO.</summary>
	public class GGinsesu : GAppLogic, ELDENIAServerGenerator482, IGGinsesu
	{
		private const char s_csBuCiSeparator = '/';

		#region Metody zajišťující čtení dat

		public SeznamDataTable Trans_GetData(params GFilter<FilterGinsesu>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(0x1650F60);
			}

			SeznamDataTable dt = new SeznamDataTable();
			GWhereBuilder wb = this.VytvorWhere(filters);
			FillDataTable(dt, "SELECT ginsesu.ixs_esu, ginsesu.aktivita, ginsesu.nazev, ginsesu.ico, ginsesu.cs_nazev, ginsesu.rc, ginsesu.oc, ginsesu.priz_int FROM vas.ginsesu ginsesu WHERE ", wb, " ORDER BY cs_nazev");
			return dt;
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterGinsesu>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder();
			foreach (GFilter<FilterGinsesu> filter in filters)
			{
				GWhere where = new GWhere(filter);

				switch (filter.FilterId)
				{
					case FilterGinsesu.fast:
						where = GFastFilterServer.VytvorWhere((GFastFilter<FilterGinsesu>)filter, new GFastFilterServerDef<FilterGinsesu>() { FilterId = FilterGinsesu.ico, Column = "ginsesu.ico", Method = GFastFilterServerMethod.StartWith }, new GFastFilterServerDef<FilterGinsesu>() { FilterId = FilterGinsesu.nazev, Column = "ginsesu.nazev" });
						break;
					case FilterGinsesu.GpcIcoOrSharedIco:
						if (!where.IsEmpty && (where.FirstOperatorValue.Value as GBoolean) == true)
						{
							where.Enabled = true;
							where = new GWhere("ginsesu.ico IN ( '00000000', ? )", new GString(this.GpcIco));
						}
						else
						{
							where.Enabled = false;
						}
						break;
					case FilterGinsesu.IcoOrSharedIco:
						if (!where.IsEmpty && (where.FirstOperatorValue.Value as GString) != null)
						{
							where.Enabled = true;
							where = new GWhere("ginsesu.ico IN ( '00000000', ? )", where.FirstOperatorValue.Value as GString);
						}
						else
						{
							where.Enabled = false;
						}
						break;
					case FilterGinsesu.BuCiTxt:
						if (!where.IsEmpty && (where.FirstOperatorValue.Value as GString) != null)
						{
							string[] buCi = (where.FirstOperatorValue.Value as GString).BaseValueTrimmed.Split(s_csBuCiSeparator);
							if (buCi != null && buCi.Length == 2)
							{
								GString bu = new GString(buCi[0]);
								GString ci = new GString(buCi[1]);
								where = new GWhere("ginsesu.ixs_esu in (SELECT ixs_esu FROM vas.ekosuci WHERE bu_ci = ? and sk_ci = ? and aktivita = 100)", bu, ci);		// BU = buCi[0], CI = buCi[1], aktivita = 100
								where.Enabled = true;
								break;
							}
						}
						where.Enabled = false;
						break;
					default:
						where.Column = "ginsesu." + filter.FilterId.ToString();
						break;
				}
				whereBuilder.Add(where);
			}
			return whereBuilder;
		}

		#endregion Metody zajišťující čtení dat

		#region Klientské metody

		///<summary>Potrasovací metoda pro Client.GetData</summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.3.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		SeznamDataTable IGGinsesu.GetData(GFilter<FilterGinsesu>[] filters)
		{
			return GetData(filters, true);
		}

		///<summary>Serverová metoda pro Client.GetData </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "488.3.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public SeznamDataTable GetData(GFilter<FilterGinsesu>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}
				return this.Trans_GetData(filters);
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
