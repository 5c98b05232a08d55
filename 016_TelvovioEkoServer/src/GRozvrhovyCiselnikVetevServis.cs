using Telvovio.General;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Server;

namespace Telvovio.Eko.Server
{
/// <summary>
/// Servisa na komunikaci s aplikacni logikou (Global Application Logic Server), pro ciselnik &quot;RozvrhovyCislnikVetev&quot;
/// Generovano programem ELDENIAServerGenerator
/// </summary>
public class GRozvrhovyCiselnikVetevServis : GAppLogicService<GEkovrcrDto, GFilter<FilterRozvrhovyCiselnikVetevEnum>>, IGISLRozvrhovyCiselnikVetev, ELDENIAServerGenerator482
{

	private GAdrGlobals m_oAdrGlobals;
	protected GAdrGlobals AdrGlobals
	{
		get
		{
			if (m_oAdrGlobals == null)
			{
				m_oAdrGlobals = new GAdrGlobals();
			}
			return m_oAdrGlobals;
		}
	}

#region Transakce - metody na serveru
	private GServiceListResponse<GEkovrcrDto> Trans_List ([GFilterDto(typeof(GRozvrhovyCiselnikVetevFilterDto))] GServiceListRequest<FilterRozvrhovyCiselnikVetevEnum> rq)
	{
		try
		{
		GWhereBuilder whereBuilder = new GWhereBuilder();
		whereBuilder.Add("ekoscfu.cfu",OperatorEnum.Equals,EkoParams.Cfu);
		whereBuilder.Add("ekoscfu.rok",OperatorEnum.Equals,EkoParams.Rok);
		whereBuilder.Add("v.aktivita", OperatorEnum.Different, new GInt16(900));
		whereBuilder.Add("ginszmp.ixs_zmp = v.zmenu_prov");
		whereBuilder.Add("ekoscfu.uroven = v.uroven_kon");
		whereBuilder.Add("v.zd = ekocczd.zd");
		whereBuilder.Add("v.ixs_roz = uctsroz.ixs_roz");
		whereBuilder.Add("v.ixs_rci = ekosrci.ixs_rci");

		foreach (GFilter<FilterRozvrhovyCiselnikVetevEnum> filter in rq.Filters)
		{
			if (filter != null)
			{
				switch (filter.FilterId)
				{
					case FilterRozvrhovyCiselnikVetevEnum.ixs_rci:
					{
						whereBuilder.Add("v.ixs_rci",OperatorEnum.Equals,filter.Value);
						break;
					}
					case FilterRozvrhovyCiselnikVetevEnum.ixs_roz:
					{
						whereBuilder.Add("v.ixs_roz",OperatorEnum.Equals,filter.Value);
						break;
					}
				}
			}
		}
		var cfuSloupce = "";
		foreach (GEkoCfuItem cfu in EkoParams.SortedEkoCfuSet)
		{
			cfuSloupce = cfuSloupce + " ,v." + cfu.DbNazev;
		}

		GSelectBuilder<GEkovrcrDto> selectBuilder = new GSelectBuilder<GEkovrcrDto>()
		.Add("v.ixs_rci")
		.Add("v.xuete")
		.Add("v.ixs_roz")
		.Add("v.uea")
		.Add("v.ueb")
		.Add("v.uec")
		.Add("v.ued")
		.Add("v.uee")
		.Add("v.uef")
		.Add("v.ueg")
		.Add("v.ueh")
		.Add("v.uei")
		.Add("v.uej")
		.Add("v.te0")
		.Add("v.te1")
		.Add("v.te2")
		.Add("v.te3")
		.Add("v.te4");
		if (AdrGlobals.RozsirenaUcetniVeta)
		{
			selectBuilder
			.Add("v.uek")
			.Add("v.uel")
			.Add("v.uem")
			.Add("v.uen")
			.Add("v.te5")
			.Add("v.te6")
			.Add("v.te7")
			.Add("v.te8")
			.Add("v.te9");
		}
		selectBuilder
		.Add("v.aktivita_uct")
		.Add("v.aktivita_roz")
		.Add("v.zkratka")
		.Add("v.nazev")
		.Add("v.kod")
		.Add("v.dat_od")
		.Add("v.dat_do")
		.Add("v.uroven_kon")
		.Add("v.dat_zmena")
		.Add("v.zmenu_prov")
		.Add("v.bupsrr")
		.Add("v.o_uea")
		.Add("v.o_ueb")
		.Add("v.o_uec")
		.Add("v.o_ued")
		.Add("v.o_uee")
		.Add("v.o_uef")
		.Add("v.o_ueg")
		.Add("v.o_ueh")
		.Add("v.o_uei")
		.Add("v.o_uej")
		.Add("v.o_te0")
		.Add("v.o_te1")
		.Add("v.o_te2")
		.Add("v.o_te3")
		.Add("v.o_te4");
		if (AdrGlobals.RozsirenaUcetniVeta)
		{
			selectBuilder
			.Add("v.o_uek")
			.Add("v.o_uel")
			.Add("v.o_uem")
			.Add("v.o_uen")
			.Add("v.o_te5")
			.Add("v.o_te6")
			.Add("v.o_te7")
			.Add("v.o_te8")
			.Add("v.o_te9");
		}
		selectBuilder
		.Add("v.lic")
		.Add("v.ixs_indir")
		.Add("v.exp_cmd")
		.Add("v.exp_stav")
		.Add("v.zd")
		.Add("v.priz_nekumul")
		.Add("v.prefix")
		.Add("v.suffix", "sufix")
		.Add("ekoscfu.uroven_ginis")
		.Add("ekoscfu.uroven_dos")
		.Add("ekoscfu.uroven_num")
		.Add("ekoscfu.poradi")
		.Add("ekoscfu.db_nazev")
		.Add("ekoscfu.delka")
		.Add("ekoscfu.delka_db")
		.Add("ginszmp.nazev_ref", "zmenu_prov_txt")
		.Add("ekocczd.zd_exp", "zd_exp")
		.Add("uctsroz.rok", "rok")
		.Add("uctsroz.nazev", "rozvrh_nazev")
		.Add("ekosrci.nazev", "nazev_cis")
		.From("vas.ekovrcr v, vas.ekoscfu ekoscfu, vas.ginszmp ginszmp, vas.ekocczd ekocczd, vas.uctsroz uctsroz, vas.ekosrci")
		.Where(whereBuilder)
		.OrderBy("v.ixs_roz, ekoscfu.poradi" + cfuSloupce);

		return selectBuilder.ExecuteRequest<GEkovrcrDto>(Database, rq);

		}
		catch (Exception exception)
		{
			throw new GException(2680060, 2680058, exception);
		}
	}

