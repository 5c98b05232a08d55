/*
 * Fetches the message list for a zakázka from the external connector, stores each message and its
 * attachments, links them to the zakázka, and downloads document contents on request.
 * Trans_Commit_ZiskejKomunikaciZP sends the request through IGPapKonektorNen and then, for each
 * returned message, calls InsUpdKomunikaceZP, which writes the message row and its zakázka link.
 * It then links the message's attachments through NaplnMzaVkod or NaplnMzaTkod. The zpracovatData
 * flag picks the storage path: when it is 1, rows keyed by ixs values go to mzaskoz, mzavzok and
 * mzavkod; otherwise rows keyed by the session LogPorCislo and a new ikc go to mzatkoz, mzatzok
 * and mzatkod. StahniDokumentParam fetches a document's bytes into the file_don column, and the
 * two public download methods then reload a view for the caller.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using System;
using System.Collections;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Pap.Server
{
    public partial class GPapNenService : GAppLogicService<PapNenDto, FilPapNen>, IGPapNen
    {
        /// <summary>
        /// Returns a DTO with the stored messages (komunikace), their documents (soubory) and a
        /// status. The status's ok flag becomes true only after every message in the response has
        /// been processed. The early returns carry only a hlas message and empty lists, and they
        /// happen before anything is written.
        /// </summary>
        public GMzaKomunikaceDto Trans_Commit_ZiskejKomunikaciZP(GKomunikaceZpInp inp)
        {
            string uzivatel = "";
            // VratUzivatele returns the user name in dotaz when ok; on failure dotaz is blanked
            // below so only the error status reaches the caller.
            GCommonReturnDto navrat = VratUzivatele();
            if (navrat.ok) uzivatel = navrat.dotaz;
            else
            {
                navrat.dotaz = "";
                return new GMzaKomunikaceDto { soubory = new List<GMzatdonDto>(), komunikace = new List<GMzaskozDto>(), navrat = navrat };
            }

            // One timestamp is taken for the whole call and written as dat_zmena on every message,
            // link and document row created here, so all rows from a single fetch share the same
            // change time.
            DateTime tET = DateTime.Now;
            // Whatever message type the caller passed is replaced here, so the request always asks
            // for this one type.
            inp.typ_zpravy = "Interní zpráva";

            PozadavekDataStructure12 pozadavekData = new PozadavekDataStructure12();
            pozadavekData.ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj());
            pozadavekData.UzivatelIdentifikator = VratTextType<NazevType1>(uzivatel);

            // The internal id is preferred; only when it is null or empty does the request
            // identify the zakázka by id_nen, sent as a system number instead of a UUID.
            if (inp.id_int != null && !inp.id_int.IsNullOrEmpty)
                pozadavekData.Item = VratKodType<UUIDType>((string)inp.id_int);
            else
                pozadavekData.Item = VratTextType<SystemoveCisloType1>((string)inp.id_nen);

            pozadavekData.TypZpravy = VratKodType<TypZpravyType>(inp.typ_zpravy);
            // Item1 is a choice element: the receipt date is sent if present, otherwise the
            // creation date, and Item1ElementName tells the serializer which of the two the value
            // is.
            if (inp.datum_prijeti_zpravy != null && !inp.datum_prijeti_zpravy.IsNull)
            {
                pozadavekData.Item1 = VratDatumType(inp.datum_prijeti_zpravy.Value);
                pozadavekData.Item1ElementName = Item1ChoiceType.DatumPrijetiZpravy;
            }
            else
            {
                pozadavekData.Item1 = VratDatumType(inp.datum_vytvoreni_zpravy.Value);
                pozadavekData.Item1ElementName = Item1ChoiceType.DatumVytvoreniZpravy;
            }
            pozadavekData.TypZpravy = VratKodType<TypZpravyType>(inp.typ_zpravy);


            ZiskejKomunikaciZPRequest request = new ZiskejKomunikaciZPRequest
            {
                Pozadavek = new ZiskejKomunikaciZPRequestType
                {
                    ZiskejKomunikaciZP = new ZiskejKomunikaciZPPozadavekStructure
                    {
                        PozadavekData = pozadavekData
                    }
                }
            };



            // The connector call is not wrapped in try/catch here, so a transport exception
            // propagates to the caller. This differs from StahniDokumentParam, which turns the
            // exception into a status message.
            ZiskejKomunikaciZPResponse response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZiskejKomunikaciZP(request);
            // VyresOdpovedImport turns the response's processing indicator and error structure
            // into the ok/hlas status that decides whether any message is stored.
            GCommonReturnDto odpovedNaVsechna = VyresOdpovedImport(response.Odpoved.ZiskejKomunikaciZPOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.ZiskejKomunikaciZPOdpoved.OdpovedData.Chyba);
            List<GMzaskozDto> seznamKomunikace = new List<GMzaskozDto>();
            List<GMzatdonDto> seznamDokumentu = new List<GMzatdonDto>();
            // Starts with default values, so when the response has no message list the returned
            // status keeps its default ok value and both lists stay empty.
            GCommonReturnDto navratKomunikace = new GCommonReturnDto();

            if (odpovedNaVsechna.ok)
            {
                var odpoved = response.Odpoved.ZiskejKomunikaciZPOdpoved.OdpovedData.ZpravySeznam;
                if (odpoved != null)
                {
                    string zakIxs = "";
                    GInt32 zakPor = new GInt32();
                    // Resolves the zakázka key before looping. The processing path needs ixs_zak
                    // from mzaszak for the mzavzok link, and the other path needs por_cis from
                    // mzatzak for the mzatzok link.
                    if (inp.zpracovatData == 1)
                    {
                        string sqlZak = "select ixs_zak from mzaszak where ";
                        GString zakParam;
                        if (inp.id_int != null && !inp.id_int.IsNullOrEmpty)
                        {
                            sqlZak += "id_zak_ci = ?";
                            zakParam = inp.id_int.Trim();
                        }
                        else
                        {
                            sqlZak += "id_nen_tsez = ?";
                            zakParam = inp.id_nen.Trim();
                        }
                        // The lookup column follows the same preference as the request: id_zak_ci
                        // when the internal id is given, otherwise id_nen_tsez.
                        zakIxs = this.SelectImmediateString(sqlZak, zakParam).Trim();
                        // With no ixs_zak, the method returns before writing anything, because
                        // every message row would need a zakázka to link to.
                        if (zakIxs == null || GString.Parse(zakIxs).IsNullOrEmpty)
                        {
                            GMzaKomunikaceDto novaNavrat = new GMzaKomunikaceDto { soubory = seznamDokumentu, komunikace = seznamKomunikace };
                            navratKomunikace.hlas = "Zakázka nebyla dosud zpracována";
                            novaNavrat.navrat = navratKomunikace;
                            return novaNavrat;
                        }

                    }
                    else
                    {
                        string sqlZak = "select por_cis from mzatzak where ";
                        GString zakParam;
                        if (inp.id_int != null && !inp.id_int.IsNullOrEmpty)
                        {
                            sqlZak += "id_zak_ci = ?";
                            zakParam = inp.id_int.Trim();
                            // When only the internal id was given, id_nen is filled from mzatzak
                            // here so each message row written in the loop gets a non-empty
                            // id_nen_tsez. On the processing path, id_nen stays as the caller
                            // passed it.
                            inp.id_nen = this.SelectImmediateString("select id_nen_tsez from mzatzak where id_zak_ci = ?", zakParam).Trim();
                        }
                        else
                        {
                            sqlZak += "id_nen_tsez = ?";
                            zakParam = inp.id_nen.Trim();
                        }

                        zakPor = this.SelectImmediateInt32(sqlZak, zakParam);

                        // A missing por_cis stops the call the same way, with empty lists and a
                        // hlas message, before any row is written.
                        if (zakPor == null || zakPor.IsNull)
                        {
                            GMzaKomunikaceDto novaNavrat = new GMzaKomunikaceDto { soubory = seznamDokumentu, komunikace = seznamKomunikace };
                            navratKomunikace.hlas = "Zakázka nebyla dosud založena v tabulce zakázek";
                            novaNavrat.navrat = navratKomunikace;
                            return novaNavrat;
                        }
                    }

                    // i is the 1-based position of the message in the response. It is used as the
                    // identifikace text and as the Int16 ordinal passed to NaplnMzatdon, so the
                    // first message's attachments get ordinal 1.
                    int i = 0;
                    foreach (var zprava in odpoved)
                    {
                        i++;
                        GMzaskozDto mzaskoz = new GMzaskozDto();
                        mzaskoz.id_nen_tsez = inp.id_nen;
                        // Each optional value from the response becomes an empty string instead of
                        // null, so the insert/update builder always gets a value for every column.
                        mzaskoz.id_koz = (GString)(zprava.IntID == null ? "" : zprava.IntID.Value);
                        mzaskoz.id_koz_odpo = (GString)(zprava.IntIDOdpovidaneZpravy == null ? "" : zprava.IntIDOdpovidaneZpravy.Value);
                        // A missing send date becomes an empty GDateTime rather than leaving
                        // dat_ode null.
                        if (zprava.DatumOdeslani == null) mzaskoz.dat_ode = new GDateTime();
                        else mzaskoz.dat_ode = zprava.DatumOdeslani.Value;
                        mzaskoz.ods_org = (GString)(zprava.Odesilatel.Organizace == null ? "" : zprava.Odesilatel.Organizace.Value);
                        mzaskoz.ods_uziv = (GString)(zprava.Odesilatel.Uzivatel == null ? "" : zprava.Odesilatel.Uzivatel.Value);
                        mzaskoz.koz_predm = (GString)(zprava.Predmet == null ? "" : zprava.Predmet.Value);
                        mzaskoz.koz_text = (GString)(zprava.Text == null ? "" : zprava.Text.Value);
                        // The three recipient fields start empty and are filled only if a matching
                        // identifier appears in Items below.
                        mzaskoz.koz_cil = new GString();
                        mzaskoz.koz_cilic = new GString();
                        mzaskoz.koz_ciluid = new GString();
                        // Items holds recipient identifiers of different types. A TextType goes to
                        // koz_cil, an ICOType to koz_cilic and a UUIDType to koz_ciluid, and other
                        // types are ignored. If two items have the same type, the later one
                        // overwrites the earlier; for example, two TextType items leave only the
                        // second in koz_cil.
                        if (zprava.Items.Count() != 0)
                        {
                            for (int j = 0; j < zprava.Items.Count(); j++)
                            {
                                if (zprava.Items[j] != null)
                                {
                                    if (zprava.Items[j] is TextType) mzaskoz.koz_cil = ((TextType)zprava.Items[j]).Value;
                                    else if (zprava.Items[j] is ICOType) mzaskoz.koz_cilic = ((ICOType)zprava.Items[j]).Value;
                                    else if (zprava.Items[j] is UUIDType) mzaskoz.koz_ciluid = ((UUIDType)zprava.Items[j]).Value;
                                }
                            }
                        }
                        // The numeric typ_zpra is found by looking up the message type text in the
                        // k_xml column. Exactly one match is required: zero or several matches
                        // give 0, the same value as a message without a type.
                        if (zprava.TypZpravy == null)
                        {
                            mzaskoz.typ_zpra_txt = "";
                            mzaskoz.typ_zpra = 0;
                        }
                        else
                        {
                            mzaskoz.typ_zpra_txt = zprava.TypZpravy.Value;
                            var filter = new List<GFilter<FilterMzactzp>>();

                            filter.Add(new GFilter<FilterMzactzp>(FilterMzactzp.k_xml, OperatorEnum.Equals, new GString(zprava.TypZpravy.Value)));
                            List<PaymentTypeDto> mzactzp = new PaymentTypeServer().GetData(filter.ToArray(), false);
                            mzaskoz.typ_zpra = mzactzp.Count == 1 ? mzactzp[0].typ_zpra : (GInt16)0;
                        }
                        mzaskoz.id_koz_odpo = (GString)(zprava.IntIDOdpovidaneZpravy == null ? "" : zprava.IntIDOdpovidaneZpravy.Value);
                        mzaskoz.dat_zmena = tET;
                        // The returned DTO is the row re-read from the database. Its ixs_koz
                        // (processing path) or por_cis (other path) is the key the attachment
                        // links below are built from.
                        GMzaskozDto mzaskozInsUpd = InsUpdKomunikaceZP(mzaskoz, inp.zpracovatData == 1, zakIxs, zakPor, tET);

                        // On this branch, the message's identifikace is set only when display is
                        // requested. Attachments found through a download reference get
                        // identifikace set unconditionally further down.
                        if (inp.zobrazitData == 1)
                        {
                            mzaskoz.identifikace = i.ToString();
                        }
                        // Items1 mixes full document structures with references that only point to
                        // a document, and each kind is stored differently below.
                        if (zprava.Items1 != null && zprava.Items1.Count() != 0)
                        {
                            for (int j = 0; j < zprava.Items1.Count(); j++)
                            {
                                // Each attachment gets its own input object carrying the caller's
                                // display, processing and download flags.
                                GZpInp inpPrilohy = new GZpInp();
                                inpPrilohy.zobrazitData = inp.zobrazitData;
                                inpPrilohy.zpracovatData = inp.zpracovatData;
                                inpPrilohy.stahnoutData = inp.stahnoutData;

                                if (zprava.Items1[j] is DokumentVZStructure1)
                                {
                                    // NaplnMzatdon is given the shared timestamp, the message
                                    // ordinal, the link table name mzavkod, the key column ixs_koz
                                    // and the stored message key; the document it returns is added
                                    // to the result and then linked.
                                    GMzatdonDto mzatdon = NaplnMzatdon(zprava.Items1[j] as DokumentVZStructure1, tET, (Int16)i, "", inpPrilohy, "mzavkod", "ixs_koz", mzaskozInsUpd.ixs_koz);
                                    seznamDokumentu.Add(mzatdon);
                                    // The link type follows the storage path: an ixs-based upsert
                                    // into mzavkod, or an unconditional work-table row in mzatkod
                                    // joined on por_cis values.
                                    if (inpPrilohy.zpracovatData == 1) NaplnMzaVkod(mzaskozInsUpd.ixs_koz, mzatdon.ixs_don, mzatdon.id_don_ci);
                                    else NaplnMzaTkod(mzaskozInsUpd.por_cis, mzatdon.por_cis, tET);
                                }
                                else if (zprava.Items1[j] is ZpravaStructurePrilohaStazeni)
                                {
                                    ZpravaStructurePrilohaStazeni prilohaZprava = zprava.Items1[j] as ZpravaStructurePrilohaStazeni;
                                    if (prilohaZprava != null)
                                    {
                                        GMzatdonDto mzatdon = new GMzatdonDto();
                                        //může se stát, že se dokument zobrazuje v archivu přes stahnutí stavu a oznámení se stáhne až potom... aktualizuje se tedy ten dokument pod
                                        var dokumenty = this.FillDto<GMzatdonDto>("select * from vas.mzatdon where id_don_ci = ? and dat_zmena = (select max(dat_zmena) from vas.mzatdon where id_don_ci = ?)", new GString(prilohaZprava.IntID.Value), new GString(prilohaZprava.IntID.Value));
                                        // Both queries take the newest row for the id by
                                        // max(dat_zmena). When neither finds one, mzatdon stays a
                                        // fresh empty DTO, and the id check below skips the
                                        // attachment.
                                        if (dokumenty == null || dokumenty.Count() == 0)
                                        {
                                            //tak se podívám, jestli skutečně existuje v databázi
                                            dokumenty = this.FillDto<GMzatdonDto>("select * from vas.mzasdon where id_don_ci = ? and dat_zmena = (select max(dat_zmena) from vas.mzasdon where id_don_ci = ?)", new GString(prilohaZprava.IntID.Value), new GString(prilohaZprava.IntID.Value));
                                            if (dokumenty != null && dokumenty.Count() != 0)
                                            {
                                                mzatdon = dokumenty[0];
                                            }
                                        }
                                        else
                                        {
                                            mzatdon = dokumenty[0];
                                        }
                                        // Only a document that was actually found is rewritten,
                                        // stamped with this call's time and linked to the message.
                                        if (mzatdon.id_don_ci != null && !mzatdon.id_don_ci.IsNullOrEmpty)
                                        {
                                            mzatdon.dat_zmena = tET;
                                            // The document is stored again with empty contents.
                                            // The bytes can be filled in later by
                                            // StahniDokumentParam, which updates file_don.
                                            mzatdon.file_don.Value = new byte[0];
                                            GMzatdonDto mzatdonInsUpd = InsUpdMzatdon(mzatdon, inpPrilohy, "mzavkod", "ixs_koz", mzaskozInsUpd.ixs_koz);
                                            if (inpPrilohy.zpracovatData == 1) NaplnMzaVkod(mzaskozInsUpd.ixs_koz, mzatdonInsUpd.ixs_don, mzatdonInsUpd.id_don_ci);
                                            else NaplnMzaTkod(mzaskozInsUpd.por_cis, mzatdonInsUpd.por_cis, tET);
                                            mzatdonInsUpd.identifikace = i.ToString();
                                            seznamDokumentu.Add(mzatdonInsUpd);
                                        }
                                    }
                                }

                            }
                        }
                        // The returned message takes dat_zmena from the row as written, not the
                        // value set before the insert/update.
                        mzaskoz.dat_zmena = mzaskozInsUpd.dat_zmena;
                        seznamKomunikace.Add(mzaskoz);

                    }
                    // ok is set only here, after every message and attachment was written without
                    // an early return.
                    navratKomunikace.ok = true;
                }
            }
            else navratKomunikace = odpovedNaVsechna;

            return new GMzaKomunikaceDto { soubory = seznamDokumentu, komunikace = seznamKomunikace, navrat = navratKomunikace };
        }


        /// <summary>
        /// Links a stored message to a stored document in mzavkod. When the document key is null,
        /// it is resolved from mzasdon by its internal id. The count check makes a repeated fetch
        /// update the existing pair instead of inserting a duplicate.
        /// </summary>
        private void NaplnMzaVkod(GString idKom, GString idDok, GString idInt)
        {
            if (idDok.IsNull)
            {
                idDok = this.SelectImmediateString("select Distinct ixs_don from mzasdon where id_don_ci = ?", idInt.Trim());
            }

            GInt32 count = this.SelectImmediateInt32("select count(*) from vas.mzavkod where ixs_koz = ? and ixs_don = ?", idKom, idDok);
            GInsertUpdateBuilder ins_upd = new GInsertUpdateBuilder();
            ins_upd.AddKey("ixs_koz", idKom);
            ins_upd.AddKey("ixs_don", idDok);
            ins_upd.AddDZ(null);
            if (count == 0) ins_upd.RunInsert(ServerContext.Database, "vas.mzavkod", true);
            else ins_upd.RunUpdate(ServerContext.Database, "vas.mzavkod", true);
        }

        /// <summary>
        /// Writes a work-table link between a message and a document. It always inserts a new row
        /// keyed by the session LogPorCislo and a fresh GIkc, so fetching twice in one session adds
        /// a second row.
        /// </summary>
        private void NaplnMzaTkod(GInt32 porCisKom, GInt32 porCisDok, GDateTime nyckum)
        {
            //tady už to nečekuju, jestli už tam je  ... počítám, že záznam chystán dopředu a způsob vyprázdnění zajišťuje uživatel
            GInsertUpdateBuilder ins_upd = new GInsertUpdateBuilder();
            ins_upd.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
            ins_upd.AddKey("ikc", new GIkc());
            ins_upd.Add("por_cis_don", porCisDok);
            ins_upd.Add("por_cis_koz", porCisKom);
            ins_upd.Add("dat_zmena", nyckum);
            ins_upd.RunInsert(this.ServerContext.Database, "vas.mzatkod", true);
        }

        /// <summary>
        /// Writes one message and its zakázka link, then returns the row read back from the table
        /// it was written to. On the processing path, an existing row with the same id_koz is
        /// updated in place and keeps its ixs_koz; otherwise GenerateIxx gives a new key and the
        /// row is inserted. The work path always inserts.
        /// </summary>
        private GMzaskozDto InsUpdKomunikaceZP(GMzaskozDto l_zaznam, bool zpracovatData, GString ixs_zak, GInt32 por_cis, GDateTime nyckum)
        {
            bool insert = true;
            string tabulka = "";
            string whereKl = "";
            GInsertUpdateBuilder ins_upd = new GInsertUpdateBuilder();
            // Collects the where-clause parameters in the same order as the placeholders in
            // whereKl, so the read-back query gets the key of the row just written.
            ArrayList arrayListKl = new ArrayList();
            if (zpracovatData)
            {
                tabulka = "mzaskoz";
                List<GMzaskozDto> zaznamy = this.FillDto<GMzaskozDto>("select * from vas.mzaskoz where id_koz = ?", l_zaznam.id_koz);
                if (zaznamy.Count == 0) l_zaznam.ixs_koz = GenerateIxx("mzarkoz");
                else
                {
                    l_zaznam.ixs_koz = zaznamy[0].ixs_koz;
                    insert = false;
                }
                ins_upd.AddKey("ixs_koz", l_zaznam.ixs_koz);
                ins_upd.Add("zmenu_prov", this.SessionInfo.IxsZmp);
                whereKl = " where ixs_koz = ?";
                arrayListKl.Add(l_zaznam.ixs_koz.Trim());
            }
            else
            {
                tabulka = "mzatkoz";
                ins_upd.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                // The new ikc is kept on the record so the same value is used both as the insert
                // key and as the read-back parameter.
                l_zaznam.ikc = new GIkc();
                ins_upd.AddKey("ikc", l_zaznam.ikc);
                whereKl = " where log_por_cislo = ? and ikc = ?";
                arrayListKl.Add(this.SessionInfo.LogPorCislo);
                arrayListKl.Add(l_zaznam.ikc);
            }

            ins_upd.Add("dat_ode", l_zaznam.dat_ode);
            ins_upd.Add("id_koz", l_zaznam.id_koz);
            ins_upd.Add("id_koz_odpo", l_zaznam.id_koz_odpo);
            ins_upd.Add("koz_cil", l_zaznam.koz_cil);
            ins_upd.Add("koz_ciluid", l_zaznam.koz_ciluid);
            ins_upd.Add("koz_cilic", l_zaznam.koz_cilic);
            ins_upd.Add("ods_org", l_zaznam.ods_org);
            ins_upd.Add("ods_uziv", l_zaznam.ods_uziv);
            ins_upd.Add("koz_predm", l_zaznam.koz_predm);
            ins_upd.Add("koz_text", l_zaznam.koz_text);
            ins_upd.Add("typ_zpra", l_zaznam.typ_zpra);
            ins_upd.Add("dat_zmena", l_zaznam.dat_zmena);
            ins_upd.Add("id_nen_tsez", l_zaznam.id_nen_tsez);

            if (insert) ins_upd.RunInsert(ServerContext.Database, "vas." + tabulka, true);
            else ins_upd.RunUpdate(ServerContext.Database, "vas." + tabulka, true);

            // The read-back supplies values that only the stored row has, such as por_cis on the
            // work path. Index 0 relies on the row written just above being found.
            GMzaskozDto mzaskoz = FillDto<GMzaskozDto>("select * from vas." + tabulka + whereKl, arrayListKl.ToArray(typeof(IGDbType)) as IGDbType[])[0];
            // The processing path upserts the zakázka link by ixs keys; the work path always
            // inserts a new mzatzok row joining the zakázka and message por_cis values.
            if (zpracovatData) InsUpdMzavzok(ixs_zak, mzaskoz.ixs_koz);
            else
            {
                GInsertUpdateBuilder ins_upd2 = new GInsertUpdateBuilder();
                ins_upd2.AddKey("log_por_cislo", this.SessionInfo.LogPorCislo);
                ins_upd2.AddKey("ikc", new GIkc());
                ins_upd2.Add("por_cis_zak", por_cis);
                ins_upd2.Add("por_cis_koz", mzaskoz.por_cis);
                ins_upd2.Add("dat_zmena", nyckum);
                ins_upd2.RunInsert(ServerContext.Database, "vas.mzatzok", true);
            }

            return mzaskoz;

        }


        //spojení zakázky a komunikace... komunikace je zmapována k více zakázkám nebo aplikacím
        private void InsUpdMzavzok(GString ixs_zak, GString ixs_koz)
        {
            // Counting the existing pair first means a repeated fetch updates the link row instead
            // of adding a duplicate.
            GInt32 count = this.SelectImmediateInt32("select count(*) from vas.mzavzok where ixs_zak = ? and ixs_koz = ?", ixs_zak, ixs_koz);
            GInsertUpdateBuilder ins_upd = new GInsertUpdateBuilder();
            ins_upd.AddKey("ixs_zak", ixs_zak);
            ins_upd.AddKey("ixs_koz", ixs_koz);
            ins_upd.AddDZ(null);
            if (count == 0) ins_upd.RunInsert(ServerContext.Database, "vas.mzavzok", true);
            else ins_upd.RunUpdate(ServerContext.Database, "vas.mzavzok", true);
        }


        //miniservice Stahni dokument - tj. nastaveni že už je v profilu... a dokument má obsahovat data
        public GZpOutDto Trans_Commit_StahniDokument(GStahniDokumentInp inp)
        {
            // Downloads the contents and then reloads the detail view for the date given by the
            // caller. The download status replaces the reloaded view's own status. Because the
            // ixs_don argument is empty, the bytes go to mzatdon by por_cis.
            GCommonReturnDto pom = StahniDokumentParam(inp.id_don_ci, inp.por_cis, "");
            GArchivInp arcInp = new GArchivInp();
            arcInp.dat_zmena = inp.datum;
            GZpOutDto novyNavrat = NactiDetailZp(arcInp, true);
            novyNavrat.navrat = pom;

            return novyNavrat;
        }


        /// <summary>
        /// Same download as Trans_Commit_StahniDokument, but the reloaded view is the message list
        /// from NactiKomunikaciZp, whose returned status is again replaced by the download status.
        /// </summary>
        public GMzaKomunikaceDto Trans_Commit_StahniDokumentKom(GStahniDokumentInp inp)
        {
            GCommonReturnDto pom = StahniDokumentParam(inp.id_don_ci, inp.por_cis, "");
            GArchivInp arcInp = new GArchivInp();
            arcInp.dat_zmena = inp.datum;
            GMzaKomunikaceDto novyNavrat = NactiKomunikaciZp(arcInp, true, false);
            novyNavrat.navrat = pom;

            return novyNavrat;
        }

        /// <summary>
        /// Fetches a document's bytes by its internal id and stores them in file_don. An empty
        /// ixs_don targets the work table mzatdon by por_cis; otherwise the row in mzasdon with
        /// that ixs_don is updated.
        /// </summary>
        private GCommonReturnDto StahniDokumentParam(GString id_don_ci, GInt32 por_cis, GString ixs_don)
        {
            string uzivatel = "";
            GCommonReturnDto navrat = VratUzivatele();
            if (navrat.ok) uzivatel = navrat.dotaz;
            else
            {
                navrat.dotaz = "";
                return navrat;
            }

            // The connector call is wrapped so that any exception is turned into a status message
            // instead of leaving the method.
            GString chyba = "";
            StahniDokumentResponse response = new StahniDokumentResponse();
            GCommonReturnDto pom = new GCommonReturnDto();

            try
            {
                response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).StahniDokument(new StahniDokumentRequest
                {
                    Pozadavek = new StahniDokumentRequestType
                    {
                        StahniDokument = new StahniDokumentPozadavekStructure
                        {
                            PozadavekData = new PozadavekDataStructure9
                            {
                                ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj()),
                                UzivatelIdentifikator = VratTextType<NazevType1>(uzivatel),
                                IntID = VratKodType<UUIDType>((string)id_don_ci)
                            }
                        }
                    }

                });

            }
            catch (Exception ex)
            {
                chyba = ex.Message;
            }

            // The response is read only when no exception occurred; otherwise response still holds
            // the empty object created above.
            if (chyba.IsNullOrEmpty)
            {
                pom = VyresOdpovedImport(response.Odpoved.StahniDokumentOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.StahniDokumentOdpoved.OdpovedData.Chyba);
                var porData = response.Odpoved.StahniDokumentOdpoved.OdpovedData;
                // The blob is written only when the response actually carries bytes; no file_don
                // column is touched otherwise.
                if (porData.Soubor != null && porData.Soubor.Value != null)
                {
                    if (ixs_don.IsNullOrEmpty) this.Database.SQL.Execute("UPDATE vas.mzatdon SET  file_don = ?  WHERE por_cis = ?", new GBlob(porData.Soubor.Value), por_cis);
                    else this.Database.SQL.Execute("UPDATE vas.mzasdon SET  file_don = ?  WHERE ixs_don = ?", new GBlob(porData.Soubor.Value), ixs_don);

                }
                else
                {
                    // A response without a file is reported as a failure even if
                    // VyresOdpovedImport marked it as processed.
                    pom.ok = false;
                    pom.hlas = GResources.GetResourceText(26650270);
                }
            }
            else
            {
                pom.ok = false;
                // The exception text is appended to the resource text, so the caller sees the
                // connector's own error message.
                pom.hlas = GResources.GetResourceText(26650272) + chyba;
            }
            return pom;
        }

        /// <summary>
        /// zmena úvaru tj. přerušení a znovuzapojeni do nové zprávy
        /// </summary>
        /// <returns></returns>
        private GCommonReturnDto ZmenitUtvarZP()
        {
            // Unlike the public methods, the user identifier here comes from the gin_nen_uzivid
            // database parameter rather than VratUzivatele, and the message id and unit id are
            // fixed literals.
            ZmenitUtvarZPResponse response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).ZmenitUtvarZP(new ZmenitUtvarZPRequest
            {
                Pozadavek = new ZmenitUtvarZPRequestType
                {
                    ZmenitUtvarZP = new ZmenitUtvarZPPozadavekStructure
                    {
                        PozadavekData = new PozadavekDataStructure11
                        {
                            ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj()),
                            UzivatelIdentifikator = VratTextType<NazevType1>(Configuration.GetDatabaseParameter("gin_nen_uzivid")),
                            Item = VratKodType<UUIDType>("554c9ab4-7147-422e-b867-70264a337113"),
                            IDUtvar = VratKodType<UUIDType>(""),
                        }
                    }
                }

            });

            // Only the processing indicator and the error structure decide the result; nothing
            // else from the response is used.
            GCommonReturnDto pom = VyresOdpovedImport(response.Odpoved.ObecnaOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.ObecnaOdpoved.OdpovedData.Chyba);
            var porData = response.Odpoved.ObecnaOdpoved.OdpovedData;
            return pom;
        }

        /// <summary>
        /// Odeslání komunikace - např. přidání dokumentů k již existující komunikaci
        /// pouze test
        /// </summary>
        /// <returns></returns>
        private GCommonReturnDto OdesliKomunikaci()
        {
            // Builds the request like ZmenitUtvarZP: the user comes from the gin_nen_uzivid
            // database parameter, with a fixed message id and an empty indicator value.
            OdesliKomunikaciResponse response = GServiceCatalog.Mediate<IGPapKonektorNen>(this).OdesliKomunikaci(new OdesliKomunikaciRequest
            {
                Pozadavek = new OdesliKomunikaciRequestType
                {
                    OdesliKomunikaci = new OdesliKomunikaciPozadavekStructure
                    {
                        PozadavekData = new PozadavekDataStructure13
                        {
                            ElektronickyNastrojIdentifikator = VratTextType<NazevType1>(VratElNastroj()),
                            UzivatelIdentifikator = VratTextType<NazevType1>(Configuration.GetDatabaseParameter("gin_nen_uzivid")),
                            Item = VratKodType<UUIDType>("554c9ab4-7147-422e-b867-70264a337113"),
                            Item1 = VratIndikatorType<DatovyPrvekJednoduchyTypIndikatorType>("")
                        }
                    }
                }

            });

            // The status comes from the general response part through VyresOdpovedImport; the
            // response is not used for anything else.
            return VyresOdpovedImport(response.Odpoved.ObecnaOdpoved.OdpovedData.IndikatorZpracovani.Value, response.Odpoved.ObecnaOdpoved.OdpovedData.Chyba);

        }
    }
}
