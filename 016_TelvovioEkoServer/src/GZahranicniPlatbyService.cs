using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using Telvovio.ControlsLogic.Interface;
using Telvovio.ControlsLogic.Server;
using Telvovio.Esu.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;
using System.Text.RegularExpressions;
using System.Text;
using System.Linq;

namespace Telvovio.Eko.Server
{

	/// <summary>
	/// Objekt služby
	/// </summary>
	public class GZahranicniPlatbyService : GAppLogicService<GZahranicniPlatbyDto, GZahranicniPlatbyFilter>, IGZahranicniPlatby, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		#region Konstanta

		private const string icon_success = "fa-check-circle g-state-text g-state-success";
		private const string icon_error = "fa-times-circle g-state-text g-state-error";
		private const string icon_sepa_success = "fa-globe g-state-text g-state-info";

		#endregion

		/// <summary>
		/// Služba Read
		/// </summary>
		/// <param name="rq">Požadavek na službu Read</param>		
		/// <returns>Odpověď služby Read</returns>
		[GTransactionException(33650013, 33600013, typeof(GException))]   /* GZahranicniPlatbyService_Read */
		public GServiceReadResponse<GZahranicniPlatbyDto> Trans_Read(GServiceReadRequest<GZahranicniPlatbyReadReqDto> rq)
		{
			#region kontrola vstupů

			if (rq.Data == null)
			{
				throw new GArgumentNullException(33650014, "Data");
			}

			GDtoValidator.Validate(rq.Data);

			#endregion

			GZahranicniPlatbyReadReqDto reqData = rq.Data;

			GZahranicniPlatbyDto retData = new GZahranicniPlatbyDto()
			{
				ixp = reqData.ixp
				, ixs_esu = reqData.ixs_esu
				, Permissions = new GZahranicniPlatbyPermissions()
				{
					LzeOk = reqData.read_only || (reqData.mod == 0 && !reqData.read_only) ? GPermission.Deny : GPermission.Permit
					,
					LzePoleHraPop = reqData.read_only || (reqData.mod == 0 && !reqData.read_only) ? GPermission.Deny : GPermission.Permit
					,
					LzePolePlatTit = reqData.read_only || (reqData.mod == 0 && !reqData.read_only) || reqData.sk_vl == "0710" ? GPermission.Deny : GPermission.Permit
					,
					LzePoleZpZ = reqData.read_only || (reqData.mod == 0 && !reqData.read_only) || reqData.zp_z == 32 && !reqData.read_only ? GPermission.Deny : GPermission.Permit
					,
					LzePolePopis = reqData.read_only || (reqData.mod == 0 && !reqData.read_only) ? GPermission.Deny : GPermission.Permit
				}
			};

			retData.hra_pop = !reqData.hra_pop.IsNullOrEmptyOrWhiteSpaceValue() ? reqData.hra_pop : (GInt16)20;
			if(reqData.mod == 0 && !reqData.read_only)
			{
				retData.hra_pop = 0;
			}

			retData.zp_z = !reqData.zp_z.IsNullOrEmptyOrWhiteSpaceValue() ? reqData.zp_z : (GInt16)0;

			GDetGinsesu ginsEsuServ = CreateServer<GDetGinsesu>();

			GString idEsu;
			GInt16 typEsu;
			GString nazev;
			GString zkratka;
			GString poznamka;
			GInt16 stupenVerifikace;
			GInt16 stat;
			GString psc;
			GString obec;
			GString castObce;
			GString ulice;
			GString cisloOrientacni;
			GString cisloPopisne;
			GString kodUirAdr;
			GString poBox;
			GString telefon;
			GString eMail;
			GString fax;
			GString obchodniJmeno;
			GInt16 typOrganizace;
			GString ico;
			GString dic;
			GString rodneCislo;
			GString jmeno;
			GString prijmeni;
			GString titulPred;
			GString titulZa;
			GString st0;
			GString st1;
			GString st2;
			GString st3;
			GString st4;
			GString st5;
			GString st6;
			GString st7;
			GInt16 urPri;
			GString esuTxt;
			GInt16 prizDph;
			GInt16 neaktObaInt;
			GString url;
			GDate datNar;
			GDecimal bio;
			GInt32 kod_o;
			GInt32 pco;
			GString ixsOso;
			GInt16 aktivita;
			GDateTime datZmena;
			GString zmenuProv;
			GString typUpadkuTxt;
			GString urlUpadku;
			GString ixsNad;
			GInt16 statSp;
			GString gpsSirka;
			GString gpsDelka;
			GInt16 prizUmrti;
			GDate datUmrti;
			GString oc;
			GInt16 pohlavi;
			GInt16 rodStav;
			GInt16 typAdr;
			GString rodPrijmeni;
			GString mistoNar;
			GString prezdivka;
			GString ixsEsuZam;
			GString idDs;
			GString idGex;
			GDateTime datAktDs;
			GString ixsEko;
			GInt16 prizInt;

			NactiGinsesuDetail(ginsEsuServ, reqData.ixs_esu, out idEsu, out typEsu, out nazev, out zkratka, out poznamka, out stupenVerifikace, out stat, out psc, out obec, out castObce, out ulice, out cisloOrientacni, out cisloPopisne, out kodUirAdr, out poBox, out telefon, out eMail, out fax, out obchodniJmeno, out typOrganizace, out ico, out dic, out rodneCislo, out jmeno, out prijmeni, out titulPred, out titulZa, out st0, out st1, out st2, out st3, out st4, out st5, out st6, out st7, out urPri, out esuTxt, out prizDph, out neaktObaInt, out url, out datNar, out bio, out kod_o, out pco, out ixsOso, out aktivita, out datZmena, out zmenuProv, out typUpadkuTxt, out urlUpadku, out ixsNad, out statSp, out gpsSirka, out gpsDelka, out prizUmrti, out datUmrti, out oc, out pohlavi, out rodStav, out typAdr, out rodPrijmeni, out mistoNar, out prezdivka, out ixsEsuZam, out idDs, out idGex, out datAktDs, out ixsEko, out prizInt);
			retData.nazevP = nazev;

			GGincstaDataSet.SeznamDataTable gincstaDT = CreateServer<GGincsta>().GetData(new GFilter<FilterGincsta>[] { FilterGincsta.stat.FilterEqual(stat) }, false);

			retData.statP = gincstaDT[0].stat_txt;
			retData.stat_sis_aa_P = gincstaDT[0].stat_sis_aa;
			retData.uliceP = ulice;
			retData.cpP = cisloPopisne;
			retData.corP = cisloOrientacni;
			retData.poBoxP = poBox;
			retData.pscP = psc;

			GGinspscDataSet.SeznamDataTable ginspscDT = CreateServer<GGinspsc>().GetData(new GFilter<FilterGinspsc>[] { FilterGinspsc.stat.FilterEqual(stat), FilterGinspsc.psc.FilterEqual(psc) }, false);

			retData.postaP = ginspscDT[0].posta;
			retData.obecP = obec;
			retData.castObceP = castObce;

			// Stát a BIC banky příjemce
			GGincstaDataSet.SeznamRow gincstaRow = null;
			GString ginsesuovbicc = "";
			GString bicTextB = "";
			GInt16 bicKodB = 0;
			GInt16 typBicB = 0;

			// Načtení údajů předchozího subjektu
			if (!reqData.bu_ci.IsNullOrEmptyOrWhiteSpaceValue() && !reqData.sk_ci.IsNullOrEmptyOrWhiteSpaceValue())
			{
				GString pEsu = ginsEsuServ.IxsPrevSubjektu(reqData.ixs_esu);

				// Načtení předchozího bankovního účtu
				GEkosuciDataSet.SeznamDataTable ekosuciDT = CreateServer<GEkosuci>().GetData(new GFilter<FilterEkosuci>[] { FilterEkosuci.ixs_esu.FilterEqual(pEsu), FilterEkosuci.bu_ci.FilterEqual(reqData.bu_ci), FilterEkosuci.sk_ci.FilterEqual(reqData.sk_ci) }, false);

				retData.ucetP = ekosuciDT[0].bu_ci;

				retData.ixs_esu_ban = "";
				if (ApplicationInfo.ShortName.BaseValue.Substring(0, 3).ToLower() != "pre")
				{
					// Načtení detailu účtu
					retData.ixs_esu_ban = ekosuciDT[0].ixs_esu_ban;
				}
				else
				{
					// Načtení detailu účtu
					GEkosuvlDataSet.SeznamDataTable ekosuvlDT = CreateServer<GEkosuvl>().GetData(new GFilter<FilterEkosuvl>[] { FilterEkosuvl.rok.FilterEqual(EkoParams.Rok), FilterEkosuvl.bu_vl.FilterEqual(reqData.bu_ci), FilterEkosuvl.sk_vl.FilterEqual(reqData.sk_ci) }, false);

					retData.ixs_esu_ban = ekosuvlDT[0].ixs_esu_ban;
				}

				GString idEsuB, nazevB, zkratkaB, poznamkaB, pscB, obeB, castObB, ulB, corB, cpB, kodUirAdrB, poB, telefonB, eMailB, faxB, obchodniJmenoB, icoB, dicB, rodneCisloB, jmenoB, prijmeniB, titulPredB, titulZaB;
				GString st0B, st1B, st2B, st3B, st4B, st5B, st6B, st7B, esuTxtB, urlB, ixsOsoB, zmenuProvB, typUpadkuTxtB, urlUpadkuB, ixsNadB, gpsSirkaB, gpsDelkaB, ocB, rodPrijmeniB, mistoNarB, prezdivkaB, ixsEsuZamB, idDsB, idGexB, ixsEkoB;
				GInt16 typEsuB, stupenVerifikaceB, psB_num, typOrganizaceB, urPriB, prizDphB, neaktObaIntB, aktivitaB, statSpB, prizUmrtiB, pohlaviB, rodStavB, typAdrB, prizIntB;
				GDate datNarB, datUmrtiB;
				GDecimal bioB;
				GInt32 kod_oB, pcoB;
				GDateTime datZmenaB, datAktDsB;

				NactiGinsesuDetail(ginsEsuServ, retData.ixs_esu_ban, out idEsuB, out typEsuB, out nazevB, out zkratkaB, out poznamkaB, out stupenVerifikaceB, out psB_num, out pscB, out obeB, out castObB, out ulB, out corB, out cpB, out kodUirAdrB, out poB, out telefonB, out eMailB, out faxB, out obchodniJmenoB, out typOrganizaceB, out icoB, out dicB, out rodneCisloB, out jmenoB, out prijmeniB, out titulPredB, out titulZaB, out st0B, out st1B, out st2B, out st3B, out st4B, out st5B, out st6B, out st7B, out urPriB, out esuTxtB, out prizDphB, out neaktObaIntB, out urlB, out datNarB, out bioB, out kod_oB, out pcoB, out ixsOsoB, out aktivitaB, out datZmenaB, out zmenuProvB, out typUpadkuTxtB, out urlUpadkuB, out ixsNadB, out statSpB, out gpsSirkaB, out gpsDelkaB, out prizUmrtiB, out datUmrtiB, out ocB, out pohlaviB, out rodStavB, out typAdrB, out rodPrijmeniB, out mistoNarB, out prezdivkaB, out ixsEsuZamB, out idDsB, out idGexB, out datAktDsB, out ixsEkoB, out prizIntB);

				ginsEsuServ.ReadEkovbicDetail(retData.ixs_esu_ban, ref ginsesuovbicc, ref bicTextB, ref bicKodB, ref typBicB);

				retData.bicTypBanB = typBicB;
				retData.statBNum = psB_num;
				retData.nazevB = nazevB;

				gincstaRow = CreateServer<GGincsta>().GetData(new GFilter<FilterGincsta>[] { FilterGincsta.stat.FilterEqual(psB_num) }, false)[0];

				retData.statB = gincstaRow.stat_txt;
				retData.stat_sis_aa_B = gincstaRow.stat_sis_aa;
				retData.uliceB = ulB;
				retData.cpB = cpB;
				retData.corB = corB;
				retData.poBoxB = poB;
				retData.pscB = pscB;

				GGinspscDataSet.SeznamDataTable ginspscDT2 = CreateServer<GGinspsc>().GetData(new GFilter<FilterGinspsc>[] { FilterGinspsc.stat.FilterEqual(psB_num), FilterGinspsc.psc.FilterEqual(pscB) }, false);

				retData.postaB = ginspscDT2[0].posta;
				retData.obecB = obeB;
				retData.castObceB = castObB;
			}

			// Načtení měny převáděného účtu
			GEkosuvlDataSet.SeznamDataTable ekosuvlDT2 = CreateServer<GEkosuvl>().GetData(new GFilter<FilterEkosuvl>[] { FilterEkosuvl.rok.FilterEqual(reqData.rok), FilterEkosuvl.bu_vl.FilterEqual(reqData.bu_vl), FilterEkosuvl.sk_vl.FilterEqual(reqData.sk_vl) }, false);

			retData.ucetPlatceMena = ekosuvlDT2[0].mena;
			retData.platbaMena = reqData.mena;
			retData.pozadovanaMena = reqData.mena_poz;
			retData.ucetPrijemceMena = -1;

			GString nazevEsuDt = "";

			// Načtení banky směrované platby
			if (!reqData.ixs_esu.IsNullOrEmptyOrWhiteSpaceValue() && !reqData.bu_ci.IsNullOrEmptyOrWhiteSpaceValue() && !reqData.sk_ci.IsNullOrEmptyOrWhiteSpaceValue())
			{
				GEkosuciDataSet.SeznamDataTable ekosuciDT2 = CreateServer<GEkosuci>().GetData(new GFilter<FilterEkosuci>[] { FilterEkosuci.ixs_esu.FilterEqual(reqData.ixs_esu), FilterEkosuci.bu_ci.FilterEqual(reqData.bu_ci), FilterEkosuci.sk_ci.FilterEqual(reqData.sk_ci) }, false);

				retData.ucetPrijemceMena = ekosuciDT2[0].mena;
				nazevEsuDt = ekosuciDT2[0].nazev;
			}

			// Kontrola platebních podmínek
			List<GZahranicniPlatbyPodEuroUhradyDto> podminkyEuroUhrady = new List<GZahranicniPlatbyPodEuroUhradyDto>();

			// Kontrola, zda je stát banky příjemce v SEPA
			GZahranicniPlatbyPodEuroUhradyDto statEHP = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "statEHP"
				,
				primaryText = GResources.GetResourceText(33600014)
				,
				sortOrder = 0
			};

