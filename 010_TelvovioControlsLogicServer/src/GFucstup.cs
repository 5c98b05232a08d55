#pragma warning disable 1591

namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Runtime.ExceptionServices;
	using System.Data;
	using System.Data.OleDb;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.ControlsLogic.Interface;

	public class GFucstup : GAppLogic, Telvovio.ControlsLogic.Interface.IGFucstup, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GFucstupDataSet.FucstupDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucstup>[] filters)
		{
			if (filters == null) { throw new GArgumentNullException(27903160); }
			var result = new Telvovio.ControlsLogic.Interface.GFucstupDataSet().Fucstup;
			GWhereBuilder where = VytvorWhere(filters);

			FillDataTable(
				result,
		@"SELECT
		  STUP.typ_upr,
		  STUP.nazev_upr,
		  STUP.ktg_tup,
		  STUP.typ_zauc,
		  STUP.ktg_typ,
		  STUP.aktivita,
		  STUP.dat_zmena,
		  STUP.zmenu_prov,
		  STUP.real_upr,
		  VTUP.uea,
		  VTUP.ueb,
		  VTUP.uec,
		  VTUP.ued,
		  VTUP.uee,
		  VTUP.uef,
		  VTUP.ueg,
		  VTUP.ueh,
		  VTUP.uei,
		  VTUP.uej,
		  VTUP.te0,
		  VTUP.te1,
		  VTUP.te2,
		  VTUP.te3,
		  VTUP.te4,
		  VTUP.uek,
		  VTUP.uel,
		  VTUP.uem,
		  VTUP.uen,
		  VTUP.te5,
		  VTUP.te6,
		  VTUP.te7,
		  VTUP.te8,
		  VTUP.te9
		FROM
		  vas.fucstup STUP,
		  vas.fucvtup VTUP ",
		where);
			return result;
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterFucstup>[] filters)
		{
			var where = new GWhereBuilder();
			where.Add("STUP.typ_upr = VTUP.typ_upr");
			where.Add("VTUP.rok = ?", EkoParams.Rok);
			where.Add("VTUP.ucs = ?", EkoParams.Ucs);
			where.Add("VTUP.ico = ?", EkoParams.Ico);
			GWhere item = null;
			foreach (var filter in filters)
			{
				item = new GWhere(filter);
				item.Column = "STUP." + filter.FilterId.ToString();
				where.Add(item);
			}
			return where;
		}

		#region Implementace IGFucstup

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GFucstupDataSet.FucstupDataTable Telvovio.ControlsLogic.Interface.IGFucstup.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucstup>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GFucstupDataSet.FucstupDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucstup>[] filters, bool newTransaction = false)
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
