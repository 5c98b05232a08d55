/*
 * Turns the bidder entries of one parsed record into bidder DTOs, stores each one in the database,
 * and then links stored bidders to supplier IDs. NaplnMzatzuc walks the bidders and fills each
 * DTO, replacing missing values with defaults and resolving code-table values. It then hands each
 * DTO to InsUpdMzatzuc. When zpracovat is 1, InsUpdMzatzuc writes to mzaszuc and appends entries
 * to two lists owned by NaplnMzatzuc: "id_zuc_ci|typ_poza" pairs and distinct submission types.
 * Otherwise it writes to mzatzuc and adds nothing to the lists. After the loop, VyresVazbuUD reads
 * those lists, fetches submission lists per type and writes supplier IDs into mzaszuc, so it only
 * has work when zpracovat is 1.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.eForms; // namespace declared by no part
//using Telvovio.General.ApplicationServer.eForms.YearSetting; // namespace declared by no part
using Telvovio.Pap.Interface;
using System.Collections.Generic;
using System;
using System.IO.Compression;
using System.Security.Cryptography;
using Telvovio.Ele.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Report.Interface;
//using Telvovio.General.ApplicationServer.eForms.AutoMailSending; // namespace declared by no part
using Telvovio.Eko.Server;
//using Telvovio.General.MessageHub.Interface; // namespace declared by no part
using System.Data;
using NLog;
using System.Linq;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Support.Database.Strings; // namespace declared by no part
//using Telvovio.General.ApplicationInterface.ListBuilding; // namespace declared by no part
using Telvovio.Gin.Interface;


namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen
    {
        /// <summary>
        /// Returns an empty list when l_zaznam is null; otherwise it returns one saved DTO per
        /// element of l_zaznam.Uchazec, in array order. nyckum becomes every DTO's dat_zmena,
        /// poradiCasti picks the identifikace label, zpracovat picks the target table, ixs_zak
        /// scopes the search for existing rows, and id_nen_tsez is passed to the submission lookup.
        /// </summary>
        private List<GMzatzucDto> NaplnMzatzuc(UchazeciStructure1 l_zaznam, GDateTime nyckum, GInt16 zobrazit, GZpOutDto outFile, GInt16 poradiCasti, GInt16 zpracovat, GString id_nen_tsez, GString ixs_zak)
        {
            List<GMzatzucDto> dtl_zuc = new List<GMzatzucDto>();
            // InsUpdMzatzuc fills these two lists as a side effect and VyresVazbuUD reads them
            // once the loop is done; l_sezUcha holds "id_zuc_ci|typ_poza" strings and l_sezPoza
            // holds each distinct nonzero submission type.
            List<GString> l_sezUcha = new List<GString>();
            List<GInt16> l_sezPoza = new List<GInt16>();

            if (l_zaznam != null)
            {
                for (int i = 0; i < l_zaznam.Uchazec.Length; i++)
                {
                    GMzatzucDto mzatzuc = new GMzatzucDto();
                    // The publisher, publish date and publish flag come from the record, not from
                    // the bidder, so every DTO in the batch gets the same values; a missing string
                    // becomes "", a missing number 0 and a missing date a default GDateTime, and
                    // every bidder field below follows the same pattern.
                    mzatzuc.uverejnil = (GString)(l_zaznam.Uverejnil == null ? "" : l_zaznam.Uverejnil.Value);
                    if (l_zaznam.DatumUverejneni == null)
                        { mzatzuc.dat_uve = new GDateTime(); }
                    else
                        { mzatzuc.dat_uve = (GDateTime)l_zaznam.DatumUverejneni.Value; }
                    mzatzuc.uverejnit = l_zaznam.Uverejnit == null ? new GInt16(0) : GInt16.Parse(l_zaznam.Uverejnit.Value);
                    mzatzuc.id_zuc_ci = (GString)(l_zaznam.Uchazec[i].ID == null ? "" : l_zaznam.Uchazec[i].ID.Value);
                    mzatzuc.ico_zuc = (GString)(l_zaznam.Uchazec[i].ICO == null ? "" : l_zaznam.Uchazec[i].ICO.Value);
                    mzatzuc.ured_nazev_dod = (GString)(l_zaznam.Uchazec[i].NazevUchazece == null ? "" : l_zaznam.Uchazec[i].NazevUchazece.Value);

                    // A missing submission type is stored as empty text with code 0, and code 0
                    // keeps the bidder out of the supplier linking done later.
                    if (l_zaznam.Uchazec[i].TypPodani == null)
                    {
                        // Nahradni kodovnik je 0
                        mzatzuc.typ_poza_txt = (GString)"";
                        mzatzuc.typ_poza = GInt16.Parse(0);
                    }
                    else
                    {
                        mzatzuc.typ_poza_txt = (GString)l_zaznam.Uchazec[i].TypPodani.Value;
                        List<GFilter<FilterMzactpo>> filter = new List<GFilter<FilterMzactpo>>();
                        // The raw text stays in typ_poza_txt, while the numeric code comes from
                        // the code table row whose k_xml equals that text; only exactly one match
                        // is accepted, so no match and several matches both give 0. For example, a
                        // type text matching one row with typ_poza 2 yields 2.
                        filter.Add(new GFilter<FilterMzactpo>(FilterMzactpo.k_xml, OperatorEnum.Equals, new GString(l_zaznam.Uchazec[i].TypPodani.Value)));
                        GPapMzactpo mzactpo = new GPapMzactpo();
                        List<GMzactpoDto> ldmzactpo = mzactpo.GetData(filter.ToArray());
                        mzatzuc.typ_poza = (ldmzactpo.Count == 1) ? (GInt16)ldmzactpo[0].typ_poza : GInt16.Parse(0);
                    }


                    mzatzuc.dic_zuc = (GString)(l_zaznam.Uchazec[i].TaxId == null ? "" : l_zaznam.Uchazec[i].TaxId.Value);
                    if (l_zaznam.Uchazec[i].DatumNarozeni == null)
                        mzatzuc.dat_narozen = (GDate)new GDateTime();
                    else
                        mzatzuc.dat_narozen = (GDate)l_zaznam.Uchazec[i].DatumNarozeni.Value;
                    mzatzuc.obec = (GString)(l_zaznam.Uchazec[i].Obec == null ? "" : l_zaznam.Uchazec[i].Obec.Value);
                    mzatzuc.cast_obce = (GString)(l_zaznam.Uchazec[i].CastObce == null ? "" : l_zaznam.Uchazec[i].CastObce.Value);
                    mzatzuc.ulice = (GString)(l_zaznam.Uchazec[i].Ulice == null ? "" : l_zaznam.Uchazec[i].Ulice.Value);
                    mzatzuc.cislo_popisne = (GString)(l_zaznam.Uchazec[i].CisloPopisne == null ? "" : l_zaznam.Uchazec[i].CisloPopisne.Value);
                    // A present postal code goes through KontrolaPsc before it is stored; a
                    // missing one becomes an empty string.
                    mzatzuc.psc = (GString)(l_zaznam.Uchazec[i].PostalCode == null ? "" : KontrolaPsc(l_zaznam.Uchazec[i].PostalCode.Value) );
                    mzatzuc.stat = (GString)(l_zaznam.Uchazec[i].Stat == null ? "" : l_zaznam.Uchazec[i].Stat.Value);
                    mzatzuc.c_zuc_s = l_zaznam.Uchazec[i].CenaSDPH == null ? new GDecimal() : GDecimal.Parse(l_zaznam.Uchazec[i].CenaSDPH.Value);
                    mzatzuc.c_zuc_bez = l_zaznam.Uchazec[i].CenaBezDPH == null ? new GDecimal() : GDecimal.Parse(l_zaznam.Uchazec[i].CenaBezDPH.Value);
                    mzatzuc.sdruzeni = l_zaznam.Uchazec[i].Sdruzeni == null ? new GInt16(0) : GInt16.Parse(l_zaznam.Uchazec[i].Sdruzeni.Value);
                    mzatzuc.ved_uc_ico_zuc = (GString)(l_zaznam.Uchazec[i].VedouciUcastnikICO == null ? "" : l_zaznam.Uchazec[i].VedouciUcastnikICO.Value);
                    mzatzuc.ved_uc_ured_naz = (GString)(l_zaznam.Uchazec[i].NazevVedouciUcastnik == null ? "" : l_zaznam.Uchazec[i].NazevVedouciUcastnik.Value);
                    if (l_zaznam.Uchazec[i].DatumPodani == null)
                        mzatzuc.dat_podani = new GDateTime();
                    else
                        mzatzuc.dat_podani = (GDateTime)l_zaznam.Uchazec[i].DatumPodani.Value;

                    mzatzuc.vyr_ods_odmi = l_zaznam.Uchazec[i].VyrazenProOdstoupeniOdmitnuti == null ? new GInt16(0) : GInt16.Parse(l_zaznam.Uchazec[i].VyrazenProOdstoupeniOdmitnuti.Value);

                    // A missing exclusion reason is stored as empty text with code 0, just as a
                    // missing submission type is.
                    if (l_zaznam.Uchazec[i].DuvodVyrazeni == null)
                    {
                        // Nahradni kodovnik je 0
                        mzatzuc.duv_vyra_txt = (GString)"";
                        mzatzuc.duv_vyra = GInt16.Parse(0);
                    }
                    else
                    {
                        mzatzuc.duv_vyra_txt = (GString)l_zaznam.Uchazec[i].DuvodVyrazeni.Value;
                        List<GFilter<FilterMzaczdv>> filter = new List<GFilter<FilterMzaczdv>>();
                        // The exclusion reason is resolved the same way as the submission type, by
                        // k_xml, and anything other than exactly one match gives 0.
                        filter.Add(new GFilter<FilterMzaczdv>(FilterMzaczdv.k_xml, OperatorEnum.Equals, new GString(l_zaznam.Uchazec[i].DuvodVyrazeni.Value)));
                        ManufactureReasonServer mzaczdv = new ManufactureReasonServer();
                        List<ManufactureReasonDto> ldmzaczdv = mzaczdv.GetData(filter.ToArray());
                        mzatzuc.duv_vyra = (ldmzaczdv.Count == 1) ? (GInt16)ldmzaczdv[0].duv_vyra : GInt16.Parse(0);
                    }



                    mzatzuc.vyr_mimo_cena = l_zaznam.Uchazec[i].VyrazenMimCena == null ? new GInt16(0) : GInt16.Parse(l_zaznam.Uchazec[i].VyrazenMimCena.Value);
                    mzatzuc.vyr_mimo_odu = (GString)(l_zaznam.Uchazec[i].VyrazenMimCenaZduvodneni == null ? "" : l_zaznam.Uchazec[i].VyrazenMimCenaZduvodneni.Value);
                    // All DTOs from one call share the nyckum timestamp; it is written only on the
                    // mzatzuc path, since InsUpdMzatzuc adds dat_zmena only there.
                    mzatzuc.dat_zmena = (GDateTime)nyckum;

                    // The two shared lists go in as references, so pairs collected for earlier
                    // bidders remain available when the last bidder is saved.
                    GMzatzucDto dtz = InsUpdMzatzuc(mzatzuc, zpracovat == (GInt16)1, ixs_zak, l_sezUcha, l_sezPoza);
                    // identifikace is set after saving, so it appears only on the returned DTO and
                    // is never written as a column; for example, poradiCasti 0 gives "VZ" and 2
                    // gives "C2".
                    dtz.identifikace = (GString)(poradiCasti != (GInt16)0 ? "C" + poradiCasti.ToString() : "VZ");
                    dtl_zuc.Add(dtz);
                }
                // Runs once for the whole batch, after every bidder has been inserted or updated.
                VyresVazbuUD(id_nen_tsez, l_sezUcha, l_sezPoza, ixs_zak);
            }

            return dtl_zuc;
        }


        /// <summary>
        /// For each collected submission type, this finds its XML code, fetches the submission list
        /// for id_nen_tsez and that code, and looks for submissions whose IntID matches a stored
        /// "id|type" pair. For each match it writes the submission's supplier IntID into
        /// mzaszuc.id_dod_ci and passes the supplier to ZiskejSeznamDodavatelu.
        /// </summary>
        private void VyresVazbuUD(GString id_nen_tsez, List<GString> sezUcha, List<GInt16> l_sezPoza, GString ixs_zak)
        {

            if (l_sezPoza.Count > 0)
            {
                for (int poz = 0; poz < l_sezPoza.Count; poz++)
                {
                    // Vytáhnu typ Podání
                    GSeznamPodaniZpInp seznamPodaniInp = new GSeznamPodaniZpInp();
                    seznamPodaniInp.id_nen = id_nen_tsez;
                    List<GFilter<FilterMzactpo>> filter = new List<GFilter<FilterMzactpo>>();
                    filter.Add(new GFilter<FilterMzactpo>(FilterMzactpo.typ_poza, OperatorEnum.Equals, l_sezPoza[poz]));
                    GPapMzactpo mzactpo = new GPapMzactpo();
                    var ldoMzactpo = mzactpo.GetData(filter.ToArray());
                    // This is the reverse of the lookup in NaplnMzatzuc, going from typ_poza back
                    // to k_xml; when there is not exactly one match the code stays empty and the
                    // type is skipped by the next check.
                    seznamPodaniInp.typ_podani = (ldoMzactpo.Count == 1) ? (GString)ldoMzactpo[0].k_xml : new GString("");


                    if (!seznamPodaniInp.typ_podani.IsNullOrEmpty)
                    {
                        PodaniSeznamStructure podaniSeznamStructure = ZiskejSeznamPodani(seznamPodaniInp);
                        if (podaniSeznamStructure != null && podaniSeznamStructure.Podani != null)
                        {
                            for (int pod = 0; pod < podaniSeznamStructure.Podani.Length; pod++)
                            {
                                if (podaniSeznamStructure.Podani[pod].IntID.Value != null)
                                {
                                    foreach (GString s in sezUcha)
                                    {
                                        // Each entry splits into the bidder ID at index 0 and the
                                        // type at index 1. For example, "123|2" matches only a
                                        // submission with IntID "123" while type 2 is being
                                        // processed.
                                        GString[] concat = s.Split(new char[] { '|' });
                                        if (concat[0] == new GString(podaniSeznamStructure.Podani[pod].IntID.Value) && GInt16.Parse((string)concat[1]) == l_sezPoza[poz])
                                        {
                                            // This lookup only confirms that a mzaszuc row exists
                                            // for the bidder ID before the update runs.
                                            GString ixs_zuc = SelectImmediateString("select ixs_zuc from vas.mzaszuc where id_zuc_ci = ? ", new GString(podaniSeznamStructure.Podani[pod].IntID.Value));
                                            DodavatelStructure dodavatel = podaniSeznamStructure.Podani[pod].Dodavatel;
                                            if (ixs_zuc != null && !ixs_zuc.IsNullOrEmpty && dodavatel != null && dodavatel.IntID != null)
                                            {
                                                // The update filters only on id_zuc_ci, so every
                                                // mzaszuc row with this bidder ID receives the
                                                // supplier ID, whichever contract the row belongs
                                                // to.
                                                Database.SQL.Execute("UPDATE vas.mzaszuc SET id_dod_ci = ?  where id_zuc_ci = ?  ", new GString(dodavatel.IntID.Value), new GString(podaniSeznamStructure.Podani[pod].IntID.Value));
                                            }
                                            // This step runs whether or not the update above ran,
                                            // and it calls ZiskejSeznamDodavatelu in processing
                                            // mode (zpracovatData 1, zobrazitData 0) for the
                                            // supplier's IntID.
                                            if (dodavatel != null && dodavatel.IntID != null && dodavatel.IntID.Value != null)
                                            {
                                                logger.Debug("Dodavatel 0 - není dodavatel - IČO " + (dodavatel.ICO == null ? "" : dodavatel.ICO.Value));
	                                            GDodavateleInp dodavateleInp = new GDodavateleInp();
	                                            dodavateleInp.int_id = (GString)dodavatel.IntID.Value;
	                                            dodavateleInp.zobrazitData = GInt16.Parse(0);
	                                            dodavateleInp.zpracovatData = GInt16.Parse(1);

                                                List<GMzasdodDto> ldDodavatele = ZiskejSeznamDodavatelu(dodavateleInp, false).dodavatele;
	                                            
                                            }
                                            // Logged once for each matching pair of submission and
                                            // bidder, whether or not a supplier was present.
                                            logger.Debug("Dodavatel 0 - konec");

                                        }
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }


        /// <summary>
        /// Writes one bidder. When zpracovatData is true, it inserts into or updates mzaszuc, using
        /// the existing row for this contract when there is one, and returns the caller's DTO with
        /// ixs_zuc set. Otherwise it always inserts into mzatzuc under session keys and returns the
        /// row it reads back.
        /// </summary>
        private GMzatzucDto InsUpdMzatzuc(GMzatzucDto l_ucha, bool zpracovatData, GString ixs_zak, List<GString> sezUcha, List<GInt16> sezPoza)
        {
            string tbulka = "";
            // true means insert; only an existing mzaszuc row for this contract switches it to
            // update, so the mzatzuc branch always inserts.
            bool napoli = true;
            Telvovio.General.ApplicationServer.GInsertUpdateBuilder gbuilder = new GInsertUpdateBuilder();



            // Filled only in the mzatzuc branch with the same two key values given to the builder,
            // so the newly inserted row can be selected again at the end.
            IGDbType[] filter = new IGDbType[2];
            string ixsUcha = "";
            if (zpracovatData)
            {
                tbulka = "mzaszuc";
                // Kontrola duplicit!
                GInt16 gPocetUc = SelectImmediateInt16("select count(*) from vas.mzaszuc where id_zuc_ci = ? ", l_ucha.id_zuc_ci);


                // Counts rows for this bidder ID across all contracts, used only for the warning
                // below. The search for an existing row is limited to bidders linked to ixs_zak
                // through mzavzau, so the same bidder ID under another contract still leads to an
                // insert.
                List<GMzatzucDto> ldzuc = FillDto<GMzatzucDto>("select * from vas.mzaszuc where id_zuc_ci = ? and ixs_zuc in (select ixs_zuc from vas.mzavzau where ixs_zak = ?)", l_ucha.id_zuc_ci, ixs_zak);
                if (ldzuc.Count == 0)
                {
                    // A row for this bidder ID already exists under another contract; the insert
                    // still goes ahead, and the situation is only logged.
                    if (gPocetUc != (GInt16)0)
                    {
                        logger.Debug("Pozor, hrozí insert duplicity uchazeče (" + gPocetUc.ToString() + ") uchazeče " + l_ucha.id_zuc_ci.Trim() + " v zakázce " + ixs_zak);
                    }
                    // New rows get a fresh key from GenerateIxx("mzarzuc"); the update branch
                    // instead reuses the key of the row it found.
                    ixsUcha = (string)GenerateIxx("mzarzuc");
	                gbuilder.AddKey("ixs_zuc", GString.Parse(ixsUcha));
                    // Only a nonzero type is recorded for supplier linking, and the Contains
                    // checks keep both lists free of duplicates; for example, two bidders of type
                    // 2 add 2 to sezPoza once.
                    if (l_ucha.typ_poza != (GInt16)0)
                    {
                        string concat = "";
                        concat += (string)(GString.Parse(l_ucha.id_zuc_ci)) + "|" + l_ucha.typ_poza.ToString();
                        if (!sezUcha.Contains((GString)concat))
                        {
	                        sezUcha.Add((GString)concat);
                        }
                        if (!sezPoza.Contains(l_ucha.typ_poza))
                        {
	                        sezPoza.Add(l_ucha.typ_poza);
                        }
	                }
                }
                else
                {
                    ixsUcha = (string)ldzuc[0].ixs_zuc;
                    gbuilder.AddKey("ixs_zuc", ldzuc[0].ixs_zuc);
                    napoli = false;

                    // Existing bidders are recorded in the same way as new ones, so their supplier
                    // link is refreshed too.
                    if (l_ucha.typ_poza != (GInt16)0)
                    {
                        string concat = "";
                        concat += (string)(GString.Parse(l_ucha.id_zuc_ci)) + "|" + l_ucha.typ_poza.ToString();
                        if (!sezUcha.Contains((GString)concat))
                        {
                            sezUcha.Add((GString)concat);
                        }
                        if (!sezPoza.Contains(l_ucha.typ_poza))
                        {
                            sezPoza.Add(l_ucha.typ_poza);
                        }
                    }
                }
                gbuilder.AddDZ((GInt16)null);
            }
            else
            {
                tbulka = "mzatzuc";
	            // mzatzuc rows are keyed by the session's LogPorCislo together with a newly
	            // created GIkc, and dat_zmena is written only in this branch.
	            gbuilder.AddKey("log_por_cislo", SessionInfo.LogPorCislo);
                GIkc logIkc = new GIkc();
                filter[0] = SessionInfo.LogPorCislo;
                filter[1] = logIkc;
	            gbuilder.AddKey("ikc", logIkc);
                gbuilder.Add("dat_zmena", l_ucha.dat_zmena);
            }
            // These columns are written the same way for both tables, on both insert and update.
            gbuilder.Add("id_zuc_ci", l_ucha.id_zuc_ci);
	        gbuilder.Add("ico_zuc", l_ucha.ico_zuc);
	        gbuilder.Add("uverejnil", l_ucha.uverejnil);
	        gbuilder.Add("dat_uve", l_ucha.dat_uve);
	        gbuilder.Add("uverejnit", l_ucha.uverejnit);
	        
            gbuilder.Add("ured_nazev_dod", l_ucha.ured_nazev_dod);
            gbuilder.Add("typ_poza", l_ucha.typ_poza);
	        gbuilder.Add("dic_zuc", l_ucha.dic_zuc);
	        gbuilder.Add("dat_narozen", l_ucha.dat_narozen);
	        gbuilder.Add("obec", l_ucha.obec);
	        gbuilder.Add("cast_obce", l_ucha.cast_obce);
	        gbuilder.Add("ulice", l_ucha.ulice);
	        gbuilder.Add("cislo_popisne", l_ucha.cislo_popisne);
	        gbuilder.Add("psc", l_ucha.psc);
            gbuilder.Add("stat", l_ucha.stat);
            gbuilder.Add("c_zuc_s", l_ucha.c_zuc_s);
            gbuilder.Add("c_zuc_bez", l_ucha.c_zuc_bez);
            gbuilder.Add("sdruzeni", l_ucha.sdruzeni);
	        gbuilder.Add("ved_uc_ico_zuc", l_ucha.ved_uc_ico_zuc);
	        gbuilder.Add("ved_uc_ured_naz", l_ucha.ved_uc_ured_naz);
	        gbuilder.Add("dat_podani", l_ucha.dat_podani);
	        gbuilder.Add("vyr_ods_odmi", l_ucha.vyr_ods_odmi);
            gbuilder.Add("duv_vyra", l_ucha.duv_vyra);
            gbuilder.Add("vyr_mimo_cena", l_ucha.vyr_mimo_cena);
            gbuilder.Add("vyr_mimo_odu", l_ucha.vyr_mimo_odu);
            // An update matches the row through the ixs_zuc key added above.
            if (napoli)
                gbuilder.RunInsert(ServerContext.Database, "vas." + tbulka, true);
            else
                gbuilder.RunUpdate(ServerContext.Database, "vas." + tbulka, true, false);
            
            if (zpracovatData)
            {
                if (napoli)
                {
                    // Kontrola duplicit!
                    GInt16 gPocetUc = SelectImmediateInt16("select count(*) from vas.mzaszuc where id_zuc_ci = ? ", l_ucha.id_zuc_ci);
                    if (gPocetUc > (GInt16)1)
                        logger.Debug("Pozor, duplicita (" + gPocetUc.ToString() + ") uchazeče " + l_ucha.id_zuc_ci.Trim() + " v zakázce" + ixs_zak);
                }
                // Returns the caller's own DTO with the key filled in, not a row read back from
                // the database.
                l_ucha.ixs_zuc = (GString)ixsUcha;
                return l_ucha;
            }
            else
            {
                // Reads back the just-inserted row by its two session keys and returns the first
                // result; this relies on the insert above having produced that row.
                List<GMzatzucDto> dtloz = FillDto<GMzatzucDto>("select * from vas.mzatzuc where log_por_cislo = ? and ikc = ?", filter);
                return dtloz[0];
            }

        }
    }
}
