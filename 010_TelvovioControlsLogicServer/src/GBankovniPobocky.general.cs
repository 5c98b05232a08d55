using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using System;
using System.CodeDom.Compiler;

namespace Telvovio.ControlsLogic.Server
{
	public class GBankovniPobocky : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.ControlsLogic.Interface.IGBankovniPobocky
	{


		#region "GetData" method overload
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable Telvovio.ControlsLogic.Interface.IGBankovniPobocky.GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterBankovniPobocky>[] filters)
		{
			return GetData(filters, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable GetData(GFilter<Telvovio.ControlsLogic.Interface.FilterBankovniPobocky>[] filters, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_GetData(filters);
			}
			catch (GException) { throw; }
			catch (System.Exception ex) { throw GetUnexpectedException(ex); }
			finally
			{
				if (true == newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

		#region "NajdiBicPobocky" method overload
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		Telvovio.General.GString Telvovio.ControlsLogic.Interface.IGBankovniPobocky.NajdiBicPobocky(GString ixsEsuPobocky)
		{
			return NajdiBicPobocky(ixsEsuPobocky, true);
		}

		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		[System.Diagnostics.DebuggerNonUserCode]
		public Telvovio.General.GString NajdiBicPobocky(GString ixsEsuPobocky, Boolean newTransaction = false)
		{
			try
			{
				if (true == newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_NajdiBicPobocky(ixsEsuPobocky);
			}
			catch (GException) { throw; }
			catch (System.Exception ex) { throw GetUnexpectedException(ex); }
			finally
			{
				if (true == newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion



		public Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable Trans_GetData(params GFilter<Telvovio.ControlsLogic.Interface.FilterBankovniPobocky>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23400274);
			}

			Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable Results = new Telvovio.ControlsLogic.Interface.GBankovniPobockyDataSet.SeznamDataTable();

			GWhereBuilder where = new GWhereBuilder();
			where.Add("ginsesu.ixs_nad = ekoscsk.ixs_esu");
			where.Add("ginsesu.aktivita = 100");
			where.Add("ekoscsk.aktivita = 100");

			where.UnionWithBuilder(VytvorFiltry(filters));

			string sql1 = @"SELECT ginsesu.ixs_esu, ginsesu.nazev, ginsesu.obec, ginsesu.esu_txt, ginsesu.ob_jmeno, ginsesu.zkratka, ekoscsk.sk, " +

						  "(SELECT ekovbic.bic FROM vas.ekovbic ekovbic WHERE ekovbic.ixs_esu = ginsesu.ixs_esu) AS bic" +
						  " FROM vas.ginsesu ginsesu, vas.ekoscsk ekoscsk ";

			FillDataTable(Results, sql1 + "WHERE ", where);
			return Results;
		}

		private GWhereBuilder VytvorFiltry(GFilter<Telvovio.ControlsLogic.Interface.FilterBankovniPobocky>[] filters)
		{
			GWhereBuilder result = new GWhereBuilder();
			foreach (GFilter<Telvovio.ControlsLogic.Interface.FilterBankovniPobocky> filter in filters)
			{
				GWhere where = new GWhere(filter);
				if (filter.FilterId == Telvovio.ControlsLogic.Interface.FilterBankovniPobocky.sk)
				{
					where.Column = "ekoscsk." + filter.FilterId.ToString();
				}
				else
				{
					where.Column = "ginsesu." + filter.FilterId.ToString();
				}
				result.Add(where);
			}
			return result;
		}

		public Telvovio.General.GString Trans_NajdiBicPobocky(Telvovio.General.GString ixsEsuPobocky)
		{
			try
			{
				GString Result = new GString(20);
				Database.SQL.SelectImmediate("SELECT ekovbic.bic FROM vas.ekovbic ekovbic WHERE ekovbic.ixs_esu = ?",
												new IGDbType[] { ixsEsuPobocky },
												new IGDbType[] { Result });
				return Result;
			}
			catch (System.Exception ex)
			{
				throw new GControlsLogicServerException(23400286, 23420015, ex);
			}
		}



	}



}
