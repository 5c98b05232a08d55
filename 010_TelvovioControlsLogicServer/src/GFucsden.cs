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

	public class GFucsden : GAppLogic, Telvovio.ControlsLogic.Interface.IGFucsden, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GFucsdenDataSet.FucsdenDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucsden>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(24100004);
			}
			var result = new Telvovio.ControlsLogic.Interface.GFucsdenDataSet().Fucsden;

			GWhereBuilder where = GetWhere(filters);

			FillDataTable(
				result,
@"SELECT
  FUCSDEN.ixp_den,
  FUCSDEN.lic,
  FUCSDEN.aktivita,
  FUCSDEN.arw,
  FUCSDEN.poznamka,
  FUCSDEN.dat_od,
  FUCSDEN.dat_do,
  FUCSDEN.ico,
  FUCSDEN.ucs,
  FUCSDEN.nazev,
  FUCSDEN.rok,
  FUCSDEN.typ_den,
  FUCSDEN.ktg_den,
  FUCSDEN.dat_zmena,
  FUCSDEN.zmenu_prov,
  FUCSDEN.por_cislo_max,
  FUCSDEN.subrada_max,
  FUCSDEN.len_ac,
  FUCSDEN.krok_uza,
  FUCSDEN.ixp_den_old,
  FUCSDEN.prefix,
  FUCSDEN.suffix,
  FUCSDEN.uus,
  FUCSDEN.subrada_duz
FROM
  vas.fucsden FUCSDEN
WHERE ", where,
" ORDER BY FUCSDEN.nazev "
);
			return result;
		}

		private GWhereBuilder GetWhere(params GFilter<FilterFucsden>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();

			if (filters != null)
			{
				foreach (var currentFilter in filters)
				{
					if (currentFilter != null)
					{
						switch (currentFilter.FilterId)
						{
							case FilterFucsden.nazev:
							default:
								where.Add(new GWhere("FUCSDEN." + currentFilter.FilterId.ToString(), currentFilter));
								break;
						}
					}
				}
			}
			return where;
		}

		#region Implementace IGFucsden

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GFucsdenDataSet.FucsdenDataTable Telvovio.ControlsLogic.Interface.IGFucsden.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucsden>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public Telvovio.ControlsLogic.Interface.GFucsdenDataSet.FucsdenDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFucsden>[] filters, bool newTransaction = false)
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