	private GServiceSaveResponse<GEkovrcrDto> Trans_Commit_Create (GServiceSaveRequest<GEkovrcrDto> rq)
	{
		GServiceSaveResponse<GEkovrcrDto> rs;
		try
		{

		InsertUpdateVazby(rq.Data, 100);

		rs = new GServiceSaveResponse<GEkovrcrDto>(rq);
		}
		catch (Exception exception)
		{
			throw new GException(2680061, 2680060, exception);
		}
		return rs;
	}

	private GServiceSaveResponse<GEkovrcrDto> Trans_Commit_Delete (GServiceSaveRequest<GEkovrcrDto> rq)
	{
		GServiceSaveResponse<GEkovrcrDto> rs;
		try
		{

		InsertUpdateVazby(rq.Data, 900);

		rs = new GServiceSaveResponse<GEkovrcrDto>(rq);
		}
		catch (Exception exception)
		{
			throw new GException(2680062, 2680061, exception);
		}
		return rs;
	}

	private void InsertUpdateVazby(GEkovrcrDto datarow, GInt16 aktivita)
	{
		GEkovrcrDataSet dataSetObcanskySlozecnikDoc = new GEkovrcrDataSet();
		GEkovrcrDataSet.SeznamRow rowObcanskySlozecnik = dataSetObcanskySlozecnikDoc.Seznam.NewSeznamRow();
		
		GDtoConverter.CopyToRow(datarow, rowObcanskySlozecnik);			

		GString externiUE = GXueteTools.MakeXuete(EkoParams.EkoCfuSet, rowObcanskySlozecnik);
		
		GInsertUpdateBuilder insertBuilder = new GInsertUpdateBuilder();
		insertBuilder.AddKey("ixs_rci", datarow.ixs_rci);
		insertBuilder.AddKey("ixs_roz", datarow.ixs_roz);
		insertBuilder.AddKey("xuete", externiUE);
		insertBuilder.AddKey("uroven_kon", datarow.uroven_kon);
		insertBuilder.Add("uea", new GString(datarow.uea.ToString().PadRight(EkoParams.EkoCfuSet["uea"].DelkaDb)));
		insertBuilder.Add("ueb", new GString(datarow.ueb.ToString().PadRight(EkoParams.EkoCfuSet["ueb"].DelkaDb)));
		insertBuilder.Add("uec", new GString(datarow.uec.ToString().PadRight(EkoParams.EkoCfuSet["uec"].DelkaDb)));
		insertBuilder.Add("ued", new GString(datarow.ued.ToString().PadRight(EkoParams.EkoCfuSet["ued"].DelkaDb)));
		insertBuilder.Add("uee", new GString(datarow.uee.ToString().PadRight(EkoParams.EkoCfuSet["uee"].DelkaDb)));
		insertBuilder.Add("uef", new GString(datarow.uef.ToString().PadRight(EkoParams.EkoCfuSet["uef"].DelkaDb)));
		insertBuilder.Add("ueg", new GString(datarow.ueg.ToString().PadRight(EkoParams.EkoCfuSet["ueg"].DelkaDb)));
		insertBuilder.Add("ueh", new GString(datarow.ueh.ToString().PadRight(EkoParams.EkoCfuSet["ueh"].DelkaDb)));
		insertBuilder.Add("uei", new GString(datarow.uei.ToString().PadRight(EkoParams.EkoCfuSet["uei"].DelkaDb)));
		insertBuilder.Add("uej", new GString(datarow.uej.ToString().PadRight(EkoParams.EkoCfuSet["uej"].DelkaDb)));
		insertBuilder.Add("te0", new GString(datarow.te0.ToString().PadRight(EkoParams.EkoCfuSet["te0"].DelkaDb)));
		insertBuilder.Add("te1", new GString(datarow.te1.ToString().PadRight(EkoParams.EkoCfuSet["te1"].DelkaDb)));
		insertBuilder.Add("te2", new GString(datarow.te2.ToString().PadRight(EkoParams.EkoCfuSet["te2"].DelkaDb)));
		insertBuilder.Add("te3", new GString(datarow.te3.ToString().PadRight(EkoParams.EkoCfuSet["te3"].DelkaDb)));
		insertBuilder.Add("te4", new GString(datarow.te4.ToString().PadRight(EkoParams.EkoCfuSet["te4"].DelkaDb)));
		if (AdrGlobals.RozsirenaUcetniVeta)
		{
			insertBuilder.Add("uek", new GString(datarow.uek.ToString().PadRight(EkoParams.EkoCfuSet["uek"].DelkaDb)));
			insertBuilder.Add("uel", new GString(datarow.uel.ToString().PadRight(EkoParams.EkoCfuSet["uel"].DelkaDb)));
			insertBuilder.Add("uem", new GString(datarow.uem.ToString().PadRight(EkoParams.EkoCfuSet["uem"].DelkaDb)));
			insertBuilder.Add("uen", new GString(datarow.uen.ToString().PadRight(EkoParams.EkoCfuSet["uen"].DelkaDb)));
			insertBuilder.Add("te5", new GString(datarow.te5.ToString().PadRight(EkoParams.EkoCfuSet["te5"].DelkaDb)));
			insertBuilder.Add("te6", new GString(datarow.te6.ToString().PadRight(EkoParams.EkoCfuSet["te6"].DelkaDb)));
			insertBuilder.Add("te7", new GString(datarow.te7.ToString().PadRight(EkoParams.EkoCfuSet["te7"].DelkaDb)));
			insertBuilder.Add("te8", new GString(datarow.te8.ToString().PadRight(EkoParams.EkoCfuSet["te8"].DelkaDb)));
			insertBuilder.Add("te9", new GString(datarow.te9.ToString().PadRight(EkoParams.EkoCfuSet["te9"].DelkaDb)));
		}
		insertBuilder.Add("lic", SessionInfo.LicAdr);
		insertBuilder.Add("aktivita_uct", datarow.aktivita_uct);
		insertBuilder.Add("aktivita_roz", datarow.aktivita_roz);
		insertBuilder.Add("zkratka", GString.Null);
		insertBuilder.Add("nazev", new GString(""));
		insertBuilder.Add("kod", GString.Null);
		insertBuilder.Add("dat_od", GDate.Null);
		insertBuilder.Add("dat_do", GDate.Null);
		insertBuilder.AddDZ(aktivita);
		insertBuilder.Add("bupsrr", datarow.bupsrr);
		insertBuilder.Add("o_uea", new GString(datarow.o_uea.ToString().PadRight(EkoParams.EkoCfuSet["uea"].DelkaDb)));
		insertBuilder.Add("o_ueb", new GString(datarow.o_ueb.ToString().PadRight(EkoParams.EkoCfuSet["ueb"].DelkaDb)));
		insertBuilder.Add("o_uec", new GString(datarow.o_uec.ToString().PadRight(EkoParams.EkoCfuSet["uec"].DelkaDb)));
		insertBuilder.Add("o_ued", new GString(datarow.o_ued.ToString().PadRight(EkoParams.EkoCfuSet["ued"].DelkaDb)));
		insertBuilder.Add("o_uee", new GString(datarow.o_uee.ToString().PadRight(EkoParams.EkoCfuSet["uee"].DelkaDb)));
		insertBuilder.Add("o_uef", new GString(datarow.o_uef.ToString().PadRight(EkoParams.EkoCfuSet["uef"].DelkaDb)));
		insertBuilder.Add("o_ueg", new GString(datarow.o_ueg.ToString().PadRight(EkoParams.EkoCfuSet["ueg"].DelkaDb)));
		insertBuilder.Add("o_ueh", new GString(datarow.o_ueh.ToString().PadRight(EkoParams.EkoCfuSet["ueh"].DelkaDb)));
		insertBuilder.Add("o_uei", new GString(datarow.o_uei.ToString().PadRight(EkoParams.EkoCfuSet["uei"].DelkaDb)));
		insertBuilder.Add("o_uej", new GString(datarow.o_uej.ToString().PadRight(EkoParams.EkoCfuSet["uej"].DelkaDb)));
		insertBuilder.Add("o_te0", new GString(datarow.o_te0.ToString().PadRight(EkoParams.EkoCfuSet["te0"].DelkaDb)));
		insertBuilder.Add("o_te1", new GString(datarow.o_te1.ToString().PadRight(EkoParams.EkoCfuSet["te1"].DelkaDb)));
		insertBuilder.Add("o_te2", new GString(datarow.o_te2.ToString().PadRight(EkoParams.EkoCfuSet["te2"].DelkaDb)));
		insertBuilder.Add("o_te3", new GString(datarow.o_te3.ToString().PadRight(EkoParams.EkoCfuSet["te3"].DelkaDb)));
		insertBuilder.Add("o_te4", new GString(datarow.o_te4.ToString().PadRight(EkoParams.EkoCfuSet["te4"].DelkaDb)));
		if (AdrGlobals.RozsirenaUcetniVeta)
		{
			insertBuilder.Add("o_uek", new GString(datarow.o_uek.ToString().PadRight(EkoParams.EkoCfuSet["uek"].DelkaDb)));
			insertBuilder.Add("o_uel", new GString(datarow.o_uel.ToString().PadRight(EkoParams.EkoCfuSet["uel"].DelkaDb)));
			insertBuilder.Add("o_uem", new GString(datarow.o_uem.ToString().PadRight(EkoParams.EkoCfuSet["uem"].DelkaDb)));
			insertBuilder.Add("o_uen", new GString(datarow.o_uen.ToString().PadRight(EkoParams.EkoCfuSet["uen"].DelkaDb)));
			insertBuilder.Add("o_te5", new GString(datarow.o_te5.ToString().PadRight(EkoParams.EkoCfuSet["te5"].DelkaDb)));
			insertBuilder.Add("o_te6", new GString(datarow.o_te6.ToString().PadRight(EkoParams.EkoCfuSet["te6"].DelkaDb)));
			insertBuilder.Add("o_te7", new GString(datarow.o_te7.ToString().PadRight(EkoParams.EkoCfuSet["te7"].DelkaDb)));
			insertBuilder.Add("o_te8", new GString(datarow.o_te8.ToString().PadRight(EkoParams.EkoCfuSet["te8"].DelkaDb)));
			insertBuilder.Add("o_te9", new GString(datarow.o_te9.ToString().PadRight(EkoParams.EkoCfuSet["te9"].DelkaDb)));
		}
		insertBuilder.Add("ixs_indir", new GString("uzivatel"));
		insertBuilder.Add("exp_cmd", datarow.exp_cmd);
		insertBuilder.Add("exp_stav", new GInt16(0));
		insertBuilder.Add("zd", datarow.zd);
		insertBuilder.Add("priz_nekumul", datarow.priz_nekumul);
		insertBuilder.Add("prefix", datarow.prefix);
		insertBuilder.Add("suffix", datarow.sufix);

		insertBuilder.RunInsertOrUpdate(Database, "vas.ekovrcr", true);
	}

