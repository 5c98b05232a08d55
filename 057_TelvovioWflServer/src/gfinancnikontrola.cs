using Telvovio.General;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using Telvovio.Ids2.Interface;
//using Telvovio.Ids2.Interface.Management; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServices; // namespace declared by no part
//using Telvovio.General.Data; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.Support.Extension; // namespace declared by no part
//using Telvovio.Support.Logging; // namespace declared by no part
//using Telvovio.Support.Reflection; // namespace declared by no part
using System.Data.Common;

namespace Telvovio.Wfl.Server
{
	public class GFinancniKontrola : GWflCommon, ELDENIAServerGenerator482, IGFinancniKontrola, IGObject {
		#region GSeznamDokumentuFk		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GWflvdfkDataSet.SeznamDataTable IGFinancniKontrola.SeznamDokumentuFk(GFilter<FilterWflvdfk>[] filters)
		{
			return SeznamDokumentuFk(filters, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GWflvdfkDataSet.SeznamDataTable SeznamDokumentuFk(GFilter<FilterWflvdfk>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_SeznamDokumentuFk(filters);
			
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GPodaniDokumentuFk		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGFinancniKontrola.PodaniDokumentuFk(GString[] ixpsZdroj, GString ixsTyp, GInt16 rok)
		{
			return PodaniDokumentuFk(ixpsZdroj, ixsTyp, rok, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString PodaniDokumentuFk(GString[] ixpsZdroj, GString ixsTyp, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_Commit_PodaniDokumentuFk(ixpsZdroj, ixsTyp, rok);
				if (newTransaction)
					Commit();

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GPodaniDokumentuFkJedno		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GString IGFinancniKontrola.PodaniDokumentuFk(GString ixpZdroj, GString ixsTyp, GInt16 rok)
		{
			return PodaniDokumentuFk(ixpZdroj, ixsTyp, rok, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GString PodaniDokumentuFk(GString ixpZdroj, GString ixsTyp, GInt16 rok, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_Commit_PodaniDokumentuFk(ixpZdroj, ixsTyp, rok);
				if (newTransaction)
					Commit();

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GCreate		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GFinancniKontrolaDto> IGFinancniKontrola.Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
		{
			return Create(rq, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GFinancniKontrolaDto> Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_Commit_Create(rq);
				if (newTransaction)
					Commit();

				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GPreneseniKontroly		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void PreneseniKontroly(GString ixpCil, GString ixpPrim, GString ixpDfk, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_PreneseniKontroly(ixpCil, ixpPrim, ixpDfk);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
			
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();
			
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GStornoPreneseniKontroly		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void StornoPreneseniKontroly(GString ixpCil, GString ixpDfk, GInt16 aktivita, GString duvod, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
	
				Trans_Commit_StornoPreneseniKontroly(ixpCil, ixpDfk, aktivita, duvod);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
			
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();
			
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GNastavNaAktivni		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGFinancniKontrola.NastavNaAktivni(GWflvdfkDataSet.SeznamRow dokumentFk, Dictionary<string, IGDbType> udajePrimarnihoDokladu)
		{
			NastavNaAktivni(dokumentFk, udajePrimarnihoDokladu, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void NastavNaAktivni(GWflvdfkDataSet.SeznamRow dokumentFk, Dictionary<string, IGDbType> udajePrimarnihoDokladu, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_NastavNaAktivni(dokumentFk, udajePrimarnihoDokladu);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GPotvrditSchvaleni		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGFinancniKontrola.PotvrditSchvaleni(GWflvdfkDataSet.SeznamRow dokumentFk)
		{
			PotvrditSchvaleni(dokumentFk, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void PotvrditSchvaleni(GWflvdfkDataSet.SeznamRow dokumentFk, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
		
				Trans_Commit_PotvrditSchvaleni(dokumentFk);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GStorno		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGFinancniKontrola.Storno(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod)
		{
			Storno(dokumentFk, duvod, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Storno(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
	
				Trans_Commit_Storno(dokumentFk, duvod);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GUkoncit		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void Ukoncit(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();

				Trans_Commit_Ukoncit(dokumentFk, duvod);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GOpravDokumentFk		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		void IGFinancniKontrola.OpravDokumentFk(GWflvdfkDataSet.SeznamRow dokumentFk)
		{
			OpravDokumentFk(dokumentFk, true);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public void OpravDokumentFk(GWflvdfkDataSet.SeznamRow dokumentFk, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
	
				Trans_Commit_OpravDokumentFk(dokumentFk);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();

				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
					Rollback();

				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GExistujeAktivniDokumentFk		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GWflvdfkDataSet.SeznamRow ExistujeAktivniDokumentFk(GString ixpZdroj, GInt16 ktgTyp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_ExistujeAktivniDokumentFk(ixpZdroj, ktgTyp);
			
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion
		
		#region GExistujeAktivniDokumentFk		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GWflvdfkDataSet.SeznamRow ExistujeAktivniDokumentFk(GString ixpZdroj, GInt16[] ktgTyp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
			
				var result = Trans_ExistujeAktivniDokumentFk(ixpZdroj, ktgTyp);
			
				return result;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		#endregion

		#region SeznamDokumentuFk

		private GWflvdfkDataSet.SeznamDataTable Trans_SeznamDokumentuFk(params GFilter<FilterWflvdfk>[] filters)
		{
			string sql = "SELECT wflvdfk.ixp,ixp_zdroj,(SELECT ixs_fun_akt FROM vas.wflspid w WHERE w.ixp=wflvdfk.ixp_zdroj) ixs_fun_zdroj,rok, radek_dfk, ixs_fun_po, popis_dfk_po, ixs_fun_sr, popis_dfk_sr, ixs_fun_hu, popis_dfk_hu, wflvdfk.aktivita, wflvdfk.dat_zmena, wflvdfk.zmenu_prov,ktg_typ,ixs_typ, (SELECT nazev FROM vas.sslstyp sslstyp WHERE sslstyp.ixs_typ=wflspid.ixs_typ) ixs_typ_txt,dat_pod, dat_vyriz,s_schval,dat_ukon,akt_znacka,stav_pis,s_fyz,s_ele,s_sgn,s_prij,priz_spis,typ_spis,ixp_spis_prir,typ_ag,stav_dist,ixs_fun_akt ixs_fun,wflvdfk.ixs_spd,(SELECT wflsspd.aktivita FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd) aktivita_spd,(SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd) stav_vyriz,(SELECT wflcstv.stav_vyriz_eko_txt FROM vas.wflcstv wflcstv,vas.wflsspd wflsspd WHERE wflcstv.stav_vyriz=wflsspd.stav_vyriz AND wflsspd.ixs_spd=wflvdfk.ixs_spd) stav_vyriz_txt,(SELECT wflsspd.s_odes_epk FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=wflvdfk.ixs_spd) s_odes_epk,(SELECT vyrizeni_txt FROM vas.wflhzps w1 WHERE w1.ixp=wflvdfk.ixp AND w1.ixs_spd=wflvdfk.ixs_spd AND w1.zpus_vyriz=2 AND dat_zmena=(SELECT max(dat_zmena) FROM vas.wflhzps w2 WHERE w2.ixp=wflvdfk.ixp AND w2.ixs_spd=wflvdfk.ixs_spd AND w2.zpus_vyriz=2)) vyrizeni_txt,(SELECT wflcstp.stav_pis_txt FROM vas.wflcstp wflcstp WHERE wflcstp.stav_pis = wflspid.stav_pis) stav_pis_txt"+(SharedLogic.TableColumnExists("vas.wflvdfk","ixp_zdroj_prim",false)?",ixp_zdroj_prim":"")+ " FROM vas.wflvdfk wflvdfk, vas.wflspid wflspid WHERE wflspid.ixp=wflvdfk.ixp AND ";
			GWhereBuilder wb = VytvorWhere(filters);

			GWflvdfkDataSet.SeznamDataTable data = new GWflvdfkDataSet().Seznam;
				
			FillDataTable(data, sql, wb);

			foreach (GWflvdfkDataSet.SeznamRow row in data)
			{
				row.popis_dfk_po = row.popis_dfk_po.DecodeEOL();
				row.popis_dfk_hu = row.popis_dfk_hu.DecodeEOL();
				row.popis_dfk_sr = row.popis_dfk_sr.DecodeEOL();
			}

			// automaticky nastav Na finančnú kontrolu na OÚ
			if (data.Rows.Count == 1 && filters.Find(FilterWflvdfk.ixp)?.Operator == OperatorEnum.Equals)
			// pokud se nalezne root finanční kontroly
			{
				var fkRoot = data[0];
				var actualSu = GString.Parse(fkRoot["ixs_fun"]);
				if (fkRoot.ixs_fun_zdroj != actualSu && // pokud se uživatel nachází na jiném oú než na kterém je příslušný RPD
					fkRoot.ixs_fun_zdroj == SessionInfo.IxsFun &&
					fkRoot.aktivita == 300
					)
				{
					var sm = new GDetWflspid();
					var datPoslZmeny = sm.DatumPosledniZmenyPisemnosti(fkRoot.ixp);
					sm.Predani(fkRoot.ixp,
						datPoslZmeny,
						0,
						null,
						null,
						null,
						SessionInfo.IxsSu,
						SessionInfo.IxsFun,
						SessionInfo.IxsRef,
						(GString)GResources.GetResourceText(21000023),
						false, true, 0, false, true);
				}
			}
			return data;
		}

		private GWhereBuilder VytvorWhere(GFilter<FilterWflvdfk>[] filters)
		{
			GWhereBuilder wb = new GWhereBuilder();

			foreach(var f in filters)
			{
				GWhere w = new GWhere(f);
				if (f.FilterId == FilterWflvdfk.ixp)
				{
					w.Column = "wflvdfk.ixp";
					wb.Add(w);
				}
				else
				{
					w.Column = f.FilterId.ToString();
					wb.Add(w);
				}
			}

			return wb;
		}
		#endregion

		#region PodaniDokumentuFK

		private GString Trans_Commit_PodaniDokumentuFk(GString[] ixpsZdroj, GString ixsTyp, GInt16 rok)
		{
			if (ixpsZdroj.Length == 0)
				throw new GArgumentOutOfRangeException(21000004);

			var ixpZdroj = ixpsZdroj[0];
			if (ixpsZdroj.Length == 1)
				return Trans_Commit_PodaniDokumentuFk(ixpZdroj, ixsTyp, rok);

			var akt_znacka = new GString(50, true);
			var typ_ag = new GInt16();
			Database.SQL.SelectImmediate("SELECT akt_znacka, typ_ag FROM vas.wflspid WHERE ixp=?", new[]{ixpZdroj}, akt_znacka, typ_ag);
			if (akt_znacka.IsBlank(true))
				throw new GDataInvalidException(21000039, "akt_znacka");

			var ktgTyp = SelectImmediateInt16("SELECT ktg_typ FROM vas.sslstyp WHERE ixs_typ=?", new[]{ixsTyp});
			GString fText;
			GInt16 idZmeny;
			TypVazby typVazby;
			GString popisText;
			GString popisTextZdroj;

			if (ktgTyp.BaseValue >= 110 &&
			    ktgTyp.BaseValue <= 159) // Finančnú kontrolu (110-159)
			{
				fText = (GString)GResources.GetResourceText(21000010);
				idZmeny = 1470;
				typVazby = TypVazby.Dochazi;
				popisTextZdroj = (GString)GResources.GetResourceText(21000002); // popisText u dalsich kontrol
				if (!SharedLogic.LicencniCertifikatExists("1100", "305"))
					throw new GNonFatalException(21000006, 21000012);

				var wb = new GWhereBuilder();
				wb.AddIn("ixp_zdroj", ixpsZdroj);
				wb.Add("ktg_typ>=110");
				wb.Add("ktg_typ<=159");
				wb.Add("rok", OperatorEnum.Equals, rok);
				wb.Add("aktivita<500");
				var existuje = Optimized_1_SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp WHERE ", wb, ixpsZdroj);
				if (existuje != null && existuje.BaseValue > 0)
					throw new GNonFatalException(21000003, 21000004, rok, ixpZdroj);

				popisText = (GString)GResources.GetResourceText(21000001);
			}
			else if (ktgTyp.BaseValue == 160)
				// Účetní kontrola (160)
			{
				fText = (GString)GResources.GetResourceText(21000019);
				idZmeny = 1490;
				typVazby = TypVazby.UcetniKontrola;
				popisTextZdroj = (GString)GResources.GetResourceText(21000020);			
				if (!SharedLogic.LicencniCertifikatExists("1100", "315"))
					throw new GNonFatalException(21000012, 21000016);

				var wb = new GWhereBuilder();
				wb.AddIn("ixp_zdroj", ixpsZdroj);
				wb.Add("ktg_typ=160");
				wb.Add("rok", OperatorEnum.Equals, rok);
				wb.Add("aktivita<500");
				var existuje = Optimized_1_SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp WHERE ", wb, ixpsZdroj);
				if (existuje != null && existuje.BaseValue > 0)
				{
					throw new GNonFatalException(21000009, 21000015, rok, ixpZdroj);
				}

				popisText = (GString)GResources.GetResourceText(21000014);
			}
			else
				throw new GNotImplementedException(21000010, 21000013, ktgTyp);

			var VisibleTable = new DataTable();
			var ixpC = VisibleTable.Columns.Add("ixp");
			var radekC = VisibleTable.Columns.Add("radek");
			VisibleTable.PrimaryKey = new[]{ixpC};
			
			foreach (var id in ixpsZdroj)
				FillDataTable(VisibleTable, "SELECT wflspid.ixp,(SELECT max(radek_dfk) FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp_zdroj=wflspid.ixp) radek FROM vas.wflspid wflspid WHERE ixp=?", id);
			
			var radekMax = GInt32.Parse(VisibleTable.Rows.Find(ixpZdroj)[radekC]);
			radekMax = radekMax.BaseValue + 1;
			akt_znacka = akt_znacka.BaseValueTrimmed + "/H" + radekMax;

			GString spis_pl = new GString(65535);
			GString spis_znak = new GString(65535);
			GInt16 st_utaj_id = new GInt16();
			SelectImmediate("SELECT spis_pl,spis_znak,st_utaj_id FROM vas.sslstyp WHERE ixs_typ=?", new[] {ixsTyp}, new IGDbType[] {spis_pl, spis_znak, st_utaj_id});
			GString ixpCil = new GDetWflspid().PodaniVlastniPisemnostiDoWfl(GString.Null, popisText, akt_znacka, ixsTyp, spis_pl, spis_znak, 0, st_utaj_id, "", "0", 0, GInt16.Null, GInt16.Null, "", 0, 30, true);
			var ab = new GInsertUpdateBuilder();
			ab.AddKey("ixp", ixpCil);
			ab.Add("typ_ag", new GInt16(30));
			ab.Add("stav_pis", new GInt16(10));
			ab.RunUpdate(Database, "vas.wflspid", true);

			var wvpis = new GWflvpis();
			foreach (DataRow row in VisibleTable.Rows) {
				ixpZdroj = GString.Parse(row[ixpC]);
				var radek = GInt32.Parse(row[radekC]);
				radek = radek.BaseValue + 1;
				wvpis.NovaVazba(typVazby, ixpZdroj, ixpCil, popisTextZdroj, 0, false);
				wvpis.NastavPrizEpk(ixpZdroj, ixpCil, 2, false);

				var ab2 = new GInsertUpdateBuilder();
				ab2.Add("ixp", ixpCil);
				ab2.Add("ixp_zdroj", ixpZdroj);
				ab2.Add("rok", rok);
				ab2.Add("radek_dfk", radek);
				ab2.AddDZ(300);
				ab2.RunInsert(Database, "vas.wflvdfk", true);

				new GWflhpis().PridejZmenuDoHistorie(ixpZdroj, 
				fText,
				idZmeny, idZmeny, 
				0, 
				(GString)GResources.GetResourceText(21000005, ixpCil, rok, akt_znacka));
			}

			return ixpCil;
		}
		#endregion
		
		#region PodaniDokumentuFK
		
		private GInt32 Optimized_1_SelectImmediateInt32(string v, GWhereBuilder wb, GString[] ixpsZdroj)
		{
			GWhere ixpsZdrojW = wb[0];
			int ixpsZdrojWC = 0;
			int ixpsZdrojWC2 = ixpsZdroj.Length;
			if (ixpsZdrojWC2 > 1000) {
				while (ixpsZdrojWC2 > 1000) {
					ixpsZdrojW.ClearValues();
					for (int ixpsZdrojWL = 0; ixpsZdrojWL < 1000; ixpsZdrojWL++)
						ixpsZdrojW.AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, ixpsZdroj[ixpsZdrojWL + ixpsZdrojWC]));
					var result = SelectImmediateInt32(v, wb);
					if (result != null && result.BaseValue > 0) 
						return result;
					ixpsZdrojWC2 = (ixpsZdrojWC2 - 1000);
					ixpsZdrojWC = (ixpsZdrojWC + 1000);
				}
				ixpsZdrojW.ClearValues();
				for (int ixpsZdrojWL = 0; ixpsZdrojWL < ixpsZdrojWC2; ixpsZdrojWL++)
					ixpsZdrojW.AddFilterValue(new GWhereOperatorValue(OperatorEnum.In, ixpsZdroj[ixpsZdrojWL + ixpsZdrojWC]));
			}
			return SelectImmediateInt32(v, wb);
		}

		private GString Trans_Commit_PodaniDokumentuFk(GString ixpZdroj, GString ixsTyp, GInt16 rok)
		{
			var akt_znacka = new GString(50, true);
			var typ_ag = new GInt16();
			Database.SQL.SelectImmediate("SELECT akt_znacka, typ_ag FROM vas.wflspid WHERE ixp=?", new[] {ixpZdroj}, akt_znacka, typ_ag);

			if(akt_znacka.IsBlank(true))
				throw new GDataInvalidException(21000040, "akt_znacka");

			var ktgTyp = SelectImmediateInt16("SELECT ktg_typ FROM vas.sslstyp WHERE ixs_typ=?", new[] {ixsTyp});
			GString popisText;
			GString fText;
			GInt16 idZmeny;
			TypVazby typVazby;
			GString popisTextZdroj;
			if (ktgTyp.BaseValue >= 110 &&
				ktgTyp.BaseValue <= 159) // Finančnú kontrolu (110-159)
			{
				fText = (GString)GResources.GetResourceText(21000010);
				idZmeny = 1470;
				typVazby = TypVazby.Dochazi;
				popisTextZdroj = (GString)GResources.GetResourceText(21000002); // popisText u dalsich kontrol
				if (!SharedLogic.LicencniCertifikatExists("1100", "305"))
					throw new GNonFatalException(21000005, 21000012);

				var existuje = SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp WHERE ixp_zdroj=? AND ktg_typ>=110 AND ktg_typ<=159 AND rok=? AND aktivita<500", ixpZdroj, rok);
				if (existuje != null && existuje.BaseValue > 0)
				{
					GFilter<FilterWflvdfk>[] filters = {
							new GFilter<FilterWflvdfk>(FilterWflvdfk.ixp_zdroj,ixpZdroj),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.rok,rok),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.aktivita, OperatorEnum.LessThan, new GInt16(500)),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.ktg_typ,GBaseFilter<IGDbType>.Interval(new GInt16(110),new GInt16(159))),
						};
					var vyhl = SeznamDokumentuFk(filters);

					if (vyhl.Rows.Count == 1 && vyhl[0].stav_vyriz.BaseValue == 20)
					{
						Storno(vyhl[0], (GString)GResources.GetResourceText(21000040));
					}
					else
						throw new GNonFatalException(21000001, 21000004, rok, ixpZdroj);
				}
				popisText = (GString)GResources.GetResourceText(21000001);
			}
			else if (ktgTyp.BaseValue == 160)
				// Účetní kontrola (160)
			{
				fText = (GString)GResources.GetResourceText(21000019);
				typVazby = TypVazby.UcetniKontrola;
				idZmeny = 1490;
				popisTextZdroj = (GString)GResources.GetResourceText(21000020);
				if (!SharedLogic.LicencniCertifikatExists("1100", "315"))
					throw new GNonFatalException(21000011, 21000016);

				var existuje = SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp WHERE ixp_zdroj=? AND ktg_typ=160 AND rok=? AND aktivita<500", ixpZdroj, rok);
				if (existuje != null && existuje.BaseValue > 0)
				{
					GFilter<FilterWflvdfk>[] filters = {
							new GFilter<FilterWflvdfk>(FilterWflvdfk.ixp_zdroj,ixpZdroj),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.rok,rok),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.aktivita, OperatorEnum.LessThan, new GInt16(500)),
							new GFilter<FilterWflvdfk>(FilterWflvdfk.ktg_typ,new GInt16(160))
						};
					var vyhl = SeznamDokumentuFk(filters);

					if (vyhl.Rows.Count == 1 && vyhl[0].stav_vyriz.BaseValue == 20)
					{
						Storno(vyhl[0], (GString)GResources.GetResourceText(21000044));
					}
					else
						throw new GNonFatalException(21000008, 21000015, rok, ixpZdroj);
				}
				popisText = (GString)GResources.GetResourceText(21000014);
			}
			else if (ktgTyp.BaseValue == 170)
				// Externí kontrola (170)
			{
				fText = (GString)GResources.GetResourceText(21000026);
				idZmeny = 1510;
				typVazby = TypVazby.Dochazi;
				popisTextZdroj = (GString)GResources.GetResourceText(21000002);
				if (!SharedLogic.LicencniCertifikatExists("1100", "338"))
					throw new GNonFatalException(21000024, 21000027);

				var existuje = SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp WHERE ixp_zdroj=? AND ktg_typ=170 AND rok=? AND aktivita<500", ixpZdroj, rok);
				if (existuje != null && existuje.BaseValue > 0)
					// Existuje alespoň jedna aktivní externí kontrola spisu v daném roce.
					throw new GNonFatalException(21000025, 21000028, rok, ixpZdroj);

				existuje = SelectImmediateInt32("SELECT 1 FROM vas.wflvdfk JOIN vas.wflspid wflspid ON wflvdfk.ixp=wflspid.ixp JOIN vas.wflsspd wflsspd ON wflsspd.ixs_spd=wflvdfk.ixs_spd WHERE ixp_zdroj=? AND ktg_typ>=110 AND ktg_typ<=159 AND wflvdfk.aktivita=100 AND stav_vyriz=10", ixpZdroj);
				if (existuje == null || existuje.BaseValue == 0)
					throw new GNonFatalException(21000026, 21000030, rok, ixpZdroj);
				
				popisText = (GString)GResources.GetResourceText(21000029);
			}
			else
				throw new GNotImplementedException(21000007, 21000013, ktgTyp);			

			var radekMax = SelectImmediateInt32("SELECT max(radek_dfk) FROM vas.wflvdfk WHERE ixp_zdroj=?", ixpZdroj);
			radekMax = radekMax.BaseValue + 1;
			akt_znacka = akt_znacka.BaseValueTrimmed + "/P" + radekMax;

			GString spis_pl = new GString(65535);
			GString spis_znak = new GString(65535);
			GInt16 st_utaj_id = new GInt16();
			SelectImmediate("SELECT spis_pl,spis_znak,st_utaj_id FROM vas.sslstyp WHERE ixs_typ=?", new[] {ixsTyp}, new IGDbType[] {spis_pl, spis_znak, st_utaj_id});
			GString ixpCil = new GDetWflspid().PodaniVlastniPisemnostiDoWfl(GString.Null, popisText, akt_znacka, ixsTyp, spis_pl, spis_znak, 0, st_utaj_id, "", "0", 0, GInt16.Null, GInt16.Null, "", 0, 30, true);
			var ab = new GInsertUpdateBuilder();
			ab.AddKey("ixp", ixpCil);
			ab.Add("typ_ag", new GInt16(30));
			ab.Add("stav_pis", new GInt16(10));
			ab.RunUpdate(Database, "vas.wflspid", true);

			var wvpis = new GWflvpis();
			wvpis.NovaVazba(typVazby, ixpZdroj, ixpCil, popisTextZdroj);
			wvpis.NastavPrizEpk(ixpZdroj, ixpCil, 2);

			GInsertUpdateBuilder ab2 = new GInsertUpdateBuilder();
			ab2.Add("ixp", ixpCil);
			ab2.Add("ixp_zdroj", ixpZdroj);
			ab2.Add("rok", rok);
			ab2.Add("radek_dfk", radekMax);
			ab2.AddDZ(300);
			ab2.RunInsert(Database, "vas.wflvdfk", true);

			new GWflhpis().PridejZmenuDoHistorie(ixpZdroj, 
			fText,
			idZmeny, idZmeny, 
			0, 
			(GString)GResources.GetResourceText(21000005,ixpCil,rok,akt_znacka));
			
			return ixpCil;
		}
		#endregion

		#region Kontrola

		private GServiceSaveResponse<GFinancniKontrolaDto> Trans_Commit_Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq)
		{
			if (rq.Data.ixsTyp.IsNull)
			{ rq.Data.ixsTyp = CreateServer<GSslstypService>().VychoziTypProKategorii(rq.Data.ktgTyp, null, null); }

			GString ixpCil = Trans_Commit_PodaniDokumentuFk(rq.Data.ixpZdroj, rq.Data.ixsTyp, rq.Data.rok);

			return new GFinancniKontrolaDto() {ixp = ixpCil};
		}

		private void Trans_Commit_PreneseniKontroly(GString ixpCil, GString ixpPrim, GString ixpDfk)
		{
			GString ixpZdrojDfk = ixpDfk;

			if (!SharedLogic.TableColumnExists("vas.wflvdfk", "ixp_zdroj_prim", false))
				throw new GNotImplementedException(21000041);

			// kontrola vstupních parametrů
			GString akt_znacka = new GString();
			GString ixsTyp = new GString();
			GInt16 ktgTyp = new GInt16();
			GInt16 rok = new GInt16();
			GInt16 aktivita = new GInt16();
			GString ixpZdrojPrim = new GString();
			GString ixsDfk = new GString();
			GInt16 krg_rsp = new GInt16();
			GInt16 typAgC = new GInt16();
			GInt16 stav_vyriz = new GInt16();

			Database.SQL.SelectImmediate(
			"SELECT v.rok,v.aktivita,v.ixp_zdroj_prim,s.akt_znacka,s.ixs_typ," +
				"(SELECT ktg_typ FROM vas.sslstyp t WHERE t.ixs_typ=s.ixs_typ) ktg_typ,ixs_spd,krg_rsp," +
				"(SELECT typ_ag FROM vas.wflspid p WHERE p.ixp=v.ixp_zdroj) typ_ag_zdroj,(SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=v.ixs_spd) stav_vyriz " +
			"FROM vas.wflvdfk v JOIN vas.wflspid s ON s.ixp=v.ixp " +
			"WHERE v.ixp=? AND v.ixp_zdroj=?",
			new[] {ixpZdrojDfk, ixpPrim},
			rok,
			aktivita,
			ixpZdrojPrim,
			akt_znacka,
			ixsTyp,
			ktgTyp,
			ixsDfk,
			krg_rsp,
			typAgC,
			stav_vyriz);

			if (aktivita.BaseValue != 100)
				// neaktivní
				throw new GAppDataException(21000045, 21000045);

			if (!ixpZdrojPrim.IsBlank(true))
				throw new GAppDataException(21000046, 21000046);

			if (stav_vyriz != 10)
				throw new GAppDataException(21000047, 21000047);

			var zkrAg = ((GGinctagEnum)typAgC).Meta?.AgendaAbbreviation;

			GString fText;
			GInt16 idZmeny;
			TypVazby typVazby;
			GString popisTextZdroj;

			if (ktgTyp.BaseValue >= 110 &&
				ktgTyp.BaseValue <= 159) // Finančnú kontrolu (110-159)
			{
				fText = (GString)GResources.GetResourceText(21000041, ixpPrim, zkrAg);
				idZmeny = 1471;
				typVazby = TypVazby.Dochazi;
				popisTextZdroj = (GString)GResources.GetResourceText(21000002); // popisText u dalsich kontrol
				if (!SharedLogic.LicencniCertifikatExists("1100", "305"))
					throw new GNonFatalException(21000042, 21000012);
			}
			else
				throw new GNotImplementedException(21000043, 21000013, ktgTyp);

			var wvpis = new GWflvpis();
			{ // nove dokument
				var radekMax = SelectImmediateInt32("SELECT max(radek_dfk) FROM vas.wflvdfk WHERE ixp_zdroj=?", ixpCil);
				radekMax = radekMax.BaseValue + 1;

				wvpis.NovaVazba(typVazby, ixpCil, ixpZdrojDfk, popisTextZdroj);
				wvpis.NastavPrizEpk(ixpCil, ixpZdrojDfk, 2);

				GInsertUpdateBuilder ab2 = new GInsertUpdateBuilder();
				ab2.Add("ixp", ixpZdrojDfk);
				ab2.Add("ixp_zdroj", ixpCil);
				ab2.Add("ixp_zdroj_prim", ixpPrim);
				ab2.Add("rok", rok);
				ab2.Add("radek_dfk", radekMax);
				ab2.Add("ixs_spd", ixsDfk);
				ab2.Add("krg_rsp", krg_rsp);
				ab2.AddDZ(aktivita);
				ab2.RunInsert(Database, "vas.wflvdfk", true);
			}

			new GWflhpis().PridejZmenuDoHistorie(ixpCil,
				fText,
				idZmeny, idZmeny,
				0,
				(GString)GResources.GetResourceText(21000005, ixpPrim, rok, akt_znacka.BaseValueTrimmed));

		}

		private void Trans_Commit_StornoPreneseniKontroly(GString ixpCil, GString ixpDfk, GInt16 aktivita, GString duvod)
		{
			if (!SharedLogic.TableColumnExists("vas.wflvdfk", "ixp_zdroj_prim", false))
				throw new GNotImplementedException(21000044);

			GString ixsTyp = new GString();
			GString akt_znacka = new GString();
			GInt16 ktgTyp = new GInt16();
			GString ixpPrim = new GString();

			Database.SQL.SelectImmediate(
				"SELECT v.ixp_zdroj_prim,s.akt_znacka,s.ixs_typ," +
					"(SELECT ktg_typ FROM vas.sslstyp t WHERE t.ixs_typ=s.ixs_typ) ktg_typ " +
				"FROM vas.wflvdfk v JOIN vas.wflspid s ON s.ixp=v.ixp " +
				"WHERE v.ixp=? AND v.ixp_zdroj=?",
				new[] {ixpDfk, ixpCil},
				ixpPrim,
				akt_znacka,
				ixsTyp,
				ktgTyp);

			if (ixpPrim.IsBlank(true))
			{
				throw new GArgumentException(21000048, 21000048);
			}

			{ // nove dokument
				GInsertUpdateBuilder ab2 = new GInsertUpdateBuilder();
				ab2.AddKey("ixp", ixpDfk);
				ab2.AddKey("ixp_zdroj", ixpCil);
				ab2.AddDZ(aktivita);
				if (aktivita.BaseValue == 600)
				{
					ab2.AddDirect("dat_ukon", Database.DBConst.Sysdate);
				}
				ab2.RunUpdate(Database, "vas.wflvdfk", true, false);
			}

			{
				var evtParams = $"Ixp={ixpDfk};Ixp_zdroj={ixpCil};";
				SharedLogic.RaiseEvent("wfl_uda_storufk", evtParams);
				
				var serv = CreateServer<gspg_smlwssetchgfin>();
				if (SharedLogic.StoredProcedureExists($"{serv.OwnerName}.{serv.PackageName}.{serv.ProcedureName}", Database))
				{
					serv.SetInParams(ixpDfk, ktgTyp, new GInt16(0), SessionInfo.IxsZmp, SessionInfo.IxsLpc, GInt64.Zero);

					serv.Execute();

				}
			}

			new GWflhpis().PridejZmenuDoHistorie(ixpCil,
			(GString)GResources.GetResourceText(21000042, ixpPrim, ixpDfk),
			_zmena(ktgTyp, aktivita.BaseValue == 600 ? 4 : 3), _zmena_ktg(ktgTyp, aktivita.BaseValue == 600 ? 4 : 3),
			0,
			duvod.BaseValueTrimmed);
			new GWflhpis().PridejZmenuDoHistorie(ixpDfk,
			(GString)GResources.GetResourceText(21000043, ixpPrim, ixpCil),
			_zmena(ktgTyp, aktivita.BaseValue == 600 ? 4 : 3), _zmena_ktg(ktgTyp, aktivita.BaseValue == 600 ? 4 : 3),
			0,
			duvod.BaseValueTrimmed);
		}
		#endregion

		#region Vedoucí

		private void Trans_Commit_NastavNaAktivni(GWflvdfkDataSet.SeznamRow dokumentFk, Dictionary<string, IGDbType> udajePrimarnihoDokladu)
		{
			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddDZ(100);
				ab.RunUpdate(Database, "vas.wflvdfk", true);
			}

			// Nastavit příznak "ROČ" u založeného dokladu v IS GINIS
			GString ixb = new GWflElObraz().GetIxbPisemnosti(dokumentFk.ixp, 0, true, false);
			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddKey("ixb", ixb);
				ab.Add("priz_ro", new GInt16(1));
				ab.RunUpdate(Database, "vas.wflsepx", true);
			}

			if (udajePrimarnihoDokladu.Count > 0)
			{
				{
					var ab = new GInsertUpdateBuilder();
					ab.AddKey("ixs_spd", dokumentFk.ixs_spd);
					IGDbType data;
					if (udajePrimarnihoDokladu.TryGetValue("ac_ag", out data))
						ab.Add("ac_ag_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("ixs_typ", out data))
						ab.Add("ixs_typ_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("ixs_esu", out data))
						ab.Add("ixs_esu_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("popis", out data))
						ab.Add("popis_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("c_mena", out data))
						ab.Add("c_mena_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("mena", out data))
						ab.Add("mena_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("c_celk", out data))
						ab.Add("c_celk_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("c_sch", out data))
						ab.Add("c_sch_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("ixp_pfk", out data))
						ab.Add("ixp_pfk_eko", data);

					if (udajePrimarnihoDokladu.TryGetValue("dat_spl", out data))
						ab.Add("dat_spl_eko", data);

					ab.RunUpdate(Database, "vas.wflsspd", true);
				}
			}

			// Přidat change v historii v přiřazencýh spisech
			GWflvdfkDataSet.SeznamDataTable vazbyDokFk = new GWflvdfkDataSet().Seznam;
			FillDataTable(vazbyDokFk, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
			foreach(GWflvdfkDataSet.SeznamRow ixpZdroj in vazbyDokFk)
			{ 
				new GWflhpis().PridejZmenuDoHistorie(ixpZdroj.ixp_zdroj,
				_zmena_txt(dokumentFk, 0),
				_zmena(dokumentFk, 0), _zmena_ktg(dokumentFk, 0),
				0,
				(GString)GResources.GetResourceText(21000005,dokumentFk.ixp,dokumentFk.rok,dokumentFk.akt_znacka.BaseValueTrimmed));
			}
			
			dokumentFk.aktivita = 100; //IMPORTANT: nutné synchroniizovat aktivitu
			dokumentFk.AcceptChanges();
		}

		private GString _zmena_txt(GWflvdfkDataSet.SeznamRow dokumentFk, int typ = 0)
		{
			switch(dokumentFk.ktg_typ.BaseValue)
			{
				case 160: return (GString)GResources.GetResourceText(21000021);
				case 170: return (GString)GResources.GetResourceText(21000031);
				default: return (GString)GResources.GetResourceText(21000011);
			}
		}
		
		private GInt16 _zmena(GWflvdfkDataSet.SeznamRow dokumentFk, int typ = 0)
		{
			return _zmena(dokumentFk.ktg_typ, typ);
		}
		
		private GInt16 _zmena(GInt16 ktgTyp, int typ = 0)
		{
			switch(ktgTyp.BaseValue)
			{
				case 160: return new GInt16(1490 + typ);
				case 170: return new GInt16(1510 + typ);
				default: return new GInt16(1470 + typ);
			}
		}

		private GInt16  _zmena_ktg(GWflvdfkDataSet.SeznamRow dokumentFk, int typ = 0)
		{
			return _zmena_ktg(dokumentFk.ktg_typ, typ);
		}
		
		private GInt16  _zmena_ktg(GInt16 ktgTyp, int typ = 0)
		{
			switch(ktgTyp.BaseValue)
			{
				case 160: return new GInt16(1490 + typ);
				case 170: return new GInt16(1510 + typ);
				default: return new GInt16(1470 + typ);
			}
		}
		
		#endregion

		#region Vedoucí

		private void Trans_Commit_PotvrditSchvaleni(GWflvdfkDataSet.SeznamRow dokumentFk)
		{
			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddDZ(100);
				ab.RunUpdate(Database, "vas.wflvdfk", true);
			}

			// Odstranit příznak "ROČ" ze založeného dokladu v IS GINIS
			GString ixb = new GWflElObraz().GetIxbPisemnosti(dokumentFk.ixp, 0, true, false);
			if (!ixb.IsNull)
			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddKey("ixb", ixb);
				ab.Add("priz_ro", new GInt16(0));
				ab.RunUpdate(Database, "vas.wflsepx", true);
			}

			new GWflsspd().Schvalit(dokumentFk.ixs_spd, dokumentFk.stav_vyriz);

			GWflvdfkDataSet.SeznamDataTable vazbyDokFk = new GWflvdfkDataSet().Seznam;
			FillDataTable(vazbyDokFk, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
			foreach(GWflvdfkDataSet.SeznamRow ixpZdroj in vazbyDokFk)
			{
				new GWflhpis().PridejZmenuDoHistorie(ixpZdroj.ixp_zdroj, 
				dokumentFk.ktg_typ!=160?"Finanční kontrola - potvrzeno schválení":"Účetní kontrola - potvrzeno schválení",
				_zmena(dokumentFk, 0), _zmena_ktg(dokumentFk, 0),
				0,
				(GString)GResources.GetResourceText(21000005,dokumentFk.ixp,dokumentFk.rok,dokumentFk.akt_znacka.BaseValueTrimmed));
				// Změna schválení kontroly
			}
			new GWflhpis().PridejZmenuDoHistorie(dokumentFk.ixp,
			dokumentFk.ktg_typ!=160?"Finanční kontrola - potvrzeno schválení":"Účetní kontrola - potvrzeno schválení",
			_zmena(dokumentFk, 0), _zmena_ktg(dokumentFk, 0),
			0,
			(GString)GResources.GetResourceText(21000005,dokumentFk.ixp,dokumentFk.rok,dokumentFk.akt_znacka.BaseValueTrimmed));
			//Změna schválení kontroly
			dokumentFk.aktivita = 100; //IMPORTANT: nutné synchroniizovat aktivitu
			dokumentFk.AcceptChanges();
		}

		private void Trans_Commit_Storno(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod)
		{
			if (dokumentFk.stav_pis == 60) return;

			if (dokumentFk.stav_vyriz == 10)
			{ // ukonceni
				Trans_Commit_Ukoncit(dokumentFk, duvod);
				return;
			}

			if (!dokumentFk.ixp_zdroj_prim.IsBlank(true) && dokumentFk.ixp_zdroj_prim != dokumentFk.ixp_zdroj)
			{ // storno kontroly poskytovane z puvodni kontroly
				StornoPreneseniKontroly(dokumentFk.ixp_zdroj, dokumentFk.ixp, 500, duvod);
				return;
			}

			GInt16 stav_vyriz = null;

			if (!dokumentFk.ixs_spd.IsBlank(true))
			{
				stav_vyriz = SelectImmediateInt16("SELECT wflsspd.stav_vyriz FROM vas.wflsspd wflsspd WHERE wflsspd.ixs_spd=?", dokumentFk.ixs_spd);
			}

			if (stav_vyriz != 20)
			{ // neni schvalen ke kontrole
				GDetWflspid sm = new GDetWflspid();
				GDateTime datPoslZmeny = sm.DatumPosledniZmenyPisemnosti(dokumentFk.ixp);
				datPoslZmeny = sm.Predani(dokumentFk.ixp,
					datPoslZmeny,
					0,
					null,
					null,
					null,
					SessionInfo.IxsSu,
					SessionInfo.IxsFun,
					SessionInfo.IxsRef,
					duvod,
					false, true, 0, false, false);
				datPoslZmeny = sm.StornovaniDokumentu(dokumentFk.ixp, duvod, datPoslZmeny);
			}
			else
			{// je schvalen ke kontrole
				new GWflhpis().PridejZmenuDoHistorie(dokumentFk.ixp, _zmena(dokumentFk, 3), _zmena_ktg(dokumentFk, 3), duvod.BaseValueTrimmed);
				var evtParams = $"Ixp={dokumentFk.ixp};Ixp_zdroj={dokumentFk.ixp_zdroj};";
				SharedLogic.RaiseEvent("wfl_uda_storufk", evtParams);

			}

			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddDZ(500);
				ab.RunUpdate(Database, "vas.wflvdfk", true);
			}

			{
				var serv = CreateServer<gspg_smlwssetchgfin>();
				if (SharedLogic.StoredProcedureExists($"{serv.OwnerName}.{serv.PackageName}.{serv.ProcedureName}", Database))
				{
					serv.SetInParams(dokumentFk.ixp, dokumentFk.ktg_typ, new GInt16(0), SessionInfo.IxsZmp, SessionInfo.IxsLpc, GInt64.Zero);

					serv.Execute();

				}
			}

			// Přidat change v historii v přiřazencýh spisech
			GWflvdfkDataSet.SeznamDataTable vazbyDokFk = new GWflvdfkDataSet().Seznam;
			FillDataTable(vazbyDokFk, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
			foreach(GWflvdfkDataSet.SeznamRow ixpZdroj in vazbyDokFk)
			{ 
				new GWflhpis().PridejZmenuDoHistorie(ixpZdroj.ixp_zdroj,
					_zmena(dokumentFk, 3), _zmena_ktg(dokumentFk, 3),
					duvod.BaseValueTrimmed);
			}
			
			dokumentFk.aktivita = 500; //IMPORTANT: nutné synchroniizovat aktivitu
			dokumentFk.AcceptChanges();
		}

		private void Trans_Commit_Ukoncit(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod)
		{
			if (!dokumentFk.ixp_zdroj_prim.IsBlank(true) && dokumentFk.ixp_zdroj_prim != dokumentFk.ixp_zdroj)
			{ // storno kontroly poskytovane z puvodni kontroly
				StornoPreneseniKontroly(dokumentFk.ixp_zdroj, dokumentFk.ixp, 600, duvod);
				return;
			}

			{
				var ab = new GInsertUpdateBuilder();
				ab.AddKey("ixp", dokumentFk.ixp);
				ab.AddDZ(600);
				ab.AddDirect("dat_ukon", Database.DBConst.Sysdate);
				ab.RunUpdate(Database, "vas.wflvdfk", true);
			}

			var evtParams = $"Ixp={dokumentFk.ixp};Ixp_zdroj={dokumentFk.ixp_zdroj};";
			SharedLogic.RaiseEvent("wfl_uda_storufk", evtParams);


			{
				var serv = CreateServer<gspg_smlwssetchgfin>();
				if (SharedLogic.StoredProcedureExists($"{serv.OwnerName}.{serv.PackageName}.{serv.ProcedureName}", Database))
				{
					serv.SetInParams(dokumentFk.ixp, dokumentFk.ktg_typ, new GInt16(0), SessionInfo.IxsZmp, SessionInfo.IxsLpc, GInt64.Zero);
					serv.Execute();
				}
			}

			// Přidat change v historii v přiřazencýh spisech
			GWflvdfkDataSet.SeznamDataTable vazbyDokFk = new GWflvdfkDataSet().Seznam;
			FillDataTable(vazbyDokFk, "SELECT ixp_zdroj FROM vas.wflvdfk wflvdfk WHERE wflvdfk.ixp=?", dokumentFk.ixp);
			foreach(GWflvdfkDataSet.SeznamRow ixpZdroj in vazbyDokFk)
			{ 
				new GWflhpis().PridejZmenuDoHistorie(ixpZdroj.ixp_zdroj,
				_zmena(dokumentFk, 4), _zmena_ktg(dokumentFk, 4),
				duvod.BaseValueTrimmed);
			}
			new GWflhpis().PridejZmenuDoHistorie(dokumentFk.ixp,
			_zmena(dokumentFk, 4), _zmena_ktg(dokumentFk, 4),
			duvod.BaseValueTrimmed);
			dokumentFk.aktivita = 600; //IMPORTANT: nutné synchroniizovat aktivitu
			dokumentFk.AcceptChanges();
		}

		private void Trans_Commit_OpravDokumentFk(GWflvdfkDataSet.SeznamRow dokumentFk)
		{
			{
				var wb = new GInsertUpdateBuilder();
				wb.AddKey("ixp", dokumentFk.ixp);
				wb.Add("ixs_fun_po", dokumentFk.ixs_fun_po);
				wb.Add("ixs_fun_hu", dokumentFk.ixs_fun_hu);
				wb.Add("ixs_fun_sr", dokumentFk.ixs_fun_sr);
				wb.Add("popis_dfk_po", dokumentFk.popis_dfk_po.EncodeEOL());
				wb.Add("popis_dfk_hu", dokumentFk.popis_dfk_hu.EncodeEOL());
				wb.Add("popis_dfk_sr", dokumentFk.popis_dfk_sr.EncodeEOL());
				wb.Add("ixs_spd", dokumentFk.ixs_spd);
				wb.AddDZ(dokumentFk.aktivita);
				wb.RunUpdate(Database, "vas.wflvdfk", true);
			}

			// uprav ixs_typ a ktg_typ v spisu
			if (!dokumentFk.ixs_typ.IsNull)
			{ 
				GInsertUpdateBuilder wb = new GInsertUpdateBuilder();
				wb.AddKey("ixp", dokumentFk.ixp);
				wb.Add("ixs_typ", dokumentFk.ixs_typ);
				wb.AddSubselect("ktg_typ", "SELECT ktg_typ FROM vas.sslstyp t WHERE t.ixs_typ=?", dokumentFk.ixs_typ);
				wb.RunUpdate(Database, "vas.wflspid", false);
			} 

			return;
		}

		private GWflvdfkDataSet.SeznamRow Trans_ExistujeAktivniDokumentFk(GString ixpZdroj, GInt16 ktgTyp)
		{
			GWflvdfkDataSet.SeznamDataTable dokumenty =
				Trans_SeznamDokumentuFk(new GFilter<FilterWflvdfk>[3]
					{
						new GFilter<FilterWflvdfk>(FilterWflvdfk.ixp_zdroj, ixpZdroj),
						new GFilter<FilterWflvdfk>(FilterWflvdfk.aktivita, new GInt16(100)),
						new GFilter<FilterWflvdfk>(FilterWflvdfk.ktg_typ, ktgTyp)
					});
			if (dokumenty.Rows.Count == 0)
				return null;

			return dokumenty[0];
		}
		
		private GWflvdfkDataSet.SeznamRow Trans_ExistujeAktivniDokumentFk(GString ixpZdroj, GInt16[] ktgTyp)
		{
			GWflvdfkDataSet.SeznamDataTable dokumenty =
				Trans_SeznamDokumentuFk(new GFilter<FilterWflvdfk>[3]
					{
						new GFilter<FilterWflvdfk>(FilterWflvdfk.ixp_zdroj, ixpZdroj),
						new GFilter<FilterWflvdfk>(FilterWflvdfk.aktivita, new GInt16(100)),
						new GFilter<FilterWflvdfk>(FilterWflvdfk.ktg_typ, ktgTyp)
					});
			if (dokumenty.Rows.Count == 0)
				return null;

			return dokumenty[0];
		}
		#endregion
	}
}
