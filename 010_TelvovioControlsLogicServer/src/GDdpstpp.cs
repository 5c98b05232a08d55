using System;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.ControlsLogic.Server
{
	/// <summary>
	/// Business layer, služba GDdpstpp.
	/// </summary>
	public class GDdpstpp : GAppLogic, ELDENIAServerGenerator482, IGDdpstpp
	{
		//DDPSTPP - Ddpstpp

		#region IGDdpstpp Members

		/// <summary>
		/// Provata základní metoda služby, zajištuje správnost transakcí.
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		GDdpstppDataSet.DdpstppDataTable IGDdpstpp.GetData(GFilter<FilterDdpstpp>[] filters)
		{
			return GetData(filters, true);
		}

		#region GAppLogic Members

		/// <summary>
		/// Služba služby. Podle parametru newTransaction buď ke startu služby používá existující kontext (false) nebo inicializuje nový (true).
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <param name="newTransaction">true = ke startu služby nový kontext, false = ke startu služby existující kontext</param>
		/// <returns>data</returns>
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
		public GDdpstppDataSet.DdpstppDataTable GetData(GFilter<FilterDdpstpp>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		#endregion

		/// <summary>
		/// Transakcni metoda služby
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public GDdpstppDataSet.DdpstppDataTable Trans_GetData(params GFilter<FilterDdpstpp>[] filters)
		{
			bool canCached = true;
			if (filters != null)
			{
				foreach (GFilter<FilterDdpstpp> filter in filters)
				{
					if (filter.FilterId == FilterDdpstpp.ne_kesovat)
					{
						canCached = false;//Nenacitat z dopsaneho vz lze jen cteni
					}
				}
			}

			//Kdyz lze cachovat, najdu v cachi a do filtrace dopracuju a vratim vystup
		    if (canCached)
			{
				return ApplyClientFilter<FilterDdpstpp, GDdpstppDataSet.DdpstppDataTable>(GetDataCached(), filters);
			}

			//Necachovane
			return GetDataNotCached(filters);
		}

		/// <summary>
		/// Data cachovana
		/// </summary>
		/// <returns>data</returns>
		protected virtual GDdpstppDataSet.DdpstppDataTable GetDataCached()
		{
			string sqlString;

			sqlString
			= "SELECT " +
			  "  ddpstpp.typ_phl  " +
			  $",{SqlTrim("ddpstpp.typ_phl")}{SqlConcat} ' - ' {SqlConcat}{SqlTrim("ddpstpp.nazev")} AS typ_nazev " +
			  " ,ddpstpp.nazev " +
			  " ,ddpstpp.aktivita " +
			  " ,ddpstpp.poznamka" +
			  " FROM " +
			  "  vas.ddpstpp ddpstpp" +
			  " ORDER BY ddpstpp.typ_phl ";
			return FillDataTableCached<GDdpstppDataSet.DdpstppDataTable>("ddpstpp", sqlString);
		}

		/// <summary>
		/// Data necachovana
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		protected GDdpstppDataSet.DdpstppDataTable GetDataNotCached(params GFilter<FilterDdpstpp>[] filters)
		{
			GDdpstppDataSet.DdpstppDataTable ddpstppDataTable = new GDdpstppDataSet().Ddpstpp;

			bool phlProRoky;
			var where = GetWhere(out phlProRoky, filters);

			string sqlString;
			sqlString
			= "SELECT " +
			  " ddpstpp.typ_phl  " +
			  $",{SqlTrim("ddpstpp.typ_phl")}{SqlConcat} ' - ' {SqlConcat}{SqlTrim("ddpstpp.nazev")} AS typ_nazev " +
			  " ,ddpstpp.nazev " +
			  " ,ddpstpp.aktivita " +
			  " FROM " +
			  " vas.ddpstpp ddpstpp " +
			  (phlProRoky ? ", vas.ddpdtpp ddpdtpp " : "") +
			  " WHERE " +
			  where +
			  " ORDER BY ddpstpp.typ_phl "
			  ;

			FillDataTable(ddpstppDataTable, sqlString);
			return ddpstppDataTable;
		}

		/// <summary>
		/// Doplni to je treba do spravnych casti
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>kompletni select with</returns>
		private GWhereBuilder GetWhere(out bool phlProRoky, params GFilter<FilterDdpstpp>[] filters)
		{
			GWhereBuilder whereS = new GWhereBuilder();
			GWhereBuilder whereSub = null;
			GWhere whereExists = null;
			bool testDdpvrfu = false;
			bool testDdpvtpd = false;
			bool testSpecSpar = false;
			GString fun = GString.Null;
			GString den = GString.Null;
			phlProRoky = false;

			if (filters != null)
			{
				foreach (var filter in filters)
				{

					if (filter == null)
						continue;

					switch (filter.FilterId)
					{
						case FilterDdpstpp.ne_kesovat:
							//odpadne
							break;
						case FilterDdpstpp.typ_nazev:
							whereS.Add(
								SqlTrim("ddpstpp.typ_phl") + SqlConcat + " ' - ' " + SqlConcat + SqlTrim("ddpstpp.nazev")
								, OperatorEnum.Contains
								, GString.Parse(filter.Value)
								);
							break;
						case FilterDdpstpp.phl_pro_roky:
							whereS.Add($"ddpstpp.typ_phl = ddpdtpp.typ_phl");
							whereS.Add($"ddpdtpp.ico = ?", EkoParams.Ico);
							whereS.Add($"ddpdtpp.ucs = ?", EkoParams.Ucs);
							whereS.Add($"ddpdtpp.rok = ?", EkoParams.Rok);
							whereS.Add($"ddpdtpp.aktivita = 100");
							phlProRoky = true; //Pregenerace
							break;
						case FilterDdpstpp.povolene_pro_funkci:

							fun = GString.Parse(filter.Value);
							whereSub = new GWhereBuilder();
							whereSub.Add($"ddpstpp.typ_phl = ddpvtpp.typ_phl ");
							whereSub.Add($"ddpvtpp.ixs_fun = ?", fun);
							whereSub.Add($"ddpvtpp.aktivita = 100 ");

							whereExists = new GWhere();
							whereExists.SetExists(
							"SELECT 1 FROM vas.ddpvtpp ddpvtpp WHERE "
							,
							whereSub
							);

							whereS.Add(whereExists);
							testDdpvrfu = true;

							break;
						case FilterDdpstpp.povolene_pro_knihu:
							den = GString.Parse(filter.Value);
							whereSub = new GWhereBuilder();
							whereSub.Add($"ddpstpp.typ_phl = ddpvtpd.typ_phl");
							whereSub.Add($"ddpvtpd.ixp_den = ?", den);
							whereSub.Add($"ddpvtpd.aktivita = 100");


							whereExists = new GWhere();
							whereExists.SetExists(
							 "SELECT 1 FROM vas.ddpvtpd ddpvtpd WHERE "
							 ,
							 whereSub
							 );

							whereS.Add(whereExists);
							testDdpvtpd = true;

							break;
						case FilterDdpstpp.test_kniha_funkce:
							testSpecSpar = GBoolean.Parse(filter.Value).Value;
							break;
						default:
							whereS.Add(new GWhere("ddpstpp." + filter.FilterId, filter));
							break;
					}
				}
			}

			//SpecSpar2 oproti puvodni verzi nelze eliminovat prvky rusici, preprogramovano dle konceptu GINu
			if (testSpecSpar && testDdpvtpd)//Test tlacitka spec spar a zadano den2 pro preskoceni specialnich druhu pruchodu
			{
				whereSub = new GWhereBuilder();
				whereSub.Add($"ddpsden.ixp_den = ?", den);
				whereSub.Add($"ddpsden.aktivita = 100");

				if (testDdpvrfu) //pro specialni spar
				{
					whereSub.Add($"ddpsden.ixp_den = ddpvrfu.ixp_den");
					whereSub.Add($"ddpvrfu.aktivita = 100");
					whereSub.Add($"ddpvrfu.ixs_fun = ?", fun);
				}

				whereExists = new GWhere();
				whereExists.SetExists(
				"SELECT 1 FROM " + (testDdpvrfu ? "vas.ddpvrfu ddpvrfu," : "") + "vas.ddpsden ddpsden WHERE "
				,
				whereSub
				);
				whereS.Add(whereExists);

			}
			return whereS;
		}

		#endregion


	}
}