	private RozvrhDavkaDto[] Trans_Commit_AktualizaceRozvrhu(GEkosrciDto ciselnik, List<GEkovrcrDto> seznamVetvi, bool insertDoRozvrhu)
	{
		List<GUctdrozMoreDataSet.SeznamDataTable> mazaciMasky = new List<GUctdrozMoreDataSet.SeznamDataTable>();
		GRozvrhovyCiselnikHodnotaServis klientSeznamHodnot = new GRozvrhovyCiselnikHodnotaServis();
		List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>> filtry = new List<GFilter<FilterRozvrhovyCiselnikHodnotaEnum>>();
		filtry.Add(new GFilter<FilterRozvrhovyCiselnikHodnotaEnum>(FilterRozvrhovyCiselnikHodnotaEnum.ixs_rci, ciselnik.ixs_rci));

		IList<GEkodrciDto> hodnoty = klientSeznamHodnot.List(new GServiceListRequest<FilterRozvrhovyCiselnikHodnotaEnum>(filtry.ToArray()), false).Data;

		List<string> seznamChyb = new List<string>();
		GUctdrozMoreDataSet.SeznamDataTable radekZachytu = new GUctdrozMoreDataSet().Seznam;
		if ((seznamVetvi.Count == 0) || (hodnoty.Count == 0))
		{
			return new List<RozvrhDavkaDto>().ToArray();
		}
		else
		{
			GString ixsRozZ = "";
			GString ixsRoz1 = seznamVetvi[0].ixs_roz;
			string indirSoubor = "";
			Dictionary<string, string> indirekty = new Dictionary<string, string>();
			foreach (GEkovrcrDto vetev in seznamVetvi)
			{
				ixsRozZ = vetev.ixs_roz;
				if (insertDoRozvrhu && (ixsRozZ != ixsRoz1))
				{
					indirSoubor = DavkaDoRozvrhu(radekZachytu, ixsRoz1, ciselnik, mazaciMasky);
					mazaciMasky.Clear();
					indirekty.Add(ixsRoz1, indirSoubor);
					radekZachytu = new GUctdrozMoreDataSet().Seznam;
					ixsRoz1 = ixsRozZ;
				}
				GUctdrozMoreDataSet.SeznamDataTable tableMask = VratMazaciMaska(vetev);
				if (tableMask != null)
				{
					mazaciMasky.Add(tableMask);
				}
				string chyba = "";
				PridejDefinitivniHodnoty(vetev, hodnoty, ciselnik, radekZachytu, out chyba);
				if (chyba != "")
				{
					seznamChyb.Add(chyba);
				}
			}

			if (insertDoRozvrhu)
			{
				indirSoubor = DavkaDoRozvrhu(radekZachytu, ixsRozZ, ciselnik, mazaciMasky);
				indirekty.Add(ixsRozZ, indirSoubor);
			}

			VynulujStavHodnotCiselniku(ciselnik, EkoParams.Rok);

			List<RozvrhDavkaDto> navratovaHodnota = new List<RozvrhDavkaDto>();
			foreach (KeyValuePair<string, string> soubor in indirekty)
			{
				RozvrhDavkaDto novyRadek = new RozvrhDavkaDto {ixs_roz = soubor.Key, ixs_indir = soubor.Value};
				navratovaHodnota.Add(novyRadek);
			}
			return navratovaHodnota.ToArray();
		}
	}

