/*
 * Imports organisation-structure records (persons, units and roles) into database tables, and
 * builds empty, Czech-language-tagged placeholder structures for other callers. Each public
 * ZpracujOrgStru method maps an input array to DTOs, writes each record through its InsUpd helper
 * and, when zobrazitData is 1, returns the DTOs. With zpracovatData equal to 1 the helpers insert
 * or update rows in vas.mzasosb, vas.mzasout and vas.mzasrol, matched by internal id. Any other
 * value appends new rows to vas.mzatosb, vas.mzatout and vas.mzatrol, keyed by the session's log
 * number and a fresh GIkc. Persons and roles look up unit and person links in rows already
 * written, so units should be imported before persons and roles for those links to be filled.
 */
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
    #region Component & Inerfaces
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Builds a contact-person structure in which every field is an empty Czech-tagged text or
        /// code value, so none of its members is null.
        /// </summary>
        private KontaktniOsobaDataStructure VratKontaktniOsobaDataStructure()
        {
            var hodnota = new KontaktniOsobaDataStructure()
            {
                TitulPred = VratKodType<KodType>(""),
                Jmeno = VratTextType<TextType>(""),
                Prijmeni = VratTextType<TextType>(""),
                TitulZa = VratKodType<KodType>(""),
                PracovniPozice = VratTextType<TextType>(""),
                Email = VratTextType<TextType>(""),
                Telefon = VratTextType<TextType>(""),
                Mobil = VratTextType<TextType>(""),
                Fax = VratTextType<TextType>(""),
                DalsiInformace = VratTextType<TextType>("")
            };
            return hodnota;
        }

        /// <summary>
        /// Returns an array with exactly one supplier record whose identifiers and indicators all
        /// hold empty values.
        /// </summary>
        private VybranyDodavatelStructure[] VratVybranyDodavatelStructure()
        {
            List<VybranyDodavatelStructure> l_pole = new List<VybranyDodavatelStructure>();
            VybranyDodavatelStructure l_zaznam = new VybranyDodavatelStructure();
            l_zaznam.Dodavatel = VratKodType<UUIDType>("");
            l_zaznam.DodavatelIntID = VratKodType<UUIDType>("");
            l_zaznam.DodavatelICO = VratKodType<ICOType>("");
            l_zaznam.PodanaPouzeJednaNabidka = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            l_zaznam.KvalifikaceNeprokazanaJinyDodavatel = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            l_zaznam.SplneniPodminekUcasti = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("");
            l_pole.Add(l_zaznam);
            return l_pole.ToArray();
        }

        /// <summary>
        /// Both date fields get the default DateTime value rather than a real date, and the text
        /// and code fields are empty.
        /// </summary>
        private EvidenceOznameniOZahajeniStructure VratEvidenceOznameniOZahajeniStructure()
        {
            var hodnota = new EvidenceOznameniOZahajeniStructure()
            {
                EvidencniCisloZakazkyVVZ = VratTextType<EvidCisloVestnikuType>(""),
                TypFormulare = VratKodType<TypOznameniVVZType>(""),
                DruhFormulareVVZ = VratKodType<DruhFormulareVVZType>(""),
                DatumPrijetiPotvrzeniOdeslaniUverejneniDoVVZ = VratDatumCasType(new DateTime()),
                DatumUverejneniVeVVZ = VratDatumCasType(new DateTime())
            };
            return hodnota;
        }
        /// <summary>
        /// Works for any TextType subtype with a parameterless constructor. It sets
        /// jazykKodSpecified together with jazykKod so the language value is marked as present, not
        /// only assigned.
        /// </summary>
        public TTextType VratTextType<TTextType>(string hodnota) where TTextType : TextType, new()
        {
            var result = new TTextType { jazykKod = jazykType.Czech, jazykKodSpecified = true, Value = hodnota };
            return result;
        }

        /// <summary>
        /// The same pattern as VratTextType, but for code values. UUIDType and ICOType are built
        /// through this method, so the constraint requires both to derive from KodType.
        /// </summary>
        private TKodType VratKodType<TKodType>(string hodnota) where TKodType : KodType, new()
        {
            var result = new TKodType { jazykKod = jazykType.Czech, jazykKodSpecified = true, Value = hodnota };
            return result;
        }

        /// <summary>
        /// Indicators get an empty objektID and carry no language code. The value stays a string
        /// and is not checked here.
        /// </summary>
        private TIndikatorType VratIndikatorType<TIndikatorType>(string hodnota) where TIndikatorType : IndikatorType, new()
        {
            var result = new TIndikatorType { objektID = "", Value = hodnota };
            return result;
        }

        /// <summary>
        /// Unlike the text and code factories, this one sets jazykKod but leaves jazykKodSpecified
        /// at its default.
        /// </summary>
        private TIdentifikatorType VratIdentifikatorType<TIdentifikatorType>(string hodnota) where TIdentifikatorType : IdentifikatorType, new()
        {
            var result = new TIdentifikatorType { jazykKod = jazykType.Czech, Value = hodnota };
            return result;
        }

        /// <summary>
        /// Wraps the given DateTime with an empty objektID. VratDatumType below does the same for
        /// DatumType.
        /// </summary>
        private DatumCasType VratDatumCasType(DateTime hodnota)
        {
            var result = new DatumCasType { objektID = "", Value = hodnota };
            return result;
        }

        private DatumType VratDatumType(DateTime hodnota)
        {
            var result = new DatumType { objektID = "", Value = hodnota };
            return result;
        }

        /// <summary>
        /// The count is passed through as a string without parsing.
        /// </summary>
        private PocetType VratPocetType(string hodnota)
        {
            return new PocetType { Value = hodnota };
        }

        /// <summary>
        /// Pairs the amount with the given currency code. Neither value is checked.
        /// </summary>
        private CenaType VratCenaType(decimal hodnota, string menaKod)
        {
            return new CenaType { menaKod = menaKod, Value = hodnota };
        }

        /// <summary>
        /// One-element array holding an empty UUID code value. VratICOType below follows the same
        /// shape for ICO values.
        /// </summary>
        private UUIDType[] VratUUIDType()
        {
            List<UUIDType> pole = new List<UUIDType>();
            UUIDType l_zaznam = VratKodType<UUIDType>("");
            pole.Add(l_zaznam);
            return pole.ToArray();
        }

        private ICOType[] VratICOType()
        {
            List<ICOType> pole = new List<ICOType>();
            ICOType l_zaznam = VratKodType<ICOType>("");
            pole.Add(l_zaznam);
            return pole.ToArray();
        }

        /// <summary>
        /// VratNazevType, just below, builds exactly the same one-element array of empty NazevType1
        /// values.
        /// </summary>
        private NazevType1[] VratNazevType1()
        {
            List<NazevType1> pole = new List<NazevType1>();
            NazevType1 l_zaznam = VratTextType<NazevType1>("");
            pole.Add(l_zaznam);
            return pole.ToArray();
        }

        private NazevType1[] VratNazevType()
        {
            List<NazevType1> pole = new List<NazevType1>();
            NazevType1 l_zaznam = VratTextType<NazevType1>("");
            pole.Add(l_zaznam);
            return pole.ToArray();
        }
        /// <summary>
        /// zpracovatData == 1 selects the permanent tables, and any other value selects the staging
        /// table. zobrazitData == 1 makes the method return the mapped DTOs; otherwise it returns
        /// an empty list. A null l_pole throws on its Length.
        /// </summary>
        public List<GMzasosbDto> ZpracujOrgStruOsoby(GInt16 zobrazitData, GInt16 zpracovatData, OsobaStructure[] l_pole, GDateTime nyckum)
        {
            var retpole = new List<GMzasosbDto>();
            for (int i = 0; i < l_pole.Length; i++)
            {
                GMzasosbDto l_zaznam = new GMzasosbDto();
                // Each missing input element maps to an empty string, so the text fields of the
                // DTO are never null.
                l_zaznam.id_osb_ci = l_pole[i].IntID == null ? "" : l_pole[i].IntID.Value;
                l_zaznam.id_osb_go = l_pole[i].ExtID == null ? "" : l_pole[i].ExtID.Value;
                l_zaznam.id_out_ci = l_pole[i].IntIDUtvar == null ? "" : l_pole[i].IntIDUtvar.Value;
                l_zaznam.id_out_go = l_pole[i].ExtIDUtvar == null ? "" : l_pole[i].ExtIDUtvar.Value;
                l_zaznam.email = l_pole[i].Email == null ? "" : l_pole[i].Email.Value;
                l_zaznam.jmeno = l_pole[i].Jmeno == null ? "" : l_pole[i].Jmeno.Value;
                l_zaznam.prijmeni = l_pole[i].Prijmeni == null ? "" : l_pole[i].Prijmeni.Value;
                // An absent flag, or one that is blank after trimming, becomes 0; otherwise its
                // text is parsed. For example, " " gives 0 and "1" gives 1. nen_platny,
                // pov_prih_syst and plny_prist_zp below follow the same rule.
                l_zaznam.kont_osb = l_pole[i].KontaktniOsoba == null || GString.Parse(l_pole[i].KontaktniOsoba).Trim().IsNullOrEmpty ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].KontaktniOsoba.Value);
                l_zaznam.tit_pred = l_pole[i].TitulPred == null ? "" : l_pole[i].TitulPred.Value;
                l_zaznam.prostr_jmeno = l_pole[i].ProstredniJmeno == null ? "" : l_pole[i].ProstredniJmeno.Value;
                l_zaznam.tit_za = l_pole[i].TitulZa == null ? "" : l_pole[i].TitulZa.Value;
                l_zaznam.telefon = l_pole[i].Telefon == null ? "" : l_pole[i].Telefon.Value;
                l_zaznam.mobil = l_pole[i].Mobil == null ? "" : l_pole[i].Mobil.Value;
                l_zaznam.fax = l_pole[i].Fax == null ? "" : l_pole[i].Fax.Value;
                l_zaznam.prac_pozice = l_pole[i].PracovniPozice == null ? "" : l_pole[i].PracovniPozice.Value;
                l_zaznam.nen_platny = l_pole[i].Platny == null || GString.Parse(l_pole[i].Platny).Trim().IsNullOrEmpty ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].Platny.Value);
                l_zaznam.pov_prih_syst = l_pole[i].PovolitPrihlaseniDoSystemu == null || GString.Parse(l_pole[i].PovolitPrihlaseniDoSystemu).Trim().IsNullOrEmpty ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].PovolitPrihlaseniDoSystemu.Value);
                l_zaznam.plny_prist_zp = l_pole[i].PlnyPristupProVsechnyZP == null || GString.Parse(l_pole[i].PlnyPristupProVsechnyZP).Trim().IsNullOrEmpty ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].PlnyPristupProVsechnyZP.Value);
                l_zaznam.nen_uzivid = l_pole[i].UzivatelIdentifikator == null ? "" : l_pole[i].UzivatelIdentifikator.Value;
                // Every record in one call gets the same nyckum timestamp.
                l_zaznam.dat_zmena = nyckum;

                // In staging mode this call also assigns l_zaznam.ikc, which the next block reads.
                InsUpdOsoby(l_zaznam,zpracovatData==1);

                // Runs only for the first record in staging mode with display on. It passes the
                // just-assigned ikc as the query parameter and nyckum as the third argument, then
                // sets dat_zmena back to nyckum.
                if (zpracovatData == 0 && zobrazitData == 1 && i == 0)
                {
                    SelectImmediate("Select dat_zmena FROM vas.mzatosb WHERE mzatosb.ikc = ?", new IGDbType[] { l_zaznam.ikc }, new IGDbType[] { nyckum });
                    l_zaznam.dat_zmena = nyckum;
                }
                
                // The DTO is added after the write, so in staging mode the returned record already
                // carries the ikc set by InsUpdOsoby.
                if (zobrazitData == 1)
                {
                    retpole.Add(l_zaznam);
                }
                             
            }
            return retpole;
        }
        /// <summary>
        /// Writes one person. The permanent branch inserts or updates by id_osb_ci. The staging
        /// branch always inserts a new row under the session's log number.
        /// </summary>
        private void InsUpdOsoby(GMzasosbDto l_zaznam, Boolean zpracovatData)
        {
            GInsertUpdateBuilder sql = new GInsertUpdateBuilder();
            string dbPripona = "";
            bool jeInsert = true;

            if (zpracovatData == true)
            {
                dbPripona = "mzasosb";
                GString ixs_out = new GString("");
                GString id_osb_go = new GString("");
                // In permanent mode, a person without an internal id is skipped silently and
                // nothing is written.
                if (l_zaznam.id_osb_ci == null || l_zaznam.id_osb_ci.IsNullOrEmpty)
                {
                    return;
                }
                // An existing row is updated under its ixs_osa key and keeps its stored id_osb_go
                // and id_out_go. With no row, jeInsert stays true and a new row is inserted.
                List<GMzasosbDto> zaznamy = FillDto<GMzasosbDto>("select ixs_osa,id_osb_go,id_out_go from vas.mzasosb where id_osb_ci = ?", l_zaznam.id_osb_ci);
                if (zaznamy.Count == 0)
                {
                    // The freshly generated key from the "mzarosb" sequence is used both as the
                    // ixs_osa key and as the person's id_osb_go.
                    id_osb_go = GenerateIxx("mzarosb");
                    sql.AddKey("ixs_osa", id_osb_go);
                    if (!l_zaznam.id_out_ci.IsNullOrEmpty)
                    {
                        // The unit link is resolved through the unit's internal id. It is found
                        // only if that unit was already written to vas.mzasout.
                        ixs_out = SelectImmediateString("Select id_out_go from vas." + "mzasout" + " where id_out_ci = ?", l_zaznam.id_out_ci);
                    }
                }
                else
                {
                    sql.AddKey("ixs_osa", zaznamy[0].ixs_osa);
                    id_osb_go = zaznamy[0].id_osb_go;
                    ixs_out = zaznamy[0].id_out_go;
                    jeInsert = false;
                }
                sql.AddDZ();
                // A null or empty value is written as a new GString() instead of the variable
                // itself.
                sql.Add("id_osb_go", id_osb_go == null || id_osb_go.IsNullOrEmpty ? new GString() : id_osb_go);
                sql.Add("id_out_go", ixs_out == null || ixs_out.IsNullOrEmpty ? new GString() : ixs_out);
                // The resolved unit value is written into both id_out_go and ixs_out.
                sql.Add("ixs_out", ixs_out == null || ixs_out.IsNullOrEmpty ? new GString() : ixs_out);
            }
            else
            {
                // jeInsert stays true here, so each staging call inserts a new row. The generated
                // GIkc is stored back into the DTO so the caller can use it.
                dbPripona = "mzatosb";
                sql.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                l_zaznam.ikc = new GIkc();
                sql.AddKey("ikc", l_zaznam.ikc);
                sql.Add("dat_zmena", l_zaznam.dat_zmena);
                sql.Add("id_osb_go", l_zaznam.id_osb_go);
                sql.Add("id_out_go", l_zaznam.id_out_go);
            }
            // These columns are written in both modes. They come straight from the DTO, with no
            // blank-to-empty conversion.
            sql.Add("nen_uzivid", l_zaznam.nen_uzivid);
            sql.Add("id_osb_ci", l_zaznam.id_osb_ci);
            sql.Add("id_out_ci", l_zaznam.id_out_ci);
            sql.Add("email", l_zaznam.email);
            sql.Add("jmeno", l_zaznam.jmeno);
            sql.Add("prijmeni", l_zaznam.prijmeni);
            sql.Add("kont_osb", l_zaznam.kont_osb);
            sql.Add("tit_pred", l_zaznam.tit_pred);
            sql.Add("prostr_jmeno", l_zaznam.prostr_jmeno);
            sql.Add("tit_za", l_zaznam.tit_za);
            sql.Add("telefon", l_zaznam.telefon);
            sql.Add("mobil", l_zaznam.mobil);
            sql.Add("fax", l_zaznam.fax);
            sql.Add("prac_pozice", l_zaznam.prac_pozice);


            // A null flag defaults to 0. The mapping step has already turned a blank input into 0,
            // so this mainly guards DTOs built elsewhere.
            sql.Add("nen_platny", l_zaznam.nen_platny == null || l_zaznam.nen_platny.IsNull ? new GInt16(0) : l_zaznam.nen_platny);
            sql.Add("pov_prih_syst", l_zaznam.pov_prih_syst == null || l_zaznam.pov_prih_syst.IsNull ? new GInt16(0) : l_zaznam.pov_prih_syst);
            sql.Add("plny_prist_zp", l_zaznam.plny_prist_zp == null || l_zaznam.plny_prist_zp.IsNull ? new GInt16(0) : l_zaznam.plny_prist_zp);

            // jeInsert is false only when the permanent branch found an existing row.
            if (jeInsert)
            {
                sql.RunInsert(ServerContext.Database, "vas." + dbPripona);
            }
            else
            {
                sql.RunUpdate(ServerContext.Database, "vas." + dbPripona);
            }

        }

        /// <summary>
        /// Same flow as ZpracujOrgStruOsoby, but parent-unit links are completed after the loop by
        /// DoplnIdOutGoNad. That way a child unit listed before its parent in the same batch can
        /// still be linked.
        /// </summary>
        public List<GMzasoutDto> ZpracujOrgStruUtvary(GInt16 zobrazitData, GInt16 zpracovatData, UtvarStructure[] l_pole, GDateTime nyckum)
        {
            var retpole = new List<GMzasoutDto>();
            for (int i = 0; i < l_pole.Length; i++)
            {
                GMzasoutDto l_zaznam = new GMzasoutDto();
                l_zaznam.id_out_ci = l_pole[i].IntID == null ? "" : l_pole[i].IntID.Value;
                l_zaznam.id_out_go = l_pole[i].ExtID == null ? "" : l_pole[i].ExtID.Value;
                l_zaznam.id_out_ci_nad = l_pole[i].IntIDNadrizenyUtvar == null ? "" : l_pole[i].IntIDNadrizenyUtvar.Value;
                l_zaznam.id_out_go_nad = l_pole[i].ExtIDNadrizenyUtvar == null ? "" : l_pole[i].ExtIDNadrizenyUtvar.Value;
                l_zaznam.nazev = l_pole[i].Nazev == null ? "" : l_pole[i].Nazev.Value;
                // Here only a null Platny defaults to 0. Unlike the person mapping, blank text is
                // not checked first.
                l_zaznam.nen_platny = l_pole[i].Platny == null ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].Platny.Value);
                l_zaznam.dat_zmena = nyckum;
                InsUpdUtvary(l_zaznam, zpracovatData == 1);
                if (zobrazitData == 1)
                {
                    retpole.Add(l_zaznam);
                }
                
            }
            // Runs once per batch, after all units are written. In staging mode it does nothing.
            DoplnIdOutGoNad(zpracovatData);
            return retpole;
        }

        /// <summary>
        /// Scans every row of vas.mzasout. Each row with an empty id_out_go_nad but a filled
        /// id_out_ci_nad gets the parent's id_out_go, looked up by that internal id. Example: unit
        /// B (parent "A") is inserted before A and so has no parent link; after the loop A exists,
        /// so B is updated with A's id_out_go. A row whose parent is still missing stays unchanged.
        /// </summary>
        private void DoplnIdOutGoNad(GInt16 zpracovatData)
        {
            if (zpracovatData == 1)
            {
                var zaznamy = FillDto<GMzasoutDto>("select id_out_go_nad,id_out_ci_nad,ixs_out from vas.mzasout where 1 = 1");
                foreach (var zaznam in zaznamy)
                {
                    if (zaznam.id_out_go_nad == null || zaznam.id_out_go_nad.IsNullOrEmpty)
                    {
                        if (zaznam.id_out_ci_nad != null && !zaznam.id_out_ci_nad.IsNullOrEmpty)
                        {
                            GString id_out_go_nad = SelectImmediateString("Select id_out_go from vas." + "mzasout" + " where id_out_ci = ?", zaznam.id_out_ci_nad);
                            if (id_out_go_nad != null && !id_out_go_nad.IsNullOrEmpty)
                            {
                                GInsertUpdateBuilder sql = new GInsertUpdateBuilder();
                                sql.AddKey("ixs_out", zaznam.ixs_out);
                                sql.Add("id_out_go_nad", id_out_go_nad);
                                sql.RunUpdate(ServerContext.Database, "vas.mzasout");
                            }
                        }
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Writes one unit. Unlike InsUpdOsoby, there is no early return for an empty id_out_ci;
        /// the lookup runs with whatever value it holds.
        /// </summary>
        private void InsUpdUtvary(GMzasoutDto l_zaznam, Boolean zpracovatData)
        {
            string dbPripona = "";
            bool jeInsert = true;
            GInsertUpdateBuilder sql = new GInsertUpdateBuilder();
            if (zpracovatData == true)
            {
                dbPripona = "mzasout";
                GString id_osb_go_nad = new GString("");
                GString id_out_go = new GString("");

                List<GMzasoutDto> zaznamy = FillDto<GMzasoutDto>("select ixs_out,id_out_go,id_out_go_nad from vas.mzasout where id_out_ci = ?", l_zaznam.id_out_ci);

                if (zaznamy.Count == 0)
                {
                    // The new key from the "mzarout" sequence serves as both ixs_out and
                    // id_out_go. The parent link starts empty and is left for DoplnIdOutGoNad to
                    // fill.
                    id_out_go = GenerateIxx("mzarout");
                    sql.AddKey("ixs_out", id_out_go);
                    id_osb_go_nad = new GString("");
                }
                else
                {
                    sql.AddKey("ixs_out", zaznamy[0].ixs_out);
                    id_out_go = zaznamy[0].id_out_go;
                    // An existing row keeps its stored parent link. The id_out_go_nad from the
                    // input is not used in permanent mode.
                    id_osb_go_nad = zaznamy[0].id_out_go_nad;
                    jeInsert = false;
                }
                sql.Add("id_out_go", id_out_go);
                sql.Add("id_out_go_nad", id_osb_go_nad);
                sql.AddDZ();

            }
            else
            {
                // Staging writes always insert, keyed by the session log number and a fresh GIkc.
                // Here the external ids come from the input.
                dbPripona = "mzatout";
                sql.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                sql.AddKey("ikc", new GIkc());
                sql.Add("dat_zmena", l_zaznam.dat_zmena);
                sql.Add("id_out_go", l_zaznam.id_out_go);
                sql.Add("id_out_go_nad", l_zaznam.id_out_go_nad);

            }
            sql.Add("id_out_ci", l_zaznam.id_out_ci);
            sql.Add("id_out_ci_nad", l_zaznam.id_out_ci_nad);
            sql.Add("nazev", l_zaznam.nazev);
            sql.Add("nen_platny", l_zaznam.nen_platny);


            if (jeInsert)
            {
                sql.RunInsert(ServerContext.Database, "vas." + dbPripona);
            }
            else
            {
                sql.RunUpdate(ServerContext.Database, "vas." + dbPripona);
            }
        }

        /// <summary>
        /// Same flag semantics as the person and unit imports. In permanent mode, existing roles
        /// are matched by person, unit and resolved role code.
        /// </summary>
        public List<GMzasrolDto> ZpracujOrgStruRole(GInt16 zobrazitData, GInt16 zpracovatData , RoleStructure[] l_pole, GDateTime nyckum)
        {
            var retpole = new List<GMzasrolDto>();
            for (int i = 0; i < l_pole.Length; i++)
            {
                GMzasrolDto l_zaznam = new GMzasrolDto();
                l_zaznam.id_osb_ci = l_pole[i].IntIDOsoba == null ? "" : l_pole[i].IntIDOsoba.Value;
                l_zaznam.id_osb_go = l_pole[i].ExtIDOsoba == null ? "" : l_pole[i].ExtIDOsoba.Value;
                l_zaznam.id_out_ci = l_pole[i].IntIDUtvar == null ? "" : l_pole[i].IntIDUtvar.Value;
                l_zaznam.id_out_go = l_pole[i].ExtIDUtvar == null ? "" : l_pole[i].ExtIDUtvar.Value;
                l_zaznam.role_txt = l_pole[i].Role == null ? "" : l_pole[i].Role.Value;
             
                l_zaznam.id_zpvz_ci = l_pole[i].IntIDZadavaciPostup == null ? "" : l_pole[i].IntIDZadavaciPostup.Value;
                // Null flags become 0. As with units, blank text is not checked before parsing.
                l_zaznam.pov_podr_out = l_pole[i].PravoNaPodrizeneUtvary == null ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].PravoNaPodrizeneUtvary.Value);
                l_zaznam.nen_platny = l_pole[i].Platny == null ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].Platny.Value);
                l_zaznam.plny_prist_zpout = l_pole[i].PlnyPristupProPostupNeboUtvar == null ? GInt16.Parse(0) : GInt16.Parse(l_pole[i].PlnyPristupProPostupNeboUtvar.Value);
                l_zaznam.dat_zmena = nyckum;
                
                InsUpdRole(l_zaznam, zpracovatData == 1);
                if (zobrazitData == 1)
                {
                    retpole.Add(l_zaznam);
                }
               
            }
            return retpole;
        }
              

        /// <summary>
        /// The role text is resolved to a role code through GPapMzacros. rola_ez is taken only when
        /// exactly one entry matches, so zero or several matches give 0. The permanent row is then
        /// looked up by the triple of id_osb_ci, id_out_ci and rola_ez.
        /// </summary>
        private void InsUpdRole(GMzasrolDto l_zaznam, bool zpracovatData)
        {
            string dbPripona = "";
            bool jeInsert = true;
            GInsertUpdateBuilder sql = new GInsertUpdateBuilder();
            if (zpracovatData == true)
            {
                dbPripona = "mzasrol";
                GString ixs_out = new GString("");
                GString id_osb_go = new GString("");
                List<GFilter<FilterMzacros>> DataFil = new List<GFilter<FilterMzacros>>();
                // Filters the role catalogue on k_xml equal to the incoming role text.
                DataFil.Add(new GFilter<FilterMzacros>(FilterMzacros.k_xml, OperatorEnum.Equals, new GString((string)l_zaznam.role_txt)));
                List<GMzacrosDto> rola = new GPapMzacros().GetData(DataFil.ToArray());
                GInt16 rola_ez = rola.Count == 1 ? rola[0].role_ez : GInt16.Parse(0);
                List<GMzasrolDto> zaznamy = FillDto<GMzasrolDto>("select ixs_rol,id_osb_go,id_out_go from vas.mzasrol where id_osb_ci = ? and id_out_ci = ? and role_ez = ?", l_zaznam.id_osb_ci, l_zaznam.id_out_ci, rola_ez);

                if (zaznamy.Count == 0)
                {
                    // The key generated from the "mzarrol" sequence becomes ixs_rol. The variable
                    // is then cleared so the key is not written out as the person id.
                    id_osb_go = GenerateIxx("mzarrol");
                    sql.AddKey("ixs_rol", id_osb_go);
                    id_osb_go = new GString("");
                    if (!l_zaznam.id_out_ci.IsNullOrEmpty)
                    {
                        // The unit link is resolved from vas.mzasout. It is found only if that
                        // unit was imported earlier.
                        ixs_out = SelectImmediateString("Select id_out_go from vas." + "mzasout" + " where id_out_ci = ?", l_zaznam.id_out_ci);
                    }
                    // This sets id_osb_go to the looked-up person id. The generated key already
                    // passed to AddKey is not affected, because it was added before this line.
                    if (!l_zaznam.id_osb_ci.IsNullOrEmpty)
                    {
                        id_osb_go = SelectImmediateString("Select id_osb_go from vas." + "mzasosb" + " where id_osb_ci = ?", l_zaznam.id_osb_ci);
                    }
                }
                else
                {
                    sql.AddKey("ixs_rol", zaznamy[0].ixs_rol);
                    id_osb_go = zaznamy[0].id_osb_go;
                    ixs_out = zaznamy[0].id_out_go;
                    jeInsert = false;
                }
                // The resolved role code is written only in permanent mode. Staging rows store
                // role_txt instead.
                sql.Add("role_ez", rola_ez);
                // The resolved unit value goes into both ixs_out and id_out_go. Null or empty
                // values become a new GString().
                sql.Add("ixs_out", ixs_out == null || ixs_out.IsNullOrEmpty ? new GString() : ixs_out);
                sql.Add("id_osb_go", id_osb_go == null || id_osb_go.IsNullOrEmpty ? new GString() : id_osb_go);
                sql.Add("id_out_go", ixs_out == null || ixs_out.IsNullOrEmpty ? new GString() : ixs_out);
                sql.AddDZ();
            }
            else
            {
                // Staging rows are always inserted under the session log number and a fresh GIkc,
                // and the role text and external ids are taken from the input.
                dbPripona = "mzatrol";
                sql.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                sql.AddKey("ikc", new GIkc());
                sql.Add("role_txt", l_zaznam.role_txt);
                sql.Add("dat_zmena", l_zaznam.dat_zmena);
                sql.Add("id_osb_go", l_zaznam.id_osb_go);
                sql.Add("id_out_go", l_zaznam.id_out_go);
            }
            sql.Add("id_osb_ci", l_zaznam.id_osb_ci);
            sql.Add("id_out_ci", l_zaznam.id_out_ci);
            sql.Add("id_zpvz_ci", l_zaznam.id_zpvz_ci);
            sql.Add("pov_podr_out", l_zaznam.pov_podr_out);
            sql.Add("nen_platny", l_zaznam.nen_platny);
            sql.Add("plny_prist_zpout", l_zaznam.plny_prist_zpout);

            // Updates happen only when the permanent lookup found an existing role row.
            if (jeInsert)
            {
                sql.RunInsert(ServerContext.Database, "vas." + dbPripona);
            }
            else
            {
                sql.RunUpdate(ServerContext.Database, "vas." + dbPripona);
            }
        }
    }
    #endregion
}
