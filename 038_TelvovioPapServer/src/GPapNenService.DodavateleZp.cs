/*
 * Imports supplier lists, procurement-procedure lists and full procurement records from incoming
 * structures into the vas schema. Rows are written either as permanent rows (zpracovatData 1) or
 * as session-scoped rows keyed by the session's log_por_cislo and a fresh GIkc (zpracovatData 0).
 * Each public entry point maps the input structures to DTOs, putting empty strings where values
 * are absent, and writes them through GInsertUpdateBuilder. The DTOs are returned only when
 * zobrazitData is 1. Permanent suppliers without a ginsesu link are matched through
 * ParovaniDodavatele. ZpracujZp writes a main record and then its child records, linking each
 * child to its parent through a junction table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using Telvovio.General;
using Telvovio.Pap.Server;

namespace Telvovio.Pap.Server {
	public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen {

		/// <summary>
		/// Every input element is written to the database whatever zobrazitData is, so with
		/// zobrazitData 0 the rows are stored but an empty list comes back. Absent input values
		/// become "" and an absent ZahranicniOrganizace becomes 0, so no DTO column is left null.
		/// </summary>
		public List<GMzasdodDto> ZpracujDodavatele(GInt16 zobrazitData, GInt16 zpracovatData, DodavatelStructure1[] l_pole, GDateTime nyckum) {
			List<GMzasdodDto> l_navrat = new List<GMzasdodDto>();
			for (int i = 0; i < l_pole.Length; i++) {
				GMzasdodDto dodavatel = new GMzasdodDto();
				dodavatel.id_dod_ci = l_pole[i].IntID == null ? "" : l_pole[i].IntID.Value;
				dodavatel.ured_nazev = l_pole[i].UredniNazev == null ? "" : l_pole[i].UredniNazev.Value;
				dodavatel.ico_dod = l_pole[i].ICO == null ? "" : l_pole[i].ICO.Value;
				dodavatel.ident_dod_oth = l_pole[i].JinyIdentifikator == null ? "" : l_pole[i].JinyIdentifikator.Value;
				dodavatel.obec = l_pole[i].Obec == null ? "" : l_pole[i].Obec.Value;
				dodavatel.stat = l_pole[i].Stat == null ? "" : l_pole[i].Stat.Value;
				dodavatel.kont_email = l_pole[i].KontaktniEmail == null ? "" : l_pole[i].KontaktniEmail.Value;
				dodavatel.kont_telef = l_pole[i].KontaktniTelefon == null ? "" : l_pole[i].KontaktniTelefon.Value;
				dodavatel.dic_dod = l_pole[i].DIC == null ? "" : l_pole[i].DIC.Value;
				dodavatel.dod_zahran = l_pole[i].ZahranicniOrganizace == null ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].ZahranicniOrganizace.Value);
				dodavatel.prav_forma_imp = "";
				dodavatel.dat_zmena = nyckum;

				// The flag picks the target: true writes or updates the permanent mzasdod row, and
				// false inserts a session row into mzatdod.
				InsUpdDodavatele(dodavatel, zpracovatData == (GInt16)1);
				// For the first element only in session mode, the stored dat_zmena of the row just
				// inserted is selected by its new ikc into nyckum. It is then copied back to this
				// record, so the returned value is the one the database holds. Later elements are
				// given the same nyckum object.
				if (zpracovatData == (GInt16)0 && zobrazitData == (GInt16)1 && i == 0) {
					this.SelectImmediate("Select dat_zmena FROM vas.mzatdod WHERE mzatdod.ikc = ?", new IGDbType[] { dodavatel.ikc }, new IGDbType[] { nyckum });
					dodavatel.dat_zmena = nyckum;
				}
				if (zobrazitData == (GInt16)1) {
					l_navrat.Add(dodavatel);
				}
			}
			return l_navrat;
		}

		/// <summary>
		/// Returns an empty GString when no unique match exists, including when ico_dod is null or
		/// empty, in which case no query runs.
		/// </summary>
		private GString ParovaniDodavatele(GMzasdodDto l_zaznam) {
			GString l_ixs_esu = new GString();
			logger.Debug("Dodavatel 0 - parovani 0");
			if (l_zaznam.ico_dod != null && !l_zaznam.ico_dod.IsNullOrEmpty) {
				logger.Debug("Dodavatel 0 - parovani 1");
				GDataTable l_dt = new GDataTable();
				// The search covers only entries with aktivita 100 and ur_pri outside 5, 100 and
				// 101. Exactly one hit by ICO is accepted directly.
				this.FillDataTable(l_dt, "Select ixs_esu from vas.ginsesu where aktivita = 100 and ur_pri NOT IN (5,100,101) and ico = ?", l_zaznam.ico_dod);
				if (l_dt.Rows.Count == 1) {
					logger.Debug("Dodavatel 0 - parovani 2 - ixs_esu '" + l_dt.Rows[0].ItemArray[0].ToString() + "'");
					l_ixs_esu = l_dt.Rows[0].ItemArray[0].ToString();
				} else {
					// Both zero and several ICO hits fall through to a name search. The official
					// name is trimmed and used as a LIKE prefix, so an empty ured_nazev gives the
					// pattern "%".
					l_dt.Clear();
					this.FillDataTable(l_dt, "Select ixs_esu, obec from vas.ginsesu where aktivita = 100 and ur_pri NOT IN (5,100,101) and cs_nazev like ?", new GString(l_zaznam.ured_nazev.BaseValueTrimmed + "%"));
					if (l_dt.Rows.Count == 1) {
						logger.Debug("Dodavatel 0 - parovani 3 - ixs_esu '" + l_dt.Rows[0].ItemArray[0].ToString() + "'");
						l_ixs_esu = l_dt.Rows[0].ItemArray[0].ToString();
					} else if (l_dt.Rows.Count > 1) {
						int iCount = 0;
						int index = 0;
						for (int i = 0; i < l_dt.Rows.Count; i++) {
							if (l_dt.Rows[i].ItemArray[1].ToString().ToUpper() == l_zaznam.obec.ToString().ToUpper()) {
								iCount++;
								index = i;
							}
						}
						if (iCount == 1) {
							l_ixs_esu = l_dt.Rows[index].ItemArray[0].ToString();
						}
					}
				}
			}
			return l_ixs_esu;
		}

		/// <summary>
		/// Writes one supplier DTO. For permanent rows it also fills l_zaznam.ixs_dod, and for
		/// session rows it fills l_zaznam.ikc, which callers read afterwards.
		/// </summary>
		private void InsUpdDodavatele(GMzasdodDto l_zaznam, bool zpracovatData) {
			string tabulka = "";
			bool insert = true;
			bool l_parovani = false;

			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
			if (zpracovatData) {
				tabulka = "mzasdod";
				GString l_ixs_esu = new GString();
				// Existing permanent suppliers are found by id_dod_ci. A new one gets an
				// identifier from GenerateIxx("mzardod") and is inserted, while an existing one
				// keeps its ixs_dod and is updated.
				List<GMzasdodDto> l_records = this.FillDto<GMzasdodDto>("select * from vas.mzasdod where id_dod_ci = ?", l_zaznam.id_dod_ci);
				if (l_records.Count == 0) {
					l_zaznam.ixs_dod = this.GenerateIxx("mzardod");
				} else {
					l_zaznam.ixs_dod = l_records[0].ixs_dod;
					insert = false;
					// A non-blank stored ixs_esu is kept. Because the ixs_esu column is then not
					// added to the builder, the update leaves the existing link untouched.
					if (l_records[0].ixs_esu != null && !l_records[0].ixs_esu.Trim().IsNullOrEmpty) {
						l_ixs_esu = l_records[0].ixs_esu;
					}
				}
				logger.Debug("Dodavatel 0 - InsUpdDodavatele - ixs_esu - '" + l_ixs_esu.Trim() + "'");
				// Pairing runs only when no link exists yet, and the column is set only when
				// pairing found a single candidate.
				if (l_ixs_esu.IsNullOrEmpty && !l_parovani) {
					GString l_param = ParovaniDodavatele(l_zaznam);
					if (l_param != null && !l_param.IsNullOrEmpty) {
						iub.Add("ixs_esu", l_param);
					}
				}
				iub.AddKey("ixs_dod", l_zaznam.ixs_dod);
				iub.AddDZ(null);
			} else {
				// Session rows are always inserted, because insert stays true on this branch. The
				// new GIkc is stored on the DTO so the caller can query the row by it.
				tabulka = "mzatdod";
				iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				l_zaznam.ikc = new GIkc();
				iub.AddKey("ikc", l_zaznam.ikc);
				// dat_zmena is written only to session rows; the permanent branch does not add it.
				iub.Add("dat_zmena", l_zaznam.dat_zmena);
			}
			// These columns are shared by both tables and are added after the branch-specific
			// keys.
			iub.Add("id_dod_ci", l_zaznam.id_dod_ci);
			iub.Add("ured_nazev", l_zaznam.ured_nazev);
			iub.Add("ico_dod", l_zaznam.ico_dod);
			iub.Add("ident_dod_oth", l_zaznam.ident_dod_oth);
			iub.Add("obec", l_zaznam.obec);
			iub.Add("stat", l_zaznam.stat);
			iub.Add("kont_email", l_zaznam.kont_email);
			iub.Add("kont_telef", l_zaznam.kont_telef);
			iub.Add("dic_dod", l_zaznam.dic_dod);
			iub.Add("dod_zahran", l_zaznam.dod_zahran);

			if (insert) {
				iub.RunInsert(this.ServerContext.Database, "vas." + tabulka, true);
			} else {
				iub.RunUpdate(this.ServerContext.Database, "vas." + tabulka, true, false);
			}
		}

		/// <summary>
		/// Rows are written only when insert is true and id_zak_ci is not in list; a null list
		/// excludes nothing. Every mapped element is still returned when zobrazitData is 1,
		/// including ones that were skipped.
		/// </summary>
		public List<GMzassezDto> ZpracujSeznamZp(GInt16 zobrazitData, ZadavaciPostupStructure[] l_pole, GDateTime nyckum, GInt16 zpracovatData, bool insert, List<GString> list) {
			List<GMzassezDto> l_navrat = new List<GMzassezDto>();
			for (int i = 0; i < l_pole.Length; i++) {
				GMzassezDto seznam = new GMzassezDto();
				seznam.id_zak_ci = l_pole[i].IntID == null ? "" : l_pole[i].IntID.Value;
				seznam.id_zak_go = l_pole[i].SystemoveCisloNEN == null ? "" : l_pole[i].SystemoveCisloNEN.Value;
				seznam.nazev = l_pole[i].Nazev == null ? "" : l_pole[i].Nazev.Value;
				seznam.id_out_ci = l_pole[i].IDUtvar == null ? "" : l_pole[i].IDUtvar.Value;
				seznam.dat_zmena = nyckum;
				if (insert) {
					bool containts = false;
					if (list != null) {
						containts = list.Contains(seznam.id_zak_ci);
					}
					if (!containts) {
						InsUpdSeznamZp(seznam, zpracovatData == (GInt16)1);
						// The dat_zmena read-back runs only when the first element was actually
						// written. If that element was excluded, no later element triggers it.
						if (zpracovatData == (GInt16)0 && zobrazitData == (GInt16)1 && i == 0) {
							this.SelectImmediate("Select dat_zmena FROM vas.mzathpo WHERE mzathpo.ikc = ?", new IGDbType[] { seznam.ikc }, new IGDbType[] { nyckum });
							seznam.dat_zmena = nyckum;
						}
					}
				}
				if (zobrazitData == (GInt16)1) {
					l_navrat.Add(seznam);
				}
			}
			return l_navrat;
		}

    /// <summary>
    /// For permanent rows, an existing mzashpo row found by id_zak_ci only has its ixs_hpo copied
    /// to the DTO, and the method returns without writing. Only procedures not yet stored are
    /// inserted, with an identifier from GenerateIxx("mzarhpo").
    /// </summary>
    private void InsUpdSeznamZp(GMzassezDto l_zaznam, bool zpracovatData) {
			bool insert = true;
			string tabulka = "";

			GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
			if (zpracovatData) {
				tabulka = "mzashpo";
				List<GMzassezDto> l_records = this.FillDto<GMzassezDto>("select * from vas.mzashpo where id_zak_ci = ?",l_zaznam.id_zak_ci);
				if (l_records.Count == 0) {
					l_zaznam.ixs_hpo = this.GenerateIxx("mzarhpo");
				} else {
          l_zaznam.ixs_hpo = l_records[0].ixs_hpo;
					insert = false;
					return;
				}
				iub.AddKey("ixs_hpo", l_zaznam.ixs_hpo);
			} else {
				// Session rows always go to mzathpo as inserts, keyed by the session number and a
				// fresh GIkc that is kept on the DTO.
				tabulka = "mzathpo";
				iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
				l_zaznam.ikc = new GIkc();
				iub.AddKey("ikc", l_zaznam.ikc);
			}
			iub.Add("id_zak_go", l_zaznam.id_zak_go);
			iub.Add("id_zak_ci", l_zaznam.id_zak_ci);
			iub.Add("id_out_ci", l_zaznam.id_out_ci);
			iub.Add("nazev", l_zaznam.nazev);
			iub.Add("dat_zmena", l_zaznam.dat_zmena);
			
			if (insert) {
				iub.RunInsert(this.ServerContext.Database, "vas." + tabulka, true);
			} else {
				iub.RunUpdate(this.ServerContext.Database, "vas." + tabulka, true, false);
			}
		}

    /// <summary>
    /// The main record is processed with part number 0 before anything else, because its ixs_zak
    /// and por_cis are needed to link every child row.
    /// </summary>
    public GZpOutDto ZpracujZp(GZpInp parInp, ZakazkaStructure1 l_pole, GDateTime nyckum) {
      GZpOutDto l_navrat = new GZpOutDto();
      // All output lists are created up front, so later Add calls never meet a null list even when
      // the input has no children.
      NaplnDataZp(l_navrat);

      GMzatzakDto l_zak = NaplnMzatzak(l_pole.ZakladniInformaceOZP, nyckum, parInp, l_navrat, 0);
			// This read-back also needs zobrazitData 1. Unlike the list imports, it is not limited
			// to a first element.
			if (parInp.zpracovatData == (GInt16)0 && parInp.zobrazitData == (GInt16)1) {
        this.SelectImmediate("Select dat_zmena FROM vas.mzatzak WHERE mzatzak.ikc = ?", new IGDbType[] { l_zak.ikc }, new IGDbType[] { nyckum });
        l_zak.dat_zmena = nyckum;
			}
			if (parInp.zobrazitData == (GInt16)1) {
				l_navrat.zakladniInformace.Add(l_zak);
			}

      List<GMzatdonDto> l_listDok = new List<GMzatdonDto>();
      if (l_pole.Dokument != null && l_pole.Dokument.Length > 0) {
        NaplnDokumenty(l_pole, nyckum, l_zak, l_listDok, 0, parInp);
      }
      // This replaces the list made by NaplnDataZp. Part documents are appended to this same list
      // later.
      l_navrat.dokumentyZakazky = l_listDok;

      List<GMzatsmlDto> l_listSml = new List<GMzatsmlDto>();
      if (l_pole.Smlouva != null && l_pole.Smlouva.Length > 0) {
        NaplnSmlouvy(l_pole, nyckum, l_navrat, l_zak, l_listSml, 0, parInp);
      }
      l_navrat.smlouvy = l_listSml;

      // Applicants are processed even when Uchazeci is absent; NaplnUchazece passes it on
      // unchanged.
      List<GMzatzucDto> l_listUch = NaplnUchazece(parInp.zobrazitData, l_pole, nyckum, l_navrat, l_zak, 0, parInp.zpracovatData);
      l_navrat.uchazeci = l_listUch;

      List<GMzatdonDto> l_zadDok = new List<GMzatdonDto>();
      NaplnZadDokumentace(l_pole, nyckum, l_zadDok, l_zak, 0, parInp, "mzavzaz", "ixs_zak", l_zak.ixs_zak);
      l_navrat.zadavaciDokumenty = l_zadDok;

      // Parts are processed only for session writes. Each part is numbered index + 1, so the first
      // part is 1 and the main record keeps 0.
      if (l_pole.CastZakazky != null && l_pole.CastZakazky.Length > 0 && parInp.zpracovatData == (GInt16)0) {
        for (int index = 0; index < l_pole.CastZakazky.Length; index++) {
          GMzatzakDto l_cza = NaplnMzatzak(l_pole.CastZakazky[index].ZakladniInformaceOZP, nyckum, parInp, l_navrat, (GInt16)(index + 1));
					if (parInp.zobrazitData == (GInt16)1) {
						l_navrat.zakladniInformace.Add(l_cza);
					}
					if (parInp.zpracovatData == (GInt16)1) {
						InsUpdMzavzac(l_zak.ixs_zak, l_cza.ixs_zak);
					} else {
						// Links the part to the main record in mzatzac by their por_cis values,
						// stamped with nyckum.
						GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
						iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
						iub.AddKey("ikc", new GIkc());
						iub.Add("por_cis_zak", l_zak.por_cis);
						iub.Add("por_cis_zca", l_cza.por_cis);
						iub.Add("dat_zmena", nyckum);
						iub.RunInsert(this.ServerContext.Database, "vas.mzatzac", true);
					}

          List<GMzatdonDto> l_czaDok = new List<GMzatdonDto>();
          if (l_pole.CastZakazky[index].Dokument != null && l_pole.CastZakazky[index].Dokument.Length > 0) {
            NaplnDokumenty(l_pole.CastZakazky[index], nyckum, l_cza, l_czaDok, (GInt16)(index + 1), parInp);
          }
          // Each part's documents, contracts, applicants and tender documents are appended to the
          // main record's lists, so one flat list per kind is returned.
          foreach (GMzatdonDto dok in l_czaDok) {
            l_navrat.dokumentyZakazky.Add(dok);
          }

          List<GMzatsmlDto> l_czaSmlo = new List<GMzatsmlDto>();
          if (l_pole.CastZakazky[index].Smlouva != null && l_pole.CastZakazky[index].Smlouva.Length > 0) {
            NaplnSmlouvy(l_pole.CastZakazky[index], nyckum, l_navrat, l_cza, l_czaSmlo, (GInt16)(index + 1), parInp);
          }
          foreach (GMzatsmlDto sml in l_czaSmlo) {
            l_navrat.smlouvy.Add(sml);
          }

          List<GMzatzucDto> l_listUcha = NaplnUchazece(parInp.zobrazitData, l_pole.CastZakazky[index], nyckum, l_navrat, l_cza, (GInt16)(index + 1), parInp.zpracovatData);
          foreach (GMzatzucDto uch in l_listUcha) {
            l_navrat.uchazeci.Add(uch);
          }

          List<GMzatdonDto> l_czaZadDok = new List<GMzatdonDto>();
          NaplnZadDokumentace(l_pole.CastZakazky[index], nyckum, l_czaZadDok, l_cza, (GInt16)(index + 1), parInp, "mzavzaz", "ixs_zak", l_cza.ixs_zak);
          foreach (GMzatdonDto zadok in l_czaZadDok) {
            l_navrat.zadavaciDokumenty.Add(zadok);
          }
        }
      }

      return l_navrat;
    }

    /// <summary>
    /// Creates the fifteen output lists of GZpOutDto. Several of them are not filled by this file's
    /// code.
    /// </summary>
    private void NaplnDataZp(GZpOutDto l_navrat) {
      l_navrat.zakladniInformace = new List<GMzatzakDto>();
      l_navrat.kontaktniOsoba = new List<GMzatzkoDto>();
      l_navrat.dokumentyZakazky = new List<GMzatdonDto>();
      l_navrat.verejnyKlicZakazky = new List<GMzatdonDto>();
      l_navrat.polozkaPredmetZakazky = new List<GMzatprzDto>();
      l_navrat.pracovniPolozkyPredmet = new List<GMzatpppDto>();
      l_navrat.vybraniDodavatele = new List<GMzatzvdDto>();
      l_navrat.smlouvy = new List<GMzatsmlDto>();
      l_navrat.plneniSmlouvy = new List<GMzatsplDto>();
      l_navrat.subdodavatelSmlouvy = new List<GMzatssuDto>();
      l_navrat.dodavateleSmlouvy = new List<GMzatdosDto>();
      l_navrat.dodatkySmlouvy = new List<GMzatsdoDto>();
      l_navrat.dokumentDodatky = new List<GMzatdonDto>();
      l_navrat.uchazeci = new List<GMzatzucDto>();
      l_navrat.zadavaciDokumenty = new List<GMzatdonDto>();
    }

    /// <summary>
    /// Precondition: none. An absent or empty ZadavaciDokumentace writes nothing. tabulkaV, pole
    /// and hodnota are passed to NaplnMzatdon unchanged.
    /// </summary>
    private void NaplnZadDokumentace(ZakazkaStructure1 l_pole, GDateTime nyckum, List<GMzatdonDto> l_zadDok, GMzatzakDto l_zak, GInt16 poradiCasti,
                                     GZpInp parInp, string tabulkaV, string pole, GString hodnota) {
      if (l_pole.ZadavaciDokumentace != null && l_pole.ZadavaciDokumentace.Length > 0) {
        for (int index2 = 0; index2 < l_pole.ZadavaciDokumentace.Length; index2++) {
          GMzatdonDto l_zadDokC = NaplnMzatdon(l_pole.ZadavaciDokumentace[index2], nyckum, poradiCasti, "", parInp, tabulkaV, pole, hodnota);
          if (parInp.zobrazitData == (GInt16)1) {
            l_zadDok.Add(l_zadDokC);
          }
          // Permanent mode links the document to the record by ixs values through InsUpdMzavzaz.
          // Session mode inserts a mzatzaz row linking their por_cis values.
          if (parInp.zpracovatData == (GInt16)1) {
            InsUpdMzavzaz(l_zak.ixs_zak, l_zadDokC.ixs_don);
          } else {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
            iub.AddKey("ikc", new GIkc());
            iub.Add("por_cis_zak", l_zak.por_cis);
            iub.Add("por_cis_don", l_zadDokC.por_cis);
            iub.Add("dat_zmena", nyckum);
            iub.RunInsert(this.ServerContext.Database, "vas.mzatzaz", true);
          }
        }
      }
    }

    /// <summary>
    /// Links each applicant in the list NaplnMzatzuc returns to the record, either through
    /// InsUpdMzavzau with the applicant's ixs_zuc and id_zuc_ci or as a mzatzau session row.
    /// </summary>
    private List<GMzatzucDto> NaplnUchazece(GInt16 zobrazitData, ZakazkaStructure1 l_pole, GDateTime nyckum, GZpOutDto l_navrat, GMzatzakDto l_zak, GInt16 poradiCasti, GInt16 zpracovat) {
			List<GMzatzucDto> l_listUchazeci = NaplnMzatzuc(l_pole.Uchazeci, nyckum, zobrazitData, l_navrat, poradiCasti, zpracovat, l_zak.id_nen_tsez, l_zak.ixs_zak);
			foreach (GMzatzucDto uch in l_listUchazeci) {
				if (zpracovat == (GInt16)1) {
					InsUpdMzavzau(l_zak.ixs_zak, uch.ixs_zuc, uch.id_zuc_ci);
				} else {
					GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
					iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
					iub.AddKey("ikc", new GIkc());
					iub.Add("por_cis_zak", l_zak.por_cis);
					iub.Add("por_cis_zuc", uch.por_cis);
					iub.Add("dat_zmena", nyckum);
					iub.RunInsert(this.ServerContext.Database, "vas.mzatzau", true);
				}
			}
      return l_listUchazeci;
    }

    /// <summary>
    /// Precondition: l_pole.Smlouva must be non-null, which ZpracujZp checks before calling.
    /// Contracts are numbered from 1 within their record, so the second contract gets 2.
    /// </summary>
    private void NaplnSmlouvy(ZakazkaStructure1 l_pole, GDateTime nyckum, GZpOutDto l_navrat, GMzatzakDto l_zak, List<GMzatsmlDto> l_listSml, GInt16 poradiCasti, GZpInp parInp) {
      for (int index2 = 0; index2 < l_pole.Smlouva.Length; index2++) {
        GMzatsmlDto l_smlC = NaplnMzatsml(l_pole.Smlouva[index2], nyckum, l_navrat, poradiCasti, GInt16.Parse(index2 + 1), parInp);
				if (parInp.zobrazitData == (GInt16)1) {
					l_listSml.Add(l_smlC);
				}
				// Permanent mode links the contract by ixs_sml through InsUpdMzavzas. Session mode
				// inserts a mzatzas row with both por_cis values.
				if (parInp.zpracovatData == (GInt16)1) {
					InsUpdMzavzas(l_zak.ixs_zak, l_smlC.ixs_sml);
				} else {
					GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
					iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
					iub.AddKey("ikc", new GIkc());
					iub.Add("por_cis_zak", l_zak.por_cis);
					iub.Add("por_cis_sml", l_smlC.por_cis);
					iub.Add("dat_zmena", nyckum);
					iub.RunInsert(this.ServerContext.Database, "vas.mzatzas", true);
				}
			}
    }

    /// <summary>
    /// Precondition: l_pole.Dokument must be non-null, which ZpracujZp checks before calling.
    /// Unlike tender documentation, these documents are passed "mzavzao" as the table name.
    /// </summary>
    private void NaplnDokumenty(ZakazkaStructure1 l_pole, GDateTime nyckum, GMzatzakDto l_zak, List<GMzatdonDto> l_listDok, GInt16 poradiCasti, GZpInp parInp) {
      for (int index2 = 0; index2 < l_pole.Dokument.Length; index2++) {
        GMzatdonDto l_dokC = NaplnMzatdon(l_pole.Dokument[index2], nyckum, poradiCasti, "", parInp, "mzavzao", "ixs_zak", l_zak.ixs_zak);
        if (parInp.zobrazitData == (GInt16)1) {
          l_listDok.Add(l_dokC);
        }
        // Each document is linked whatever zobrazitData is, so the output list and the stored
        // links can differ in length.
        if (parInp.zpracovatData == (GInt16)1) {
          InsUpdMzavzao(l_zak.ixs_zak, l_dokC.ixs_don);
        } else {
          GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
          iub.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
          iub.AddKey("ikc", new GIkc());
          iub.Add("por_cis_zak", l_zak.por_cis);
          iub.Add("por_cis_don", l_dokC.por_cis);
          iub.Add("dat_zmena", nyckum);
          iub.RunInsert(this.ServerContext.Database, "vas.mzatzao", true);
        }
			}
    }
	}
}