	private string DavkaDoRozvrhu(GUctdrozMoreDataSet.SeznamDataTable hodnoty, GString ixsRoz, GEkosrciDto ciselnik, List<GUctdrozMoreDataSet.SeznamDataTable> mazaciMasky)
	{
		List<GExpanderDataDO> expDataList = new List<GExpanderDataDO>();
		if (mazaciMasky.Count > 0)
		{
			expDataList.Add(new GExpanderDataDO(mazaciMasky, 23, 31));
		}

		List<GUctdrozMoreDataSet.SeznamDataTable> my_list = new List<GUctdrozMoreDataSet.SeznamDataTable>();
		my_list.Add(hodnoty);
		expDataList.Add(new GExpanderDataDO(my_list, 11, -1));

	  GRozvrh noverozvrh = new GRozvrh();
	  return noverozvrh.ImportRozvrhu2(ixsRoz, expDataList, EkoParams, EkoParams.SortedEkoCfuSet, EkoParams.EkoCfuSet, "RC|" + ciselnik.ixs_rci + "|" + ciselnik.nazev);
	}

	public GUctdrozMoreDataSet.SeznamDataTable VratMazaciMaska(GEkovrcrDto vetevDto)
	{
		GUctdrozMoreDataSet.SeznamDataTable novaTableMask = null;
		GEkovrcrDataSet.SeznamRow radekVzor = new GEkovrcrDataSet().Seznam.NewSeznamRow();
		GDtoConverter.CopyToRow(vetevDto, radekVzor);
		if (radekVzor.exp_cmd == "D")
		{
			novaTableMask = new GUctdrozMoreDataSet.SeznamDataTable();
			GUctdrozMoreDataSet.SeznamRow radekUeMask1 = novaTableMask.NewSeznamRow();
			GUctdrozMoreDataSet.SeznamRow radekUeMask2 = novaTableMask.NewSeznamRow();
			GUctdrozMoreDataSet.SeznamRow radekSystMask = novaTableMask.NewSeznamRow();
			GEkoCfuSet ekoCfu = EkoParams.EkoCfuSet;
			string celeUE = "";
			foreach (GEkoCfuItem ekoItem in ekoCfu)
			{
				string ue_nazev = ekoItem.DbNazev;
				int DelkaDb = ekoItem.DelkaDb;
				string ueModul = "".PadLeft(ekoItem.Delka, 'X');
				string ueSQLnule = "";
				string ueRadkuVzor = radekVzor[ue_nazev].ToString().Trim();
				if (ueRadkuVzor == "")
				{
					radekUeMask1[ue_nazev] = ueModul;
					radekUeMask2[ue_nazev] = ueModul;
					ueSQLnule = ueModul.PadRight(DelkaDb);
				}
				else if (ueRadkuVzor.Contains("?"))
				{
					radekUeMask1[ue_nazev] = ueModul;
					radekUeMask2[ue_nazev] = ueModul;
					radekUeMask1.uroven_kon = ekoItem.Uroven;
					radekUeMask2.uroven_kon = ekoItem.Uroven;
					radekUeMask1.uroven_num = GInt16.Parse(ekoItem.UrovenNum);
					radekUeMask2.uroven_num = GInt16.Parse(ekoItem.UrovenNum);
					ueSQLnule = ueModul.PadRight(DelkaDb);
				}
				else
				{
					radekUeMask1[ue_nazev] = ueRadkuVzor;
					radekUeMask2[ue_nazev] = ueRadkuVzor;
					ueSQLnule = ueRadkuVzor.PadRight(DelkaDb);
				}
				celeUE += ueSQLnule;
			}
			radekUeMask1.xuete = celeUE;
			radekUeMask2.xuete = celeUE;
			radekUeMask1.bupsrr = "XXXXXX";
			radekUeMask2.bupsrr = "XXXXXX";
			radekSystMask.aktivita_uct = 100;
			radekSystMask.aktivita_roz = 100;
			novaTableMask.AddSeznamRow(radekUeMask1);
			novaTableMask.AddSeznamRow(radekUeMask2);
			novaTableMask.AddSeznamRow(radekSystMask);
		}

		return novaTableMask;
	}