			podminkyEuroUhrady.Add(statEHP);

			GZahranicniPlatbyPodEuroUhradyDto sepaPozadovana = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "sepaPozadovana"
				,
				primaryText = GResources.GetResourceText(33600015)
				,
				sortOrder = 5
			};

			// Stát banky příjemce je v SEPA
			if (gincstaRow?.priz_sepa == 1)
			{
				if (retData.pozadovanaMena == 250 && retData.platbaMena == 0)
				{
					if (BankaUmiKonverzniPlatbu(reqData.sk_vl))
					{
						statEHP.icon = icon_success;
						statEHP.value = 1;

						if (reqData.dat_spl > Convert.ToDateTime("01.12.2019"))
						{
							sepaPozadovana.icon = icon_sepa_success;
							sepaPozadovana.value = 1;
							podminkyEuroUhrady.Add(sepaPozadovana);
						}
					}
					else
					{
						statEHP.icon = icon_success;
						statEHP.value = 0;
					}
				}
				else if (retData.pozadovanaMena != 250 && retData.platbaMena != 0)
				{
					statEHP.icon = icon_error;
					statEHP.value = 0;
				}
				else
				{
					statEHP.icon = icon_success;
					statEHP.value = 1;

					if (reqData.dat_spl > Convert.ToDateTime("01.12.2019"))
					{
						sepaPozadovana.icon = icon_sepa_success;
						sepaPozadovana.value = 1;
						podminkyEuroUhrady.Add(sepaPozadovana);
					}
				}
			}
			else
			{
				statEHP.icon = icon_error;
				statEHP.value = 0;
			}

			GPopisDokladuDO popisDokl = CreateServer<GPopisDokladu>().GetPopisDokladu(reqData.ixp, ApplicationInfo.Faze, GInt16.Null, false);
			if (popisDokl != null)
			{
				retData.popis = popisDokl.text.BaseValue.Trim();
			}

			// Kontrola kombinace číslo účtu, SEPA, IBAN
			GBankovniUcet bankovniUcet = CreateServer<GBankovniUcet>();

			retData.bu_ci = reqData.bu_ci;
			if (!retData.ucetP.IsNullOrEmptyOrWhiteSpaceValue() && !bankovniUcet.TestIban(reqData.bu_ci))
			{
				try
				{
					GString pred;
					GString cis;

					bankovniUcet.RozdelCisloUctu(retData.ucetP, out pred, out cis);

					Int16 sk_ci;
					Int16.TryParse(reqData.sk_ci, out sk_ci);
					if (sk_ci > 0)
					{
						GString ibanText = bankovniUcet.VratIBAN(retData.ucetPrijemceMena, pred, cis, reqData.sk_ci, gincstaRow.stat_sis_aa);

						retData.ucetP = retData.bu_ci = ibanText.Trim();
					}
					else
					{
						GString skNum = SelectImmediateString("SELECT sk_num FROM vas.ekoscsk WHERE sk = ?", reqData.sk_ci);

						if (!skNum.IsNullOrEmptyOrWhiteSpaceValue())
						{
							Int16.TryParse(skNum, out sk_ci);
							if (sk_ci > 0)
							{
								GString ibanText = bankovniUcet.VratIBAN(retData.ucetPrijemceMena, pred, cis, skNum, gincstaRow.stat_sis_aa);

								retData.ucetP = retData.bu_ci = ibanText.Trim();
							}
						}
					}
				}
				catch (Exception)
				{
				}
			}

			bool testPrShort = true;

			if (!retData.bu_ci.IsNullOrEmptyOrWhiteSpaceValue() && retData.bu_ci.BaseValue.Length > 2)
			{
				Regex onlyText = new Regex("[A-Z]");
				string first2Char = retData.bu_ci.BaseValue.ToUpper().Substring(0, 2);
				if (!onlyText.IsMatch(first2Char))
				{
					testPrShort = false;
				}
			}

			// Kontrola formátu IBAN
			GZahranicniPlatbyPodEuroUhradyDto iban = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "iban"
				,
				primaryText = GResources.GetResourceText(33600016)
				,
				sortOrder = 1
			};

			podminkyEuroUhrady.Add(iban);
			if (testPrShort && bankovniUcet.TestIban(retData.bu_ci))
			{
				iban.icon = icon_success;
				iban.value = 1;
			}
			else
			{
				iban.icon = icon_error;
				iban.value = 0;
			}

			// Kontrola že Es převodí v Euro
			GZahranicniPlatbyPodEuroUhradyDto eurPozadovano = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "eurPozadovano"
				,
				primaryText = GResources.GetResourceText(33600017)
				,
				sortOrder = 2
			};

			podminkyEuroUhrady.Add(eurPozadovano);
			if (retData.pozadovanaMena == 250 && retData.platbaMena != 0)
			{
				eurPozadovano.icon = icon_success;
				eurPozadovano.value = 1;
			}
			else if (retData.pozadovanaMena == 250 && retData.platbaMena == 0)
			{
				if (BankaUmiKonverzniPlatbu(reqData.sk_vl))
				{
					eurPozadovano.icon = icon_success;
					eurPozadovano.value = 1;
				}
				else
				{
					eurPozadovano.icon = icon_error;
					eurPozadovano.value = 0;
					retData.info = GResources.GetResourceText(33600018);
				}
			}
			else
			{
				eurPozadovano.icon = icon_error;
				eurPozadovano.value = 0;
			}

			// Kontrola že uživatel vypírá poplatky SHA
			GZahranicniPlatbyPodEuroUhradyDto norm = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "sha"
				,
				primaryText = GResources.GetResourceText(33600019)
				,
				sortOrder = 4
			};

			podminkyEuroUhrady.Add(norm);
			if (retData.hra_pop == 20)
			{
				norm.icon = icon_success;
				norm.value = 1;
			}
			else
			{
				norm.icon = icon_error;
				norm.value = 0;
			}

			GEkoctybDataSet.SeznamDataTable ekoctuDT = CreateServer<GEkoctyb>().GetData(new GFilter<FilterEkoctyb>[] { FilterEkoctyb.typ_ban.FilterEqual(typBicB) }, false);

			// BIC banky kupujícího
			retData.bicB = ginsesuovbicc;
			retData.typBicB = ekoctuDT[0].k_xml;

			// Kontrola že má banka platebního účtu SWIFT
			GZahranicniPlatbyPodEuroUhradyDto swift = new GZahranicniPlatbyPodEuroUhradyDto
			{
				name = "swift"
				,
				primaryText = GResources.GetResourceText(33600020)
				,
				sortOrder = 3
			};

			podminkyEuroUhrady.Add(swift);
			if (typBicB == 0 && !ginsesuovbicc.IsNullOrEmptyOrWhiteSpaceValue())
			{
				swift.icon = icon_success;
				swift.value = 1;
			}
			else
			{
				swift.icon = icon_error;
				swift.value = 0;
			}

			// Omezení hra_pop
			if ((retData.ucetPlatceMena == 0 || retData.ucetPlatceMena == 250) && reqData.mod == 1 && gincstaRow?.priz_sepa == 1)
			{
				if (reqData.sk_vl == "6000")
				{
					retData.hra_pop_filter = new GInt16[] { 0, 10, 20 }; // 6000
				}
				else if (retData.ucetPlatceMena == 250 && retData.pozadovanaMena == 250 || retData.ucetPlatceMena == 0 && retData.pozadovanaMena == 0 && reqData.sk_vl == "0710" || retData.ucetPlatceMena == 0 && retData.pozadovanaMena == 250 || retData.ucetPlatceMena == 250 && retData.pozadovanaMena == 0)
				{
					retData.hra_pop_filter = new GInt16[] { 20 };
				}
				else
				{
					if (statEHP.value == 1)
					{
						if (!(retData.ucetPlatceMena == 0 || retData.ucetPlatceMena == 250) || !(retData.pozadovanaMena == 0 || retData.pozadovanaMena == 250))
						{
							retData.hra_pop_filter = new GInt16[] { 20 };
						}
					}
				}
			}

			// Doplnění VS do popisu
			if (reqData.sk_vl == "6800")
			{
				retData.popis = reqData.vs;
			}

			if (retData.pozadovanaMena == 30016 && gincstaRow?.stat == 220)
			{
				retData.info = GResources.GetResourceText(33600021);

				retData.obeP_label = GResources.GetResourceText(33600022);
				retData.obeP = dic;
			}

			if (retData.pozadovanaMena == 230 && gincstaRow?.stat == 272)
			{
				retData.info = GResources.GetResourceText(33600023);

				retData.obeP_label = GResources.GetResourceText(33600024);
				retData.obeP = nazevEsuDt;
			}

			podminkyEuroUhrady.Sort((GZahranicniPlatbyPodEuroUhradyDto x, GZahranicniPlatbyPodEuroUhradyDto y) => { return (Int32)x.sortOrder - (Int32)y.sortOrder; });

			retData.podminkyEuroUhrady = podminkyEuroUhrady.ToArray();

			return retData;
		}

		/// <summary>
		/// Služba Kontrola
		/// </summary>
		/// <param name="rq">Požadavek na službu Kontrola</param>
		/// <returns>Odpověď služby Kontrola</returns>
		[GTransactionException(33650015, 33600025, typeof(GException))]	/* GZahranicniPlatbyService_Kontrola */
		public GServiceActionResponse<GZahranicniPlatbyKontrolaResDto> Trans_Kontrola(GServiceActionRequest<GZahranicniPlatbyKontrolaReqDto> rq)
		{
			#region kontrola vstupů

			if (rq.Data == null)
			{
				throw new GArgumentNullException(33650016, "Data");
			}

			GDtoValidator.Validate(rq.Data);

			#endregion

			GZahranicniPlatbyKontrolaReqDto reqData = rq.Data;

			GZahranicniPlatbyDto rData = Read(new GServiceReadRequest<GZahranicniPlatbyReadReqDto>(reqData), false).Data;

			List<GValidationResult> validationResults = new List<GValidationResult>();

			// Kontrola práv
			if (!reqData.hra_pop.IsNullOrEmptyOrWhiteSpaceValue())
			{
				if (!rData.Permissions.LzePoleHraPop.Value.GetValueOrDefault())
				{
					validationResults.Add(new GValidationResult("hra_pop", GResources.GetResourceText(33600026)));
				}
			}

			List<GFilter<FilterEkochra>> rdHra = new List<GFilter<FilterEkochra>>();
			{
				rdHra.Add(FilterEkochra.hra_pop.FilterIn(reqData.hra_pop));
			}

			if (rData.hra_pop_filter != null)
			{
				rdHra.Add(FilterEkochra.hra_pop.FilterIn(rData.hra_pop_filter));
			}

			GEkochraDataSet.SeznamDataTable rdHra3 = CreateServer<GEkochra>().GetData(rdHra.ToArray(), false);
			if (rdHra3.Count != 1)
			{
				validationResults.Add(new GValidationResult("hra_pop", GResources.GetResourceText(33600027)));
			}

			if (!reqData.zp_z.IsNullOrEmptyOrWhiteSpaceValue())
			{
				if (!rData.Permissions.LzePoleZpZ.Value.GetValueOrDefault())
				{
					validationResults.Add(new GValidationResult("zp_z", GResources.GetResourceText(33600028)));
				}
			}

			// Kontrola konzistencie
			GEkoczpzDataSet.SeznamDataTable rdZdZ = CreateServer<GEkoczpz>().GetData(new GFilter<FilterEkoczpz>[] { FilterEkoczpz.zp_z.FilterIn(reqData.zp_z) }, false);
			if (rdZdZ.Count != 1)
			{
				validationResults.Add(new GValidationResult("zp_z", GResources.GetResourceText(33600029)));
			}

			if (!reqData.pla_tit.IsNullOrEmptyOrWhiteSpaceValue())
			{
				if (!rData.Permissions.LzePolePlatTit.Value.GetValueOrDefault())
				{
					validationResults.Add(new GValidationResult("pla_tit", GResources.GetResourceText(33600030)));
				}

				// Kontrola konzistencie
				GEkospltDataSet.SeznamDataTable rdT = CreateServer<GEkosplt>().GetData(new GFilter<FilterEkosplt>[] { FilterEkosplt.pla_tit.FilterIn(reqData.pla_tit) }, false);
				if (rdT.Count != 1)
				{
					validationResults.Add(new GValidationResult("pla_tit", GResources.GetResourceText(33600031)));
				}
			}

			if (!reqData.popis.IsNullOrEmptyOrWhiteSpaceValue())
			{
				if (!rData.Permissions.LzePolePopis.Value.GetValueOrDefault())
				{
					validationResults.Add(new GValidationResult("popis", GResources.GetResourceText(33600032)));
				}
			}

			// Validace
			if (validationResults.Count > 0)
			{
				throw new GValidationException(33650017, validationResults);
			}

			GBankovniUcet bankovniUcet = CreateServer<GBankovniUcet>();
			bool isErr = true;
			string errThrow = "";
			// Kontrola IBAN vůči příznaku subjektu
			try
			{
				bool byloNalezeno = bankovniUcet.KontrolaIBANversusPriznak(rData.ixs_esu_ban, rData.ucetP, false);
				if (!byloNalezeno)
				{
					Int32 isU = Configuration.GetDatabaseParameter("gin_esu_eiban", 1);
					if (isU == 1)
					{
						if (!reqData.serverMessageIBAN)
						{
							throw new GException("MessageToClient")
							{
								AdditionalData =
								{
									{"clientMessageBoxText", GResources.GetResourceText(33600033)},
									{"clientMessageBoxProperty", "serverMessageIBAN"}
								}
							};
						}
					}
					else if (isU == 2)
					{
						throw new GNonFatalException(33650018, 33600034);
					}
					//jinak nedelat nic
				}

				if (reqData.zp_z != 31)
				{
					errThrow = GResources.GetResourceText(33600035);

					if (rData.nazevP.IsNullOrEmptyOrWhiteSpaceValue())
					{
						isErr = false;
						errThrow += GResources.GetResourceText(33600036);
					}

					if (rData.statP.IsNullOrEmptyOrWhiteSpaceValue())
					{
						isErr = false;
						errThrow += GResources.GetResourceText(33600037);
					}

					if (reqData.zp_z == 0)
					{
						if (rData.bu_ci.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += GResources.GetResourceText(33600038);
						}

						if (rData.nazevB.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += GResources.GetResourceText(33600039);
						}

						if (rData.obecB.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += GResources.GetResourceText(33600040);
						}

						if (rData.stat_sis_aa_B.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += String.Format(GResources.GetResourceText(33600041), rData.statB);
						}

						if (rData.stat_sis_aa_P.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += String.Format(GResources.GetResourceText(33600042), rData.statP);
						}

						String text = "";

						try
						{
							if (CreateServer<GDetGinsesu>().BucTestBic(rData.ixs_esu_ban, rData.bicTypBanB, rData.bicB, rData.statBNum, out text) != 0)
							{
								isErr = false;
								errThrow = errThrow + "\n" + text;
							}
						}
						catch (GException ex)
						{
							isErr = false;
							errThrow = ex.LongMessage;
						}

						if (reqData.sk_vl == "0710" && rData.pozadovanaMena == 30016 && rData.statBNum == 220)
						{
							if (rData.obeP.IsNullOrEmptyOrWhiteSpaceValue())
							{
								isErr = false;
								errThrow += String.Format(GResources.GetResourceText(33600043), rData.statP);
							}

							if (rData.typBicB != "BIK")
							{
								isErr = false;
								errThrow += String.Format(GResources.GetResourceText(33600044), rData.statP);
							}

							if (rData.bicB.IsNullOrEmptyOrWhiteSpaceValue())
							{
								isErr = false;
								errThrow += String.Format(GResources.GetResourceText(33600045), rData.statP);
							}

							if (!reqData.popis.Contains("VO"))
							{
								isErr = false;
								errThrow += String.Format(GResources.GetResourceText(33600046), rData.statP);
							}
							else
							{
								Int32 voPosition = reqData.popis.BaseValue.IndexOf("VO");
								try
								{
									voPosition = int.Parse(reqData.popis.BaseValue.Substring(voPosition + 2, 5));
								}
								catch
								{
									isErr = false;
									errThrow += String.Format(GResources.GetResourceText(33600047), rData.statP);
								}
							}
						}
					}
					else
					{
						if (rData.obecP.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += GResources.GetResourceText(33600048);
						}

						if (rData.uliceP.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += GResources.GetResourceText(33600049);
						}

						if (rData.stat_sis_aa_P.IsNullOrEmptyOrWhiteSpaceValue())
						{
							isErr = false;
							errThrow += String.Format(GResources.GetResourceText(33600050), rData.statP);
						}
					}
				}
				else
				{
					errThrow = GResources.GetResourceText(33600051);

					string firstLine;
					string secondLine;
					if (!GValidation.ValidateAccountNumber(reqData.bu_ci, out firstLine, out secondLine))
					{
						isErr = false;
						errThrow += String.Format(GResources.GetResourceText(33600052), reqData.bu_ci);
					}

					if (reqData.sk_ci.BaseValue.Length != 4)
					{
						isErr = false;
						errThrow += String.Format(GResources.GetResourceText(33600053), reqData.sk_ci);
					}

					try
					{
						Int32.Parse(reqData.sk_ci.BaseValue);
					}
					catch
					{
						isErr = false;
						errThrow += String.Format(GResources.GetResourceText(33600054), reqData.sk_ci);
					}
				}
			}
			catch (Telvovio.General.GException ex)
			{
				if (ex.ShortMessage == "MessageToClient")
				{
					throw ex;
				}

				isErr = false;
				errThrow = GResources.GetResourceText(33600055);
			}

			if (!isErr)
			{
				throw new GNonFatalException(errThrow);
			}

			List<GZahranicniPlatbyPodEuroUhradyDto> podminkyEuroUhradyZkontorlvane = rData.podminkyEuroUhrady.ToList();

			GZahranicniPlatbyPodEuroUhradyDto sha = podminkyEuroUhradyZkontorlvane.Find(x => x.name == "sha");
			if (reqData.hra_pop == 20)
			{
				sha.value = 1;
			}
			else
			{
				sha.value = 0;
			}

			if (!(reqData.dat_spl < Convert.ToDateTime("01.12.2019")))
			{
				if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "statEHP").value != 0)
				{
					StringBuilder mojeChyby = new StringBuilder();
					if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "iban").value != 1)
					{
						mojeChyby.AppendLine(GResources.GetResourceText(33600056));
					}

					if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "swift").value != 1)
					{
						mojeChyby.AppendLine(GResources.GetResourceText(33600057));
					}

					if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "sha").value != 1)
					{
						mojeChyby.AppendLine(GResources.GetResourceText(33600058));
					}

					if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "sha").value != 1 && reqData.sk_vl == "6000")
					{
						if (!reqData.serverMessageSHA)
						{
							throw new GException("MessageToClient")
							{
								AdditionalData =
								{
									{"clientMessageBoxText", String.Format(GResources.GetResourceText(33600011), new object[]{rData.statB, rData.platbaMena, mojeChyby})},
									{"clientMessageBoxProperty", "serverMessageSHA"}
								}
							};
						}
					}
					else
					{
						if (mojeChyby.Length > 0)
						{
							throw new GNonFatalException(String.Format(GResources.GetResourceText(33600012), new object[]{rData.statB, rData.platbaMena}) + mojeChyby);
						}
					}
				}
			}

			bool upl;

			if (podminkyEuroUhradyZkontorlvane.Find(x => x.name == "statEHP").value == 1
				&& podminkyEuroUhradyZkontorlvane.Find(x => x.name == "iban").value == 1
				&& podminkyEuroUhradyZkontorlvane.Find(x => x.name == "swift").value == 1
				&& podminkyEuroUhradyZkontorlvane.Find(x => x.name == "sha").value == 1
				&& podminkyEuroUhradyZkontorlvane.Find(x => x.name == "eurPozadovano").value == 1)
			{
				upl = true;
			}
			else
			{
				upl = false;
			}

			GZahranicniPlatbyKontrolaResDto retData = new GZahranicniPlatbyKontrolaResDto() { popis = reqData.popis, upl = (GInt16)(upl ? 40 : 0) };

			if (reqData.zp_z != 31)
			{
				retData.hra_pop = reqData.hra_pop;
				retData.zp_z = reqData.zp_z;
				retData.pla_tit = reqData.pla_tit;
			}

			return GOperationResult.Success(retData);
		}

		/// <summary>
		/// Načte detail subjektu
		/// </summary>
		private void NactiGinsesuDetail(GDetGinsesu GinsesuServer, GString ixs_esu, out GString idEsu, out GInt16 typEsu, out GString nazev, out GString zkratka, out GString poznamka, out GInt16 stupenVerifikace, out GInt16 stat, out GString psc, out GString obec, out GString castObce, out GString ulice, out GString cisloOrientacni, out GString cisloPopisne, out GString kodUirAdr, out GString poBox, out GString telefon, out GString eMail, out GString fax, out GString obchodniJmeno, out GInt16 typOrganizace, out GString ico, out GString dic, out GString rodneCislo, out GString jmeno, out GString prijmeni, out GString titulPred, out GString titulZa, out GString st0, out GString st1, out GString st2, out GString st3, out GString st4, out GString st5, out GString st6, out GString st7, out GInt16 urPri, out GString esuTxt, out GInt16 prizDph, out GInt16 neaktObaInt, out GString url, out GDate datNar, out GDecimal bio, out GInt32 kod_o, out GInt32 pco, out GString ixsOso, out GInt16 aktivita, out GDateTime datZmena, out GString zmenuProv, out GString typUpadkuTxt, out GString urlUpadku, out GString ixsNad, out GInt16 statSp, out GString gpsSirka, out GString gpsDelka, out GInt16 prizUmrti, out GDate datUmrti, out GString oc, out GInt16 pohlavi, out GInt16 rodStav, out GInt16 typAdr, out GString rodPrijmeni, out GString mistoNar, out GString prezdivka, out GString ixsEsuZam, out GString idDs, out GString idGex, out GDateTime datAktDs, out GString ixsEko, out GInt16 prizInt)
		{
			idEsu = "";
			typEsu = 0;
			nazev = "";
			zkratka = "";
			poznamka = "";
			stupenVerifikace = 0;
			stat = 0;
			psc = "";
			obec = "";
			castObce = "";
			ulice = "";
			cisloOrientacni = "";
			cisloPopisne = "";
			kodUirAdr = "";
			poBox = "";
			telefon = "";
			eMail = "";
			fax = "";
			obchodniJmeno = "";
			typOrganizace = 0;
			ico = "";
			dic = "";
			rodneCislo = "";
			jmeno = "";
			prijmeni = "";
			titulPred = "";
			titulZa = "";
			st0 = "";
			st1 = "";
			st2 = "";
			st3 = "";
			st4 = "";
			st5 = "";
			st6 = "";
			st7 = "";
			urPri = 0;
			esuTxt = "";
			prizDph = 0;
			neaktObaInt = 0;
			url = "";
			datNar = new GDate();
			bio = new GDecimal();
			kod_o = 0;
			pco = 0;
			ixsOso = "";
			aktivita = 0;
			datZmena = new GDateTime();
			zmenuProv = "";
			typUpadkuTxt = "";
			urlUpadku = "";
			ixsNad = "";
			statSp = 0;
			gpsSirka = "";
			gpsDelka = "";
			prizUmrti = 0;
			datUmrti = new GDate();
			oc = "";
			pohlavi = 0;
			rodStav = 0;
			typAdr = 0;
			rodPrijmeni = "";
			mistoNar = "";
			prezdivka = "";
			ixsEsuZam = "";
			idDs = "";
			idGex = "";
			datAktDs = new GDateTime();
			ixsEko = "";
			prizInt = 0;

			GinsesuServer.ReadGinsesuDetail(ixs_esu, ref idEsu, ref typEsu, ref nazev, ref zkratka, ref poznamka, ref stupenVerifikace, ref stat, ref psc, ref obec, ref castObce, ref ulice, ref cisloOrientacni, ref cisloPopisne, ref kodUirAdr, ref poBox, ref telefon, ref eMail, ref fax, ref obchodniJmeno, ref typOrganizace, ref ico, ref dic, ref rodneCislo, ref jmeno, ref prijmeni, ref titulPred, ref titulZa, ref st0, ref st1, ref st2, ref st3, ref st4, ref st5, ref st6, ref st7, ref urPri, ref esuTxt, ref prizDph, ref neaktObaInt, ref url, ref datNar, ref bio, ref kod_o, ref pco, ref ixsOso, ref aktivita, ref datZmena, ref zmenuProv, ref typUpadkuTxt, ref urlUpadku, ref ixsNad, ref statSp, ref gpsSirka, ref gpsDelka, ref prizUmrti, ref datUmrti, ref oc, ref pohlavi, ref rodStav, ref typAdr, ref rodPrijmeni, ref mistoNar, ref prezdivka, ref ixsEsuZam, ref idDs, ref idGex, ref datAktDs, ref ixsEko, ref prizInt);
		}

		/// <summary>
		/// Kontola podmínek, které musí banka výstavce instrukce plnit
		/// </summary>
		private Boolean BankaUmiKonverzniPlatbu(GString kodBanky)
		{
			return kodBanky == "0710" || kodBanky == "6000";
		}

		/// <summary>
		/// Služba Read v nové transakci
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(33650013, 33600013, typeof(GException))]
		GServiceReadResponse<GZahranicniPlatbyDto> IGZahranicniPlatby.Read(GServiceReadRequest<GZahranicniPlatbyReadReqDto> rq)
		{
			return Read(rq, true);
		}

		/// <summary>
		/// Služba Read
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(33650013, 33600013, typeof(GException))]
		public GServiceReadResponse<GZahranicniPlatbyDto> Read(GServiceReadRequest<GZahranicniPlatbyReadReqDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(33650013, 33600013, ex);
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
		/// Služba Kontrola v nové transakci
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(33650015, 33600025, typeof(GException))]
		GServiceActionResponse<GZahranicniPlatbyKontrolaResDto> IGZahranicniPlatby.Kontrola(GServiceActionRequest<GZahranicniPlatbyKontrolaReqDto> rq)
		{
			return Kontrola(rq, true);
		}

		/// <summary>
		/// Služba Kontrola
		/// </summary>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		[GTransactionException(33650015, 33600025, typeof(GException))]
		public GServiceActionResponse<GZahranicniPlatbyKontrolaResDto> Kontrola(GServiceActionRequest<GZahranicniPlatbyKontrolaReqDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				return Trans_Kontrola(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GException(33650015, 33600025, ex);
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
