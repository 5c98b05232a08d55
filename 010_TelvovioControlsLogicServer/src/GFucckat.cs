#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.OleDb;
	using System.Linq;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GFucckat : GAppLogic, Telvovio.ControlsLogic.Interface.IGFucckat, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private Telvovio.ControlsLogic.Interface.GFucckatDataSet.SeznamDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucckat>[] filters)
		{
			if (filters.Find(FilterFucckat.sml_ixp_upr) != null)
			{
				GFucckatDataSet ds = new GFucckatDataSet();
				FillDataTable(
					ds.Seznam,
					@"SELECT ktg_typ, ktg_typ_txt, drd, ktg_upr FROM vas.fucckat ",
					WhereKat(filters));

				return ds.Seznam;
			}
			else 
			{
				return ApplyClientFilter<FilterFucckat, GFucckatDataSet.SeznamDataTable>(GetDataCached(), filters);
			}
		}

		protected virtual GFucckatDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GFucckatDataSet.SeznamDataTable>("fucckat", //the table name must be same as cache key
@"SELECT ktg_typ, ktg_typ_txt, drd, ktg_upr FROM vas.fucckat ");
		}


		private GWhereBuilder WhereKat(params GFilter<FilterFucckat>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();
			GWhereBuilder gWhereBuilder = new GWhereBuilder();
			bool add = false;

			if (filters != null)
			{
				foreach (var currentFilter in filters) if (currentFilter != null)
				{
					GWhere w = new GWhere(currentFilter);
					switch (currentFilter.FilterId)
					{
						case FilterFucckat.sml_ixp_upr:
							w.Column = "ixp_upr";
							add = true;
							gWhereBuilder.Add(w);
							break;
						case FilterFucckat.sml_radek_upo:

							w.Column = "radek_upo";
							w.Operator = OperatorEnum.LikeCaseInsensitive;
							gWhereBuilder.Add(w);
							break;
						default:
							w.Column = currentFilter.FilterId.ToString();
							where.Add(w);
							break;
					}//switch
				}

				//pokud je v některém filtru obsazen ixp_upr - tak se načte jen daná skupina
				if (add)
				{
				var isTypUp = new List<IGDbType>();
				isTypUp.Add(new GInt16(2510));
				isTypUp.Add(new GInt16(2520));
				isTypUp.Add(new GInt16(2530));
				isTypUp.Add(new GInt16(2540));
				isTypUp.Add(new GInt16(2510));
				isTypUp.Add(new GInt16(2520));
				isTypUp.AddRange(gWhereBuilder.WhereValues);//přidání spol. value
				isTypUp.Add(new GInt16(10));
				isTypUp.Add(new GInt16(203));
				isTypUp.Add(new GInt16(2530));
				isTypUp.Add(new GInt16(2540));

				isTypUp.AddRange(gWhereBuilder.WhereValues);//přidání spol. value
				isTypUp.Add(new GInt16(10));
				isTypUp.Add(new GInt16(103));
				where.Add(
					"ktg_typ IN (?, ?, ?, ?) AND " +
					" ((ktg_typ in (?, ?) AND NOT EXISTS (SELECT 1 FROM vas.fucdupo WHERE " + gWhereBuilder.WhereQM + " AND s_sto = ? AND ktg_upo = ?)) OR " +
					"(ktg_typ in (?, ?) AND NOT EXISTS (SELECT 1 FROM vas.fucdupo WHERE " + gWhereBuilder.WhereQM + " AND s_sto = ? AND ktg_upo = ?)))",
					isTypUp.ToArray()
					);
				}
			}
			return where;
		}

		#region Implementace IGFucckat

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		GFucckatDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGFucckat.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucckat>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.69.0.0")]
		public GFucckatDataSet.SeznamDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucckat>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)	{ throw; }
			catch (Exception ex){ throw GetUnexpectedException(ex); }
			finally {if (newTransaction) CondDbDisconnect();}
		}

		#endregion
	}
}

#pragma warning restore 1591