	private void PridejDefinitivniHodnoty(GEkovrcrDto radekVzorDto, IList<GEkodrciDto> tableHodnoty, GEkosrciDto ciselnik, GUctdrozMoreDataSet.SeznamDataTable tableMask, out string chyba)
	{
		GEkovrcrDataSet.SeznamRow radekVzor = new GEkovrcrDataSet().Seznam.NewSeznamRow();
		GDtoConverter.CopyToRow(radekVzorDto, radekVzor);
		string nazevVetve = "Rozvrh: " + radekVzor.ixs_roz.Trim() + " Úroveň: " + radekVzor.uroven_kon.Trim() + " xuete: " + radekVzor.xuete;
		chyba = "";
		try
		{
			GEkoCfuSet ekocfu = EkoParams.EkoCfuSet;
			GEkoCfuItem ekocfuaktu = null;
			foreach (GEkoCfuItem ekoItem in ekocfu)
			{
				if (ekoItem.Uroven == radekVzor.uroven_kon)
				{
					ekocfuaktu = ekoItem;
					break;
				}
			}

			int delkaUE = 0;
			foreach (GEkodrciDto hodnotyDto in tableHodnoty)
			{
				string ueSumar = radekVzor.prefix.BaseValueTrimmed + hodnotyDto.uete_prc.BaseValueTrimmed + radekVzor.sufix.BaseValueTrimmed;
				delkaUE = Math.Max(delkaUE, ueSumar.Length);
			}

			if (delkaUE > ekocfuaktu.Delka)
			{
				chyba = nazevVetve;
				return;
			}

			foreach (GEkodrciDto hodnotyDto in tableHodnoty)
			{
				tableMask.AddSeznamRow(tableMask.NewSeznamRow());
				var workRow = tableMask[tableMask.Count - 1];
				foreach (var col in radekVzor.Table.Columns)
				{
					var ucebniPlanColumn = ((DataColumn) col).ColumnName;
					if (tableMask.Columns.Contains(ucebniPlanColumn))
					{
						workRow[ucebniPlanColumn] = radekVzor[ucebniPlanColumn];
					}
				}
				string ueSumar = radekVzor.prefix.BaseValueTrimmed + hodnotyDto.uete_prc.BaseValueTrimmed + radekVzor.sufix.BaseValueTrimmed;
				string zkratka = hodnotyDto.zkratka_prc.BaseValueTrimmed;
				string nazev = hodnotyDto.nazev_prc.BaseValueTrimmed;
				workRow[ekocfuaktu.DbNazev] = DoplnMezeryANuly(ueSumar, ekocfuaktu.DelkaDb, ekocfuaktu.Delka);
				workRow.nazev = zkratka;
				workRow.popis = nazev;
				workRow.xuete = workRow.uea + workRow.ueb + workRow.uec + workRow.ued + workRow.uee + workRow.uef
				+ workRow.ueg + workRow.ueh + workRow.uei + workRow.uej + workRow.te0 + workRow.te1 + workRow.te2 + workRow.te3
				+ workRow.te4;
				if (AdrGlobals.RozsirenaUcetniVeta)
				{
					workRow.xuete += workRow.uek + workRow.uel + workRow.uem + workRow.uen + workRow.te5 + workRow.te6 + workRow.te7 + workRow.te8 + workRow.te9;
				}
			}
		}
		catch (Exception exception)
		{
			throw new GException(2680008, 2680019, exception, nazevVetve, ciselnik.nazev);
		}
	}

