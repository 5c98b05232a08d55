namespace Telvovio.Eko.Server
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Diagnostics;
	using Telvovio.General;
	//using Telvovio.Gpa.Interface; // namespace declared by no part
	using Telvovio.Eko.Interface;
	using Telvovio.Eko.Server.Maj;
	using Telvovio.General.ApplicationServer;
	//using Telvovio.General.ApplicationServer.Client; // namespace declared by no part
	using Telvovio.General.GeneratedBy;
	using Telvovio.ControlsLogic.Interface;
	//using Telvovio.General.Support.Data; // namespace declared by no part
	//using Telvovio.General.Support.Xml; // namespace declared by no part
	//using Telvovio.Gpa.Server; // namespace declared by no part
	using Telvovio.Wfl.Server;
	//using Telvovio.Security.Server; // namespace declared by no part
	using Telvovio.Security.Service;
	using Telvovio.Wfl.Interface;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Server;
	//using Telvovio.General.Collections; // namespace declared by no part
	using Telvovio.Ele.Interface;

	public class GEkoPokMajsmaj : GEkoPokServer, IGEkoPokMajsmaj, ELDENIAServerGenerator482
	{
		string GetSelect()
		{
			GString majIcoIdtop = Configuration.GetDatabaseParameter("maj_ico_idtop", "");
			GString majIcoIdtopSelectPart = "";
			if (!majIcoIdtop.IsBlank(true))
			{
				if (majIcoIdtop == "NKS")
				{
					majIcoIdtopSelectPart = "(SELECT ekosnks.nks FROM vas.ekosnks ekosnks WHERE ekosnks.nks = majmaj.id_top AND ekosnks.ico = majmaj.ico) as id_top_zkratka , (SELECT ekosnks.nazev FROM vas.ekosnks ekosnks WHERE ekosnks.nks = majmaj.id_top AND ekosnks.ico = majmaj.ico) as id_top_nazev, ";
				}
				else if (majIcoIdtop == "EVS")
				{
					majIcoIdtopSelectPart = "(SELECT ekosstr.stredisko FROM vas.ekosstr ekosstr WHERE ekosstr.stredisko = majmaj.id_top AND ekosstr.ico = majmaj.ico ) as id_top_zkratka , (SELECT ekosstr.nazev FROM vas.ekosstr ekosstr WHERE ekosstr.stredisko = majmaj.id_top AND ekosstr.ico = majmaj.ico ) as id_top_nazev ,";
				}
				else
				{
					majIcoIdtopSelectPart = "";
				}
			}

			string select = "SELECT " +
				"majmaj.ixs_maj, " +
				"majmaj.nazev, " +
				"majmaj.pmj, " +
				"majmaj.pmj_res, " +
				"majmaj.c, " +
				"majmaj.cmj, " +
				"majmaj.cmj_pro1, " +
				"majmaj.cmj_pro2, " +
				"majmaj.cmj_pro3, " +
				"majmaj.mat_cis, " +
				"majmaj.mj, " +
				"majmaj.nazev_skp, " +
				"majmaj.nks, " +
				"majmaj.ucs, " +
				"majmaj.id_top, " +
				"majmaj.stredisko, " +
				"majmaj.sarze, " +
				"majmaj.ean, " +
				"(majmaj.pmj - majmaj.pmj_res) dost_mnozstvi, " +
				"(select skupina_zkr from vas.majcskm s where s.skupina_id = majmaj.skupina_id ) skupina_zkr, " +
				"(select drh_zkr from vas.majcdrm d where d.drh_id = majmaj.drh_id ) drh_zkr,  " +
				majIcoIdtopSelectPart +
				(ServerContext.TestMinDbVersion(524, 3, 56) ? "(SELECT kod_ext FROM vas.ekosdpr EKOSDPR, vas.majscim MAJSCIM WHERE MAJSCIM.rez_dph_out = EKOSDPR.rez_dph AND MAJSCIM.rokmes_od_out = EKOSDPR.rokmes_od  AND MAJSCIM.mat_cis = majmaj.mat_cis ) dan_skup, " : "") +
				(ServerContext.TestMinDbVersion(524, 3, 56) ? "(SELECT dan_typ FROM vas.majscim MAJSCIM WHERE MAJSCIM.mat_cis = majmaj.mat_cis) dan_typ " : " majmaj.dan_typ ") +
				"FROM vas.majsmaj majmaj WHERE ";

			return select;
		}

		GWhereBuilder GetFiltrMajsmaj(bool vydej, params GFilter<FilterEkoPokMajsmaj>[] filters)
		{
			GWhereBuilder whereBuilder = new GWhereBuilder();
			if (Configuration.GetDatabaseParameter("pok_rad_psrezfi", 0) == 1)
			{
				GString majIdtopParam = Configuration.GetDatabaseParameter("maj_ico_idtop", "");
				if (!majIdtopParam.IsBlank(true))
				{
					DataTable idtop = new DataTable();
					if (majIdtopParam == "NKS")
					{
						string sqlSelectFromVfte = "SELECT ekovfte.nks FROM vas.ekovfte ekovfte WHERE ekovfte.ico = ? AND ekovfte.ixs_fun = ?";
						FillDataTable(idtop, sqlSelectFromVfte, EkoParams.Ico, SessionInfo.IxsFun);
					}
					else if (majIdtopParam == "EVS")
					{
						string sqlSelectFromVfte = "SELECT majvfst.stredisko FROM vas.majvfst majvfst WHERE majvfst.ico = ? AND majvfst.ixs_fun = ?";
						FillDataTable(idtop, sqlSelectFromVfte, EkoParams.Ico, SessionInfo.IxsFun);
					}
					if (idtop.Rows.Count > 0)
					{
						List<GString> listIdtop = new List<GString>();
						foreach (DataRow drIdtop in idtop.Rows)
						{
							listIdtop.Add("'" + drIdtop[0].ToString().Replace("'", "''") + "'");
						}

						whereBuilder.Add($"majmaj.id_top IN ({string.Join<GString>(",", listIdtop)})");
					}
				}
			}
			whereBuilder.Add("majmaj.nks = ?", EkoParams.Nks.IsNull ? EkoParams.NksVl : EkoParams.Nks);
			whereBuilder.Add("majmaj.mat_akt = 20"); // 10 - evidence, 20 - normalni polozky
			whereBuilder.Add("majmaj.ucs = ?", EkoParams.Ucs);
			whereBuilder.Add("majmaj.ico = ?", EkoParams.Ico);
			whereBuilder.Add("majmaj.dev = 10"); //dostupne z externich programu
			whereBuilder.Add("majmaj.tev = 10"); //tisknout evidenci
			if (vydej)
			{	//vydej
				// skupina/drh + aktivita + z_prodeje + aktivni navazane sklady
				whereBuilder.Add(
					"EXISTS(SELECT * " +
					"FROM vas.majsskm s WHERE " +
					"s.skupina_id=majmaj.skupina_id AND " +
					"s.aktivita = 100 AND " +
					"s.s_prodej = 10 AND " +
					"EXISTS ( SELECT * " +
					"FROM vas.majwskm w WHERE " +
					"w.ico = ? AND " +
					"w.ixs_skm = s.ixs_skm  AND " +
					"w.aktivita = 100 ))", EkoParams.Ico);
				whereBuilder.Add(
					"EXISTS(SELECT * " +
					"FROM vas.majsdrm d WHERE " +
					"d.drh_id=majmaj.drh_id AND " +
					"d.aktivita = 100 AND " +
					"d.s_prodej = 10 AND " +
					"EXISTS ( SELECT * " +
					"FROM vas.majwdrm w WHERE " +
					"w.ico = ? AND " +
					"w.ixs_drm = d.ixs_drm AND " +
					"w.aktivita = 100 ))", EkoParams.Ico);

				whereBuilder.Add("(majmaj.pmj - majmaj.pmj_res) > 0");
			}
			else
			{	//prijem
				whereBuilder.Add("majmaj.tka = 10"); //je_tabka
			}

			if (filters != null && filters.Count() > 0)
			{
				foreach (GFilter<FilterEkoPokMajsmaj> filter in filters)
				{
					if (filter.FilterId == FilterEkoPokMajsmaj.ean)
					{
						if (!filter.Value.IsBlank(true))
							whereBuilder.Add("majmaj.ean", filter.Operator, filter.Value);
						else
							whereBuilder.Add(NeniPrazdnaHodnota("majmaj.ean"));
					}
					else if (filter.FilterId == FilterEkoPokMajsmaj.mat_cis)
					{
						if (!filter.Value.IsBlank(true))
							whereBuilder.Add("majmaj.mat_cis", filter.Operator, filter.Value);
						else
							whereBuilder.Add(NeniPrazdnaHodnota("majmaj.mat_cis"));
					}
				}
            }
			else
			{
				if (Configuration.GetDatabaseParameter("pok_rad_psfiltr", 100) == 100)
				{	//eancod
					whereBuilder.Add(NeniPrazdnaHodnota("majmaj.ean"));
				}
				else
				{	//matitem
					whereBuilder.Add(NeniPrazdnaHodnota("majmaj.mat_cis"));
				}
			}

			return whereBuilder;
		}

		[GTransactionException(31310001, 31310001, typeof(GEkoServerException))]
		public GEkoPokMajsmajDataSet Trans_SeznamPolozekMajsmaj(bool vydej, params GFilter<FilterEkoPokMajsmaj>[] filters)
		{
			GEkoPokMajsmajDataSet returnDs = new GEkoPokMajsmajDataSet();

			string filterWS = "";
			if (SessionInfo.TypAg == (short)90)
				filterWS = Configuration.GetDatabaseParameter("pok_rad_pswhere");

			FillDataTable(returnDs.Majsmaj, GetSelect(), GetFiltrMajsmaj(vydej, filters), filterWS);
			TrimDataTable(returnDs.Majsmaj);

			return returnDs;
		}

		[GTransactionException(31310003, 31310002, typeof(GEkoServerException))]
		public GString Trans_Commit_ZalozDokladProMajZPok(GDataTable pokPolozkyDs, GString ixsesu, GString popis, GString ac, GString nks)
		{
			GString tskix = Configuration.GetDatabaseParameter("pok_rad_psmajsa", "");
			bool vypClmj = Configuration.GetDatabaseParameter("pok_rad_psvldok", 100) == 100;
			GString ixpMaj = GString.Null;

			if (tskix.IsBlank(true) || ixsesu.IsBlank(true))
			{
				string missingParams = "";
				if (tskix.IsBlank(true))
					missingParams = "Šablona MAJ (pok_rad_psmajsa)";
				if (ixsesu.IsBlank(true))
					missingParams = "IXS ESU";

				throw new GArgumentNullException(31310004, missingParams);
			}

			ixpMaj = GString.Null;

			new GMajtgprInit().MajInit();

			gspg_majsklpok243 PgSpMajSklPok = new gspg_majsklpok243(Database);
			gspg_majsklpok252 PgSpMajSklPokExt = new gspg_majsklpok252();
			foreach (DataRow dr in pokPolozkyDs.Rows)
			{
				if (!GString.Parse(dr["ixs_maj"]).IsBlank(true) && (GInt16.Parse(dr["aktivita"]) == 100))
				{
					GInt32 serCislo;
					if (ServerContext.TestMinDbVersion("525XXX002X20"))
					{
						PgSpMajSklPokExt.SetInParams
							(
							SessionInfo.LicAdr,
							EkoParams.Ico,
							EkoParams.Ucs,
							nks,
							EkoParams.Rok,
							SessionInfo.IxsZmp,
							SessionInfo.IxsLpc,
							GString.Parse(dr["ixp"]),
							ac,
							SessionInfo.TypAg,
							tskix,
							ixpMaj,
							vypClmj ? GString.Null : SessionInfo.IxsFun,
							GString.Null,
							ixsesu,
							popis,
							GString.Null,
							(GDate)ServerDateTime,
							GString.Parse(dr["ixs_maj"]),
							GDecimal.Parse(dr["m"]),
							GDecimal.Parse(dr["c_celkem"])
							);
						PgSpMajSklPokExt.Execute();

						ixpMaj = PgSpMajSklPokExt.o_ixp;
						serCislo = PgSpMajSklPokExt.o_ser_cislo;
					}
					else
					{
						PgSpMajSklPok.SetInParams
							(
							SessionInfo.LicAdr,
							EkoParams.Ico,
							EkoParams.Ucs,
							nks,
							EkoParams.Rok,
							SessionInfo.IxsZmp,
							SessionInfo.IxsLpc,
							GString.Parse(dr["ixp"]),
							ac,
							SessionInfo.TypAg,
							tskix,
							ixpMaj,
							vypClmj ? GString.Null : SessionInfo.IxsFun,
							GString.Null,
							ixsesu,
							popis,
							GInt32.Null,
							GInt16.Null,
							(GDate)ServerDateTime,
							GString.Parse(dr["ixs_maj"]),
							GDecimal.Parse(dr["m"]),
							GDecimal.Parse(dr["c_celkem"])
							);
						PgSpMajSklPok.Execute();

						ixpMaj = PgSpMajSklPok.o_ixp;
						serCislo = PgSpMajSklPok.o_ser_cislo;
					}

					GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

					builder.Add("ixp_maj", ixpMaj);
					builder.Add("maj_ser_cislo", serCislo);

					builder.AddKey("ixp", GString.Parse(dr["ixp"]));
					builder.AddKey("radek", GInt32.Parse(dr["radek"]));

					builder.RunUpdate(Database, "vas.pokdpep", true, false);
				}
			}
			new GMajtgprInit().MajUninit();

			return ixpMaj;
		}

		[GTransactionException(31310005, 31310003, typeof(GEkoServerException))]
		public bool Trans_Commit_StornujDokladProMajZPok(GString lic, GString ico, GString ixp, GString ac, GString ixpmaj, GString duvod)
		{
			if (ixpmaj.IsBlank(true) || ixp.IsBlank(true) || ico.IsBlank(true) || lic.IsBlank(true) || ac.IsBlank(true))
				throw new GArgumentNullException(31310006);

			new GMajtgprInit().MajInit();

			gspg_majsklpoksto243 PgSpMajSklStorno = new gspg_majsklpoksto243(Database);
			gspg_majsklpoksto252 PgSpMajSklStornoExt = new gspg_majsklpoksto252(Database);
			if (ServerContext.TestMinDbVersion("525XXX002X20"))
			{ 
			PgSpMajSklStornoExt.SetInParams(lic, ico, SessionInfo.IxsZmp, SessionInfo.IxsLpc, ixp, ac, ixpmaj, duvod, SessionInfo.IxsFun,
				new GIkc());
			PgSpMajSklStornoExt.Execute();

			} else
			{
				PgSpMajSklStorno.SetInParams(lic, ico, SessionInfo.IxsZmp, SessionInfo.IxsLpc, ixp, ac, ixpmaj, duvod, SessionInfo.IxsFun,
				new GIkc());
				PgSpMajSklStorno.Execute();
			}



			GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

			builder.Add("ixp_maj", GString.Null);
			builder.Add("maj_ser_cislo", GInt16.Null);

			builder.AddKey("ixp", ixp);

			builder.RunUpdate(Database, "vas.pokdpep", true, false);

			new GMajtgprInit().MajUninit();

			return true;
		}

		[GTransactionException(31310007, 31310004, typeof(GEkoServerException))]
		public GDecimal Trans_MaxDostupneMnozstvi(GString ixsmaj)
		{
			if (ixsmaj.IsBlank(true))
				throw new GArgumentNullException(31310008);

			string sqlSelect = "SELECT majmaj.pmj - majmaj.pmj_res FROM vas.majsmaj majmaj WHERE ixs_maj = ?";
			GDecimal returnMaxDostupneMnozstvi = SelectImmediateDecimal(sqlSelect, ixsmaj);
			return returnMaxDostupneMnozstvi;
		}
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310001, 31310001, typeof(GEkoServerException))]
		GEkoPokMajsmajDataSet IGEkoPokMajsmaj.SeznamPolozekMajsmaj
			(bool vydej, GFilter<FilterEkoPokMajsmaj>[] filters)
		{
			return this.SeznamPolozekMajsmaj(vydej, filters, true);
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310001, 31310001, typeof(GEkoServerException))]
		public GEkoPokMajsmajDataSet SeznamPolozekMajsmaj
			(bool vydej, GFilter<FilterEkoPokMajsmaj>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				GEkoPokMajsmajDataSet result = this.Trans_SeznamPolozekMajsmaj(vydej, filters);
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GEkoServerException(31310001, 31310001, e, new string[0]);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310003, 31310002, typeof(GEkoServerException))]
		public GString ZalozDokladProMajZPok
			(GDataTable pokPolozkyDs, GString ixsesu, GString popis, GString ac, GString nks, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				GString result = this.Trans_Commit_ZalozDokladProMajZPok(pokPolozkyDs, ixsesu, popis, ac, nks);
				if (newTransaction)
					this.Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GEkoServerException(31310003, 31310002, e, new string[0]);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310005, 31310003, typeof(GEkoServerException))]
		public bool StornujDokladProMajZPok
			(GString lic, GString ico, GString ixp, GString ac, GString ixpmaj, GString duvod, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				bool result = this.Trans_Commit_StornujDokladProMajZPok(lic, ico, ixp, ac, ixpmaj, duvod);
				if (newTransaction)
					this.Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					this.Rollback();
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					this.Rollback();
				throw new GEkoServerException(31310005, 31310003, e, new string[0]);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310007, 31310004, typeof(GEkoServerException))]
		GDecimal IGEkoPokMajsmaj.MaxDostupneMnozstvi(GString ixsmaj)
		{
			return this.MaxDostupneMnozstvi(ixsmaj, true);
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(31310007, 31310004, typeof(GEkoServerException))]
		public GDecimal MaxDostupneMnozstvi(GString ixsmaj, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				GDecimal result = this.Trans_MaxDostupneMnozstvi(ixsmaj);
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GEkoServerException(31310007, 31310004, e, new string[0]);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}

	#region common-class
	public class GEkoPokServer : GAppLogic, IGObject
	{
		protected string JePrazdnaHodnota(string sloupec, bool useTrim)
		{
			string sloupecAfterTrim;
			if (useTrim)
				sloupecAfterTrim = Database.DBConst.TrimFrom + sloupec + Database.DBConst.TrimTo;
			else
				sloupecAfterTrim = sloupec;

			string filterWhere;
			if (LoginInfo.DatabaseType == GCommon.DatabaseType.Firebird)
				filterWhere = string.Format("( {0} IS NULL )", sloupecAfterTrim);
			else if (LoginInfo.DatabaseType == GCommon.DatabaseType.Informix)
				filterWhere = string.Format(" ( {0} IS NULL OR {0} = '' )", sloupecAfterTrim);
			else if (LoginInfo.DatabaseType == GCommon.DatabaseType.SqlServer)
				filterWhere = string.Format("( {0} IS NULL OR {1} = '' )", sloupec, sloupecAfterTrim);
			else
				throw new GException(31310002);

			return filterWhere;
		}
		protected string JePrazdnaHodnota(string sloupec)
		{
			return JePrazdnaHodnota(sloupec, false);
		}

		protected string NeniPrazdnaHodnota(string sloupec, bool trim)
		{
			return "NOT " + JePrazdnaHodnota(sloupec, trim);
		}
		protected string NeniPrazdnaHodnota(string sloupec)
		{
			return NeniPrazdnaHodnota(sloupec, false);
		}

		public GDateTime ServerDateTime
		{
			get { return new GDateTime(GetServerDateTime()); }
		}
	}
	#endregion

}



