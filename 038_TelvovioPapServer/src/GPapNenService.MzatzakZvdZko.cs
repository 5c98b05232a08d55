/*
 * Saves public tender data, its selected suppliers and its contact persons, and clears staging
 * data. Each of the three InsUpd methods writes one row through GInsertUpdateBuilder into one of
 * two tables chosen by its boolean flag. When the flag is true, the row goes to an mzas* table: an
 * existing row is looked up and updated, or a key from GenerateIxx is inserted. When it is false,
 * a new mzat* row is always inserted under the session's log_por_cislo and a fresh GIkc, then read
 * back. The Napln methods map incoming structures to DTOs and then call these. Trans_Commit_Smazat
 * deletes mzat* tables grouped by a service name.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel.Activation;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Report.Interface;
using Telvovio.Ele.Interface;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : GAppLogicService<Telvovio.Pap.Interface.PapNenDto, Telvovio.Pap.Interface.PapNenFilter>, IGPapNen
    {
        #region IGPapNen Members

        /// <summary>
        /// Writes one tender and returns it. When zpracovatData is true, the method upserts into
        /// mzaszak and returns the input DTO with ixs_zak set. When it is false, it inserts into
        /// mzatzak and returns the row as read back from the database.
        /// </summary>
        private GMzatzakDto InsUpdMzatzak(GMzatzakDto l_zak, bool zpracovatData)
        {
            // Holds only the table name; "vas." is prefixed when the insert or update runs.
            string tabulka = "";

            // Becomes false only when an existing mzaszak row is found. The mzatzak branch
            // therefore always inserts.
            bool insert = true;

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            // Filled only in the mzatzak branch with the same key values given to the builder, so
            // the new row can be read back afterwards.
            IGDbType[] whereValues = new IGDbType[2];

            string id_zp = "";

            if (zpracovatData)
            {
                tabulka = "mzaszak";

                // The existing row is matched on id_zak_ci alone. If several rows match, only the
                // first is used.
                List<GMzatzakDto> l_existuje = FillDto<GMzatzakDto>("select * from vas.mzaszak where id_zak_ci = ?",
                    new IGDbType[] { l_zak.id_zak_ci });

                if (l_existuje.Count == 0)
                {
                    // No match was found, so a new key is generated and the row will be inserted.
                    id_zp = (string)GenerateIxx("mzarzak");
                    builder.AddKey("ixs_zak", GString.Parse(id_zp));
                }
                else
                {
                    id_zp = (string)l_existuje[0].ixs_zak;
                    // The existing key becomes the builder key, so the update targets that row.
                    builder.AddKey("ixs_zak", l_existuje[0].ixs_zak);
                    insert = false;
                }

                // When the caller supplies no ixp_den, the column is added only if it can be
                // derived below. Otherwise an update leaves the stored value unchanged.
                if ((l_zak.ixp_den == null) || (l_zak.ixp_den.IsNullOrEmpty))
                {
                    // A value is derived only when CfpRecord.priz_ini_kni is 1, the stored row (if
                    // any) has no ixp_den, and id_nen_tsez is present.
                    if ((CfpRecord.priz_ini_kni == 1) && ((l_existuje.Count == 0) || (l_existuje[0].ixp_den == null) ||
                                                          (l_existuje[0].ixp_den.IsNullOrEmpty)) && ((l_zak.id_nen_tsez != null) && (!l_zak.id_nen_tsez.IsNullOrEmpty)))
                    {
                        // The second '/'-separated segment of id_nen_tsez is read as a two-digit
                        // year.
                        GString[] tsezSplitted = l_zak.id_nen_tsez.Split('/');

                        // Only values with three or four segments are used. Any other shape leaves
                        // ixp_den unset.
                        if ((tsezSplitted.Length == 3) || (tsezSplitted.Length == 4))
                        {
                            GDataTable dt = new GDataTable();

                            // "20" is prefixed to the trimmed second segment. For example,
                            // "X/23/7" gives the year "2023", which is then looked up in
                            // mzasden.rok.
                            FillDataTable(dt,
                                "SELECT ixp_den FROM vas.mzasden where rok = ?"
                                ,
                                new IGDbType[] { GString.Parse( "20"+((GString)tsezSplitted[1]).ToString().Trim() )} )
                                ;

                            // The value is taken only when exactly one row matches that year. Zero
                            // or several matches leave ixp_den unset.
                            if (((DataTable)dt).Rows.Count == 1)
                            {
                                builder.Add("ixp_den",
                                GString.Parse(((DataTable)dt).Rows[0][0].ToString()));
                            }
                        }
                    }
                }
                else
                {
                    builder.Add("ixp_den", l_zak.ixp_den);
                }

                // Added only in the mzaszak branch. The mzatzak branch writes dat_zmena instead.
                builder.AddDZ(null);
            }
            else
            {
                tabulka = "mzatzak";

                // The session's log_por_cislo together with a new GIkc forms the key of the
                // inserted staging row.
                builder.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                GIkc ikc = new GIkc();
                whereValues[0] = SessionInfo.LogPorCislo;
                whereValues[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_zak.dat_zmena);
            }

            // These columns are written in both branches, with the values taken unchanged from the
            // input DTO.
            builder.Add("id_zak_go", l_zak.id_zak_go);
            builder.Add("id_nen_tsez", l_zak.id_nen_tsez);
            builder.Add("id_zak_ci", l_zak.id_zak_ci);
            builder.Add("nazev", l_zak.nazev);
            builder.Add("stav_zak", l_zak.stav_zak);
            builder.Add("postup_zad", l_zak.postup_zad);
            builder.Add("druh_zad_riz", l_zak.druh_zad_riz);
            builder.Add("na_zaklad_zvz", l_zak.na_zaklad_zvz);
            builder.Add("zak_planov", l_zak.zak_planov);
            builder.Add("spis_cislo", l_zak.spis_cislo);
            builder.Add("kod_vz_profil", l_zak.kod_vz_profil);
            builder.Add("puv_kod_vz_pro", l_zak.puv_kod_vz_pro);
            builder.Add("kod_souvz_profil", l_zak.kod_souvz_profil);
            builder.Add("evi_cislo_vevz", l_zak.evi_cislo_vevz);
            builder.Add("evi_cislo_ted", l_zak.evi_cislo_ted);
            builder.Add("evi_cislo_int", l_zak.evi_cislo_int);
            builder.Add("jednaci_cislo", l_zak.jednaci_cislo);
            builder.Add("syst_cislo_ien", l_zak.syst_cislo_ien);
            builder.Add("dalsi_spec", l_zak.dalsi_spec);
            builder.Add("typ_ez", l_zak.typ_ez);
            builder.Add("typ_sml", l_zak.typ_sml);
            builder.Add("uver_sez_uc", l_zak.uver_sez_uc);
            builder.Add("typ_ram_sml", l_zak.typ_ram_sml);
            builder.Add("vz_obr_bezp", l_zak.vz_obr_bezp);
            builder.Add("vz_soc_sluz", l_zak.vz_soc_sluz);
            builder.Add("druh_zak", l_zak.druh_zak);
            builder.Add("typ_poza", l_zak.typ_poza);
            builder.Add("zpus_zah", l_zak.zpus_zah);
            builder.Add("lhu_pod_nab", l_zak.lhu_pod_nab);
            builder.Add("dat_ote_nab", l_zak.dat_ote_nab);
            builder.Add("lhu_pod_nav", l_zak.lhu_pod_nav);
            builder.Add("dat_ote_nav", l_zak.dat_ote_nav);
            builder.Add("lhu_pod_inf", l_zak.lhu_pod_inf);
            builder.Add("dat_ote_inf", l_zak.dat_ote_inf);
            builder.Add("lhu_pod_uca", l_zak.lhu_pod_uca);
            builder.Add("dat_ote_uca", l_zak.dat_ote_uca);
            builder.Add("lhu_pod_pre", l_zak.lhu_pod_pre);
            builder.Add("dat_ote_pre", l_zak.dat_ote_pre);
            builder.Add("lhu_pod_pza", l_zak.lhu_pod_pza);
            builder.Add("dat_ote_pza", l_zak.dat_ote_pza);
            builder.Add("zpus_podani", l_zak.zpus_podani);
            builder.Add("sifr_podani", l_zak.sifr_podani);
            builder.Add("variant_nab", l_zak.variant_nab);
            builder.Add("popis_predmet", l_zak.popis_predmet);
            builder.Add("hlavni_cpv", l_zak.hlavni_cpv);
            builder.Add("hlavni_nipez", l_zak.hlavni_nipez);
            builder.Add("nuts_mist_pln", l_zak.nuts_mist_pln);
            builder.Add("mist_pln", l_zak.mist_pln);
            builder.Add("dns_ref_kod", l_zak.dns_ref_kod);
            builder.Add("c_predp_bez", l_zak.c_predp_bez);
            builder.Add("hodnota_uve", l_zak.hodnota_uve);
            builder.Add("rs_smlouva", l_zak.rs_smlouva);
            builder.Add("evi_cislo_rs", l_zak.evi_cislo_rs);
            builder.Add("c_predp_s", l_zak.c_predp_s);
            builder.Add("central_zad", l_zak.central_zad);
            builder.Add("zaved_dns", l_zak.zaved_dns);
            builder.Add("dat_uve", l_zak.dat_uve);
            builder.Add("dat_zah", l_zak.dat_zah);
            builder.Add("dat_zru", l_zak.dat_zru);
            builder.Add("uverejnit", l_zak.uverejnit);
            builder.Add("uzamknout", l_zak.uzamknout);
            builder.Add("vyjim_ze_zvz", l_zak.vyjim_ze_zvz);
            builder.Add("duvod_vyjim", l_zak.duvod_vyjim);
            builder.Add("ver_klic_utv", l_zak.ver_klic_utv);
            builder.Add("priz_cast_go", l_zak.priz_cast_go);

            // The final argument of RunInsert and RunUpdate is the same in all three InsUpd
            // methods.
            if (insert)
            {
                builder.RunInsert(ServerContext.Database, "vas." + tabulka, true);
            }
            else
            {
                builder.RunUpdate(ServerContext.Database, "vas." + tabulka, true, false);
            }

            if (zpracovatData)
            {
                // Only the key is written back to the caller's DTO. No other database-assigned
                // values are re-read in this branch.
                l_zak.ixs_zak = id_zp;

                return l_zak;
            }
            else
            {
                // Reads back the row just inserted, using the saved log_por_cislo and ikc, and
                // takes the first result.
                GMzatzakDto returnDto = FillDto<GMzatzakDto>("select * from vas.mzatzak where log_por_cislo = ? and ikc = ?", whereValues)[0];

                // The *_txt fields are not among the written columns, so they are copied from the
                // input onto the re-read row.
                returnDto.druh_zak_txt = l_zak.druh_zak_txt;
                returnDto.typ_ram_sml_txt = l_zak.typ_ram_sml_txt;
                returnDto.druh_zad_riz_txt = l_zak.druh_zad_riz_txt;
                returnDto.typ_ez_txt = l_zak.typ_ez_txt;
                returnDto.typ_sml_txt = l_zak.typ_sml_txt;
                returnDto.stav_zak_txt = l_zak.stav_zak_txt;
                returnDto.typ_poza_txt = l_zak.typ_poza_txt;
                returnDto.zpus_zah_txt = l_zak.zpus_zah_txt;

                return returnDto;
            }
        }

        /// <summary>
        /// Builds a supplier DTO from a VybranyDodavatelStructure1 and stores it through
        /// InsUpdMzatzvd. The GInt16 flag is converted to a bool: only the value 1 selects the
        /// mzaszvd path. ixs_zak limits the existing-row lookup to that tender.
        /// </summary>
        private GMzatzvdDto NaplnMzatzvd(VybranyDodavatelStructure1 l_zaznam, GDateTime nyckum, GInt16 poradiCasti, GInt16 zpracovatData, GString ixs_zak)
        {
            GMzatzvdDto l_vd = new GMzatzvdDto();

            // Each absent source element becomes an empty string rather than null, so every
            // written column receives a value.
            l_vd.zak_dod = (l_zaznam.Dodavatel == null) ? "" : ((KodType)l_zaznam.Dodavatel).Value;
            l_vd.id_dod_ci = (l_zaznam.DodavatelIntID == null) ? "" : ((KodType)l_zaznam.DodavatelIntID).Value;
            l_vd.ico_dod = (l_zaznam.DodavatelICO == null) ? "" : l_zaznam.DodavatelICO.Value;
            l_vd.ured_nazev_dod = (l_zaznam.DodavatelNazev == null) ? "" : ((TextType)l_zaznam.DodavatelNazev).Value;
            l_vd.pod_jedn_nab = (l_zaznam.PodanaPouzeJednaNabidka == null) ? "" : ((IndikatorType)l_zaznam.PodanaPouzeJednaNabidka).Value;
            l_vd.kval_nepro_jd = (l_zaznam.KvalifikaceNeprokazanaJinyDodavatel == null) ? "" : ((IndikatorType)l_zaznam.KvalifikaceNeprokazanaJinyDodavatel).Value;
            l_vd.spln_pod_uc = (l_zaznam.SplneniPodminekUcasti == null) ? "" : ((IndikatorType)l_zaznam.SplneniPodminekUcasti).Value;

            // The caller's timestamp becomes dat_zmena. Only the mzatzvd path writes it, and
            // Trans_Commit_Smazat can later filter on it.
            l_vd.dat_zmena = nyckum;

            GMzatzvdDto l_mzatzvd = InsUpdMzatzvd(l_vd, zpracovatData == 1, ixs_zak);

            // identifikace is set after the write, so it is returned but never stored. poradiCasti
            // 0 gives "VZ"; for example, 2 gives "C2".
            l_mzatzvd.identifikace = (poradiCasti == 0) ? "VZ" : "C" + ((GInt16)poradiCasti).ToString();

            return l_mzatzvd;
        }

        /// <summary>
        /// Supplier counterpart of InsUpdMzatzak. It upserts into mzaszvd or inserts into mzatzvd.
        /// No extra columns are derived and no text fields are copied back.
        /// </summary>
        private GMzatzvdDto InsUpdMzatzvd(GMzatzvdDto l_vd, bool zpracovatData, GString ixs_zak)
        {
            string tabulka = "";

            bool insert = true;

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            IGDbType[] whereValues = new IGDbType[2];

            string id_zp = "";

            if (zpracovatData)
            {
                tabulka = "mzaszvd";

                // A supplier is matched by id_dod_ci only among suppliers linked to the given
                // tender through mzavzay. A supplier with the same id under another tender is not
                // reused.
                List<GMzatzvdDto> l_existuje = FillDto<GMzatzvdDto>("select * from vas.mzaszvd where id_dod_ci = ? and ixs_zvd in (select ixs_zvd from vas.mzavzay where ixs_zak = ?)", new IGDbType[] { l_vd.id_dod_ci,ixs_zak });

                // With no match, a new key from GenerateIxx("mzarzvd") is inserted. This method
                // writes no mzavzay row linking it to the tender.
                if (l_existuje.Count == 0)
                {
                    id_zp = (string)GenerateIxx("mzarzvd");
                    builder.AddKey("ixs_zvd", GString.Parse(id_zp));
                }
                else
                {
                    id_zp = (string)l_existuje[0].ixs_zvd;
                    builder.AddKey("ixs_zvd", l_existuje[0].ixs_zvd);
                    insert = false;
                }

                builder.AddDZ(null);
            }
            else
            {
                // Staging branch: it always inserts, keyed by session log_por_cislo and a new
                // GIkc, and also writes dat_zmena.
                tabulka = "mzatzvd";

                builder.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                GIkc ikc = new GIkc();
                whereValues[0] = SessionInfo.LogPorCislo;
                whereValues[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_vd.dat_zmena);
            }

            builder.Add("zak_dod", l_vd.zak_dod);
            builder.Add("id_dod_ci", l_vd.id_dod_ci);
            builder.Add("ico_dod", l_vd.ico_dod);
            builder.Add("ured_nazev_dod", l_vd.ured_nazev_dod);
            builder.Add("pod_jedn_nab", l_vd.pod_jedn_nab);
            builder.Add("kval_nepro_jd", l_vd.kval_nepro_jd);
            builder.Add("spln_pod_uc", l_vd.spln_pod_uc);

            if (insert)
            {
                builder.RunInsert(ServerContext.Database, "vas." + tabulka, true);
            }
            else
            {
                builder.RunUpdate(ServerContext.Database, "vas." + tabulka, true, false);
            }

            // On the mzaszvd path, the caller receives its own DTO with only ixs_zvd filled in.
            if (zpracovatData)
            {
                l_vd.ixs_zvd = id_zp;

                return l_vd;
            }
            else
            {
                // On the mzatzvd path, the row is re-read by its two key values and the first
                // result is returned.
                GMzatzvdDto returnDto = FillDto<GMzatzvdDto>("select * from vas.mzatzvd where log_por_cislo = ? and ikc = ?", whereValues)[0];

                return returnDto;
            }
        }

        /// <summary>
        /// Builds a contact-person DTO from a KontaktniOsobaDataStructure1 and stores it through
        /// InsUpdMzatzko. The flag, timestamp and identifikace rules match NaplnMzatzvd.
        /// </summary>
        private GMzatzkoDto NaplnMzatzko(KontaktniOsobaDataStructure1 l_zaznam, GDateTime nyckum, GInt16 poradiCasti, GInt16 zpracovatData, GString ixs_zak)
        {
            GMzatzkoDto l_ko = new GMzatzkoDto();

            // Every absent element becomes an empty string.
            l_ko.jmeno = (l_zaznam.Jmeno == null) ? "" : l_zaznam.Jmeno.Value;
            l_ko.prijmeni = (l_zaznam.Prijmeni == null) ? "" : l_zaznam.Prijmeni.Value;
            l_ko.tit_pred = (l_zaznam.TitulPred == null) ? "" : l_zaznam.TitulPred.Value;
            l_ko.tit_za = (l_zaznam.TitulZa == null) ? "" : l_zaznam.TitulZa.Value;
            l_ko.prac_pozice = (l_zaznam.PracovniPozice == null) ? "" : l_zaznam.PracovniPozice.Value;
            l_ko.email = (l_zaznam.Email == null) ? "" : l_zaznam.Email.Value;
            l_ko.telefon = (l_zaznam.Telefon == null) ? "" : l_zaznam.Telefon.Value;
            l_ko.mobil = (l_zaznam.Mobil == null) ? "" : l_zaznam.Mobil.Value;
            l_ko.fax = (l_zaznam.Fax == null) ? "" : l_zaznam.Fax.Value;
            l_ko.dal_info = (l_zaznam.DalsiInformace == null) ? "" : l_zaznam.DalsiInformace.Value;

            l_ko.dat_zmena = nyckum;

            // An absent IntID gives an empty id_osb_ci, which is the value InsUpdMzatzko uses to
            // look for an existing contact.
            l_ko.id_osb_ci = (l_zaznam.IntID == null) ? "" : ((KodType)l_zaznam.IntID).Value;

            // Only zpracovatData equal to 1 selects mzaszko. Any other value, including 0, inserts
            // into mzatzko.
            GMzatzkoDto l_mzatzko = InsUpdMzatzko(l_ko, zpracovatData == 1, ixs_zak);

            // Set after the write, so identifikace is not stored: "VZ" for 0, otherwise "C"
            // followed by the number.
            l_mzatzko.identifikace = (poradiCasti == 0) ? "VZ" : "C" + ((GInt16)poradiCasti).ToString();

            return l_mzatzko;
        }

        /// <summary>
        /// Contact-person counterpart of InsUpdMzatzvd, with the same two-path logic over mzaszko
        /// and mzatzko.
        /// </summary>
        private GMzatzkoDto InsUpdMzatzko(GMzatzkoDto l_ko, bool zpracovatData, GString ixs_zak)
        {
            string tabulka = "";

            bool insert = true;

            GInsertUpdateBuilder builder = new GInsertUpdateBuilder();

            IGDbType[] whereValues = new IGDbType[2];

            string id_zp = "";

            if (zpracovatData)
            {
                tabulka = "mzaszko";

                // A contact is matched by id_osb_ci only among contacts linked to this tender
                // through mzavzab.
                List<GMzatzkoDto> l_existuje = FillDto<GMzatzkoDto>("select * from vas.mzaszko where id_osb_ci = ? and ixs_zko in (select ixs_zko from vas.mzavzab where ixs_zak = ?)",
                    new IGDbType[] { l_ko.id_osb_ci, ixs_zak });

                // With no match, a new key from GenerateIxx("mzarzko") is inserted.
                if (l_existuje.Count == 0)
                {
                    id_zp = (string)GenerateIxx("mzarzko");
                    builder.AddKey("ixs_zko", GString.Parse(id_zp));
                }
                else
                {
                    id_zp = (string)l_existuje[0].ixs_zko;
                    builder.AddKey("ixs_zko", l_existuje[0].ixs_zko);
                    insert = false;
                }

                // As in the other InsUpd methods, AddDZ is called only on the mzaszko path.
                builder.AddDZ(null);
            }
            else
            {
                // Staging branch: always an insert, keyed by session log_por_cislo and a new GIkc,
                // and also writes dat_zmena.
                tabulka = "mzatzko";

                builder.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                GIkc ikc = new GIkc();
                whereValues[0] = SessionInfo.LogPorCislo;
                whereValues[1] = ikc;
                builder.AddKey("ikc", ikc);
                builder.Add("dat_zmena", l_ko.dat_zmena);
            }

            builder.Add("id_osb_ci", l_ko.id_osb_ci);
            builder.Add("jmeno", l_ko.jmeno);
            builder.Add("prijmeni", l_ko.prijmeni);
            builder.Add("tit_pred", l_ko.tit_pred);
            builder.Add("tit_za", l_ko.tit_za);
            builder.Add("prac_pozice", l_ko.prac_pozice);
            builder.Add("email", l_ko.email);
            builder.Add("telefon", l_ko.telefon);
            builder.Add("mobil", l_ko.mobil);
            builder.Add("fax", l_ko.fax);
            builder.Add("dal_info", l_ko.dal_info);

            if (insert)
            {
                builder.RunInsert(ServerContext.Database, "vas." + tabulka, true);
            }
            else
            {
                builder.RunUpdate(ServerContext.Database, "vas." + tabulka, true, false);
            }

            // The mzaszko path returns the caller's DTO with ixs_zko set. The mzatzko path returns
            // the row read back.
            if (zpracovatData)
            {
                l_ko.ixs_zko = id_zp;

                return l_ko;
            }
            else
            {
                GMzatzkoDto returnDto = FillDto<GMzatzkoDto>("select * from vas.mzatzko where log_por_cislo = ? and ikc = ?", whereValues)[0];

                return returnDto;
            }
        }

        #endregion

        #region Zakazkove Metody

        /// <summary>
        /// Deletes the mzat* tables of the group named by inp.service. When inp.dat_zmena is given,
        /// only rows with that dat_zmena are removed; otherwise the tables are emptied. An unknown
        /// service name deletes nothing but still returns ok.
        /// </summary>
        public GCommonReturnDto Trans_Commit_Smazat(GSmazatInp inp)
        {
            GCommonReturnDto ret = new GCommonReturnDto();

            // Stays empty when no date is given, so each DELETE then has no WHERE clause and the
            // parameter array is empty.
            string datZmenaWhere = "";
            IGDbType[] datZmenaValues = new IGDbType[] { };

            if (inp.dat_zmena != null)
            {
                datZmenaWhere = " WHERE dat_zmena = ?";
                // The single parameter is reused by every statement. Each statement has at most
                // one placeholder, in its outer WHERE.
                datZmenaValues = new IGDbType[] { inp.dat_zmena };
            }

            switch ((string)inp.service)
            {
                case "dodavatele":

                    Database.SQL.Execute("DELETE FROM vas.mzatdod " + datZmenaWhere, datZmenaValues);

                    break;

                case "orgStru":

                    Database.SQL.Execute("DELETE FROM vas.mzatosb " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatout " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatrol " + datZmenaWhere, datZmenaValues);
                    break;

                case "seznamZp":

                    Database.SQL.Execute("DELETE FROM vas.mzathpo " + datZmenaWhere, datZmenaValues);
                    break;

                // Removes the tender staging data together with its parts, contacts, suppliers and
                // related tables.
                case "detailZp":

                    Database.SQL.Execute("DELETE FROM vas.mzatzak " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzac " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzko " + datZmenaWhere, datZmenaValues);

                    Database.SQL.Execute("DELETE FROM vas.mzatzab " + datZmenaWhere, datZmenaValues);

                    // Adds an extra condition for mzatdon rows that are referenced from another
                    // table, joined to the optional date filter with WHERE or AND.
                    string porCislWhere2;

                    if (datZmenaWhere == "")
                    {
                        porCislWhere2 = " WHERE por_cis in (select por_cis_don from vas.";
                    }
                    else
                    {
                        porCislWhere2 = datZmenaWhere + " AND por_cis in (select por_cis_don from vas.";
                    }

                    // These deletes must run before mzatzao, mzatzaz and mzatsdd are cleared,
                    // because their subqueries read por_cis_don from those tables. The subquery
                    // has no date filter. With a date, the result is "DELETE FROM vas.mzatdon
                    // WHERE dat_zmena = ? AND por_cis in (select por_cis_don from vas.mzatzao)".
                    Database.SQL.Execute("DELETE FROM vas.mzatdon " + porCislWhere2 + "mzatzao)", datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatdon " + porCislWhere2 + "mzatzaz)", datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatdon " + porCislWhere2 + "mzatsdd)", datZmenaValues);

                    // The referring tables are cleared only after the mzatdon rows they point to
                    // have been removed.
                    Database.SQL.Execute("DELETE FROM vas.mzatzao " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzav " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatprz " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzap " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatppp " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatppr " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzvd " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzay " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsml " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzas " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatspl " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsmp " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatdos " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsdv " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatssu " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsus " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsdo " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatssd " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatsdd " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzuc " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzau " + datZmenaWhere, datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatzaz " + datZmenaWhere, datZmenaValues);
                    break;

                // Communication staging data: mzatkoz, then the mzatdon rows referenced from
                // mzatkod, then mzatkod itself.
                case "komunikaceZp":

                    Database.SQL.Execute("DELETE FROM vas.mzatkoz " + datZmenaWhere, datZmenaValues);

                    string porCislWhere;

                    if (datZmenaWhere == "")
                    {
                        porCislWhere = " WHERE por_cis in (select por_cis_don from vas.";
                    }
                    else
                    {
                        porCislWhere = datZmenaWhere + " AND por_cis in (select por_cis_don from vas.";
                    }

                    // This must run before mzatkod is deleted, because the subquery reads
                    // por_cis_don from it.
                    Database.SQL.Execute("DELETE FROM vas.mzatdon " + porCislWhere + "mzatkod)", datZmenaValues);
                    Database.SQL.Execute("DELETE FROM vas.mzatkod " + datZmenaWhere, datZmenaValues);
                    break;

            }

            // The same resource message and ok = true are returned for every service value,
            // including unknown ones.
            ret.hlas = GResources.GetResourceText(26650268);
            ret.ok = true;

            return ret;
        }
        #endregion
    }
}