	public string DoplnMezeryANuly(string ue, int delkaDb, int delka)
	{
		ue = ue.Trim();
		if (ue.Length > 0)
		{
			ue = DoplnZlevaNuly(ue, delka);
		}
		while (ue.Length < delkaDb)
		{
			ue = ue + " ";
		}
		return ue;
	}

	private string DoplnZlevaNuly(string ue, int delk)
	{
		ue = ue.Trim();
		while (ue.Length < delk)
		{
			ue = "0" + ue;
		}
		return ue;
	}

	private void VynulujStavHodnotCiselniku(GEkosrciDto ciselnik, GInt16 rok)
	{
		GInsertUpdateBuilder updateBuilder = new GInsertUpdateBuilder();
		updateBuilder.AddKey("ixs_rci", ciselnik.ixs_rci);
		updateBuilder.AddKey("rok", rok);
		updateBuilder.Add("s_akt_rzv", new GInt16(0));

		updateBuilder.RunUpdate(Database, "vas.ekodrci", true);
	}

#endregion

	/// <summary>
	/// Vypis informaci o ciselniku pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	GServiceListResponse<GEkovrcrDto> IGISLRozvrhovyCiselnikVetev.List(GServiceListRequest<FilterRozvrhovyCiselnikVetevEnum> rq)
	{
		return List(rq, true);
	}
	/// <summary>
	/// Vypis informaci o ciselniku pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	public GServiceListResponse<GEkovrcrDto> List(GServiceListRequest<FilterRozvrhovyCiselnikVetevEnum> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			return Trans_List(rq);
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
			{
				CondDbDisconnect();
			}
		}
	}


	/// <summary>
	/// Vlozeni pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	GServiceSaveResponse<GEkovrcrDto> IGISLRozvrhovyCiselnikVetev.Create(GServiceSaveRequest<GEkovrcrDto> rq)
	{
		return Create(rq, true);
	}
	/// <summary>
	/// Vlozeni pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	public GServiceSaveResponse<GEkovrcrDto> Create(GServiceSaveRequest<GEkovrcrDto> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GServiceSaveResponse<GEkovrcrDto> rs = Trans_Commit_Create(rq);
			if (newTransaction)
			{
				Commit();
			}
			return rs;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw;
		}
		catch (Exception exception)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw GetUnexpectedException(exception);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}


	/// <summary>
	/// Zruseni pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	GServiceSaveResponse<GEkovrcrDto> IGISLRozvrhovyCiselnikVetev.Delete(GServiceSaveRequest<GEkovrcrDto> rq)
	{
		return Delete(rq, true);
	}
	/// <summary>
	/// Zruseni pro rozvrhovou skladbu
	/// </summary>
	/// <param name="rq"></param>
	/// <returns></returns>
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	public GServiceSaveResponse<GEkovrcrDto> Delete(GServiceSaveRequest<GEkovrcrDto> rq, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			GServiceSaveResponse<GEkovrcrDto> rs = Trans_Commit_Delete(rq);
			if (newTransaction)
			{
				Commit();
			}
			return rs;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw;
		}
		catch (Exception exception)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw GetUnexpectedException(exception);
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
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	RozvrhDavkaDto[] IGISLRozvrhovyCiselnikVetev.AktualizaceRozvrhu(GEkosrciDto ciselnik, List<GEkovrcrDto> seznamVetvi, bool insertDoRozvrhu)
	{
		return AktualizaceRozvrhu(ciselnik, seznamVetvi, insertDoRozvrhu, true);
	}
	[DebuggerNonUserCode]
	[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
	public RozvrhDavkaDto[] AktualizaceRozvrhu(GEkosrciDto ciselnik, List<GEkovrcrDto> seznamVetvi, bool insertDoRozvrhu, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}
			RozvrhDavkaDto[] rs = Trans_Commit_AktualizaceRozvrhu(ciselnik, seznamVetvi, insertDoRozvrhu);
			if (newTransaction)
			{
				Commit();
			}
			return rs;
		}
		catch (GException)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw;
		}
		catch (Exception exception)
		{
			if (newTransaction)
			{
				Rollback();
			}
			throw GetUnexpectedException(exception);
		}
		finally
		{
			if (newTransaction)
			{
				CondDbDisconnect();
			}
		}
	}


}
}
