/*
 * Maps parsed input records into DTOs and writes them to the vas schema with GInsertUpdateBuilder,
 * each Napln method filling a DTO from a structure and passing it to its InsUpd partner. A
 * processing flag picks the target table. When the flag is set, rows go to the mzass tables: sdo,
 * spl and don rows are first looked up by their id_*_ci value within a link table filtered by a
 * caller key, and are updated if found or else inserted under a key from GenerateIxx. When the
 * flag is clear, rows go to the mzat tables keyed by the session's LogPorCislo and a new GIkc,
 * then are read back by that pair so the caller gets columns the database filled in, such as
 * por_cis. Item parameters and their links are written after the item itself, because each link
 * needs the item's key or por_cis.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Telvovio.Pap.Server
{
	public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Saves one GMzatsdoDto. With zpracovatData the row goes to vas.mzassdo: an existing row
		/// is sought by id_sdo_ci among the ixs_sdo values that vas.mzavssd links to ixs_sml. The
		/// first match is updated and keeps its stored ixs_sdo and id_sdo_go; with no match a new
		/// key is generated and also written as id_sdo_go. Otherwise a new row goes to vas.mzatsdo
		/// and is read back.
		/// </summary>
		private GMzatsdoDto InsUpdMzatsdo(GMzatsdoDto l_dod, bool zpracovatData, GString ixs_sml)
		{
			string tabulka = "";
			bool insert = true;
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			// Filled only in the mzatsdo branch and used only by the read-back query at the end.
			IGDbType[] whereValues = new IGDbType[2];
			string ixs_sdo = "";
			if (zpracovatData)
			{
				tabulka = "mzassdo";
				List<GMzatsdoDto> list = base.FillDto<GMzatsdoDto>("select * from vas.mzassdo where id_sdo_ci = ? and ixs_sdo in (select ixs_sdo from vas.mzavssd where ixs_sml = ?)", new IGDbType[]
				{
					l_dod.id_sdo_ci,
					ixs_sml
				});
				// No row exists for this id_sdo_ci under ixs_sml, so the row is inserted with a
				// freshly generated key.
				if (list.Count == 0)
				{
					ixs_sdo = (string)this.GenerateIxx("mzarsdo");
					gInsertUpdateBuilder.AddKey("ixs_sdo", GString.Parse(ixs_sdo));
					gInsertUpdateBuilder.Add("id_sdo_go", GString.Parse(ixs_sdo));
				}
				else
				{
					// Only the first match is used if several rows share this id_sdo_ci; insert is
					// cleared so the row is updated in place.
					ixs_sdo = (string)list[0].ixs_sdo;
					gInsertUpdateBuilder.AddKey("ixs_sdo", list[0].ixs_sdo);
					gInsertUpdateBuilder.Add("id_sdo_go", list[0].id_sdo_go);
					insert = false;
				}
				gInsertUpdateBuilder.AddDZ(null);
			}
			else
			{
				tabulka = "mzatsdo";
				// The pair log_por_cislo plus a new GIkc identifies the inserted row so it can be
				// read back below; the same GIkc instance goes into both the key and whereValues.
				gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				GIkc gIkc = new GIkc();
				whereValues[0] = this.SessionInfo.LogPorCislo;
				whereValues[1] = gIkc;
				gInsertUpdateBuilder.AddKey("ikc", gIkc);
				gInsertUpdateBuilder.Add("dat_zmena", l_dod.dat_zmena);
				gInsertUpdateBuilder.Add("id_sdo_go", l_dod.id_sdo_go);
			}
			// These columns are written in both modes.
			gInsertUpdateBuilder.Add("id_sdo_ci", l_dod.id_sdo_ci);
			gInsertUpdateBuilder.Add("dat_podpis", l_dod.dat_podpis);
			gInsertUpdateBuilder.Add("zmenene_udj", l_dod.zmenene_udj);
			gInsertUpdateBuilder.Add("odkaz_sdo", l_dod.odkaz_sdo);
			gInsertUpdateBuilder.Add("priz_uve", l_dod.priz_uve);
			if (insert)
			{
				gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas." + tabulka, true);
			}
			else
			{
				gInsertUpdateBuilder.RunUpdate(base.ServerContext.Database, "vas." + tabulka, true, false);
			}
			// In the mzassdo mode the input DTO is returned with only ixs_sdo set; nothing is read
			// back from the table.
			if (zpracovatData)
			{
				l_dod.ixs_sdo = ixs_sdo;
				return l_dod;
			}
			// Reads back the row just inserted, so the result carries column values the DTO did
			// not supply; list[0] expects the insert to have produced the row matched by
			// log_por_cislo and ikc.
			List<GMzatsdoDto> l_ulozeny = base.FillDto<GMzatsdoDto>("select * from vas.mzatsdo where log_por_cislo = ? and ikc = ?", whereValues);
			return l_ulozeny[0];
		}

		/// <summary>
		/// Copies a RozpadStructure1 into a GMzatsplDto, using empty strings and default GInt16 and
		/// GDecimal values for absent fields, and stores it via InsUpdMzatspl, where zpracovat == 1
		/// selects the mzasspl table. It then labels the result: poradiCasti 0 and poradiSmlouvy 2
		/// give identifikace "VZ - Sm2", while poradiCasti 3 gives "C3 - Sm2".
		/// </summary>
		private GMzatsplDto NaplnMzatspl(RozpadStructure1 l_zaznam, GDateTime nyckum, GInt16 poradiCasti, GInt16 poradiSmlouvy, GInt16 zpracovat, GString ixs_sml)
		{
			GMzatsplDto gMzatsplDto = new GMzatsplDto();
			gMzatsplDto.sml_dod = ((l_zaznam.Dodavatel == null) ? "" : l_zaznam.Dodavatel.Value);
			gMzatsplDto.id_dod_ci = ((l_zaznam.DodavatelIntID == null) ? "" : l_zaznam.DodavatelIntID.Value);
			gMzatsplDto.ico_dod = ((l_zaznam.DodavatelICO == null) ? "" : l_zaznam.DodavatelICO.Value);
			gMzatsplDto.ured_nazev_dod = ((l_zaznam.DodavatelNazev == null) ? "" : l_zaznam.DodavatelNazev.Value);
			// ContractYear is parsed as GInt16 and widened to GInt32 for rok_sml; a missing year
			// stays a default GInt16.
			gMzatsplDto.rok_sml = (GInt32)((l_zaznam.ContractYear == null) ? new GInt16() : GInt16.Parse(l_zaznam.ContractYear.Value));
			gMzatsplDto.c_rok_sml_bez = ((l_zaznam.CenaZaRokBezDPH == null) ? new GDecimal() : GDecimal.Parse(l_zaznam.CenaZaRokBezDPH.Value));
			gMzatsplDto.c_rok_sml_s = ((l_zaznam.CenaZaRokSDPH == null) ? new GDecimal() : GDecimal.Parse(l_zaznam.CenaZaRokSDPH.Value));
			gMzatsplDto.dat_zmena = nyckum;
			GMzatsplDto l_outSpl = this.InsUpdMzatspl(gMzatsplDto, zpracovat == 1, ixs_sml);
			// The label is set on the returned DTO, which in the mzatspl mode is the row read back
			// rather than gMzatsplDto.
			l_outSpl.identifikace = ((poradiCasti == 0) ? "VZ" : ("C" + poradiCasti.ToString()));
			l_outSpl.identifikace += " - Sm" + (((object)poradiSmlouvy == null) ? null : poradiSmlouvy.ToString());
			return l_outSpl;
		}

		/// <summary>
		/// Saves one GMzatsplDto in the same way as InsUpdMzatsdo. With zpracovatData it looks up
		/// vas.mzasspl by id_dod_ci among the ixs_spl values linked to ixs_sml in vas.mzavsmp, then
		/// updates the first match or inserts under a new key. Otherwise it inserts into
		/// vas.mzatspl and reads the row back. Unlike the sdo case, no go identifier column is
		/// written.
		/// </summary>
		private GMzatsplDto InsUpdMzatspl(GMzatsplDto l_pln, bool zpracovatData, GString ixs_sml)
		{
			string tabulka = "";
			bool insert = true;
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			IGDbType[] whereValues = new IGDbType[2];
			string ixs_spl = "";
			if (zpracovatData)
			{
				tabulka = "mzasspl";
				List<GMzatsplDto> list = base.FillDto<GMzatsplDto>("select * from vas.mzasspl where id_dod_ci = ? and ixs_spl in (select ixs_spl from vas.mzavsmp where ixs_sml = ?)", new IGDbType[]
				{
					l_pln.id_dod_ci,
					ixs_sml
				});
				if (list.Count == 0)
				{
					ixs_spl = (string)this.GenerateIxx("mzarspl");
					gInsertUpdateBuilder.AddKey("ixs_spl", GString.Parse(ixs_spl));
				}
				else
				{
					// An existing row keeps its ixs_spl and is updated in place.
					ixs_spl = (string)list[0].ixs_spl;
					gInsertUpdateBuilder.AddKey("ixs_spl", list[0].ixs_spl);
					insert = false;
				}
				gInsertUpdateBuilder.AddDZ(null);
			}
			else
			{
				tabulka = "mzatspl";
				gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				GIkc gIkc = new GIkc();
				whereValues[0] = this.SessionInfo.LogPorCislo;
				whereValues[1] = gIkc;
				gInsertUpdateBuilder.AddKey("ikc", gIkc);
				gInsertUpdateBuilder.Add("dat_zmena", l_pln.dat_zmena);
			}
			gInsertUpdateBuilder.Add("sml_dod", l_pln.sml_dod);
			gInsertUpdateBuilder.Add("id_dod_ci", l_pln.id_dod_ci);
			gInsertUpdateBuilder.Add("ico_dod", l_pln.ico_dod);
			gInsertUpdateBuilder.Add("ured_nazev_dod", l_pln.ured_nazev_dod);
			gInsertUpdateBuilder.Add("rok_sml", l_pln.rok_sml);
			gInsertUpdateBuilder.Add("c_rok_sml_bez", l_pln.c_rok_sml_bez);
			gInsertUpdateBuilder.Add("c_rok_sml_s", l_pln.c_rok_sml_s);
			if (insert)
			{
				gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas." + tabulka, true);
			}
			else
			{
				gInsertUpdateBuilder.RunUpdate(base.ServerContext.Database, "vas." + tabulka, true, false);
			}
			if (zpracovatData)
			{
				l_pln.ixs_spl = ixs_spl;
				return l_pln;
			}
			// Read back by log_por_cislo and ikc, which are set only in the mzatspl branch.
			List<GMzatsplDto> l_ulozeny = base.FillDto<GMzatsplDto>("select * from vas.mzatspl where log_por_cislo = ? and ikc = ?", whereValues);
			return l_ulozeny[0];
		}

		/// <summary>
		/// Copies a DokumentVZStructure1 into a GMzatdonDto, resolves its document type code and
		/// stores it via InsUpdMzatdon. When parInp.zobrazitData is 1 it labels the result with
		/// "VZ" or "C" plus poradiCasti, followed directly by dalsiID; for example, poradiCasti 2
		/// gives "C2" and then dalsiID.
		/// </summary>
		private GMzatdonDto NaplnMzatdon(DokumentVZStructure1 l_zaznam, GDateTime nyckum, GInt16 poradiCasti, GString dalsiID, GZpInp parInp, string tabulkaV, string pole, GString hodnota)
		{
			GMzatdonDto gMzatdonDto = new GMzatdonDto();
			gMzatdonDto.id_don_ci = ((l_zaznam.IntID == null) ? "" : l_zaznam.IntID.Value);
			gMzatdonDto.id_don_go = ((l_zaznam.ExtID == null) ? "" : l_zaznam.ExtID.Value);
			gMzatdonDto.url_don = ((l_zaznam.URL == null) ? "" : l_zaznam.URL.Value);
			// Without a file, the content is an empty byte array and the name is "n"; empty
			// content later triggers a download in the mzasdon mode.
			gMzatdonDto.file_don = ((l_zaznam.Soubor == null) ? new byte[0] : l_zaznam.Soubor.Value);
			gMzatdonDto.soubor_jmeno = ((l_zaznam.Soubor == null) ? "n" : l_zaznam.Soubor.souborJmeno);
			gMzatdonDto.nazev_don = ((l_zaznam.Nazev == null) ? "" : l_zaznam.Nazev.Value);
			if (l_zaznam.TypDokumentu == null)
			{
				gMzatdonDto.typ_doza_txt = "";
				gMzatdonDto.typ_doza = GInt16.Parse(0);
			}
			else
			{
				gMzatdonDto.typ_doza_txt = l_zaznam.TypDokumentu.Value;
				// The type text is matched against k_xml through GPapMzactyd. typ_doza is taken
				// only when exactly one row matches; zero or several matches give 0.
				List<GFilter<FilterMzactyd>> list = new List<GFilter<FilterMzactyd>>();
				list.Add(new GFilter<FilterMzactyd>(FilterMzactyd.k_xml, OperatorEnum.Equals, new GString(l_zaznam.TypDokumentu.Value)));
				List<GMzactydDto> list2 = new GPapMzactyd().GetData(list.ToArray(), false);
				gMzatdonDto.typ_doza = ((list2.Count == 1) ? list2[0].typ_doza : GInt16.Parse(0));
			}
			gMzatdonDto.popis_don = ((l_zaznam.Popis == null) ? "" : l_zaznam.Popis.Value);
			if (l_zaznam.CasVlozeniNaProfil == null)
			{
				gMzatdonDto.dat_vlo_pro = new GDateTime();
			}
			else
			{
				gMzatdonDto.dat_vlo_pro = l_zaznam.CasVlozeniNaProfil.Value;
			}
			// Item is cast to IndikatorType; a missing Item or a missing value gives 0.
			gMzatdonDto.priz_uve = ((l_zaznam.Item == null || ((IndikatorType)l_zaznam.Item).Value == null) ? new GInt16(0) : GInt16.Parse(((IndikatorType)l_zaznam.Item).Value));
			gMzatdonDto.uverejnil = ((l_zaznam.Uverejnil == null) ? "" : l_zaznam.Uverejnil.Value);
			if (l_zaznam.DatumOduverejneni == null)
			{
				gMzatdonDto.dat_odu_pro = new GDateTime();
			}
			else
			{
				gMzatdonDto.dat_odu_pro = l_zaznam.DatumOduverejneni.Value;
			}
			gMzatdonDto.oduverejnil = ((l_zaznam.Oduverejnil == null) ? "" : l_zaznam.Oduverejnil.Value);
			// CisloVerze is parsed as GInt16 and widened to GInt32; a missing version gives 0.
			gMzatdonDto.cislo_verze = (GInt32)((l_zaznam.CisloVerze == null) ? new GInt16(0) : GInt16.Parse(l_zaznam.CisloVerze.Value));
			gMzatdonDto.datovy_otisk = ((l_zaznam.DatovyOtiskSHA512 == null) ? "" : l_zaznam.DatovyOtiskSHA512.Value);
			gMzatdonDto.smazat = ((l_zaznam.Smazat == null) ? new GInt16(0) : GInt16.Parse(l_zaznam.Smazat.Value));
			gMzatdonDto.dat_zmena = nyckum;
			GMzatdonDto l_outDon = this.InsUpdMzatdon(gMzatdonDto, parInp, tabulkaV, pole, hodnota);
			if (parInp.zobrazitData == 1)
			{
				l_outDon.identifikace = ((poradiCasti == 0) ? "VZ" : ("C" + poradiCasti.ToString()));
				l_outDon.identifikace += dalsiID;
				// typ_doza_txt is not among the columns InsUpdMzatdon writes, so it is copied onto
				// the returned DTO, which may be the read-back row.
				l_outDon.typ_doza_txt = gMzatdonDto.typ_doza_txt;
			}
			return l_outDon;
		}

		/// <summary>
		/// Saves one GMzatdonDto. With parInp.zpracovatData 1 it looks in vas.mzasdon for id_don_ci
		/// among the ixs_don values of the caller-named table tabulkaV whose column pole equals
		/// hodnota. It updates the first match, or inserts under a new key that also becomes
		/// id_don_go. Otherwise it inserts into vas.mzatdon and reads the row back. In either mode
		/// it may start StahniDokumentParam for the file.
		/// </summary>
		private GMzatdonDto InsUpdMzatdon(GMzatdonDto l_dok, GZpInp parInp, string tabulkaV, string pole, GString hodnota)
		{
			string tabulka = "";
			bool insert = true;
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			IGDbType[] whereValues = new IGDbType[2];
			string ixs_don = "";
			List<GMzatdonDto> list;
			if (parInp.zpracovatData == 1)
			{
				tabulka = "mzasdon";
				// tabulkaV and pole are concatenated into the SQL text, so each must be a plain
				// identifier: a letter or underscore followed by letters, digits or underscores.
				// Null is treated as empty and fails the check, raising ArgumentException before
				// any query runs.
				if (!Regex.IsMatch(tabulkaV ?? "", "^[A-Za-z_][A-Za-z0-9_]*$") || !Regex.IsMatch(pole ?? "", "^[A-Za-z_][A-Za-z0-9_]*$"))
				{
					throw new ArgumentException("Invalid table or column name.");
				}
				list = base.FillDto<GMzatdonDto>("select * from vas.mzasdon where id_don_ci = ? and ixs_don in (select ixs_don from vas." + tabulkaV + " where " + pole + " = ?)", new IGDbType[]
				{
					l_dok.id_don_ci,
					hodnota
				});
				if (list.Count == 0)
				{
					ixs_don = (string)this.GenerateIxx("mzardon");
					gInsertUpdateBuilder.AddKey("ixs_don", GString.Parse(ixs_don));
					gInsertUpdateBuilder.Add("id_don_go", GString.Parse(ixs_don));
				}
				else
				{
					ixs_don = (string)list[0].ixs_don;
					gInsertUpdateBuilder.AddKey("ixs_don", list[0].ixs_don);
					gInsertUpdateBuilder.Add("id_don_go", list[0].id_don_go);
					insert = false;
				}
				gInsertUpdateBuilder.AddDZ(null);
			}
			else
			{
				tabulka = "mzatdon";
				gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				GIkc gIkc = new GIkc();
				whereValues[0] = this.SessionInfo.LogPorCislo;
				whereValues[1] = gIkc;
				gInsertUpdateBuilder.AddKey("ikc", gIkc);
				gInsertUpdateBuilder.Add("dat_zmena", l_dok.dat_zmena);
				gInsertUpdateBuilder.Add("id_don_go", l_dok.id_don_go);
			}
			gInsertUpdateBuilder.Add("id_don_ci", l_dok.id_don_ci);
			gInsertUpdateBuilder.Add("url_don", l_dok.url_don);
			gInsertUpdateBuilder.Add("file_don", l_dok.file_don);
			gInsertUpdateBuilder.Add("nazev_don", l_dok.nazev_don);
			gInsertUpdateBuilder.Add("typ_doza", l_dok.typ_doza);
			gInsertUpdateBuilder.Add("popis_don", l_dok.popis_don);
			gInsertUpdateBuilder.Add("dat_vlo_pro", l_dok.dat_vlo_pro);
			gInsertUpdateBuilder.Add("priz_uve", l_dok.priz_uve);
			gInsertUpdateBuilder.Add("uverejnil", l_dok.uverejnil);
			gInsertUpdateBuilder.Add("dat_odu_pro", l_dok.dat_odu_pro);
			gInsertUpdateBuilder.Add("oduverejnil", l_dok.oduverejnil);
			gInsertUpdateBuilder.Add("cislo_verze", l_dok.cislo_verze);
			gInsertUpdateBuilder.Add("datovy_otisk", l_dok.datovy_otisk);
			gInsertUpdateBuilder.Add("smazat", l_dok.smazat);
			if (insert)
			{
				gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas." + tabulka, true);
			}
			else
			{
				gInsertUpdateBuilder.RunUpdate(base.ServerContext.Database, "vas." + tabulka, true, false);
			}
			if (parInp.zpracovatData == 1)
			{
				l_dok.ixs_don = ixs_don;
				// A stored document with no file content is fetched by id_don_ci, with por_cis 0
				// and the new or found ixs_don.
				if (l_dok.file_don.Value.Length == 0)
				{
					this.StahniDokumentParam(l_dok.id_don_ci, GInt32.Parse(0), ixs_don);
				}
				return l_dok;
			}
			// Reads back the inserted row to get its por_cis, which StahniDokumentParam receives
			// in this mode.
			list = base.FillDto<GMzatdonDto>("select * from vas.mzatdon where log_por_cislo = ? and ikc = ?", whereValues);
			GMzatdonDto gMzatdonDto = list[0];
			// The returned DTO never carries the stored file bytes. It gets a two-byte array when
			// stahnoutData started a download and an empty array otherwise, so its length reflects
			// which case applied.
			if (parInp.stahnoutData == 1)
			{
				this.StahniDokumentParam(l_dok.id_don_ci, gMzatdonDto.por_cis, "");
				gMzatdonDto.file_don = new byte[2];
			}
			else
			{
				gMzatdonDto.file_don = new byte[0];
			}
			return gMzatdonDto;
		}

		/// <summary>
		/// Copies a PolozkaPredmetuStructure1 into a GMzatprzDto and inserts it via InsUpdMzatprz.
		/// It then inserts each of the item's parameters via InsUpdMzatppp and links each one to
		/// the item. With zpracovat 1 the link goes through InsUpdMzavppr using ixs keys; otherwise
		/// a row in vas.mzatppr pairs the por_cis values of the read-back item and parameter rows.
		/// </summary>
		private GMzatprzDto NaplnMzatprz(PolozkaPredmetuStructure1 l_zaznam, GDateTime nyckum, GInt16 zobrazit, GZpOutDto outFile, GInt16 poradiCasti, GInt16 poradiPolozky, GInt16 zpracovat)
		{
			GMzatprzDto gMzatprzDto = new GMzatprzDto();
			gMzatprzDto.nazev_prz = ((l_zaznam.Nazev == null) ? "" : l_zaznam.Nazev.Value);
			gMzatprzDto.cpv = ((l_zaznam.CPV == null) ? "" : l_zaznam.CPV.Value);
			gMzatprzDto.popis_prz = ((l_zaznam.Popis == null) ? "" : l_zaznam.Popis.Value);
			gMzatprzDto.nipez = ((l_zaznam.NIPEZ == null) ? "" : l_zaznam.NIPEZ.Value);
			gMzatprzDto.m_prz = ((l_zaznam.Mnozstvi == null) ? new GDecimal() : GDecimal.Parse(l_zaznam.Mnozstvi.Value));
			gMzatprzDto.jednot_prz = ((l_zaznam.Jednotka == null) ? "" : l_zaznam.Jednotka.Value);
			gMzatprzDto.nuts_mist_pln = ((l_zaznam.NUTSHlavniMistoPlneni == null) ? "" : l_zaznam.NUTSHlavniMistoPlneni.Value);
			gMzatprzDto.mist_pln = ((l_zaznam.PopisMistoPlneni == null) ? "" : l_zaznam.PopisMistoPlneni.Value);
			gMzatprzDto.dat_zmena = nyckum;
			GMzatprzDto l_outPrz = this.InsUpdMzatprz(gMzatprzDto, zpracovat == 1);
			// The item is saved before its parameters because each link needs the item's ixs_prz
			// or por_cis.
			if (l_zaznam.ParametryPolozkySeznam != null && l_zaznam.ParametryPolozkySeznam.Length != 0)
			{
				for (int i = 0; i < l_zaznam.ParametryPolozkySeznam.Length; i++)
				{
					GMzatpppDto gMzatpppDto = new GMzatpppDto();
					gMzatpppDto.nazev_param_prz = ((l_zaznam.ParametryPolozkySeznam[i].Nazev == null) ? "" : l_zaznam.ParametryPolozkySeznam[i].Nazev.Value);
					gMzatpppDto.hodnota_param_prz = ((l_zaznam.ParametryPolozkySeznam[i].Hodnota == null) ? "" : l_zaznam.ParametryPolozkySeznam[i].Hodnota.Value);
					gMzatpppDto.operat_param_prz = ((l_zaznam.ParametryPolozkySeznam[i].Operator == null) ? "" : l_zaznam.ParametryPolozkySeznam[i].Operator.Value);
					gMzatpppDto.dat_zmena = nyckum;
					if (zobrazit == 1)
					{
						// Parameters are labelled only with the part, "VZ" or "C" plus
						// poradiCasti, while the item gets " - Po" plus poradiPolozky. For
						// example, poradiCasti 0 and poradiPolozky 3 give "VZ" for each parameter
						// and "VZ - Po3" for the item.
						gMzatpppDto.identifikace = (gMzatprzDto.identifikace = ((poradiCasti == 0) ? "VZ" : ("C" + poradiCasti.ToString())));
						gMzatprzDto.identifikace += " - Po" + poradiPolozky.ToString();
					}
					if (zobrazit == 1)
					{
						// Each parameter is added to outFile.pracovniPolozkyPredmet before it is
						// saved, so the listed DTO is the one built here, not the saved result.
						outFile.pracovniPolozkyPredmet.Add(gMzatpppDto);
					}
					GMzatpppDto l_outPpp = this.InsUpdMzatppp(gMzatpppDto, zpracovat == 1);
					if (zpracovat == 1)
					{
						this.InsUpdMzavppr(l_outPrz.ixs_prz, l_outPpp.ixs_ppp);
					}
					else
					{
						// This is the link row for the mzat mode: it is keyed by the session and a
						// new GIkc like the other mzat rows, and it is not read back.
						GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
						gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
						gInsertUpdateBuilder.AddKey("ikc", new GIkc());
						gInsertUpdateBuilder.Add("por_cis_prz", l_outPrz.por_cis);
						gInsertUpdateBuilder.Add("por_cis_ppp", l_outPpp.por_cis);
						gInsertUpdateBuilder.Add("dat_zmena", nyckum);
						gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas.mzatppr", true);
					}
				}
			}
			// The final label goes on l_outPrz, replacing any label set inside the loop.
			if (zobrazit == 1)
			{
				l_outPrz.identifikace = ((poradiCasti == 0) ? "VZ" : ("C" + poradiCasti.ToString()));
				l_outPrz.identifikace += " - Po" + poradiPolozky.ToString();
			}
			return l_outPrz;
		}

		/// <summary>
		/// Always inserts a new parameter row: into vas.mzasppp under a fresh key when
		/// zpracovatData is set, otherwise into vas.mzatppp followed by a read-back. No existing
		/// row is looked up, so each call adds a row.
		/// </summary>
		private GMzatpppDto InsUpdMzatppp(GMzatpppDto l_ppp, bool zpracovatData)
		{
			string tabulka = "";
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			IGDbType[] whereValues = new IGDbType[2];
			string ixs_ppp = "";
			if (zpracovatData)
			{
				tabulka = "mzasppp";
				ixs_ppp = (string)this.GenerateIxx("mzarppp");
				gInsertUpdateBuilder.AddKey("ixs_ppp", GString.Parse(ixs_ppp));
				gInsertUpdateBuilder.AddDZ(null);
			}
			else
			{
				tabulka = "mzatppp";
				gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				GIkc gIkc = new GIkc();
				whereValues[0] = this.SessionInfo.LogPorCislo;
				whereValues[1] = gIkc;
				gInsertUpdateBuilder.AddKey("ikc", gIkc);
				gInsertUpdateBuilder.Add("dat_zmena", l_ppp.dat_zmena);
			}
			gInsertUpdateBuilder.Add("nazev_param_prz", l_ppp.nazev_param_prz);
			gInsertUpdateBuilder.Add("hodnota_param_prz", l_ppp.hodnota_param_prz);
			gInsertUpdateBuilder.Add("operat_param_prz", l_ppp.operat_param_prz);
			gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas." + tabulka, true);
			if (zpracovatData)
			{
				l_ppp.ixs_ppp = ixs_ppp;
				return l_ppp;
			}
			List<GMzatpppDto> list = base.FillDto<GMzatpppDto>("select * from vas.mzatppp where log_por_cislo = ? and ikc = ?", whereValues);
			return list[0];
		}

		/// <summary>
		/// Follows the same pattern as InsUpdMzatppp for subject items. It always inserts, either
		/// into vas.mzasprz with a fresh ixs_prz or into vas.mzatprz followed by a read-back that
		/// supplies the por_cis used for the parameter links.
		/// </summary>
		private GMzatprzDto InsUpdMzatprz(GMzatprzDto l_pre, bool zpracovatData)
		{
			string tabulka = "";
			GInsertUpdateBuilder gInsertUpdateBuilder = new GInsertUpdateBuilder();
			IGDbType[] whereValues = new IGDbType[2];
			string ixs_prz = "";
			if (zpracovatData)
			{
				tabulka = "mzasprz";
				ixs_prz = (string)this.GenerateIxx("mzarprz");
				gInsertUpdateBuilder.AddKey("ixs_prz", GString.Parse(ixs_prz));
				gInsertUpdateBuilder.AddDZ(null);
			}
			else
			{
				tabulka = "mzatprz";
				gInsertUpdateBuilder.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				GIkc gIkc = new GIkc();
				whereValues[0] = this.SessionInfo.LogPorCislo;
				whereValues[1] = gIkc;
				gInsertUpdateBuilder.AddKey("ikc", gIkc);
				gInsertUpdateBuilder.Add("dat_zmena", l_pre.dat_zmena);
			}
			gInsertUpdateBuilder.Add("nazev_prz", l_pre.nazev_prz);
			gInsertUpdateBuilder.Add("cpv", l_pre.cpv);
			gInsertUpdateBuilder.Add("popis_prz", l_pre.popis_prz);
			gInsertUpdateBuilder.Add("nipez", l_pre.nipez);
			gInsertUpdateBuilder.Add("m_prz", l_pre.m_prz);
			gInsertUpdateBuilder.Add("jednot_prz", l_pre.jednot_prz);
			gInsertUpdateBuilder.Add("nuts_mist_pln", l_pre.nuts_mist_pln);
			gInsertUpdateBuilder.Add("mist_pln", l_pre.mist_pln);
			gInsertUpdateBuilder.RunInsert(base.ServerContext.Database, "vas." + tabulka, true);
			if (zpracovatData)
			{
				l_pre.ixs_prz = ixs_prz;
				return l_pre;
			}
			List<GMzatprzDto> list = base.FillDto<GMzatprzDto>("select * from vas.mzatprz where log_por_cislo = ? and ikc = ?", whereValues);
			return list[0];
		}

		/// <summary>
		/// Returns id_zak_go from vas.mzashpo for the row whose id_zak_ci equals id, using
		/// SelectImmediateString with a bound parameter.
		/// </summary>
		private GString NactiIdNen(GString id)
		{
			return this.SelectImmediateString("select id_zak_go from vas.mzashpo where id_zak_ci = ?", new IGDbType[]
			{
				GString.Parse(id)
			});
		}
	}
}
