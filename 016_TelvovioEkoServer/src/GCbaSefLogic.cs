using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Eko.Server
{
	public partial class GCbaSefLogic : GCbaSefBase, IGCbaSefLogic, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
		protected string TrimStart(string text, char orezatZnak)
		{
			string vystup = null;
			switch (LoginInfo.DatabaseType)
			{
				case Telvovio.General.GCommon.DatabaseType.Oracle :
					vystup = String.Format("TRIM(LEADING '{0}' FROM {1})", orezatZnak, text);
					break;
				case Telvovio.General.GCommon.DatabaseType.MySql :
					vystup = String.Format("TRIM(LEADING '{0}' FROM {1})", orezatZnak, text);
					break;
				case Telvovio.General.GCommon.DatabaseType.PostgreSql :
					vystup = String.Format(" vas.ftrim('LEADING', '{0}',{1}) ", orezatZnak, text);
					break;
			}
			return vystup;
		}
		protected string TrimString(GString hodnota)
		{
			return hodnota.BaseValueTrimmed.TrimStart();
		}

		protected GString TrimStartString(GString hodnota)
		{
			return new GString(hodnota.BaseValueTrimmed.TrimStart('0'));
		}

		#region EKOSAEB
		private void Trans_Commit_ZalozUpravEkosaeb(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 zp, GInt16 sAkti, GDateTime datAkti, GInt16 pozAkti, GString idPoz, GInt16 prizPoz, GDateTime datPoz, GInt16 inicDeak, GInt16 inicPoz, GInt32 cisZad)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("id_eb", idEb);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.Add("ixp", ixp);
			insUpd.Add("typ_ag", typAg);
			insUpd.Add("zp", zp);
			insUpd.Add("s_akti", sAkti);
			insUpd.Add("dat_akti", datAkti);
			insUpd.Add("poz_akti", pozAkti);
			insUpd.Add("id_poz", idPoz);
			insUpd.Add("priz_poz", prizPoz);
			insUpd.Add("dat_poz", datPoz);
			insUpd.Add("inic_deak", inicDeak);
			insUpd.Add("inic_poz", inicPoz);
			insUpd.Add("cis_zad", cisZad);
			insUpd.AddDZ();
			insUpd.RunInsertOrUpdate(Database, "vas.ekosaeb");
		}

		private void Trans_Commit_ZpracujEkosaebPozadavek(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 sAkti)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("id_eb", idEb);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.AddKey("ixp", ixp);
			insUpd.Add("priz_poz", new GInt16(0));
			insUpd.AddDirect("dat_akti", Database.DBConst.Sysdate);
			if (!sAkti.IsNull)
			{
				insUpd.Add("s_akti", sAkti);
			}
			insUpd.RunUpdate(Database, "vas.ekosaeb");
		}

		private void Trans_Commit_ZalozUpravEkosaebPozadavek(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 pozAkti, GInt16 zpPuv, GInt16 prizPoz)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("id_eb", idEb);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.AddKey("ixp", ixp);
			insUpd.Add("typ_ag", typAg);
			insUpd.Add("poz_akti", pozAkti);
			insUpd.Add("priz_poz", prizPoz);
			insUpd.AddDirect("dat_poz", Database.DBConst.Sysdate);
			insUpd.Add("id_poz", new GString(Guid.NewGuid().ToString().Replace("-", "")));
			if (!GExtensionMethods.IsBlank(zpPuv))
			{
				insUpd.Add("zp", zpPuv);
			}

			insUpd.AddDZ();
			insUpd.RunInsertOrUpdate(Database, "vas.ekosaeb");
		}

		private GInt16 Trans_ZjistiPriznakPoz(GString idEb, GString skCi, GString buCi, GString ixp, out GInt16 pozAkti)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("EKOSAEB.id_eb", OperatorEnum.Equals, idEb);
			where.Add("EKOSAEB.sk_ci", OperatorEnum.Equals, skCi);
			where.Add("EKOSAEB.bu_ci", OperatorEnum.Equals, buCi);
			where.Add("EKOSAEB.ixp", OperatorEnum.Equals, ixp);
			GInt16 priznakPoz = new GInt16();
			GInt16 pozAiktivace = new GInt16();

			SelectImmediate("SELECT EKOSAEB.priz_poz, EKOSAEB.poz_akti FROM vas.ekosaeb EKOSAEB WHERE ", where, priznakPoz, pozAiktivace);
			pozAkti = pozAiktivace;
			if (!priznakPoz.IsBlank())
			{
				return priznakPoz;
			}
			return GInt16.Null;
		}

		private GEkosaebDataSet.EkosaebRow Trans_NactiDetailAktivace(GString idEb, GString skCi, GString buCi, GString ixp)
		{
			string from = @"SELECT 
  EKOSAEB.id_eb,
  EKOSAEB.sk_ci,
  EKOSAEB.bu_ci,
  EKOSAEB.ixp,
  EKOSAEB.typ_ag,
  EKOSAEB.zp,
  EKOSAEB.s_akti,
  EKOSAEB.dat_akti,
  EKOSAEB.poz_akti,
  EKOSAEB.id_poz,
  EKOSAEB.priz_poz,
  EKOSAEB.dat_poz,
  EKOSAEB.inic_deak,
  EKOSAEB.inic_poz,
  EKOSAEB.cis_zad,
  EKOSAEB.dat_zmena,
  EKOSAEB.zmenu_prov
FROM vas.ekosaeb EKOSAEB
WHERE ";
			GWhereBuilder where = new GWhereBuilder();

			where.Add("id_eb", OperatorEnum.Equals, idEb);
			where.Add("sk_ci", OperatorEnum.Equals, skCi);
			where.Add("bu_ci", OperatorEnum.Equals, buCi);
			where.Add("ixp", OperatorEnum.Equals, ixp);

			GEkosaebDataSet.EkosaebDataTable tabulka = new GEkosaebDataSet().Ekosaeb;
			FillDataTable(tabulka, from, where);
			if (tabulka.Count > 1)
			{
				throw new GException(27906024, 27906024);
			}
			return tabulka[0];
		}

		private GEkosaebDataSet.EkosaebDataTable Trans_NactiSeznamAktivaci(params GFilter<FiltrEkosaeb>[] filtry)
		{
			string from = @"SELECT 
  EKOSAEB.id_eb,
  EKOSAEB.sk_ci,
  EKOSAEB.bu_ci,
  EKOSAEB.ixp,
  EKOSAEB.typ_ag,
  EKOSAEB.zp,
  EKOSAEB.s_akti,
  EKOSAEB.dat_akti,
  EKOSAEB.poz_akti,
  EKOSAEB.id_poz,
  EKOSAEB.priz_poz,
  EKOSAEB.dat_poz,
  EKOSAEB.inic_deak,
  EKOSAEB.inic_poz,
  EKOSAEB.cis_zad,
  EKOSAEB.dat_zmena,
  EKOSAEB.zmenu_prov
FROM vas.ekosaeb EKOSAEB
WHERE ";

			GEkosaebDataSet.EkosaebDataTable tabulka = new GEkosaebDataSet().Ekosaeb;
			FillDataTable(tabulka, from, WhereEkosaeb(filtry));

			return tabulka;

		}

		private GWhereBuilder WhereEkosaeb(params GFilter<FiltrEkosaeb>[] filtry)
		{
			GWhereBuilder where = new GWhereBuilder();
			if (filtry != null)
			{
				foreach (GFilter<FiltrEkosaeb> filtr in filtry)
				{
					FiltrEkosaeb polozka = filtr.FilterId;
					switch (polozka)
					{
						default:
							where.Add(new GWhere("EKOSAEB." + filtr.FilterId.ToString(), filtr));
							break;
					}
				}
			}
			return where;
		}
		#endregion

		#region EKOHAEB
		private void Trans_Commit_ZalozUpravEkohaeb(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 sAkti, GDate datAkti, GInt16 pozAkti, GString idPoz, GInt16 prizPoz, GDate datPoz, GInt16 inicDeak, GInt16 inicPoz, GInt32 cisZad)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.Add("id_eb", idEb);
			insUpd.Add("sk_ci", skCi);
			insUpd.Add("bu_ci", buCi);
			insUpd.Add("ixp", ixp);
			insUpd.Add("typ_ag", typAg);
			insUpd.Add("s_akti", sAkti);
			insUpd.Add("dat_akti", datAkti);
			insUpd.Add("poz_akti", pozAkti);
			insUpd.Add("id_poz", idPoz);
			insUpd.Add("priz_poz", prizPoz);
			insUpd.Add("dat_poz", datPoz);
			insUpd.Add("inic_deak", inicDeak);
			insUpd.Add("inic_poz", inicPoz);
			insUpd.Add("cis_zad", cisZad);
			insUpd.AddDZ();
			insUpd.RunInsertOrUpdate(Database, "vas.ekohaeb");
		}

		private GEkohaebDataSet.EkohaebDataTable Trans_NactiSeznamHistoriiAktivaci(GString idEb, GString skCi, GString buCi, GString ixp)
		{
			string from = @"SELECT 
  EKOHAEB.id_eb,
  EKOHAEB.sk_ci,
  EKOHAEB.bu_ci,
  EKOHAEB.ixp,
  EKOHAEB.typ_ag,
  EKOHAEB.s_akti,
  EKOHAEB.dat_akti,
  EKOHAEB.poz_akti,
  EKOHAEB.id_poz,
  EKOHAEB.priz_poz,
  EKOHAEB.dat_poz,
  EKOHAEB.inic_deak,
  EKOHAEB.inic_poz,
  EKOHAEB.cis_zad,
  EKOHAEB.dat_zmena,
  EKOHAEB.zmenu_prov
FROM vas.ekohaeb EKOHAEB
WHERE ";
			GWhereBuilder where = new GWhereBuilder();
			if (!GExtensionMethods.IsBlank(idEb))
			{
				where.Add("EKOHAEB.id_eb", OperatorEnum.Equals, idEb);
			}
			if (!GExtensionMethods.IsBlank(skCi))
			{
				where.Add("EKOHAEB.sk_ci", OperatorEnum.Equals, skCi);
			}
			if (!GExtensionMethods.IsBlank(buCi))
			{
				where.Add("EKOHAEB.bu_ci", OperatorEnum.Equals, buCi);
			}
			if (!GExtensionMethods.IsBlank(ixp))
			{
				where.Add("EKOHAEB.ixp", OperatorEnum.Equals, ixp);
			}
			GEkohaebDataSet.EkohaebDataTable tabulka = new GEkohaebDataSet().Ekohaeb;
			FillDataTable(tabulka, from, where);
			return tabulka;
		}
		#endregion

		#region EKOSPEB
		private GEkospebDataSet.EkospebRow Trans_NactiDetailHlavickyDavky(GInt32 cisDav)
		{
			GEkospebDataSet.EkospebDataTable tabulka = NactiDavkaHlavicky(new GFilter<FiltrCBADavkaHlavicka>[] { new GFilter<FiltrCBADavkaHlavicka>(FiltrCBADavkaHlavicka.cis_dav, OperatorEnum.Equals, cisDav) }, false);
			if (tabulka.Count != 1)
			{
				throw new GException(27906025, 27906025);
			}
			return tabulka[0];
		}

		private GEkospebDataSet.EkospebDataTable Trans_NactiDavkaHlavicky(params GFilter<FiltrCBADavkaHlavicka>[] filtry)
		{
			string from = @"SELECT 
  EKOSPEB.cis_dav  ,EKOSPEB.sk_ci  ,EKOSPEB.s_deb  ,EKOSPEB.dat_vyt  ,EKOSPEB.jme_dav  ,EKOSPEB.hash  ,EKOSPEB.sign_hash  ,EKOSPEB.ixb  ,EKOSPEB.dat_ode  ,EKOSPEB.dat_nac  ,EKOSPEB.err_code_ws  ,EKOSPEB.err_desc_ws  ,EKOSPEB.err_code  ,EKOSPEB.err_desc  ,EKOSPEB.dat_zpr  ,EKOSPEB.s_zprac_eb  ,EKOSPEB.id_vystavce  ,EKOSPEB.dat_zmena  ,EKOSPEB.zmenu_prov  ,EKOSPEB.popis  ,EKOSPEB.ins_rc  ,EKOSPEB.ins_dat_nar  ,EKOSPEB.ins_jm  ,EKOSPEB.ins_pocet
FROM vas.ekospeb EKOSPEB
WHERE ";
			GEkospebDataSet.EkospebDataTable tabulka = new GEkospebDataSet().Ekospeb;
			FillDataTable(tabulka, from, WhereEkospeb(filtry));
			return tabulka;
		}

		private GWhereBuilder WhereEkospeb(params GFilter<FiltrCBADavkaHlavicka>[] filtry)
		{
			GWhereBuilder where = new GWhereBuilder();
			if (filtry != null)
			{
				foreach (GFilter<FiltrCBADavkaHlavicka> filtr in filtry)
				{
					FiltrCBADavkaHlavicka polozka = filtr.FilterId;
					switch (polozka)
					{
						case FiltrCBADavkaHlavicka.ixp:
							where.Add
							(
								GWhere.Exists
								(
									"SELECT 1 FROM vas.ekodpeb DPEB WHERE DPEB.cis_dav = EKOSPEB.cis_dav AND DPEB.ixp = ?"
									, filtr.Value
								)
							);
							break;
						default:
							where.Add(new GWhere("EKOSPEB." + filtr.FilterId.ToString(), filtr));
							break;
					}
				}
			}
			return where;
		}

		private void Trans_Commit_NastavEkospeb(GInt32 cisDav, GDateTime datVytvoreni, GString jmenoDavky, GString hash, GString signHash, GString ixb)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_dav", cisDav);
			insUpd.Add("s_deb", new GInt16(10));
			insUpd.Add("dat_vyt", datVytvoreni);
			insUpd.Add("jme_dav", jmenoDavky);
			if (!hash.IsBlank())
			{
				insUpd.Add("hash", hash);
			}
			if (!signHash.IsBlank())
			{
				insUpd.Add("sign_hash", signHash);
			}
			if (!ixb.IsBlank())
			{
				insUpd.Add("ixb", ixb);
			}
			insUpd.AddDZ();
			insUpd.RunUpdate(Database, "vas.ekospeb");
		}

		public void Trans_Commit_OdstranEkospeb(GInt32 cisDav)
		{
			if (cisDav.IsBlank())
			{
				throw new GArgumentNullException();
			}
			GEkospebDataSet.EkospebRow davka = NactiDetailHlavickyDavky(cisDav);
			if (davka == null)
			{
				throw new GArgumentNullException("Dávka neexistuje!");
			}
			if (davka.s_deb != (Int16)0)
			{
				throw new GNonFatalException("Dávka je ve stavu, kdy ji není možné odstranit!");
			}
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_dav", cisDav);
			insUpd.Add("s_deb", new GInt16(90));
			insUpd.AddDZ();
			insUpd.RunUpdate(Database, "vas.ekospeb");
		}

		private void Trans_Commit_ZalozEkospeb(GInt32 cisDav, GString skCi, GString idVystavce, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_dav", cisDav);
			insUpd.Add("sk_ci", skCi);
			insUpd.Add("s_deb", new GInt16(0));
			insUpd.Add("id_vystavce", idVystavce);
			insUpd.Add("s_zprac_eb", new GInt16(0));
			if (!popis.IsBlank())
			{
				insUpd.Add("popis", popis);
			}
			insUpd.Add("ins_rc", new GInt16(vkladatRC ? 1 : 0));
			insUpd.Add("ins_dat_nar", new GInt16(vkladatDatNar ? 1 : 0));
			insUpd.Add("ins_jm", new GInt16(vkladatJmPrij ? 1 : 0));
			insUpd.Add("ins_pocet", new GInt16(vkladatPocet ? 1 : 0));

			insUpd.AddDZ();
			insUpd.RunInsert(Database, "vas.ekospeb");
		}

		private void Trans_Commit_NastavEkospebOdeslani(GInt32 cisDav, GInt16 stavDavky, GDateTime datOdeslani, GInt32 errCode, GString errDesc)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_dav", cisDav);

			insUpd.Add("s_deb", stavDavky);
			insUpd.Add("dat_ode", datOdeslani);
			insUpd.Add("err_code_ws", errCode);
			insUpd.Add("err_desc_ws", errDesc);

			insUpd.AddDZ();
			insUpd.RunUpdate(Database, "vas.ekospeb");
		}

		private void Trans_Commit_VysledekNotifikaceDavky(GString jmeDav, GInt32 errCode, GString errDesc, GDateTime datZpr, GInt16 sZpracEb)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();

			insUpd.AddKey("jme_dav", jmeDav);

			insUpd.Add("err_code", errCode);
			if (!errDesc.IsBlank())
			{
				insUpd.Add("err_desc", errDesc);
			}
			if (!datZpr.IsBlank())
			{
				insUpd.Add("dat_zpr", datZpr);
			}
			insUpd.Add("s_zprac_eb", sZpracEb);
			insUpd.AddDirect("s_deb", "30");
			insUpd.RunUpdate(Database, "vas.ekospeb");
		}

		private void Trans_Commit_VysledekNotifikaceDokumentu(GString jmeFak, GInt32 errCode, GString errDesc, GDateTime datZpr, GInt16 sZpracEb)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("jme_fak", jmeFak);
			insUpd.Add("err_code", errCode);
			insUpd.Add("s_zprac_eb", sZpracEb);
			if (!errDesc.IsBlank())
			{
				insUpd.Add("err_desc", errDesc);
			}
			if (!datZpr.IsBlank())
			{
				insUpd.Add("dat_zpr", datZpr);
			}
			insUpd.RunUpdate(Database, "vas.ekodpeb");
		}

		private void Trans_Commit_VysledekNotifikaceDokumentuRead(GString jmeFak, GDateTime datCte)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("jme_fak", jmeFak);

			if (!datCte.IsBlank())
			{
				insUpd.Add("dat_cte", datCte);
			}

			insUpd.RunUpdate(Database, "vas.ekodpeb");
		}
		#endregion

		#region EKODPEB
		private GEkodpebDataSet.EkodpebDataTable Trans_NactiEkodpeb(GInt32 cisDav, GString ixp)
		{
			string from = @"SELECT 
 EKODPEB.cis_dav,
 EKODPEB.id_eb,
 EKODPEB.bu_ci,
 EKODPEB.typ_dok_eb,
 EKODPEB.ixp,
 EKODPEB.radek_uhr,
 EKODPEB.uuid,
 EKODPEB.err_code,
 EKODPEB.err_desc,
 EKODPEB.dat_zpr,
 EKODPEB.dat_cte,
 EKODPEB.s_zprac_eb,
 EKODPEB.dat_zmena,
 EKODPEB.zmenu_prov,
 EKODPEB.jme_fak,
 EKODPEB.dat_spl,
 DDPSPID.vs,
 DDPSPID.ss,
 DDPSPID.ks,
 EKODPEB.c
FROM vas.ekodpeb EKODPEB, vas.ddpspid DDPSPID
WHERE ";
			GWhereBuilder where = new GWhereBuilder();

			where.Add("EKODPEB.cis_dav", OperatorEnum.Equals, cisDav);
			where.Add("DDPSPID.ixp = EKODPEB.ixp");

			if (!GExtensionMethods.IsBlank(ixp))
			{
				where.Add("EKODPEB.ixp", OperatorEnum.Equals, ixp);
			}
			GEkodpebDataSet.EkodpebDataTable tabulka = new GEkodpebDataSet().Ekodpeb;

			FillDataTable(tabulka, from, where);
			return tabulka;
		}

		private GEkodpebDataSet.EkodpebVystDataTable Trans_NactiEkodpebVystup(GInt32 cisDav, GString ixp)
		{
			string from = @"SELECT  
   EKODPEB.cis_dav   ,EKODPEB.id_eb   ,EKODPEB.bu_ci   ,EKODPEB.typ_dok_eb   ,EKODPEB.ixp   ,EKODPEB.radek_uhr   ,EKODPEB.uuid   ,EKODPEB.err_code   ,EKODPEB.err_desc   ,EKODPEB.dat_zpr   ,EKODPEB.dat_cte   ,EKODPEB.s_zprac_eb   ,EKODPEB.jme_fak   ,EKODPEB.dat_zmena   ,EKODPEB.zmenu_prov   ,DDPSPID.mena   ,DDPSPID.ico   ,DDPSPID.ixs_esu   ,EKODPEB.c   ,EKODPEB.dat_spl   ,DDPSPID.bu_vl   ,DDPSPID.sk_vl   ,DDPSPID.vs   ,DDPSPID.ks   ,DDPSPID.ss   ,(SELECT EKOCMEN.mena_sis_aaa FROM vas.ekocmen EKOCMEN WHERE EKOCMEN.mena =  DDPSPID.mena ) mena_sis_aaa   ,(SELECT ESU2.nazev FROM vas.ginsesu ESU, vas.ginsesu ESU2 WHERE ESU2.ixs_esu = ESU.ixs_prev AND ESU.ixs_esu = DDPSPID.ixs_esu ) esu_nazev   ,(SELECT STPP.nazev FROM vas.ddpstpp STPP, vas.ddpspid PID WHERE STPP.typ_phl = PID.typ_phl AND PID.ixp = EKODPEB.ixp) phl_nazev
FROM vas.ekodpeb EKODPEB, vas.ddpspid DDPSPID
WHERE ";
			GWhereBuilder where = new GWhereBuilder();

			where.Add("EKODPEB.cis_dav", OperatorEnum.Equals, cisDav);
			where.Add("DDPSPID.ixp = EKODPEB.ixp");

			if (!GExtensionMethods.IsBlank(ixp))
			{
				where.Add("EKODPEB.ixp", OperatorEnum.Equals, ixp);
			}
			GEkodpebDataSet.EkodpebVystDataTable tabulka = new GEkodpebDataSet().EkodpebVyst;

			FillDataTable(tabulka, from, where);
			return tabulka;
		}
		#endregion

		#region EKOSZSB
		private GEkoszsbDataSet.EkoszsbDataTable Trans_SeznamAktivaciZBanky(bool zobrazPouzeNenulove, GInt32 cisZad, GString skCi)
		{
			string from = @"SELECT 
  EKOSZSB.cis_zad,
  EKOSZSB.sk_ci,
  EKOSZSB.s_zpr,
  EKOSZSB.dat_nac,
  EKOSZSB.dat_zpr,
  EKOSZSB.dat_odp,
  EKOSZSB.poc_cek,
  EKOSZSB.poc_pre,
  EKOSZSB.doc_id,
  EKOSZSB.file_name,
  EKOSZSB.err_code,
  EKOSZSB.err_desc,
  EKOSZSB.dat_zmena,
  EKOSZSB.zmenu_prov
FROM vas.ekoszsb EKOSZSB
WHERE ";
			GEkoszsbDataSet.EkoszsbDataTable tabulka = new GEkoszsbDataSet().Ekoszsb;
			GWhereBuilder where = new GWhereBuilder();
			if (!cisZad.IsBlank())
			{
				where.Add("EKOSZSB.cis_zad", OperatorEnum.Equals, cisZad);
			}
			if (!skCi.IsBlank())
			{
				where.Add("EKOSZSB.sk_ci", OperatorEnum.Equals, skCi);
			}

			if (zobrazPouzeNenulove)
			{
				where.Add("EKOSZSB.poc_pre", OperatorEnum.Different, new GInt16(0));
			}
			FillDataTable(tabulka, from, where);
			return tabulka;
		}

		private void Trans_Commit_ZalozEkoszsb(GInt32 cisZad, GString skCi, GInt16 pocCek, GInt16 pocPre, GString docId, GString fileName)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.Add("s_zpr", new GInt16(0));
			insUpd.AddDirect("dat_nac", Database.DBConst.Sysdate);
			insUpd.Add("poc_cek", pocCek);
			insUpd.Add("poc_pre", pocPre);
			insUpd.Add("doc_id", docId);
			insUpd.Add("file_name", fileName);
			insUpd.AddDZ();
			insUpd.RunInsert(Database, "vas.ekoszsb");
		}

		private void Trans_Commit_NastavEkoszsbZpr(GInt32 cisZad, GString skCi, GInt16 sZpr)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.Add("s_zpr", sZpr);
			insUpd.AddDirect("dat_zpr", Database.DBConst.Sysdate);
			insUpd.RunUpdate(Database, "vas.ekoszsb");
		}

		private void Trans_Commit_NastavEkoszsbOdp(GInt32 cisZad, GString skCi, GInt16 sZpr)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.Add("s_zpr", sZpr);
			insUpd.AddDirect("dat_odp", Database.DBConst.Sysdate);
			insUpd.RunUpdate(Database, "vas.ekoszsb");
		}
		private GInt32 Trans_DalsiCisZad()
		{
			GInt32 vystup = new GInt32();
			vystup = SelectImmediateInt32("SELECT " + DbFunctions.Nvl("max(SZSB.cis_zad)", "0") + " +1 FROM vas.ekoszsb SZSB ");
			return vystup;
		}
		#endregion

		#region EKODZSB
		private GEkodzsbDataSet.EkodzsbDataTable Trans_PolozkyAktivaceZBanky(GInt32 cisZad, GString skCi, GFilter<FiltrCBAEkodzsb>[] filtry)
		{
			string from = @"SELECT 
  EKODZSB.cis_zad,
  EKODZSB.sk_ci,
  EKODZSB.bu_ci,
  EKODZSB.id_eb,
  EKODZSB.s_akti,
  EKODZSB.dat_akti,
  EKODZSB.poz_akti,
  EKODZSB.priz_poz,
  EKODZSB.dat_poz,
  EKODZSB.ref_num,
  EKODZSB.inic_deak,
  EKODZSB.duv_deak,
  EKODZSB.jmeno_ban,
  EKODZSB.prijmeni_ban,
  EKODZSB.dat_nar_ban,
  EKODZSB.dat_zmena,
  EKODZSB.zmenu_prov
FROM vas.ekodzsb EKODZSB
WHERE ";

			List<GFilter<FiltrCBAEkodzsb>> predvFiltry = null;
			if (filtry == null)
			{
				predvFiltry = new List<GFilter<FiltrCBAEkodzsb>>();
			}
			else
			{
				predvFiltry = new List<GFilter<FiltrCBAEkodzsb>>(filtry);
			}
			predvFiltry.Add(new GFilter<FiltrCBAEkodzsb>(FiltrCBAEkodzsb.cis_zad, OperatorEnum.Equals, cisZad));
			predvFiltry.Add(new GFilter<FiltrCBAEkodzsb>(FiltrCBAEkodzsb.sk_ci, OperatorEnum.Equals, skCi));

			GEkodzsbDataSet.EkodzsbDataTable tabulka = new GEkodzsbDataSet().Ekodzsb;

			FillDataTable(tabulka, from, WhereEkodzsb(predvFiltry));

			return tabulka;
		}

		private GWhereBuilder WhereEkodzsb(List<GFilter<FiltrCBAEkodzsb>> filtry)
		{
			GWhereBuilder where = new GWhereBuilder();
			if (filtry != null)
			{
				foreach (GFilter<FiltrCBAEkodzsb> filtr in filtry)
				{
					FiltrCBAEkodzsb polozka = filtr.FilterId;
					switch (polozka)
					{
						default:
							where.Add(new GWhere("EKODZSB." + filtr.FilterId.ToString(), filtr));
							break;
					}
				}
			}
			return where;
		}

		private void Trans_Commit_ZpracujEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GString refNum, GInt16 prizUvo)
		{
			gspg_eko_sefzprakti2 zprakti2 = new gspg_eko_sefzprakti2(Database);
			zprakti2.SetInParams(this.SessionInfo.LogPorCislo, ComMode(false), cisZad, skCi, buCi, idEb, pozAkti, refNum, prizUvo);
			zprakti2.Execute();
		}

		private void Trans_Commit_ZalozEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GDateTime datPoz, GString refNum, GString jmenoBan, GString prijmeniBan, GDate datNar)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();

			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.AddKey("id_eb", idEb);
			insUpd.Add("poz_akti", pozAkti);
			insUpd.Add("priz_poz", new GInt16(1));
			insUpd.Add("dat_poz", datPoz);
			insUpd.Add("ref_num", refNum);
			if (!GExtensionMethods.IsBlank(jmenoBan))
			{
				insUpd.Add("jmeno_ban", jmenoBan);
			}
			if (!GExtensionMethods.IsBlank(prijmeniBan))
			{
				insUpd.Add("prijmeni_ban", prijmeniBan);
			}
			if (!GExtensionMethods.IsBlank(datNar))
			{
				insUpd.Add("dat_nar_ban", datNar);
			}

			insUpd.AddDZ();
			insUpd.RunInsert(Database, "vas.ekodzsb");
		}

		private GDateTime Trans_DatumPozEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("EKODZSB.cis_zad", OperatorEnum.Equals, cisZad);
			where.Add("EKODZSB.sk_ci", OperatorEnum.Equals, skCi);
			where.Add("EKODZSB.bu_ci", OperatorEnum.Equals, buCi);
			where.Add("EKODZSB.id_eb", OperatorEnum.Equals, idEb);

			GDateTime datum = new GDateTime();

			SelectImmediate("SELECT EKODZSB.dat_poz FROM vas.ekodzsb EKODZSB WHERE ", where, datum);

			return datum;
		}

		private void Trans_AktualizaceEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GDateTime datPoz, GString refNum, GString jmenoBan, GString prijmeniBan, GDate datNar)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();

			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.AddKey("id_eb", idEb);
			insUpd.Add("poz_akti", pozAkti);
			insUpd.Add("dat_poz", datPoz);
			insUpd.Add("ref_num", refNum);
			if (!GExtensionMethods.IsBlank(jmenoBan))
			{
				insUpd.Add("jmeno_ban", jmenoBan);
			}
			if (!GExtensionMethods.IsBlank(prijmeniBan))
			{
				insUpd.Add("prijmeni_ban", prijmeniBan);
			}
			if (!GExtensionMethods.IsBlank(datNar))
			{
				insUpd.Add("dat_nar_ban", datNar);
			}

			insUpd.AddDZ();
			insUpd.RunUpdate(Database, "vas.ekodzsb");
		}

		private GInt32 Trans_StavEkodzsb(GInt32 cisZad, GString skCi, GInt16 prizPoz)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("cis_zad", OperatorEnum.Equals, cisZad);
			where.Add("sk_ci", OperatorEnum.Equals, skCi);
			where.Add("priz_poz", OperatorEnum.Equals, prizPoz);

			GInt32 vystup = new GInt32(0);

			SelectImmediate("SELECT COUNT(*) FROM vas.ekodzsb DZSB WHERE ", where, vystup);

			return vystup;
		}
		#endregion

		#region EKOSBEB

		#region VB Vlastni

		private void Trans_Commit_ZalozUpravInitEkosbeb(GString skCi, GInt16 aktivita, GString url1, GString url2, GString url3, GString usr1, GString usr2, GString usr3, GString psw1, GString psw2, GString psw3, GString certId1, GString certId2, GString certId3, GInt16 maxZaznamu, GString logDir)
		{
			GWin32 pakunek = new GWin32();

			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();

			insUpd.AddKey("sk_ci", skCi);
			insUpd.Add("aktivita", aktivita);
			insUpd.Add("url1", url1);
			insUpd.Add("url2", url2);
			insUpd.Add("url3", url3);

			if (!GExtensionMethods.IsBlank(usr1))
			{
				insUpd.Add("usr1", new GString(pakunek.F15(usr1)));
			}

			if (!GExtensionMethods.IsBlank(usr2))
			{
				insUpd.Add("usr2", new GString(pakunek.F15(usr2)));
			}

			if (!GExtensionMethods.IsBlank(usr3))
			{
				insUpd.Add("usr3", new GString(pakunek.F15(usr3)));
			}

			if (!GExtensionMethods.IsBlank(psw1))
			{
				insUpd.Add("psw1", new GString(pakunek.F15(psw1)));
			}

			if (!GExtensionMethods.IsBlank(psw2))
			{
				insUpd.Add("psw2", new GString(pakunek.F15(psw2)));
			}

			if (!GExtensionMethods.IsBlank(psw3))
			{
				insUpd.Add("psw3", new GString(pakunek.F15(psw3)));
			}
			insUpd.Add("cert_id1", certId1);
			insUpd.Add("cert_id2", certId2);
			insUpd.Add("cert_id3", certId3);
			insUpd.Add("max_zaznamu", maxZaznamu);
			insUpd.Add("log_dir", logDir);

			insUpd.AddDZ();
			insUpd.RunInsertOrUpdate(Database, "vas.ekosbeb");
		}

		private GString Trans_JeBankaPovolena(GString skCi)
		{
			GString nazev = new GString((ushort)50);
			GString vystup = new GString();
			nazev = SelectImmediateString("SELECT EKOSCSK.nazev FROM vas.ekoscsk EKOSCSK WHERE EKOSCSK.sk = ?", skCi);
			if (GExtensionMethods.IsBlank(nazev))
			{
				nazev = new GString((ushort)50);
			}
			GInt16 pocetPouze100 = new GInt16();
			pocetPouze100 = SelectImmediateInt16("SELECT count(EKOSBEB.sk_ci) FROM vas.ekosbeb EKOSBEB WHERE EKOSBEB.sk_ci = ? AND EKOSBEB.aktivita = 100", skCi);
			if (GExtensionMethods.IsBlank(pocetPouze100) || (pocetPouze100 < 1))
			{
				return (GString)GResources.GetResourceText(27906020, nazev);
			}

			return GString.Null;
		}

		private List<GString> Trans_PovoleneBanky()
		{
			List<GString> banky = new List<GString>();
			DataTable dt = new DataTable(); // Musi to byt dataTable, aby se novy radek neukladal do podkladoveho, ale noveho datatable
			FillDataTable(dt, "SELECT EKOSBEB.sk_ci FROM vas.ekosbeb EKOSBEB WHERE EKOSBEB.aktivita = 100");
			foreach (DataRow dr in dt.Rows)
			{
				banky.Add(GString.Parse(dr[0]));
			}
			return banky;
		}

		private bool Trans_ExistujeBanka(GString skCi)
		{
			GInt16 pocetBank = new GInt16();
			pocetBank = SelectImmediateInt16("SELECT count(EKOSBEB.sk_ci) FROM vas.ekosbeb EKOSBEB WHERE EKOSBEB.sk_ci = ? ", skCi);
			return !GExtensionMethods.IsBlank(pocetBank) && (pocetBank > 0);
		}


		#endregion

		private GCbaInitDataSet.EkosbebDataTable Trans_NactiInitEkosbeb(GString skCi)
		{
			string from = @"SELECT   EKOSBEB.sk_ci  ,EKOSBEB.aktivita  ,EKOSBEB.url1  ,EKOSBEB.url2  ,EKOSBEB.url3  ,EKOSBEB.usr1  ,EKOSBEB.usr2  ,EKOSBEB.usr3  ,EKOSBEB.psw1  ,EKOSBEB.psw2  ,EKOSBEB.psw3  ,EKOSBEB.cert_id1  ,EKOSBEB.cert_id2  ,EKOSBEB.cert_id3  ,EKOSBEB.max_zaznamu  ,EKOSBEB.log_dir  ,EKOSBEB.dat_zmena  ,EKOSBEB.zmenu_prov FROM vas.ekosbeb EKOSBEB  WHERE ";
			GWhereBuilder where = new GWhereBuilder();
			if (!skCi.IsBlank())
			{
				where.Add("sk_ci", OperatorEnum.Equals, skCi);
			}
			GCbaInitDataSet.EkosbebDataTable tabulka = new GCbaInitDataSet().Ekosbeb;
			FillDataTable(tabulka, from, where);
			GWin32 pakunek = new GWin32();
			// Decrypt
			foreach (GCbaInitDataSet.EkosbebRow radek in tabulka)
			{
				radek.url1 = TrimString(radek.url1);
				radek.url2 = TrimString(radek.url2);
				radek.url3 = TrimString(radek.url3);
				radek.usr1 = TrimString(pakunek.F51(radek.usr1));
				radek.usr2 = TrimString(pakunek.F51(radek.usr2));
				radek.usr3 = TrimString(pakunek.F51(radek.usr3));
				radek.psw1 = TrimString(pakunek.F51(radek.psw1));
				radek.psw2 = TrimString(pakunek.F51(radek.psw2));
				radek.psw3 = TrimString(pakunek.F51(radek.psw3));
			}
			return tabulka;
		}

		[GTransactionExceptionAttribute(27906044, 27906044, typeof(GException))]
		private GInt16 Trans_PocetInitEkosvys(GString skCi)
		{
			GInt16 pocet = new GInt16();
			pocet = SelectImmediateInt16("SELECT count(1) FROM vas.ekosvys EKOSVYS WHERE EKOSVYS.sk_ci = ? ", skCi);
			if (!GExtensionMethods.IsBlank(pocet))
			{
				return pocet;
			}
			return new GInt16(0);
		}

		[GTransactionExceptionAttribute(27906042, 27906042, typeof(GException))]
		private bool Trans_ExistujeInitEkosvys(GString skCi, GString idVystavce)
		{
			GInt16 pocet = new GInt16();
			GString hledat = TrimStartString(idVystavce);
			pocet = SelectImmediateInt16("SELECT count(1) FROM vas.ekosvys EKOSVYS WHERE EKOSVYS.sk_ci = ? AND EKOSVYS.id_vystavce = ?", skCi, hledat);
			return !GExtensionMethods.IsBlank(pocet) && (pocet > 0);
		}

		[GTransactionExceptionAttribute(27906043, 27906043, typeof(GException))]
		private void Trans_Commit_SmazatInitEkosvys(GString skCi, GString idVystavce)
		{
			GString priser = TrimStartString(idVystavce);

			Database.SQL.Execute("DELETE FROM vas.ekosvys EKOSVYS WHERE EKOSVYS.sk_ci = ? AND EKOSVYS.id_vystavce = ? ", skCi, priser);
		}

		private void Trans_Commit_ZalozUpravInitEkosvys(GString skCi, GString idVystavce, GString verDav, GString verIsdoc)
		{
			GString priser = TrimStartString(idVystavce);

			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("id_vystavce", priser);
			insUpd.Add("ver_dav", verDav.Trimmed);
			insUpd.Add("ver_isdoc", verIsdoc.Trimmed);
			insUpd.AddDZ();
			insUpd.RunInsertOrUpdate(Database, "vas.ekosvys");
		}

		private GCbaInitDataSet.EkosvysDataTable Trans_NactiInitEkosvys(GString skCi, GString idVystavce)
		{
			GWhereBuilder where = new GWhereBuilder();
			string from = @"SELECT   EKOSVYS.sk_ci,   EKOSVYS.id_vystavce,   EKOSVYS.ver_dav,   EKOSVYS.ver_isdoc,   EKOSVYS.dat_zmena,   EKOSVYS.zmenu_prov FROM vas.ekosvys EKOSVYS WHERE ";
			if (!GExtensionMethods.IsBlank(skCi))
			{
				where.Add("EKOSVYS.sk_ci", OperatorEnum.Equals, skCi);
			}
			if (!GExtensionMethods.IsBlank(idVystavce))
			{
				where.Add("EKOSVYS.id_vystavce", OperatorEnum.Equals, idVystavce);
			}

			GCbaInitDataSet.EkosvysDataTable tabulka = new GCbaInitDataSet().Ekosvys;

			FillDataTable(tabulka, from, where);
			return tabulka;
		}

		private void Trans_Commit_ZalozUpravInitEkostpe(GString skCi, GInt16 typAg, GInt16 ktgTyp, GInt16 aktivita)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("typ_ag", typAg);
			insUpd.AddKey("ktg_typ", ktgTyp);
			insUpd.AddDZ(aktivita);

			insUpd.RunInsertOrUpdate(Database, "vas.ekostpe");
		}

		private void Trans_Commit_ZalozUpravInitEkostpd(GString skCi, GInt16 typAg, GString typPhl, GInt16 aktivita)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("typ_ag", typAg);
			insUpd.AddKey("typ_phl", typPhl);
			insUpd.AddDZ(aktivita);

			insUpd.RunInsertOrUpdate(Database, "vas.ekostpd");
		}

		private GCbaInitDataSet.EkostpeDataTable Trans_NactiInitEkostpe()
		{
			string from = @"SELECT   EKOSTPE.sk_ci,   EKOSTPE.typ_ag,   EKOSTPE.ktg_typ,   EKOSTPE.aktivita,   EKOSTPE.dat_zmena,   EKOSTPE.zmenu_prov FROM vas.ekostpe EKOSTPE ";
			GCbaInitDataSet.EkostpeDataTable tabulka = new GCbaInitDataSet().Ekostpe;
			FillDataTable(tabulka, from);
			return tabulka;
		}

		private GCbaInitDataSet.EkostpdDataTable Trans_NactiInitEkostpd()
		{
			string from = @"SELECT   EKOSTPD.sk_ci,   EKOSTPD.typ_ag,   EKOSTPD.typ_phl,   EKOSTPD.aktivita,   EKOSTPD.dat_zmena,   EKOSTPD.zmenu_prov FROM vas.ekostpd EKOSTPD ";
			GCbaInitDataSet.EkostpdDataTable tabulka = new GCbaInitDataSet().Ekostpd;
			FillDataTable(tabulka, from);
			return tabulka;
		}
		#endregion

		#region PRIPADY

		private GInt32 Trans_Commit_GenerujDavku(GString skCi, GString idVystavce, bool vsechynPredpisy, bool kumulovat, GDate datumOd, GDate datumDo, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis)
		{
			GInt32 cisDav = new GInt32();
			cisDav = SelectImmediateInt32("SELECT " + DbFunctions.Nvl("max(SPEB.cis_dav)", "0") + " +1 FROM vas.ekospeb SPEB ");

			string from = @"SELECT   SPID.vs,   SPID.ixp,   SPID.bu_ci, " + (kumulovat ? "  max(ASTC.dat_spl) dat_spl, " : "  ASTC.dat_spl, ") + @"  Sum(astc.c -astc.c_uhr) c
FROM vas.ddpttdp TTDP, vas.ddpspid SPID, vas.ddpastc ASTC
WHERE ";
			GWhereBuilder where = new GWhereBuilder();
			where.Add("TTDP.log_por_cislo", OperatorEnum.Equals, this.SessionInfo.LogPorCislo);
			where.Add("TTDP.ixp = SPID.ixp");
			where.Add("SPID.ixp = ASTC.ixp");
			where.Add("SPID.zp = 72");
			if (!vsechynPredpisy)
			{
				where.Add("ASTC.dat_spl", OperatorEnum.GreaterThanOrEquals, datumOd);
				where.Add("ASTC.dat_spl", OperatorEnum.EqualsOrLessThan, datumDo);
			}

			ZalozEkospeb(cisDav, skCi, idVystavce, vkladatRC, vkladatDatNar, vkladatPocet, vkladatJmPrij, popis, false);

			DataTable platneIxp = new DataTable();

			if (kumulovat)
			{
				FillDataTable(platneIxp, from, where, " GROUP BY SPID.vs, SPID.ixp, SPID.bu_ci ");
			}
			else
			{
				FillDataTable(platneIxp, from, where, " GROUP BY SPID.vs, SPID.ixp, SPID.bu_ci, ASTC.dat_spl ");
			}
			foreach (DataRow dr in platneIxp.Rows)
			{
				GDecimal castka = GDecimal.Parse(dr["c"]);
				if (castka > 0)
				{
					GString vs = GString.Parse(dr["vs"]);
					GString ixp = GString.Parse(dr["ixp"]);
					GString buCi = GString.Parse(dr["bu_ci"]);
					GDate datum = GDate.Parse(dr["dat_spl"]);

					GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
					insUpd.Add("cis_dav", cisDav);
					insUpd.Add("id_eb", vs);
					insUpd.Add("bu_ci", buCi);
					insUpd.Add("typ_dok_eb", new GInt16(1));
					insUpd.Add("ixp", ixp);
					insUpd.Add("uuid", new GString(Guid.NewGuid().ToString()));
					insUpd.Add("jme_fak", new GString(cisDav + "o" + vs + "o" + datum.BaseValue.ToString("yyyyMMdd")));
					insUpd.Add("dat_spl", datum);
					insUpd.Add("c", castka);
					insUpd.RunInsert(Database, "vas.ekodpeb");
				}
			}


			return cisDav;
		}

		private GCbaPripady.PripadyDataTable Trans_Pripady(GString vs, GString skCi, GString buCi, GString ixp, bool logovatGdpr)
		{
			bool usesUzelEs = (Configuration.GetDatabaseParameter("ddp_esu_use", "0") == "1");

			GWhereBuilder where = new GWhereBuilder();
			if (usesUzelEs)
			{
				where.Add("PID.ixs_esu = ESUA.ixs_esu");
				where.Add("ESU.ixs_esu = ESUA.ixs_prev");
			}
			else
			{
				where.Add("ESU.ixs_esu = PID.ixs_esu");
			}

			if (!vs.IsBlank())
			{
				where.Add(TrimStart("PID.vs", '0'), OperatorEnum.Equals, TrimStartString(vs));
			}
			if (!skCi.IsBlank())
			{
				where.Add("PID.sk_ci", OperatorEnum.Equals, skCi);
			}
			if (!buCi.IsBlank())
			{
				where.Add("PID.bu_ci", OperatorEnum.Equals, buCi);
			}
			if (!ixp.IsBlank())
			{
				where.Add("PID.ixp", OperatorEnum.Equals, ixp);
			}
			string from = @"SELECT   PID.ixp  ,PID.vs  ,PID.sk_ci  ,PID.bu_ci " + (logovatGdpr ? " ,ESU.ixs_esu , ESU.typ_esu " : "") + " ,ESU.jmeno  ,ESU.prijmeni  ,ESU.dat_nar  ,PID.typ_phl  ,PID.zp FROM vas.ddpspid PID, vas.ginsesu ESU " + (usesUzelEs ? " ,vas.ginsesu ESUA " : " ") + "WHERE ";
			GCbaPripady.PripadyDataTable tabulka = new GCbaPripady().Pripady;
			FillDataTable(tabulka, from, where);
			if (logovatGdpr)
			{
				new Telvovio.Wfl.Server.GWflCommon().ZalogujGdpr(tabulka, Telvovio.Esu.Interface.EsuZmenaHistorie.GdprSefZpracPripad, "", "", "", "lic_zast"
					, "por_zast", "typ_zo", "Ruční párování e-Faktura"
					, "AEJNP", "");
			}
			return tabulka;
		}
		#endregion

		#region DDPASTC

		private void Trans_Commit_NastavEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 inicDeak, GString duvDeak, GInt16 sAkti)
		{
			GInsertUpdateBuilder insUpd = new GInsertUpdateBuilder();
			// --- klice
			insUpd.AddKey("cis_zad", cisZad);
			insUpd.AddKey("sk_ci", skCi);
			insUpd.AddKey("bu_ci", buCi);
			insUpd.AddKey("id_eb", idEb);
			insUpd.Add("priz_poz", new GInt16(0));

			if (!GExtensionMethods.IsBlank(sAkti))
			{
				insUpd.Add("s_akti", sAkti);
			}

			if (!GExtensionMethods.IsBlank(inicDeak))
			{
				insUpd.Add("inic_deak", inicDeak);
			}
			insUpd.Add("duv_deak", duvDeak);

			insUpd.RunUpdate(Database, "vas.ekodzsb");
		}

		private GCbaPripady.NapojeniPoplatDataTable Trans_NapojeniPoplatnici(GInt32 cisDav)
		{
			string from = @"SELECT   VPPL.ixp_pl  ,VPPL.ixp_pop  ,ESU2.ixs_esu  ,ESU2.jmeno  ,ESU2.prijmeni  ,ESU2.rc  ,ESU2.dat_nar FROM vas.ekodpeb DPEB, vas.ddpvppl VPPL, vas.ddpspid SPID, vas.ginsesu ESU1, vas.ginsesu ESU2 WHERE ";
			GWhereBuilder where = new GWhereBuilder();
			where.Add("DPEB.cis_dav", OperatorEnum.Equals, cisDav);
			where.Add("DPEB.ixp = VPPL.ixp_pl");
			where.Add("VPPL.ixp_pop = SPID.ixp");
			where.Add("SPID.ixs_esu = ESU1.ixs_esu");
			where.Add("ESU1.ixs_prev = ESU2.ixs_esu");
			where.Add("VPPL.aktivita = 100");
			where.Add("VPPL.dat_do IS NULL");
			GCbaPripady.NapojeniPoplatDataTable tabulka = new GCbaPripady().NapojeniPoplat;
			FillDataTable(tabulka, from, where);
			return tabulka;
		}
		#endregion

		#region EKOSAEB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravEkosaeb(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 zp, GInt16 sAkti, GDateTime datAkti, GInt16 pozAkti, GString idPoz, GInt16 prizPoz, GDateTime datPoz, GInt16 inicDeak, GInt16 inicPoz, GInt32 cisZad, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravEkosaeb(idEb, skCi, buCi, ixp, typAg, zp, sAkti, datAkti, pozAkti, idPoz, prizPoz, datPoz, inicDeak, inicPoz, cisZad);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZpracujEkosaebPozadavek(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 sAkti, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZpracujEkosaebPozadavek(idEb, skCi, buCi, ixp, sAkti);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravEkosaebPozadavek(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 pozAkti, GInt16 zpPuv, GInt16 prizPoz, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravEkosaebPozadavek(idEb, skCi, buCi, ixp, typAg, pozAkti, zpPuv, prizPoz);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GInt16 ZjistiPriznakPoz(GString idEb, GString skCi, GString buCi, GString ixp, out GInt16 pozAkti, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ZjistiPriznakPoz(idEb, skCi, buCi, ixp, out pozAkti);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkosaebDataSet.EkosaebRow IGCbaSefLogic.NactiDetailAktivace(GString idEb, GString skCi, GString buCi, GString ixp)
		{
			return NactiDetailAktivace(idEb, skCi, buCi, ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkosaebDataSet.EkosaebRow NactiDetailAktivace(GString idEb, GString skCi, GString buCi, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiDetailAktivace(idEb, skCi, buCi, ixp);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkosaebDataSet.EkosaebDataTable IGCbaSefLogic.NactiSeznamAktivaci(GFilter<FiltrEkosaeb>[] filtry)
		{
			return NactiSeznamAktivaci(filtry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkosaebDataSet.EkosaebDataTable NactiSeznamAktivaci(GFilter<FiltrEkosaeb>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiSeznamAktivaci(filtry);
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
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

		#region EKOHAEB
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravEkohaeb(GString idEb, GString skCi, GString buCi, GString ixp, GInt16 typAg, GInt16 sAkti, GDate datAkti, GInt16 pozAkti, GString idPoz, GInt16 prizPoz, GDate datPoz, GInt16 inicDeak, GInt16 inicPoz, GInt32 cisZad, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravEkohaeb(idEb, skCi, buCi, ixp, typAg, sAkti, datAkti, pozAkti, idPoz, prizPoz, datPoz, inicDeak, inicPoz, cisZad);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}


		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkohaebDataSet.EkohaebDataTable IGCbaSefLogic.NactiSeznamHistoriiAktivaci(GString idEb, GString skCi, GString buCi, GString ixp)
		{
			return NactiSeznamHistoriiAktivaci(idEb, skCi, buCi, ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkohaebDataSet.EkohaebDataTable NactiSeznamHistoriiAktivaci(GString idEb, GString skCi, GString buCi, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiSeznamHistoriiAktivaci(idEb, skCi, buCi, ixp);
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
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

		#region EKOSPEB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkospebDataSet.EkospebRow IGCbaSefLogic.NactiDetailHlavickyDavky(GInt32 cisDav)
		{
			return NactiDetailHlavickyDavky(cisDav, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkospebDataSet.EkospebRow NactiDetailHlavickyDavky(GInt32 cisDav, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiDetailHlavickyDavky(cisDav);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkospebDataSet.EkospebDataTable IGCbaSefLogic.NactiDavkaHlavicky(GFilter<FiltrCBADavkaHlavicka>[] filtry)
		{
			return NactiDavkaHlavicky(filtry, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkospebDataSet.EkospebDataTable NactiDavkaHlavicky(GFilter<FiltrCBADavkaHlavicka>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiDavkaHlavicky(filtry);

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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void NastavEkospeb(GInt32 cisDav, GDateTime datVytvoreni, GString jmenoDavky, GString hash, GString signHash, GString ixb, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavEkospeb(cisDav, datVytvoreni, jmenoDavky, hash, signHash, ixb);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		void IGCbaSefLogic.OdstranEkospeb(GInt32 cisDav)
		{
			OdstranEkospeb(cisDav, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void OdstranEkospeb(GInt32 cisDav, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_OdstranEkospeb(cisDav);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozEkospeb(GInt32 cisDav, GString skCi, GString idVystavce, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozEkospeb(cisDav, skCi, idVystavce, vkladatRC, vkladatDatNar, vkladatPocet, vkladatJmPrij, popis);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void NastavEkospebOdeslani(GInt32 cisDav, GInt16 stavDavky, GDateTime datOdeslani, GInt32 errCode, GString errDesc, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavEkospebOdeslani(cisDav, stavDavky, datOdeslani, errCode, errDesc);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void VysledekNotifikaceDavky(GString jmeDav, GInt32 errCode, GString errDesc, GDateTime datZpr, GInt16 sZpracEb, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_VysledekNotifikaceDavky(jmeDav, errCode, errDesc, datZpr, sZpracEb);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}


		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void VysledekNotifikaceDokumentu(GString jmeFak, GInt32 errCode, GString errDesc, GDateTime datZpr, GInt16 sZpracEb, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_VysledekNotifikaceDokumentu(jmeFak, errCode, errDesc, datZpr, sZpracEb);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void VysledekNotifikaceDokumentuRead(GString jmeFak, GDateTime datCte, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_VysledekNotifikaceDokumentuRead(jmeFak, datCte);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion

		#region EKODPEB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GEkodpebDataSet.EkodpebDataTable IGCbaSefLogic.NactiEkodpeb(GInt32 cisDav, GString ixp)
		{
			return NactiEkodpeb(cisDav, ixp, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkodpebDataSet.EkodpebDataTable NactiEkodpeb(GInt32 cisDav, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiEkodpeb(cisDav, ixp);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkodpebDataSet.EkodpebVystDataTable NactiEkodpebVystup(GInt32 cisDav, GString ixp, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiEkodpebVystup(cisDav, ixp);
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
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion

		#region EKOSZSB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkoszsbDataSet.EkoszsbDataTable SeznamAktivaciZBanky(bool zobrazPouzeNenulove, GInt32 cisZad, GString skCi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_SeznamAktivaciZBanky(zobrazPouzeNenulove, cisZad, skCi);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozEkoszsb(GInt32 cisZad, GString skCi, GInt16 pocCek, GInt16 pocPre, GString docId, GString fileName, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozEkoszsb(cisZad, skCi, pocCek, pocPre, docId, fileName);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		void IGCbaSefLogic.NastavEkoszsbZpr(GInt32 cisZad, GString skCi, GInt16 sZpr)
		{
			NastavEkoszsbZpr(cisZad, skCi, sZpr, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void NastavEkoszsbZpr(GInt32 cisZad, GString skCi, GInt16 sZpr, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavEkoszsbZpr(cisZad, skCi, sZpr);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void NastavEkoszsbOdp(GInt32 cisZad, GString skCi, GInt16 sZpr, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavEkoszsbOdp(cisZad, skCi, sZpr);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GInt32 DalsiCisZad(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_DalsiCisZad();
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
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion

		#region EKODZSB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkodzsbDataSet.EkodzsbDataTable PolozkyAktivaceZBanky(GInt32 cisZad, GString skCi, GFilter<FiltrCBAEkodzsb>[] filtry, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_PolozkyAktivaceZBanky(cisZad, skCi, filtry);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZpracujEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GString refNum, GInt16 prizUvo, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZpracujEkodzsb(cisZad, skCi, buCi, idEb, pozAkti, refNum, prizUvo);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GDateTime datPoz, GString refNum, GString jmenoBan, GString prijmeniBan, GDate datNar, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozEkodzsb(cisZad, skCi, buCi, idEb, pozAkti, datPoz, refNum, jmenoBan, prijmeniBan, datNar);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GDateTime DatumPozEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_DatumPozEkodzsb(cisZad, skCi, buCi, idEb);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void AktualizaceEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 pozAkti, GDateTime datPoz, GString refNum, GString jmenoBan, GString prijmeniBan, GDate datNar, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_AktualizaceEkodzsb(cisZad, skCi, buCi, idEb, pozAkti, datPoz, refNum, jmenoBan, prijmeniBan, datNar);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GInt32 StavEkodzsb(GInt32 cisZad, GString skCi, GInt16 prizPoz, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_StavEkodzsb(cisZad, skCi, prizPoz);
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
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion

		#region EKOSBEB

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		void IGCbaSefLogic.ZalozUpravInitEkosbeb(GString skCi, GInt16 aktivita, GString url1, GString url2, GString url3, GString usr1, GString usr2, GString usr3, GString psw1, GString psw2, GString psw3, GString certId1, GString certId2, GString certId3, GInt16 maxZaznamu, GString logDir)
		{
			ZalozUpravInitEkosbeb(skCi, aktivita, url1, url2, url3, usr1, usr2, usr3, psw1, psw2, psw3, certId1, certId2, certId3, maxZaznamu, logDir, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravInitEkosbeb(GString skCi, GInt16 aktivita, GString url1, GString url2, GString url3, GString usr1, GString usr2, GString usr3, GString psw1, GString psw2, GString psw3, GString certId1, GString certId2, GString certId3, GInt16 maxZaznamu, GString logDir, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravInitEkosbeb(skCi, aktivita, url1, url2, url3, usr1, usr2, usr3, psw1, psw2, psw3, certId1, certId2, certId3, maxZaznamu, logDir);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GString JeBankaPovolena(GString skCi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_JeBankaPovolena(skCi);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		List<GString> IGCbaSefLogic.PovoleneBanky()
		{
			return PovoleneBanky(true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public List<GString> PovoleneBanky(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_PovoleneBanky();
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		bool IGCbaSefLogic.ExistujeBanka(GString skCi)
		{
			return ExistujeBanka(skCi, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public bool ExistujeBanka(GString skCi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ExistujeBanka(skCi);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GCbaInitDataSet.EkosbebDataTable IGCbaSefLogic.NactiInitEkosbeb(GString skCi)
		{
			return NactiInitEkosbeb(skCi, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaInitDataSet.EkosbebDataTable NactiInitEkosbeb(GString skCi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiInitEkosbeb(skCi);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906044, 27906044, typeof(GException))]
		GInt16 IGCbaSefLogic.PocetInitEkosvys(GString skCi)
		{
			return PocetInitEkosvys(skCi, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906044, 27906044, typeof(GException))]
		public GInt16 PocetInitEkosvys(GString skCi, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_PocetInitEkosvys(skCi);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(27906044, 27906044, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906042, 27906042, typeof(GException))]
		bool IGCbaSefLogic.ExistujeInitEkosvys(GString skCi, GString idVystavce)
		{
			return ExistujeInitEkosvys(skCi, idVystavce, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906042, 27906042, typeof(GException))]
		public bool ExistujeInitEkosvys(GString skCi, GString idVystavce, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ExistujeInitEkosvys(skCi, idVystavce);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new GException(27906042, 27906042, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906043, 27906043, typeof(GException))]
		void IGCbaSefLogic.SmazatInitEkosvys(GString skCi, GString idVystavce)
		{
			SmazatInitEkosvys(skCi, idVystavce, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		[GTransactionExceptionAttribute(27906043, 27906043, typeof(GException))]
		public void SmazatInitEkosvys(GString skCi, GString idVystavce, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_SmazatInitEkosvys(skCi, idVystavce);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw new GException(27906043, 27906043, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		void IGCbaSefLogic.ZalozUpravInitEkosvys(GString skCi, GString idVystavce, GString verDav, GString verIsdoc)
		{
			ZalozUpravInitEkosvys(skCi, idVystavce, verDav, verIsdoc, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravInitEkosvys(GString skCi, GString idVystavce, GString verDav, GString verIsdoc, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravInitEkosvys(skCi, idVystavce, verDav, verIsdoc);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GCbaInitDataSet.EkosvysDataTable IGCbaSefLogic.NactiInitEkosvys(GString skCi, GString idVystavce)
		{
			return NactiInitEkosvys(skCi, idVystavce, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaInitDataSet.EkosvysDataTable NactiInitEkosvys(GString skCi, GString idVystavce, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiInitEkosvys(skCi, idVystavce);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravInitEkostpe(GString skCi, GInt16 typAg, GInt16 ktgTyp, GInt16 aktivita, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravInitEkostpe(skCi, typAg, ktgTyp, aktivita);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void ZalozUpravInitEkostpd(GString skCi, GInt16 typAg, GString typPhl, GInt16 aktivita, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_ZalozUpravInitEkostpd(skCi, typAg, typPhl, aktivita);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaInitDataSet.EkostpeDataTable NactiInitEkostpe(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiInitEkostpe();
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaInitDataSet.EkostpdDataTable NactiInitEkostpd(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NactiInitEkostpd();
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
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion

		#region PRIPADY

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GInt32 IGCbaSefLogic.GenerujDavku(GString skCi, GString idVystavce, bool vsechynPredpisy, bool kumulovat, GDate datumOd, GDate datumDo, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis)
		{
			return GenerujDavku(skCi, idVystavce, vsechynPredpisy, kumulovat, datumOd, datumDo, vkladatRC, vkladatDatNar, vkladatPocet, vkladatJmPrij, popis, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GInt32 GenerujDavku(GString skCi, GString idVystavce, bool vsechynPredpisy, bool kumulovat, GDate datumOd, GDate datumDo, bool vkladatRC, bool vkladatDatNar, bool vkladatPocet, bool vkladatJmPrij, GString popis, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GInt32 cislo = Trans_Commit_GenerujDavku(skCi, idVystavce, vsechynPredpisy, kumulovat, datumOd, datumDo, vkladatRC, vkladatDatNar, vkladatPocet, vkladatJmPrij, popis);
				if (newTransaction)
				{
					Commit();
				}
				return cislo;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		GCbaPripady.PripadyDataTable IGCbaSefLogic.Pripady(GString vs, GString skCi, GString buCi, GString ixp, bool logovatGdpr)
		{
			return Pripady(vs, skCi, buCi, ixp, logovatGdpr, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaPripady.PripadyDataTable Pripady(GString vs, GString skCi, GString buCi, GString ixp, bool logovatGdpr, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Pripady(vs, skCi, buCi, ixp, logovatGdpr);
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
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion

		#region DDPASTC
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public void NastavEkodzsb(GInt32 cisZad, GString skCi, GString buCi, GString idEb, GInt16 inicDeak, GString duvDeak, GInt16 sAkti, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_NastavEkodzsb(cisZad, skCi, buCi, idEb, inicDeak, duvDeak, sAkti);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GCbaPripady.NapojeniPoplatDataTable NapojeniPoplatnici(GInt32 cisDav, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NapojeniPoplatnici(cisDav);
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
				{
					CondDbDisconnect();
				}
			}
		}
		#endregion
	}
}