namespace Telvovio.Eko.Server
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using Telvovio.General;
	//using Telvovio.Gpa.Interface; // namespace declared by no part
	using Telvovio.Eko.Interface;
	using Telvovio.General.ApplicationServer;
	//using Telvovio.General.ApplicationServer.Client; // namespace declared by no part
	using Telvovio.General.GeneratedBy;
	using Telvovio.ControlsLogic.Interface;
	//using Telvovio.General.Support.Data; // namespace declared by no part
	//using Telvovio.General.Support.Xml; // namespace declared by no part
	//using Telvovio.Gpa.Server; // namespace declared by no part
	using Telvovio.Wfl.Server;
	//using Telvovio.Security.Server; // namespace declared by no part
	using Telvovio.Security.Service;
	using Telvovio.Wfl.Interface;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.ControlsLogic.Server;
	//using Telvovio.General.Collections; // namespace declared by no part
	using Telvovio.Ele.Interface;

    public class GEkovabt : GAppLogic, IGEkovabt, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		public bool Trans_CheckTypRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb)
		{
			GInt16 navrat = 0;
			string sqlSelectList = @"SELECT count(*) FROM vas.ekovabt";
			GWhereBuilder whereCondition = new GWhereBuilder();

			whereCondition.Add("rok = ?", rok);
			whereCondition.Add("ico = ?", ico);
			whereCondition.Add("ucs = ?", ucs);
			whereCondition.Add("uea = ?", uea);
			whereCondition.Add("ueb = ?", ueb);
			whereCondition.Add("ixs_typ = ?", ixs_typ);
			whereCondition.Add("aktivita = 100");
			navrat = SelectImmediateInt16(sqlSelectList, whereCondition);

			return navrat==0?true:false;
		}
		public DataTable Trans_SeznamRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ)
		{
			string sqlSelect = @"SELECT uea,ueb FROM vas.ekovabt";

			GWhereBuilder whereCondition = new GWhereBuilder();

			whereCondition.Add("rok=?", rok);
			whereCondition.Add("ico=?", ico);
			whereCondition.Add("ucs=?", ucs);
			whereCondition.Add("ixs_typ=?", ixs_typ);
			whereCondition.Add("aktivita=100");

			DataTable res = new DataTable();
			FillDataTable(res, sqlSelect, whereCondition);

			return res;
		}
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		bool IGEkovabt.CheckTypRR
			(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb)
		{
			return this.CheckTypRR(rok, ico, ucs, ixs_typ, uea, ueb, true);
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public bool CheckTypRR
			(GInt16 rok, GString ico, GString ucs, GString ixs_typ, GString uea, GString ueb, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				bool result = this.Trans_CheckTypRR(rok, ico, ucs, ixs_typ, uea, ueb);
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		DataTable IGEkovabt.SeznamRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ)
		{
			return this.SeznamRR(rok, ico, ucs, ixs_typ, true);
		}

		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public DataTable SeznamRR(GInt16 rok, GString ico, GString ucs, GString ixs_typ, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				DataTable result = this.Trans_SeznamRR(rok, ico, ucs, ixs_typ);
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}
}
