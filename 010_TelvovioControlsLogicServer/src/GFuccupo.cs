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

	public class GFuccupo : GAppLogic, Telvovio.ControlsLogic.Interface.IGFuccupo, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		public Telvovio.ControlsLogic.Interface.GFuccupoDataSet.FuccupoDataTable Trans_GetData(params Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccupo>[] filters)
		{
			return ApplyClientFilter<GFuccupoDataSet.FuccupoDataTable>(GetDataCached(), WhereUpo(filters));
		}

		protected virtual GFuccupoDataSet.FuccupoDataTable GetDataCached()
		{
			return FillDataTableCached<GFuccupoDataSet.FuccupoDataTable>("fuccupo", //the table name must be same as cache key
@"SELECT
  FUCCUPO.ktg_upo,
  FUCCUPO.ktg_upo_txt,
  FUCCUPO.priz_dd,
  FUCCUPO.druh_upo,
  ( " + PretypujNaString("FUCCUPO.ktg_upo") + " " + SqlConcat + " ' - ' " + SqlConcat + SqlTrim(" FUCCUPO.ktg_upo_txt") + ") AS uponazev " +
@"FROM
  vas.fuccupo FUCCUPO 
ORDER BY ktg_upo "
);
		}

		/// <summary>
		/// převede sloupec na řetězec tam, kde to databáze vyžaduje
		/// </summary>
		private string PretypujNaString(string text)
		{
			if (LoginInfo.DatabaseType == Telvovio.General.GCommon.DatabaseType.SqlServer) return string.Format(" CAST({0} AS VARCHAR) ", text);
			else return text;
		}

		private GWhereBuilder WhereUpo(params GFilter<FilterFuccupo>[] filters)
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
							case FilterFuccupo.uponazev:
								where.Add(
									new GWhere(
										"uponazev",
										currentFilter
										)
									);
									
								break;

							case FilterFuccupo.PoukazkyKuzeny:
								if (!currentFilter.IsEmpty) if (currentFilter.OperatorValueList.Length == 1)
								{
									if (currentFilter.Value is GBoolean)
									{
										if (((GBoolean)currentFilter.Value).BaseValue)
										{
											where.Add("((ktg_upo > 0 AND ktg_upo < 220) OR ktg_upo IN(1210, 1211, 1215, 1216))");
										}
									}
								}

								break;
							case FilterFuccupo.bez_nula_upo:
								if (!currentFilter.IsEmpty) if (currentFilter.OperatorValueList.Length == 1)
								{
									if (currentFilter.Value is GBoolean)
									{
										if (((GBoolean)currentFilter.Value).BaseValue)
										{
											where.Add(String.Format("ktg_upo != {0}", 0));
										}
									}
								}
								break;
							default:
								where.Add(new GWhere(currentFilter.FilterId.ToString(), currentFilter));
								break;
						}
					}
				}
			}

			return where;
		}


		#region Implementace IGFuccupo

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GFuccupoDataSet.FuccupoDataTable Telvovio.ControlsLogic.Interface.IGFuccupo.GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccupo>[] filters)
		{
			return GetData(filters, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GFuccupoDataSet.FuccupoDataTable GetData(Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterFuccupo>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException) { throw; }
			catch (Exception ex) { throw GetUnexpectedException(ex); }
			finally { if (newTransaction) CondDbDisconnect(); }
		}
		#endregion


	}
}

#pragma warning restore 1591
