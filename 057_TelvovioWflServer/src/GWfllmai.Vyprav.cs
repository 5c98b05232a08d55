/*
 * Server-side e-mail dispatch of a batch of consignments. EMAILVypravVse loads the items waiting
 * for the e-mail channel and takes the EMAIL outbox lock. If any item needs signing, it resolves
 * one signing certificate through GetCertifikatPodpisuJeliTreba. It then handles each item by the
 * state of its e-mail record: send now, only record dispatch, leave a recent lock alone, or record
 * a failed delivery and hand the item back. After the loop it saves the sort order with UlozRazeni
 * and calls Vyprav, which runs the gspg_vyp_vyp_02 procedure and rolls back on failure; the lock
 * is released on every exit whenever this run took it. CheckInvalidFileName is independent and
 * only rewrites file names.
 */
#pragma warning disable 3009
#pragma warning disable 618
namespace Telvovio.Wfl.Server
{
    using System;
    using System.Linq;

    using Telvovio.Wfl.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;

    /// <summary>
    /// Servover side implementation of IGWfllmai.
    /// Context of this class is limited within one transaction.
    /// </summary>
    /// <remarks>
    /// version 2012.11.22
    /// coding conventions 2011.04.24
    /// </remarks>
    public partial class GWfllmai : GWflCommon, GeneratedBy.ELDENIAServerGenerator482, IGWfllmai
    {
        /// <summary>
        /// Odeslání zásilek EMAILEM
        /// </summary>
        /// <param name="prizDebug">Příznak, jestli se má vést debug.0-ne, 1-ano</param>
        /// <param name="aIxsSu">seznam Ixs ke zpracování</param>
        /// <param name="aVlastni">Jsou to je zásilky jen pro uživatele z Contextu (default = false)</param>
        /// <param name="aPlnitTMP">Máme plnit i TMP tabulku (default = false)</param>
        /// <param name="aMVyber">Jen označené zásilky (default = false)</param>
        /// <param name="aVracetNevyp">Nevypravené zásilky se mají zapsat jako nedoručené a předat zpět</param>
        /// <returns> vraci retezec oddeleny znakem '#': a) poz. 0 celkem, b) poz. 1  vypraveno, c) poz. 2 nastaveno prevzeti  d) poz. 3 - hlaska </returns>
        public string EMAILVypravVse(int prizDebug, string aIxsSu, bool aVlastni, bool aPlnitTMP, bool aMVyber, bool aVracetNevyp)
        {
            // Only a null list is rejected. An empty string is passed on to the list query
            // unchanged.
            if (aIxsSu == null)
               throw new GArgumentNullException(26500215);

            // ok is the gate for every stage and for every loop item. It is reset at the top of
            // each item, so a failure in one item does not stop the next. After the loop it also
            // gates the final Vyprav call.
            bool ok = true;
            // zamceno becomes true only after ZamkniOdes succeeds, and both unlock blocks act only
            // when it is true. A lock held by someone else is therefore left in place by those
            // blocks.
            bool zamceno = false;
            // vypraveno starts at 1 because it doubles as the next sort position written for a
            // sent item. One is subtracted before returning. Example: two items reach OK, the
            // counter goes 1, 2, 3, and 2 is reported.
            GInt16 vypraveno = new GInt16(1);
            // nevypraveno only receives a copy of the final vypraveno count and becomes the second
            // field of the result.
            GInt16 nevypraveno = new GInt16(0);

            // pocetCelkem, nastavenoPrevzeti and hlaska become the first, third and fourth fields
            // of the returned '#'-separated string. hlaska collects resource messages from every
            // stage and item.
            int pocetCelkem = 0;
            int nastavenoPrevzeti = 0;
            string hlaska = "";

            // A single GSsltprxWork instance is shared by the lock check, lock, unlock and the
            // selection and sort updates on each item.
            GSsltprxWork wSsltprxWork = new GSsltprxWork();

            try
            {
                DebugWrite(prizDebug, "method: EMAILVypravVse-EMAILVypravVse() - start");

                // The argument is copied into a local and passed as a GString to the list query.
                string ixsSu = aIxsSu;

                GSeznamZasilekDataSet seznamZasilekDataSet = new GSeznamZasilekDataSet();            
                // statValidator is declared outside the loop and carries each item's outcome text
                // from the stav_om switch to the state-writing switch and the error block. Each
                // outcome path assigns it before it is read in the same item.
                string statValidator = "";
                GSeznamZasilekDataSet.SeznamDataTable l_table = new GSeznamZasilekDataSet.SeznamDataTable();

                // wfllist supplies the item list, wfldprj the per-item reads and delivery writes,
                // and ssltprv the final UlozRazeni.
                GWflLists wfllist = new GWflLists();

                GSsltprv ssltprv = new GSsltprv();
                GWflDs wflds = new GWflDs();

                // A separate GWfllmai instance, not this object, reads the e-mail record detail
                // for each item.
                GWfllmai wfllmai = new GWfllmai();
                GWfldprj wfldprj = new GWfldprj();

                DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow l_row;
                DetailZasilkyDataSet.DetailZasilkyRow l_row_zasilka;

                // zasilkaSv is created through CreateServer. It is used only to record dispatch of
                // items whose e-mail was already sent.
                GZasilkaService zasilkaSv = CreateServer<GZasilkaService>();

                // returnCode is the delivery state that ZapisDoruceniZasilky writes for failed
                // items. It stays 200 unless a missing e-mail record sets 203. Because it lives
                // outside the loop, a 203 carries into later items until the default branch of the
                // state switch sets 200 again.
                GInt16 returnCode = 200; // SplProgDone
                // returnMessage becomes the delivery note. The default branch of the state switch
                // sets it to the item's outcome text, and like returnCode it keeps its value
                // across items.
                GString returnMessage = new GString("");
                GString predpis_nazev_full = new GString(4, true);
                GSxs l_ssxs;
                // predpis_nazev_full and predpis_pom_cislo are filled by reference for each item
                // by NactiVazbuZasilkyNaEMail. They are then used as the key that reads the e-mail
                // record.
                GInt32 predpis_pom_cislo = new GInt32(0, true);
                try
                {
                    DebugWrite(prizDebug, "method: EMAILVypravVse-ZasilkyKVypraveniEMAIL - start");
                    // The list is queried for the e-mail channel, passing the caller's Ixs list,
                    // the TMP-filling flag, the own-items flag and an undefined red filter. A
                    // failure here is wrapped and reaches the outer catch, which wraps it again;
                    // no lock has been taken at this point.
                    l_table = wfllist.ZasilkyKVypraveni(WflczpdEnum.EMail, aPlnitTMP, new GString(ixsSu), aVlastni, ZasilkyFilterRed.Undefined).Seznam;
                    DebugWrite(prizDebug, "method: EMAILVypravVse-ZasilkyKVypraveniEMAIL - stop - " + l_table.Count.ToString());
                }
                catch (Exception ex)
                {
                    DebugWrite(prizDebug, "method: EMAILVypravVse-ZasilkyKVypraveniEMAIL - chyba při získávání seznamu zásilek k vypravení EMAILem [001]- " + GetErrorMessage(ex));
                    ok = false;
                    throw new GException(23100350, 23100169, ex);
                }

                // ok can only be true here, because the catch above always throws.
                if (ok)
                {
                    pocetCelkem = l_table.Count;

                    // With an empty list no lock is taken and nothing is sent. vypraveno drops
                    // from 1 to 0, and the method returns "0#0#0##".
                    if (pocetCelkem > 0)
                    {
                        #region //Pokus o zamčení schránky
                        try
                        {
                            DebugWrite(prizDebug, "method: EMAILVypravVse-Zamky");
                            string zpravaZamku;

                            // JeZamekOdes returns true when the EMAIL outbox is already locked and
                            // gives the holder's text in zpravaZamku. A locked outbox ends the run
                            // with resource message 23100174 in hlaska.
                            if (wSsltprxWork.JeZamekOdes((GString)"EMAIL", out zpravaZamku, true))
                            {
                                DebugWrite(prizDebug, "Schránka je zamčena nelze pokračovat.");
                                ok = false;

                                DebugWrite(prizDebug, zpravaZamku == null ? "" : zpravaZamku);
                                // !!! specifikum pro GSSZUD01 !!! (když jsem si zamkl sám sobě => odemknu si)
                                if (this.ServerContext.GetApplicationInfo().Faze.Value.ToUpper() == "GSSZUD01" && zpravaZamku.ToUpper().Contains("GSSZUD01"))
                                {
                                    // zamknul jsem si sám sobě => odemknu si
                                    DebugWrite(prizDebug, "GSSZUD01 - zamkl jsem si sám sobě => odemknu si");
                                    wSsltprxWork.OdemkniOdes((GString)"EMAIL", true);
                                    DebugWrite(prizDebug, "GSSZUD01 - zamkl jsem si sám sobě => odemkl jsem si a pokračuji");
                                    ok = true;
                                }
                            }

                            // Whether this point is reached by a foreign lock or a failed check,
                            // nothing further is done except unlocking, which is skipped because
                            // zamceno is false.
                            if (!ok)
                            {
                                DebugWrite(prizDebug, "Schránka je zamčena KONEC.");
                                hlaska += GResources.GetResourceText(23100174); // (23100174)"Schránka je zamčena";
                            }

                        }
                        catch (Exception ex)
                        {
                            // A failure while checking the lock is not thrown. The message is
                            // added to hlaska and the result string is still returned.
                            DebugWrite(prizDebug, "method: EMAILVypravVse-IsMailboxUnlocked - chyba schránky [004]- " + GetErrorMessage(ex));
                            hlaska += GResources.GetResourceText(23100175/*Chyba při ověření dostupnosti schránky: {0}.*/, ex.Message);
                            ok = false;
                        }
                        #endregion

                        #region //Pokus o zamčení záznamu odesílací schránky
                        if (ok)
                        {
                            try
                            {
                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZamkniOdes");
                                // The outbox is locked under the current database LogPorCislo.
                                // zamceno is set only after this call succeeds, and the server
                                // context is reinitialised before any item is processed.
                                wSsltprxWork.ZamkniOdes((GString)"EMAIL", (GInt32)this.Database.LogPorCislo, true);
                                zamceno = true;
                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZamkniOdes OK");
                                ReinitServerContext();
                            }
                            catch (Exception ex)
                            {
                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZamkniOdes - chyba zamčení schránky [005]- " + GetErrorMessage(ex));
                                // If locking fails, zamceno stays false, nothing is sent, and only
                                // the resource message is returned.
                                hlaska += GResources.GetResourceText(23100176/*Nepodařilo se zamknout schránku pro odesílání.*/);
                                ok = false;
                            }
                        }
                        #endregion

                        if (ok)
                        {
                            #region //Získání certifikátu pro podpis
                            try
                            {
                                GString l_OtiskCert = new GString();
                                GString l_ixs_cer = new GString();

                                // The certificate is resolved once for the whole batch. If it is
                                // needed and cannot be found, no item is processed, the message
                                // goes into hlaska, and the outbox is still unlocked.
                                if (!GetCertifikatPodpisuJeliTreba(prizDebug, l_table, out l_OtiskCert, out l_ixs_cer, out GString l_hlaska))
                                {
                                    DebugWrite(prizDebug, "method: EMAILVypravVse-GetCertifikatPodpisuJeliTreba - chyba - Nepodařilo se získat certifikát podpisu.");
                                    hlaska += GResources.GetResourceText(23100206/*Nepodařilo se získat certifikát podpisu: {0}.*/, l_hlaska);
                                    ok = false;
                                }
                            #endregion

                                if (ok) {

                                    // Items are visited by index over the list snapshot taken at
                                    // the start. Only each item's detail is reread.
                                    for (int i = 0; i < pocetCelkem; i++)
                                    {
                                        // Resetting ok for each item keeps a failure in the
                                        // previous item from skipping this one.
                                        ok = true;

                                        // With aMVyber set, only rows whose m_vyber is 1 are
                                        // processed. Other rows are skipped without any write.
                                        if (aMVyber)
                                        {
                                            if (l_table[i].m_vyber == 1)
                                            {
                                                ok = true;
                                            }
                                            else
                                            {
                                                ok = false;
                                            }
                                        }

                                        if (ok)
                                        {
                                            l_ssxs = new GSxs(l_table[i].sxs);
                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailZasilky-start:" + l_ssxs.ToString());
                                            // The item's current detail is read again so that its
                                            // state and change time can be checked against the
                                            // snapshot.
                                            l_row_zasilka = wfldprj.NactiDetailZasilky(l_ssxs);
                                            // Only items in delivery state 10 are processed. Any
                                            // other state, logged as not ready for dispatch, skips
                                            // the item.
                                            if (l_row_zasilka.s_dor != (GInt16)10)
                                            {
                                                ok = false;
                                                DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailZasilky-" + l_ssxs.ToString() + "-zásilka není ve stavu k vypravení-" + l_row_zasilka.s_dor.ToString());
                                            }
                                            // The fresh dat_zmena must equal the one in the list
                                            // snapshot. Any difference, which the log reports as a
                                            // change by another user, skips the item.
                                            if (l_row_zasilka.dat_zmena != l_table[i].dat_zmena) {
                                                ok = false;
                                                DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailZasilky-" + l_ssxs.ToString() + "-zásilka byla změněna jiným uživatelem.");
                                            }
                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailZasilky-stop:" + l_ssxs.ToString());

                                            // Skipped items get no state write and are not
                                            // counted.
                                            if (ok)
                                            {

                                                try
                                                {
                                                    // Before sending, the item's selection and sort
                                                    // order are cleared to 0. A failure here is only
                                                    // logged and does not stop the item.
                                                    wSsltprxWork.NastavVyberATrideniZasilky(TableOperationEnum.Update,
                                                                          l_table[i].ixp, l_table[i].lic, l_table[i].por_cislo,
                                                                          (GInt16)0, GInt32.Null,
                                                                          (GInt16)0, true);

                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-NastavVyberATrideniZasilky - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                }
                                                catch (Exception ex)
                                                {
                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-NastavVyberATrideniZasilky - chyba [000]- " + GetErrorMessage(ex));
                                                }

                                                try
                                                {
                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-NactiVazbuZasilkyNaEMail - start - " + l_ssxs.ToString());

                                                    // This looks up which e-mail record belongs to the
                                                    // item. If it fails, the item is skipped without any
                                                    // state write.
                                                    wfldprj.NactiVazbuZasilkyNaEMail(l_ssxs, ref predpis_nazev_full, ref predpis_pom_cislo, false);

                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-NactiVazbuZasilkyNaEMail - stop - " + (predpis_nazev_full == null ? "" : predpis_nazev_full.ToString()) + "/" + (predpis_pom_cislo == null ? "" : predpis_pom_cislo.ToString()));
                                                }
                                                catch (Exception ex)
                                                {
                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-NactiVazbuZasilkyNaEMail - chyba při NactiVazbuZasilkyNaEMail [002]- " + GetErrorMessage(ex));
                                                    ok = false;
                                                }

                                                if (ok)
                                                {
                                                    try
                                                    {
                                                        // The record is read by the name and number filled
                                                        // in just above.
                                                        l_row = wfllmai.NactiDetailOdeslaniEMailu(predpis_nazev_full, predpis_pom_cislo);
                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - stop - "
                                                        + predpis_nazev_full.ToString() + "/"
                                                        + predpis_pom_cislo.ToString());

                                                        // A null row means the item has no e-mail record.
                                                        // The outcome gets returnCode 203, and the error
                                                        // block below then writes delivery state 203 and
                                                        // hands the item back when aVracetNevyp is set.
                                                        if (l_row == null)
                                                        {
                                                            statValidator = "Není předpis";
                                                            returnCode = 203; //SplNotProcessedWarning;
                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - není předpis");
                                                        }
                                                        else
                                                        {
                                                            #region switch (l_row.stav_om.Value)

                                                            // result and logOutputText are fresh for each item
                                                            // and only feed the outcome text and the debug log.
                                                            GString logOutputText = new GString();
                                                            GInt16 result = new GInt16();

                                                            try
                                                            {
                                                                // stav_om picks the action: 5 is a send locked in
                                                                // progress, 10 already sent, 20 sent but failed, and
                                                                // any other value is sent now. A send result of 10
                                                                // counts as OK, and anything else counts as JIZ
                                                                // NEPROSLO.
                                                                switch (l_row.stav_om.Value)
                                                                {
                                                                    case 5: //u zamčení mě nebaví čekat => když je to více jak hodinu ignoruji zamčení probíhá

                                                                        // A lock younger than one hour is respected.
                                                                        // Example: dat_zmena 10:00 with server time 10:40
                                                                        // gives 11:00 > 10:40, so the item is left alone. At
                                                                        // 11:05 the lock is ignored and the mail is sent
                                                                        // again.
                                                                        if (l_row.dat_zmena.AddHours(1) > GetServerDateTime())
                                                                        {
                                                                            string pPracovnik = "";
                                                                            if (!l_row.zmenu_prov.IsNullOrEmpty)
                                                                            {
                                                                                // The worker's name is used only in the debug log.
                                                                                // It is read through GGinszmp when zmenu_prov is
                                                                                // set; otherwise a fixed placeholder text is used.
                                                                                pPracovnik = new Telvovio.Gin.Server.GGinszmp().NactiDetailGinszmp(l_row.zmenu_prov).nazev_rf.Value;
                                                                            }
                                                                            else
                                                                            {
                                                                                pPracovnik = "Neznámý";
                                                                            }

                                                                            statValidator = "PRAVE PROBIHA";
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - zamčeno - zásilku již odesílá - " + pPracovnik + " - začal v čase - " + l_row.dat_zmena);

                                                                            // Setting ok false skips both the state-writing
                                                                            // switch and the error block, so the item is left
                                                                            // exactly as it is.
                                                                            ok = false;
                                                                        }
                                                                        else //probíhá déle jak hodinu
                                                                        {
                                                                            statValidator = "JIZ NEPROSLO";
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - zamčeno - ale ignoruji, již bylo před hodinou - zkusím odeslat znovu.");
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                                            // Each sending branch uses the same
                                                                            // SendMailDlePredpisu call with the certificate
                                                                            // otisk from the batch-level lookup.
                                                                            result = SendMailDlePredpisu(prizDebug, l_row_zasilka, l_ssxs, l_OtiskCert, true, out logOutputText);

                                                                            if (result == (GInt16)10)
                                                                            {
                                                                                statValidator = "OK";
                                                                            }
                                                                            else
                                                                            {
                                                                                statValidator = "JIZ NEPROSLO";
                                                                            }

                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - stop - vysledek int / vystup text" + result.ToString() + " / " + (logOutputText.IsNullOrEmpty ? "" : logOutputText.Value));
                                                                        }
                                                                        break;

                                                                    case 10:
                                                                        // An already sent record is not sent again. The
                                                                        // state switch below only records the dispatch.
                                                                        statValidator = "JIZ BYLO";
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - již bylo odesláno");
                                                                        break;

                                                                    case 20: //neposlalo => odešlu
                                                                        statValidator = "JIZ NEPROSLO";
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - bylo odesláno a neprošlo přesto zkusím odeslat znovu");
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                                        // A record that failed before is sent again on every
                                                                        // run, without any time limit.
                                                                        result = SendMailDlePredpisu(prizDebug, l_row_zasilka, l_ssxs, l_OtiskCert, true, out logOutputText);
                                                                        if (result == (GInt16)10)
                                                                        {
                                                                            statValidator = "OK";
                                                                        }
                                                                        else
                                                                        {
                                                                            statValidator = "JIZ NEPROSLO";
                                                                        }
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - stop - vysledek int / vystup text" + result.ToString() + " / " + (logOutputText.IsNullOrEmpty ? "" : logOutputText.Value));
                                                                        break;

                                                                    default:
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                                        // Any state other than 5, 10 or 20, including an
                                                                        // unset one, leads to a first send.
                                                                        result = SendMailDlePredpisu(prizDebug, l_row_zasilka, l_ssxs, l_OtiskCert, true, out logOutputText);
                                                                        if (result == (GInt16)10)
                                                                        {
                                                                            statValidator = "OK";
                                                                        }
                                                                        else
                                                                        {
                                                                            statValidator = "JIZ NEPROSLO";
                                                                        }
                                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - stop - vysledek int / vystup text" + result.ToString() + " / " + (logOutputText.IsNullOrEmpty ? "" : logOutputText.Value));
                                                                        break;
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // A failure while sending leaves ok true and sets
                                                                // the outcome to Chyba. The state switch then takes
                                                                // its default branch, and the error block can still
                                                                // write a failed delivery.
                                                                DebugWrite(prizDebug, "method: EMAILVypravVse-SendMailDlePredpisu - chyba při SendMailDlePredpisu [003]- " + GetErrorMessage(ex));
                                                                statValidator = "Chyba";
                                                                hlaska += GResources.GetResourceText(23100214, GetErrorMessage(ex));
                                                            }

                                                            #region Zápis stavů
                                                            // States are written only while ok is still true.
                                                            // Each case sets ok false when its write fails,
                                                            // which also keeps the error block below from
                                                            // running.
                                                            if (ok)
                                                            {
                                                                string zasilkaIxs = "";
                                                                switch (statValidator)
                                                                {
                                                                    case "PRAVE PROBIHA":
                                                                        ok = false;
                                                                        break;

                                                                    case "JIZ BYLO": //bylo, nastavíme na stav [pošta - vypraveno -cislo]
                                                                        try
                                                                        {
                                                                            // Dispatch is recorded through the service, with the
                                                                            // e-mail record's dat_zmena as the sending time and
                                                                            // stat, psc and dorSluzba passed as null.
                                                                            GZasilkaVypraveniRequestDto zasilkaVypraveniRequestDto = new GZasilkaVypraveniRequestDto();
                                                                            zasilkaVypraveniRequestDto.sxs = new GSxs(l_table[i].ixp, l_table[i].lic, l_table[i].por_cislo);
                                                                            zasilkaVypraveniRequestDto.stat = GInt16.Null;
                                                                            zasilkaVypraveniRequestDto.psc = GString.Null;
                                                                            zasilkaVypraveniRequestDto.dorSluzba = GString.Null;
                                                                            zasilkaVypraveniRequestDto.datOdes = l_row.dat_zmena;
                                                                            zasilkaSv.VypravZasilku(new GServiceActionRequest<GZasilkaVypraveniRequestDto>(zasilkaVypraveniRequestDto), true);
                                                                            // Marking the outcome OK keeps the error block from
                                                                            // running. This item is counted, but no sort order
                                                                            // is written for it.
                                                                            statValidator = "OK";
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-VypravZasilku - již bylo odesláno - pouze vypraveno");
                                                                            vypraveno++;
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-VypravZasilku - chyba při VypravZasilku [004]- " + GetErrorMessage(ex));
                                                                            ok = false;
                                                                        }
                                                                        break;

                                                                    // For a failed send, with aVracetNevyp set, the item
                                                                    // gets delivery state returnCode and, if that
                                                                    // succeeds, is handed back. In every case the item
                                                                    // is then counted in vypraveno and marked OK, so the
                                                                    // error block does not write it a second time.
                                                                    case "JIZ NEPROSLO": 

                                                                        if (aVracetNevyp)
                                                                        {
                                                                            #region v tranzitu
                                                                            try
                                                                            {
                                                                                DebugWrite(prizDebug, "method EMAILVypravVse-JIZ NEPROSLO: ZapisDoruceniZasilky - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo + "-" + (returnCode == null ? "" : returnCode.ToString()));
                                                                                // Both dates are new GDateTime values and the note
                                                                                // is returnMessage, which may still hold text from
                                                                                // an earlier item. datZmena and priz_obal come from
                                                                                // the list snapshot.
                                                                                wfldprj.ZapisDoruceniZasilky(
                                                                                                    ixp: l_table[i].ixp,
                                                                                                    lic: l_table[i].lic,
                                                                                                    porCislo: l_table[i].por_cislo,
                                                                                                    sDor: returnCode,
                                                                                                    datPotvrz: new GDateTime(),
                                                                                                    datUloz: new GDateTime(),
                                                                                                    poznamkaDor: returnMessage,
                                                                                                    prizObal: l_table[i].priz_obal,
                                                                                                    datZmena: l_table[i].dat_zmena,
                                                                                                    newTransaction: true);
                                                                                DebugWrite(prizDebug, "method: EMAILVypravVse-JIZ NEPROSLO - již neprošlo - pouze označeno za nevypravené - " + (returnCode == null ? "" : returnCode.ToString()));
                                                                            }
                                                                            catch (Exception ex)
                                                                            {

                                                                                DebugWrite(prizDebug, "method EMAILVypravVse-JIZ NEPROSLO: ZapisDoruceniZasilky - chyba při ZapisDoruceniZasilky [005]- " + GetErrorMessage(ex));
                                                                                ok = false;
                                                                            }
                                                                            #endregion

                                                                            #region převzato - automaticky
                                                                            if (ok)
                                                                            {
                                                                                try
                                                                                {
                                                                                    DebugWrite(prizDebug, "method EMAILVypravVse-JIZ NEPROSLO: PredaniPrevzetiZasilky - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                                                    // The item is handed back to the row's start_ixs_su
                                                                                    // and start_ixs_fun with an empty text.
                                                                                    wfldprj.PredaniPrevzetiZasilky(l_table[i].ixp, l_table[i].lic, l_table[i].por_cislo, l_table[i].start_ixs_su, l_table[i].start_ixs_fun, new GString(""), false, true);
                                                                                    DebugWrite(prizDebug, "method EMAILVypravVse-JIZ NEPROSLO: PredaniPrevzetiZasilky - stop");
                                                                                    // nastavenoPrevzeti counts only successful
                                                                                    // handovers. A handover failure is only logged.
                                                                                    nastavenoPrevzeti++;
                                                                                }
                                                                                catch (Exception ex)
                                                                                {
                                                                                    DebugWrite(prizDebug, "method EMAILVypravVse-JIZ NEPROSLO: PredaniPrevzetiZasilky - chyba při PredaniPrevzetiZasilky [006]- " + GetErrorMessage(ex));
                                                                                }
                                                                            }
                                                                            #endregion
                                                                        }

                                                                        // This increment happens even when aVracetNevyp is
                                                                        // false and nothing was written for the item.
                                                                        vypraveno++;
                                                                        statValidator = "OK";
                                                                        break;

                                                                    case "OK":
                                                                        try
                                                                        {
                                                                            // A sent item is selected with 1 and gets the
                                                                            // current vypraveno as its sort order, so sent items
                                                                            // are numbered 1, 2, 3 in processing order. The
                                                                            // counter rises only after a successful write.
                                                                            wSsltprxWork.NastavVyberATrideniZasilky(TableOperationEnum.Update,
                                                                                                  l_table[i].ixp, l_table[i].lic, l_table[i].por_cislo,
                                                                                                  (GInt16)1, GInt32.Null,
                                                                                                  vypraveno, true);
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NastavVyberATrideniZasilky - " + (vypraveno == null ? "" : vypraveno.ToString()));
                                                                            vypraveno++;
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            DebugWrite(prizDebug, "method: EMAILVypravVse-NastavVyberATrideniZasilky - chyba [007]- " + GetErrorMessage(ex));
                                                                            // A failed write sets ok false, which keeps the
                                                                            // error block from writing this item as failed.
                                                                            ok = false;
                                                                        }
                                                                        break;

                                                                    default:
                                                                        #region zkusi znova odeslat
                                                                        // This branch is reached for outcomes without their
                                                                        // own case, such as Chyba. returnCode goes back to
                                                                        // 200, and this value also applies to later items.
                                                                        returnCode = 200;// SplProgDone;
                                                                        zasilkaIxs = l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo;
                                                                        // Resource message 23100205 gets the item key
                                                                        // ixp/lic/por_cislo, the outcome text and a fixed
                                                                        // reason. The outcome text also becomes the delivery
                                                                        // note written by the error block.
                                                                        hlaska += GResources.GetResourceText(23100205, zasilkaIxs, statValidator, "Chyba dle systému ISDS");
                                                                        returnMessage = new GString(statValidator);
                                                                        #endregion
                                                                        break;
                                                                }

                                                            }
                                                            #endregion
                                                            #endregion
                                                        }
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        // If reading the e-mail record fails, ok is false,
                                                        // so the item gets no write at all.
                                                        DebugWrite(prizDebug, "method: EMAILVypravVse-NactiDetailOdeslaniEMailu - chyba při NactiDetailOdeslaniEMailu [007]- " + GetErrorMessage(ex));
                                                        ok = false;
                                                        statValidator = "Chyba";
                                                    }

                                                    #region ERROR
                                                    // The error block runs for any item that is still ok
                                                    // but whose outcome is not OK: a missing e-mail
                                                    // record or a default-branch outcome. Nothing is
                                                    // written unless aVracetNevyp is set.
                                                    if (ok && statValidator != "OK")
                                                    {
                                                        #region Zápis v případě nezdaru nekde v prubehu
                                                        if (aVracetNevyp)
                                                        {
                                                            #region převzato

                                                            try
                                                            {
                                                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZapisDoruceniZasilky - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo + "-" + (returnCode == null ? "" : returnCode.ToString()));
                                                                // This is the same delivery write and handover as
                                                                // the JIZ NEPROSLO case, but the item is not counted
                                                                // in vypraveno.
                                                                wfldprj.ZapisDoruceniZasilky(
                                                                                    ixp: l_table[i].ixp,
                                                                                    lic: l_table[i].lic,
                                                                                    porCislo: l_table[i].por_cislo,
                                                                                    sDor: returnCode,
                                                                                    datPotvrz: new GDateTime(),
                                                                                    datUloz: new GDateTime(),
                                                                                    poznamkaDor: returnMessage,
                                                                                    prizObal: l_table[i].priz_obal,
                                                                                    datZmena: l_table[i].dat_zmena,
                                                                                    newTransaction: true);
                                                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZapisDoruceniZasilky - neprošlo - " + (returnCode == null ? "" : returnCode.ToString()));
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                DebugWrite(prizDebug, "method: EMAILVypravVse-ZapisDoruceniZasilky - chyba při ZapisDoruceniZasilky [008]- " + GetErrorMessage(ex));
                                                                ok = false;
                                                            }
                                                            #endregion

                                                            #region převzato - automaticky
                                                            // The handover runs only after the delivery state
                                                            // was written.
                                                            if (ok)
                                                            {
                                                                try
                                                                {
                                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-PredaniPrevzetiZasilky - start - " + l_table[i].ixp + "/" + l_table[i].lic + "/" + l_table[i].por_cislo);
                                                                    wfldprj.PredaniPrevzetiZasilky(l_table[i].ixp, l_table[i].lic, l_table[i].por_cislo, l_table[i].start_ixs_su, l_table[i].start_ixs_fun, new GString(""), false, true);
                                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-PredaniPrevzetiZasilky - stop");
                                                                    nastavenoPrevzeti++;
                                                                }
                                                                catch (Exception ex)
                                                                {
                                                                    DebugWrite(prizDebug, "method: EMAILVypravVse-PredaniPrevzetiZasilky - chyba při PredaniPrevzetiZasilky [009]- " + GetErrorMessage(ex));
                                                                }
                                                            }
                                                            #endregion

                                                        }
                                                        #endregion
                                                    }
                                                    #endregion
                                                   
                                                }

                                            }

                                        }

                                    }

                                    #region Uložení odeslání
                                    try
                                    {
                                        DebugWrite(prizDebug, "method: EMAILVypravVse-UlozRazeni - start");
                                        // After all items, the sort order collected above is saved
                                        // with UlozRazeni. A failure sets ok false, so Vyprav is
                                        // not called.
                                        ssltprv.UlozRazeni((GInt16)1, true);
                                        DebugWrite(prizDebug, "method: EMAILVypravVse-UlozRazeni - stop");
                                    }
                                    catch (Exception ex)
                                    {
                                        DebugWrite(prizDebug, "method: EMAILVypravVse-UlozRazeni chyba [010]- " + GetErrorMessage(ex));
                                        ok = false;
                                    }
                                    #endregion

                                    // Vyprav runs only while ok is still true after the loop and
                                    // UlozRazeni.
                                    if (ok)
                                    {
                                        try
                                        {
                                            DebugWrite(prizDebug, "method: EMAILVypravVse-Vyprav - start");
                                            // Vyprav is called with konec 1 and a new transaction.
                                            // Its failure is only logged.
                                            Vyprav((GInt16)1, true);
                                            DebugWrite(prizDebug, "method: EMAILVypravVse-Vyprav - stop");
                                        }
                                        catch (Exception ex)
                                        {
                                            DebugWrite(prizDebug, "method: EMAILVypravVse-Vyprav - chyba při Vypravení [011]- " + GetErrorMessage(ex));
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // Errors that escape their own handlers during the certificate
                                // lookup, the loop, UlozRazeni or Vyprav end here. The message
                                // goes into hlaska, and the method still returns normally.
                                DebugWrite(prizDebug, "method: EMAILVypravVse-Vyprav - chyba při Vypravení[012] - " + GetErrorMessage(ex));
                                hlaska += GetErrorMessage(ex);
                            }
                        }


                        #region Odemknutí schránky //1) test
	                    // The outbox is unlocked as soon as processing ends, still inside the try.
	                    // An unlock failure is only logged.
	                    if (zamceno)
	                    try {
		                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes - START");
		                    wSsltprxWork.OdemkniOdes((GString)"EMAIL", true);
		                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes - schranka odemcena");
	                    } catch (Exception ex) {
		                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes - chyba odemčení [013]- " + GetErrorMessage(ex));
	                    }
	                    #endregion

                    }

                }

                // The counter started at 1, so one is subtracted. Example: three items reach OK,
                // vypraveno goes from 1 to 4, and 3 is reported.
                vypraveno -= 1;
                nevypraveno = vypraveno;
                DebugWrite(prizDebug, "method: EMAILVypravVse-Vypraveno ISDS - " + nevypraveno.ToString());
                DebugWrite(prizDebug, "method: EMAILVypravVse-EMAILVypravVse() - stop - celkem#pocet#vraceno" + pocetCelkem.ToString() + "#" + nevypraveno.ToString() + "#" + nastavenoPrevzeti.ToString() + "#");
            }
            catch (Exception ex)
            {
                // Any exception reaching here, including the wrapped list-query failure, is
                // wrapped again and thrown. The finally block still runs first.
                throw new GException(26500222, 23100215, ex);
            }
            finally
            {
                #region Odemknutí schránky //2) test
                // Runs on every exit, but only releases the lock when this run took it.
                if (zamceno)
                try
                {
                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes2 - START");
                    wSsltprxWork.OdemkniOdes((GString)"EMAIL", true);
                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes2 - schranka odemcena");
                }
                catch (Exception ex)
                {
                    DebugWrite(prizDebug, "method: EMAILVypravVse-OdemkniOdes2 - chyba odemčení [013]- " + GetErrorMessage(ex));
                }
                #endregion
            }

            // The result is total#sent#handed back#messages#, with a trailing '#'. Example: 5
            // items, 3 sent, 1 handed back and no message give "5#3#1##".
            return (pocetCelkem.ToString() + "#" + nevypraveno.ToString() + "#" + nastavenoPrevzeti.ToString() + "#" + hlaska.Trim() + "#");
        }

        /// <summary>
        /// Získá podpisový certifikát, pokud je některá zásilka potřeba podepsat.
        /// </summary>
        /// <param name="prizDebug">Příznak, jestli se má vést debug.0-ne, 1-ano</param>
        /// <param name="l_table"> seznam máme odesílat </param>
        /// <param name="OtiskCert"> otisk certifikátu pro el. pisemnosti</param>
        /// <param name="IxsCER"> identifikátor certifikátu pro el. pisemnosti</param>
        /// <param name="hlaska"> odpověď, pro fatální chybu </param>
        /// <returns>True pokud se podařilo získat certifikát podpisu.</returns>
        protected bool GetCertifikatPodpisuJeliTreba(int prizDebug, GSeznamZasilekDataSet.SeznamDataTable l_table,
                                                     out GString OtiskCert, out GString IxsCER, out GString hlaska)
        {
            // ok stays true unless a certificate is needed and no usable one is found.
            bool ok = true;

            // Count() is the LINQ count over the typed table rows.
            int pocetCelkem = l_table.Count();

            OtiskCert = new GString();
            IxsCER = new GString();
            hlaska = new GString();
            try
            {
                // Only the first row with s_sign 1 matters, because every path inside that branch
                // breaks the loop. With no such row the method returns true and all three outputs
                // stay empty GString values.
                for (int i = 0; i < pocetCelkem; i++)
                {
                    if (l_table[i].s_sign.Value == 1)
                    {
                        //zjisti, zda není přednastavený
                        IxsCER = Configuration.GetDatabaseParameter("mbx_gms_sndcert").ToString().Trim();

                        // The certificate id comes from the database parameter mbx_gms_sndcert. An
                        // empty value fails with resource message 23100208 in hlaska.
                        if (IxsCER.IsNullOrEmpty)
                        {
                            #region není zadaný certifikát

                            DebugWrite(prizDebug, "GetCertifikatPodpisuJeliTreba-podpisový certifikát není nastaven.");
                            OtiskCert = string.Empty;

                            hlaska = GResources.GetResourceText(23100208/*podpisový certifikát není nastaven*/);
                            ok = false;
                            break;

                            #endregion

                        }
                        else
                        {
                            Telvovio.Gin.Server.GWflscer wflscer = new Telvovio.Gin.Server.GWflscer();
                            // The configured certificate is read through GWflscer. Its validity is
                            // then checked against the server time.
                            Telvovio.Gin.Interface.GWflscerDataSet.SeznamRow row = wflscer.DetailWflscer(IxsCER, false);
                            DateTime dt = GetServerDateTime();

                            // Valid means dat_od is not after now, and dat_revok is either null or
                            // not before now. Example: dat_od yesterday with dat_revok null
                            // passes; a dat_revok earlier today fails with resource message
                            // 23100207.
                            if ((row.dat_od > dt) || ((!row.dat_revok.IsNull) && (row.dat_revok < dt)))
                            {
                                DebugWrite(prizDebug, "GetCertifikatPodpisuJeliTreba-přednastavený podpisový certifikát je neplatný.");
                                // On an invalid certificate both the id and the otisk are cleared,
                                // so the caller gets no usable values.
                                IxsCER = string.Empty;
                                OtiskCert = string.Empty;
                                ok = false;

                                hlaska = GResources.GetResourceText(23100207/*Nenalezen použitelný podpisový certifikát.*/);
                                break;
                            }

                            // On success the certificate's otisk is returned, and IxsCER keeps the
                            // configured id.
                            OtiskCert = row.otisk;
                            DebugWrite(prizDebug, "GetCertifikatPodpisuJeliTreba-return: " + IxsCER.ToString().Trim() + " / " + OtiskCert.ToString().Trim());
                            break;
                        }
                    }
                   
                }
            }
            catch(GException)
            {
                // GException passes through unchanged. Any other exception is wrapped as a
                // GException with this method's codes.
                throw;
            }
            catch (Exception ex)
            {
                throw new GException(23100355, 23100177, ex);
            }

            return ok;

        }
        /// <summary>
        /// Vypraví všechny  zásilky
        /// </summary>
        /// <param name="konec">pocet vypravených</param>
        /// <param name="newTransaction">Příznak jestli je nová transakce.</param>
        /// <exception cref="GArgumentNullException">Argument konec není zadán.</exception>
        /// <exception cref="GException">Chyba v databázi při updatu.</exception>
        private void Vyprav(GInt16 konec, bool newTransaction)
        {
            #region Parameters check
            // konec must be a non-null GInt16 with a value. The call in EMAILVypravVse passes 1.
            if (konec == null || konec.IsNull)
            {
                throw new GArgumentNullException(23100356, 23100178);
            }
            #endregion

            // With newTransaction the server context is reinitialised first, and the connection is
            // closed conditionally in finally.
            if (newTransaction)
                this.ReinitServerContext();

            // The procedure object is bound to this object's Database, so the Rollback calls below
            // act on the same connection.
            gspg_vyp_vyp_02 sqlObject = new gspg_vyp_vyp_02(this.Database);
            try
            {
                // The procedure gets the session's LogPorCislo, the commit mode derived from
                // newTransaction, and konec.
                sqlObject.SetInParams(this.SessionInfo.LogPorCislo, ComMode(newTransaction), konec);
                sqlObject.Execute();
            }
            catch (GNonFatalSplException ex)
            {
                //the SPL procedure could cause the resulting message saving if the new transaction was started in last instruction.            
                this.Database.Rollback();
                // Every failure rolls back before rethrowing. SPL errors are wrapped with the
                // procedure's trimmed o_lok_err text as an inner exception, and a non-fatal SPL
                // error keeps its user text.
                throw new GNonFatalException(23100357, 23100179, new Exception(sqlObject.o_lok_err.Trimmed, ex), ex.UserErrorText);
            }
            catch (GFatalSplException ex)
            {
                //the SPL procedure could cause the resulting message saving if the new transaction was started in last instruction.            
                this.Database.Rollback();
                throw new GException(23100358, 23100180, new Exception(sqlObject.o_lok_err.Trimmed, ex));
            }
            catch (GException)
            {
                //the SPL procedure could cause the resulting message saving if the new transaction was started in last instruction.            
                this.Database.Rollback();
                // A GException is rethrown unchanged after the rollback. Other exceptions are
                // wrapped with this method's codes.
                throw;
            }
            catch (Exception ex)
            {
                //the SPL procedure could cause the resulting message saving if the new transaction was started in last instruction.            
                this.Database.Rollback();
                throw new GException(23100359, 23100181, ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }

        /// <summary>
        /// Check invalid file names.
        /// </summary>
        /// <param name="FileName">String with file name</param>
        /// <returns>String with valid Filename</returns>
        /// <remarks>
        /// version 2012.03.26
        /// </remarks>
        public string CheckInvalidFileName(string FileName)
        {
            // Each character that the platform reports as invalid in a file name is replaced by
            // '_'. Example: on Windows "a/b:c.txt" becomes "a_b_c.txt". A null name fails at
            // Replace.
            foreach (char invalidFileChar in System.IO.Path.GetInvalidFileNameChars())
                FileName = FileName.Replace(invalidFileChar, '_');
            return FileName;
        }
    }
}
