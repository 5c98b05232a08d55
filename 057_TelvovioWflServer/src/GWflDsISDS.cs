/*
 * Tracks the delivery state of sent data messages and keeps the joined tables wfldprj and wfllmai
 * in step with it; wfldprj.lic_mail/por_cislo_mail link each shipment to wfllmai.lic/por_cislo.
 * SaveDZVyprav walks the dispatched shipments of one mailbox, asks DSVratStavDatoveZpravy for each
 * message's status and times, and hands them to SaveInfoDorucDZ. ParujDZZas runs a fixed chain on
 * one shipment: delivery record, additional message data, dispatch, then StahniAUlozInfoDoruc,
 * each step only after the earlier ones succeeded. The remaining methods are database lookups.
 * Each public pair has a short overload passing newTransaction = true, which makes the long form
 * call ReinitServerContext first and CondDbDisconnect at the end. SaveDZVyprav and ParujDZZas log
 * failures and carry on, while the lookups rethrow them wrapped in GException.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Sign;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Ginis.DbModel;
using nsoftware.SecureBlackbox;

namespace Telvovio.Wfl.Server
{
    //*******************************************************************************************
    //*******************************************************************************************
    public partial class GWflDs : IGWflDs
    {
        #region metody pro ukladani vypravenych
        /// <summary>
        /// Resets both counters to zero, then sets l_iPocetZas to the number of listed shipments
        /// and raises l_iPocetZasOpravOK once per row whose status query returns true; for example
        /// 5 rows with 3 successful queries give 5 and 3. Failures in the listing and status steps
        /// are caught: they append a block to l_sTextError, which is only ever extended here, and
        /// set l_sChyba to "1". A failure inside SaveInfoDorucDZ is appended to l_sTextError but
        /// leaves l_sChyba unchanged.
        /// </summary>
        public void SaveDZVyprav(int prizDebug, GString aMailbox, bool jeGex, ref Int32 l_iPocetZas, ref Int32 l_iPocetZasOpravOK, ref String l_sChyba, ref String l_sTextError)
        {
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZVyprav - kontrola vypravených - fáze 9 - start");

            // A failed listing sets isOK to false, and that is what keeps the loop below from
            // reading zasilkyVypra, which is then still null.
            bool isOK = true;
            System.Data.DataTable zasilkyVypra = null;
            String IdDZ = null;

            l_iPocetZas = 0;
            l_iPocetZasOpravOK = 0;

            //nacteni vsech vypravenych zasilek z DB
            try
            {
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky -SeznamZasilekPouzeVypravenych - mailbox - " + aMailbox);
                // Each returned row must provide the columns id_dz, lic_mail, por_cislo_mail, ixp
                // and stav_dz, which the loop below reads by name.
                zasilkyVypra = SeznamZasilekPouzeVypravenych(aMailbox, true);
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky -SeznamZasilekPouzeVypravenych - pocet - " + ((zasilkyVypra == null) ? "" : zasilkyVypra.Rows.Count.ToString()));
            }
            catch (System.Exception ec)
            {
                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SeznamZasilekPouzeVypravenych-chyba [033]- " + GetErrorMessage(ec);

                l_sChyba = "1";
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky-SeznamZasilekPouzeVypravenych-chyba [033]- " + GetErrorMessage(ec));

                isOK = false;
            }

            //**************************************************************************
            if (isOK && zasilkyVypra.Rows.Count > 0)
            {
                l_iPocetZas = zasilkyVypra.Rows.Count;

                foreach (DataRow row in zasilkyVypra.Rows)
                {
                    isOK = true;
                    // A NULL id_dz arrives as DBNull, whose ToString gives an empty string, so
                    // such rows are skipped without any error entry and without touching the
                    // counters.
                    IdDZ = row["id_dz"].ToString();

                    // v datech KBx nemusi byt DZ
                    if (IdDZ != null && IdDZ != "")
                    {
                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-SeznamZasilekPouzeVypravenych-cyklus na DZ- iddz - " + IdDZ);
                        GString l_Lic_Mail = (GString)row["lic_mail"].ToString();
                        GInt32 l_Por_ilo_mail = new GInt32(Convert.ToInt32(row["por_cislo_mail"].ToString()));

                        //kontrola existence predpisu doruceni
                        if (l_Lic_Mail.IsNullOrEmpty == false && (l_Por_ilo_mail.IsNull == false && l_Por_ilo_mail != 0 && row["ixp"].ToString() != null && row["ixp"].ToString() != ""))
                        {

                            try
                            {
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:DSVratStavDatoveZpravy - DZ- iddz - Start - " + IdDZ + ", stav_dz_DB = " + row["stav_dz"]);
                                /* spusteni dotazu na ISDS a vyzvednuti info o DZ a jednotlivych DDZ, defacto status dorucenky, datum dorucenky atp. */

                                tDelivery tInfoOdoislDz;
                                // The counter follows the boolean result alone, so a true result
                                // with a null tInfoOdoislDz still counts, while nothing is saved
                                // for that row.
                                if (DSVratStavDatoveZpravy(IdDZ, aMailbox, out tInfoOdoislDz))
                                {
                                    l_iPocetZasOpravOK++;

                                    if (tInfoOdoislDz != null)
                                    {
                                        // The numeric message status from the reply becomes the
                                        // state handed to SaveInfoDorucDZ.
                                        GInt16 stavDZace = Convert.ToInt16(tInfoOdoislDz.dmMessageStatus);
                                        // These start as freshly constructed GDateTime values;
                                        // dat_odes and oDTdorucDZ are replaced only when the reply
                                        // carries the matching time, and oDTstavDZ reaches
                                        // SaveInfoDorucDZ as constructed.
                                        GDateTime oDTdorucDZ = new GDateTime();
                                        GDateTime oDTstavDZ = new GDateTime();
                                        GDateTime dat_odes = new GDateTime();

                                        // Subtracting the Millisecond part truncates the time to
                                        // whole seconds, e.g. 10:15:30.437 becomes 10:15:30.000.
                                        // The delivery time feeds dat_odes and the acceptance time
                                        // below feeds oDTdorucDZ.
                                        if (tInfoOdoislDz.dmDeliveryTime != null)
                                        {
                                            dat_odes = tInfoOdoislDz.dmDeliveryTime.Value.AddMilliseconds(-tInfoOdoislDz.dmDeliveryTime.Value.Millisecond);
                                        }

                                        if (tInfoOdoislDz.dmAcceptanceTime != null)
                                        {
                                            oDTdorucDZ = tInfoOdoislDz.dmAcceptanceTime.Value.AddMilliseconds(-tInfoOdoislDz.dmAcceptanceTime.Value.Millisecond);
                                        }

                                        try {
                                            DebugWrite(prizDebug, "method:SaveDZVyprav-SaveInfoDorucDZ start - [sIdds/ostavDZ/oDTstavDZ/oDTdorucDZ]:" + ((IdDZ == null) ? "" : IdDZ.ToString()) + "/" + ((stavDZace == (GInt16)null) ? "" : stavDZace.ToString()) + "/" + ((oDTstavDZ == (GDateTime)null) ? "" : oDTstavDZ.ToString()) + "/" + ((oDTdorucDZ == (GDateTime)null) ? "" : oDTdorucDZ.ToString()));
                                            /* dostalí-jsem se sem, tak znamená, že se nemohlo jednat o tZmenyStavu - tzn. 
                                            zde pouze aktualizuji povinne položky. Ostatní UPDATE jsou totiž zajištěny problematikou odesílání zasílek.*/
                                            GString oIxp, oLic;
                                            GInt32 oPorcislo;
                                            GInt16 stavDZvDB;
                                            // The out values of SaveInfoDorucDZ only go into the
                                            // debug log below; they do not affect the counters or
                                            // the error flags.
                                            SaveInfoDorucDZ((GString)IdDZ, stavDZace, oDTstavDZ, oDTdorucDZ, dat_odes, out oIxp, out oLic, out oPorcislo, out stavDZvDB);
                                            DebugWrite(prizDebug, "method:SaveDZVyprav-SaveInfoDorucDZ stop - [Ixp/Lic/PorCislo/SDor]:" + ((IdDZ == null) ? "" : IdDZ.ToString()) + "/" + ((oIxp == (GString)null) ? "" : oIxp.ToString()) + "/" + ((oLic == (GString)null) ? "" : oLic.ToString()) + "/" + ((oPorcislo == (GInt32)null) ? "" : oPorcislo.ToString()) + "/" + ((stavDZvDB == (GInt16)null) ? "" : stavDZvDB.ToString()));

                                        } catch (System.Exception ec2) {
                                            // A failure here is recorded as [013] in l_sTextError,
                                            // but l_sChyba is left as it was, so the error flag is
                                            // raised only if another row sets it.
                                            l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                            l_sTextError = l_sTextError + "method:SaveDZVyprav-SaveInfoDorucDZ-chyba [013]- " + GetErrorMessage(ec2);
                                            DebugWrite(prizDebug, "method:SaveDZVyprav-SaveInfoDorucDZ-chyba [013]- " + GetErrorMessage(ec2));

                                            isOK = true;
                                        }
                                    }
                                }

                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:DSVratStavDatoveZpravy - DZ- iddz - Stop - " + IdDZ + ", stav_dz_DB = " + row["stav_dz"] + "/ stav_dz_ISDS = " + tInfoOdoislDz.dmMessageStatus);
                            }
                            catch (System.Exception ex)
                            {
                                // Errors from the status query, or from any other statement in
                                // this try, are recorded as [034] with l_sChyba set to "1"; the
                                // foreach then continues with the next row.
                                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-DSVratStavDatoveZpravy-chyba [034]- " + GetErrorMessage(ex);

                                l_sChyba = "1";
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky-DSVratStavDatoveZpravy-chyba [034]- " + GetErrorMessage(ex));
                                isOK = false;
                            }
                        }
                        else
                        {
                            l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                            l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SeznamZasilekPouzeVypravenych-chyba [035]-neexistuje předpis nemělo by nastat.";
                            l_sChyba = "1";
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky-SeznamZasilekPouzeVypravenych-chyba [035]-neexistuje předpis nemělo by nastat.");
                        }
                    }

                }
            }

            // This closing log line is written whatever the outcome; callers learn about problems
            // only through l_sChyba, l_sTextError and the two counters.
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky():SaveDZVyprav proběhlo OK fáze 9 - Stop");
        }
        #endregion

        #region metody pro stahovani doruceni
        /// <summary>
        /// Funkce v jedne transakci spoji DZ s informacemi o dorucenke (nahozeni fikce)
        /// (puvodne WflCommon_WflCommon_Zasilky_ParujDZZas)
        /// </summary>
        public bool ParujDZZas(
            GString ixp,
            GString lic,
            GInt32 porCislo,
            GDateTime aDatumZmeny,
            GString iddz,
            GString lic_mail,
            GInt32 por_cislo_mail,
            GDateTime aDateDodani,
            GString Mailbox,
            Boolean je_Gex,
            GInt16 aStavDZ,
            GDateTime aDTstavDZ,
            GDateTime aDTdorucDZ,
            ref GInt16 sDor)
        {
            // Short form that runs the whole chain inside its own server context by passing
            // newTransaction = true.
            return ParujDZZas(
                ixp,
                lic,
                porCislo,
                aDatumZmeny,
                iddz,
                lic_mail,
                por_cislo_mail,
                aDateDodani,
                Mailbox,
                je_Gex,
                aStavDZ,
                aDTstavDZ,
                aDTdorucDZ,
                ref sDor,
                true);
        }


        /// <summary>
        /// Funkce v jedne transakci spoji DZ s informacemi o dorucenke (nahozeni fikce)
        /// (puvodne WflCommon_WflCommon_Zasilky_ParujDZZas)
        /// </summary>
        public bool ParujDZZas(
            GString ixp,
            GString lic,
            GInt32 porCislo,
            GDateTime aDatumZmeny,
            GString iddz,
            GString lic_mail,
            GInt32 por_cislo_mail,
            GDateTime aDateDodani,
            GString Mailbox,
            Boolean je_Gex,
            GInt16 aStavDZ,
            GDateTime aDTstavDZ,
            GDateTime aDTdorucDZ,
            ref GInt16 sDor,
            bool newTransaction)
        {
            // All the listed arguments are checked before any service object is created or
            // ReinitServerContext is called, so a rejected call throws GArgumentNullException with
            // its own number and writes nothing. aDTstavDZ, Mailbox and sDor are not checked here.
            if (ixp.IsNullOrEmpty)
                throw new GArgumentNullException(23402382);
            if (lic.IsNullOrEmpty)
                throw new GArgumentNullException(23402383);
            if (porCislo.IsNull)
                throw new GArgumentNullException(23402384);
            if (iddz.IsNullOrEmpty)
                throw new GArgumentNullException(23402378);
            if (lic_mail.IsNullOrEmpty)
                throw new GArgumentNullException(23402379);
            if (por_cislo_mail.IsNull)
                throw new GArgumentNullException(23402380);
            if (aDateDodani.IsNull)
                throw new GArgumentNullException(23402381);
            if (aStavDZ.IsNull)
                throw new GArgumentNullException(23402385);
            if (aDTdorucDZ.IsNull)
                throw new GArgumentNullException(23402386);
            if (aDatumZmeny.IsNull)
                throw new GArgumentNullException(23402389);

            // The three service objects serve the steps below: GWfldprj writes the delivery
            // record, GWfllmai stores the extra message data and GZasilkaService performs the
            // dispatch.
            GWfllmai DiskTbl_Wfllmai = CreateServer<GWfllmai>();

            GWfldprj serverWfldprj = CreateServer<GWfldprj>();
            GZasilkaService serverZasilka = CreateServer<GZasilkaService>();

            // prubehOK gates each step on the success of all earlier ones; a step catches its own
            // exception, logs it and sets prubehOK to false instead of throwing, so a failing step
            // does not skip the disconnect at the end.
            bool prubehOK = true;

            if (newTransaction)
                ReinitServerContext();

            // pri zapisu stavu XX20 se nastavuje vypraveni od na zasilkach
            // ktere prisli na vypravnu ve stavu XX60 (priznak pridelej_datum_vypraveni)
            // z tohoto duvodu u XX20 nevypravujeme zasilku
            // bude provedeno v pripade XX30
            bool isDataOd = false;
            // The incoming sDor decides the path. Below 20 the delivery record is written with
            // state 20 and isDataOd stays false; at 20 or above both this write and the dispatch
            // further down are skipped and isDataOd becomes true. For example sDor 0 takes the
            // first path and sDor 30 the second.
            if (sDor.Value < 20)
            {

                // pokud je DZ v očekávaném stavu, vyplnit doručenku/doručeno
                try
                {
                    DebugWrite(1, "method: ParujDZZas:ZapisDoruceniZasilky - (ixp/lic/por_cislo/) start - " + ixp + "/" + lic + "/" + porCislo);

                    // Only the shipment key and aDatumZmeny come from the caller; the two freshly
                    // constructed GDateTime values, the resource text, 0 and false are fixed
                    // arguments.
                    serverWfldprj.ZapisDoruceniZasilky(ixp, lic, porCislo, 20, new GDateTime(), new GDateTime(), GResources.GetResourceText(23421435), 0, aDatumZmeny, false);

                    DebugWrite(1, "method: ParujDZZas:ZapisDoruceniZasilky - (dat_odes) stop - " + aDateDodani);
                }
                catch (System.Exception tParujDZZas)
                {
                    DebugWrite(1, "method: ParujDZZas:ZapisDoruceniZasilky-chyba [005]- " + GetErrorMessage(tParujDZZas));

                    prubehOK = false;
                }
            }
            else
            {
                isDataOd = true;
            }

            // Pokud je zpráva v očekávaném stavu a je vše v pořádku, pak uložit i informace o zasilkách ve stavu dz=4 atd.
            if (prubehOK == true)
            {
                try
                {
                    DebugWrite(1, "method: ParujDZZas:UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) start - " + por_cislo_mail);

                    // isDataOd tells the callee whether the state-20 write was skipped; the other
                    // arguments besides the mail key and iddz are fixed: an empty 12-character
                    // GString, 10 and three null strings.
                    DiskTbl_Wfllmai.UlozeniDodatecnychInformaciPredpisuDZ(
                        lic_mail,
                        por_cislo_mail,
                        iddz,
                        new GString(String.Empty, 12, true),
                        10,
                        GString.Null,
                        GString.Null,
                        GString.Null,
                        isDataOd);

                    DebugWrite(1, "method: ParujDZZas:UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) stop - " + por_cislo_mail);
                }
                catch (System.Exception tParujDZZas)
                {
                    DebugWrite(1, "method: ParujDZZas:UlozeniDodatecnychInformaciPredpisuDZ-chyba [002]- " + GetErrorMessage(tParujDZZas));

                    prubehOK = false;
                }
            }

            // pri zapisu stavu XX20 se nastavuje vypraveni od na zasilkach
            // ktere prisli na vypravnu ve stavu XX60 (priznak pridelej_datum_vypraveni)
            // z tohoto duvodu u XX20 nevypravujeme zasilku
            // bude provedeno v pripade XX30
            if (prubehOK == true && sDor.Value < 20)
            {
                // sDor is not changed before this point, so the dispatch runs exactly when the
                // state-20 write above ran and succeeded.
                try
                {
                    DebugWrite(1, "method: ParujDZZas:VypravZasilku - (ixp/lic/por_cislo/) start - " + ixp + "/" + lic + "/" + porCislo);

                    // The dispatch request identifies the shipment by ixp, lic and porCislo and
                    // uses aDateDodani as the dispatch date; stat, psc and dorSluzba are left
                    // empty.
                    var request = new GZasilkaVypraveniRequestDto
                    {
                        sxs = new GSxs(ixp, lic, porCislo),
                        stat = new GInt16(),
                        psc = new GString(String.Empty, true),
                        dorSluzba = new GString(String.Empty, true),
                        datOdes = aDateDodani
                    };

                    var actionRequest = new GServiceActionRequest<GZasilkaVypraveniRequestDto>(request);

                    serverZasilka.VypravZasilku(actionRequest, true);

                    DebugWrite(1, "method: ParujDZZas:VypravZasilku - (dat_odes) stop - " + aDateDodani);
                }
                catch (System.Exception tParujDZZas)
                {
                    DebugWrite(1, "method: ParujDZZas:UlozeniDodatecnychInformaciPredpisuDZ-chyba [001]- " + GetErrorMessage(tParujDZZas));

                    prubehOK = false;
                }
            }

            #region UlozInfoDoruceni
            // StahniAUlozInfoDoruc is the last step and runs only after every earlier step
            // succeeded. The counters and status strings below exist only to receive its ref and
            // out results for the debug log, so they are set up fresh on each call.
            if (prubehOK == true)
            {

                String l_sStatusZpravy = "";
                String l_sStatusText = "0";

                //aby nedelalo problemy pri neuplnem spousteni aplikace pri pokracovani po vypadku
                int l_iVysl = 0;
                int l_iPocetDorucenych = 0;
                int l_iPocetDorucenychOK = 0;
                int l_iPocetZasilek = 0;
                int l_iPocetStatus4 = 0;
                int l_iPocetStatus4OK = 0;
                int l_iPocetOdes = 0;
                int l_iPocetOdesOK = 0;

                GString tLicOdes = new GString();
                GString tIXPOdes = new GString();
                GInt32 tPorcis = new GInt32();
                String tChyboveHlaseni = null;

                // Ulozeni dodacky do DB    
                try
                {
                    DebugWrite(1, "method: ParujDZZas:StahniAUlozInfoDoruc-start: IdDZ/Mailbox: " + iddz + "/" + Mailbox);
                    // sDor is passed as out, so whenever this call returns normally the caller's
                    // ref sDor holds the state it reported rather than the value passed in.
                    StahniAUlozInfoDoruc(
                        1,
                        iddz,
                        Mailbox,
                        je_Gex,
                        aStavDZ,
                        aDTstavDZ,
                        aDTdorucDZ,
                        aDateDodani,
                        out tLicOdes,
                        out tIXPOdes,
                        out tPorcis,
                        out sDor,
                        out l_iVysl,
                        ref l_iPocetDorucenych,
                        ref l_iPocetDorucenychOK,
                        ref l_iPocetZasilek,
                        ref l_iPocetStatus4,
                        ref l_iPocetStatus4OK,
                        ref l_iPocetOdes,
                        ref l_iPocetOdesOK,
                        ref l_sStatusText,
                        ref l_sStatusZpravy,
                        ref tChyboveHlaseni);
                    DebugWrite(1, "method: ParujDZZas:StahniAUlozInfoDoruc-stop: ixp/lic/por_cislo/sdor/l_iVysl/l_iPocetDorucenych/l_iPocetDorucenychOK/l_iPocetZasilek/l_iPocetStatus4/l_iPocetStatus4OK/l_iPocetOdes/l_iPocetOdesOK/chyba/errtext: "
                        + ((tLicOdes == (GString)null) ? "" : tLicOdes.ToString()) + "/"
                        + ((tIXPOdes == (GString)null) ? "" : tIXPOdes.ToString()) + "/"
                        + ((tPorcis == (GInt32)null) ? "" : tPorcis.ToString()) + "/"
                        + ((sDor == (GInt16)null) ? "" : sDor.ToString()) + "/"
                        + l_iVysl + "/"
                        + l_iPocetDorucenych + "/"
                        + l_iPocetDorucenychOK + "/"
                        + l_iPocetZasilek + "/"
                        + l_iPocetStatus4 + "/"
                        + l_iPocetStatus4OK + "/"
                        + l_iPocetOdes + "/"
                        + l_iPocetOdesOK + "/"
                        + ((l_sStatusText == null) ? "" : l_sStatusText.ToString()) + "/"
                        + ((l_sStatusZpravy == null) ? "" : l_sStatusZpravy.ToString())
                        );

                }
                catch (System.Exception tParujDZZas)
                {
                    // A failure of this step is only logged: prubehOK stays as it was, so the
                    // return value reflects the first three steps alone.
                    DebugWrite(1, "method: ParujDZZas:StahniAUlozInfoDoruc-chyba [003]- " + GetErrorMessage(tParujDZZas));
                }

            }
            #endregion

            // Pairs with the ReinitServerContext above; when the caller supplied the transaction,
            // the caller also owns the disconnect.
            if (newTransaction)
            {
                CondDbDisconnect();
            }
            return prubehOK;
        }
        #endregion
        #region metody pro obsluhu fikce
        /// <summary>
        /// Short form that opens and closes its own server context.
        /// </summary>
        public DataTable SeznamZasilekDoruc(GString aIdDs, ref GDateTime aDateOd, GDateTime aDateDo)
        {
            return SeznamZasilekDoruc(aIdDs, ref aDateOd, aDateDo, true);
        }

        /// <summary>
        /// Lists shipments sent from one box (id_ds_odes = aIdDs) with dat_odes inside the
        /// inclusive range aDateOd to aDateDo, a delivery category of 100 or 110, a message state
        /// in the listed set and a filled id_dz. As a side effect aDateOd moves to the earliest
        /// dat_odes among the matches, or to DateTime.Now when nothing matches. For example a range
        /// starting on day 1 whose earliest match was sent on day 3 comes back starting on day 3.
        /// </summary>
        public DataTable SeznamZasilekDoruc(GString aIdDs, ref GDateTime aDateOd, GDateTime aDateDo, bool newTransaction)
        {
            DataTable tSeznamZasilek = new DataTable("SeznamZasilekDoruc");
            try
            {
                string cisKTG;
                // When the database passes this version test, the category filter goes through
                // vas.wflczpd.ktg_zp_dor; otherwise the same codes are compared with zpusob_dor
                // directly. cisKTG holds no placeholder, so the parameter order below is
                // unaffected.
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110)) ";
                }
                else
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (100,110) ";
                }

                if (newTransaction)
                    ReinitServerContext();

                // The three placeholders are bound in order to aDateOd, aDateDo and aIdDs.
                Database.SQL.FillDataTable(tSeznamZasilek,
                    "SELECT " +
                        "wfldprj.ixp," +
                        "wfldprj.lic," +
                        "wfldprj.por_cislo," +
                        "wfldprj.dat_zmena," +
                        "wfldprj.lic_mail," +
                        "wfldprj.por_cislo_mail," +
                        "wfllmai.id_dz," +
                        "wfllmai.stav_dz " +
                    "FROM " +
                        "vas.wfldprj wfldprj, " +
                        "vas.wfllmai wfllmai " +
                    " WHERE " +
                        " wfldprj.dat_odes >= ? AND wfldprj.dat_odes <= ? " + cisKTG + " AND wfldprj.lic_mail = wfllmai.lic " +
                        " AND wfldprj.por_cislo_mail = wfllmai.por_cislo " +
                        " AND wfllmai.stav_dz in (0,1,2,3,4,5,6,7,8,10) " +
                        " AND wfllmai.id_ds_odes = ? " +
                        " AND wfllmai.id_dz is not null AND wfllmai.id_dz <> '' ",
                    aDateOd,
                    aDateDo,
                    aIdDs);


                if (tSeznamZasilek.Rows.Count > 0)
                {
                    // The WHERE clause repeats the one above word for word, so the minimum is
                    // taken over exactly the returned rows and is written into aDateOd.
                    Database.SQL.SelectImmediate(
                        "SELECT Min(wfldprj.dat_odes) " +
                        "FROM " +
                            "vas.wfldprj wfldprj, " +
                            " vas.wfllmai wfllmai " +
                        " WHERE " +
                            " wfldprj.dat_odes >= ? AND wfldprj.dat_odes <= ? " + cisKTG + " AND wfldprj.lic_mail = wfllmai.lic " +
                            " AND wfldprj.por_cislo_mail = wfllmai.por_cislo " +
                            " AND wfllmai.stav_dz in (0,1,2,3,4,5,6,7,8,10) " +
                            " AND wfllmai.id_ds_odes = ? " +
                            " AND wfllmai.id_dz is not null AND wfllmai.id_dz <> '' ",
                        new IGDbType[] { aDateOd, aDateDo, aIdDs },
                        aDateOd);

                }
                else
                {
                    // With no matching rows the caller's start date becomes the current time.
                    aDateOd = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the version test or either query, is rethrown
                // wrapped in GException; the finally block still closes the context when this call
                // opened it.
                throw new GException(23402202, 23421338, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return tSeznamZasilek;
        }


        /// <summary>
        /// Proc 3/91
        /// </summary>
        public GDateTime MinDateTimeZasilekVyp(GString aIdDs)
        {
            // Short form that opens and closes its own server context.
            return MinDateTimeZasilekVyp(aIdDs, true);
        }

        /// <summary>
        /// Returns the earliest dat_odes among the box's shipments in delivery state 20 with a
        /// filled dat_odes, stav_om 10 and a delivery category of 100, 110, 200 or 210. The result
        /// starts as GDateTime.MinValue and serves as the query's target.
        /// </summary>
        public GDateTime MinDateTimeZasilekVyp(GString aIdDs, bool newTransaction)
        {
            GDateTime vDateTimeZasilekVyp = new GDateTime((DateTime)GDateTime.MinValue);

            try
            {
                string cisKTG;
                // Same version-dependent category filter as in SeznamZasilekDoruc, here with four
                // codes; it begins with AND because it follows the s_dor condition in the SQL
                // text.
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) ";
                }
                else
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (100,110,200,210) ";
                }

                if (newTransaction)
                    ReinitServerContext();

                // Only aIdDs is bound; the state and category conditions are written into the SQL
                // text.
                Database.SQL.SelectImmediate(
                    "SELECT Min(wfldprj.dat_odes) " +
                    "FROM " +
                        "vas.wfldprj wfldprj, " +
                        "vas.wfllmai wfllmai " +
                    " WHERE " +
                        " wfllmai.id_ds_odes = ? " +
                        "AND wfldprj.s_dor = 20" + cisKTG + " AND Not wfldprj.dat_odes is null " +
                        " AND wfllmai.stav_om = 10 " +
                        " AND wfldprj.lic_mail = wfllmai.lic " +
                        " AND wfldprj.por_cislo_mail = wfllmai.por_cislo ",
                    new IGDbType[] { aIdDs },
                    vDateTimeZasilekVyp);
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped in GException, and the finally block closes a
                // context this call opened.
                throw new GException(23402203, 23421339, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return vDateTimeZasilekVyp;
        }


        /// <summary>
        /// Proc 3/113
        /// </summary>
        public GDateTime MinDateTimeZasilekVyp128(GString aIdDs)
        {
            // Short form that opens and closes its own server context.
            return MinDateTimeZasilekVyp128(aIdDs, true);
        }

        /// <summary>
        /// Variant of MinDateTimeZasilekVyp for delivery state 30: it also requires a message state
        /// of 5 or 6 and a dat_odes no older than vDateTimeLimit.
        /// </summary>
        public GDateTime MinDateTimeZasilekVyp128(GString aIdDs, bool newTransaction)
        {
            GDateTime vDateTimeZasilekVyp = new GDateTime((DateTime)GDateTime.MinValue);
            // The lower bound is 91 days before the moment of the call; e.g. a call at noon on day
            // 100 ignores shipments sent before noon on day 9.
            GDateTime vDateTimeLimit = new GDateTime(DateTime.Now.AddDays(-91));

            try
            {
                string cisKTG;
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) ";
                }
                else
                {
                    cisKTG = " AND wfldprj.zpusob_dor in (100,110,200,210) ";
                }

                if (newTransaction)
                    ReinitServerContext();

                // Placeholders are bound in order: aIdDs to id_ds_odes, then vDateTimeLimit to the
                // dat_odes bound.
                Database.SQL.SelectImmediate(
                    "SELECT Min(wfldprj.dat_odes) " +
                    "FROM " +
                        "vas.wfldprj wfldprj, " +
                        "vas.wfllmai wfllmai " +
                    " WHERE " +
                        " wfllmai.id_ds_odes = ? " +
                        "AND wfldprj.s_dor = 30" + cisKTG + " AND Not wfldprj.dat_odes is null " +
                        " AND wfldprj.dat_odes >= ? " +
                        " AND wfllmai.stav_om = 10 " +
                        " AND wfllmai.stav_dz in (5,6) " +  // 15.6.2010: omezeni na DZ s doručenkou, které se mají dát na 128 kvůli platebni výzvě.
                        " AND wfldprj.lic_mail = wfllmai.lic " +
                        " AND wfldprj.por_cislo_mail = wfllmai.por_cislo ",
                    new IGDbType[] { aIdDs, vDateTimeLimit },
                    vDateTimeZasilekVyp);
            }
            catch (Exception ex)
            {
                // Wrapped like the other lookups, with its own pair of numbers; the finally block
                // closes a context this call opened.
                throw new GException(23100051, 23100028, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return vDateTimeZasilekVyp;
        }
        #endregion
        #region metody pro GSE
        /// <summary>
        /// Short form that opens and closes its own server context.
        /// </summary>
        public DataTable SeznamZasilekVypNoIxb(GString mailbox)
        {
            return SeznamZasilekVypNoIxb(mailbox, true);
        }

        /// <summary>
        /// 13.2.2007 - z töhoto procu se odstraňuje historie stavu DZ pro potřeby denního výkkazu - s 162 se počítá do udělaných XX, čímž je zkreslený výkaz. Místo toho zde přibyle poslední status _isds.
        /// </summary>
        /// 2.12.2008 - přidáno 3 - STORNO, 4 - chyba při zaslání, nemá v db status
        public DataTable SeznamZasilekVypNoIxb(GString mailbox, bool newTransaction)
        {
            // Lists shipments of the given sending box that are in one of the listed delivery
            // states, have stav_om 10 and a message state other than 3, and either have no stored
            // ixb_dz_isds or still carry the one literal value tested below. The wfllmai key
            // columns are aliased lic_mail and por_cislo_mail so they do not clash with a.lic and
            // a.por_cislo.
            DataTable tSeznamZasilek = new DataTable("SeznamZasilekVypNoIxb");
            String ISDS_ixb = "";
            // The empty-value test depends on the database: Pervasive checks only that Trim(...)
            // is null, MSSQL uses the schema function vas.Trim, and any other database checks for
            // null or a trimmed empty string.
            switch (Database.Setup.ActiveDatabase)
            {
                case GDBCommon.DatabaseType.Pervasive:
                    ISDS_ixb = " (Trim(b.ixb_dz_isds) is null) ";
                    break;
                case GDBCommon.DatabaseType.MSSQL:
                    ISDS_ixb = " (b.ixb_dz_isds is null OR vas.Trim(b.ixb_dz_isds) = '') ";
                    break;
                default:
                    ISDS_ixb = " (b.ixb_dz_isds is null OR Trim(b.ixb_dz_isds) = '') ";
                    break;
            }

            try
            {
                string cisKTG;
                // Unlike the filters in the other methods this one ends with AND, because it is
                // placed first in the WHERE clause.
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    cisKTG = " a.zpusob_dor in (select wflczpd.zpusob_dor from vas.wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (100,110,200,210)) AND ";
                }
                else
                {
                    cisKTG = " a.zpusob_dor in (100,110,200,210) AND ";
                }

                if (newTransaction)
                    ReinitServerContext();

                // Only mailbox is bound; the state conditions, the empty-value test and the
                // literal are fixed in the SQL text.
                Database.SQL.FillDataTable(tSeznamZasilek,
                    "SELECT " +
                        "b.ixp, " +
                        "a.lic, " +
                        "a.por_cislo, " +
                        "b.id_dz, " +
                        "a.zpusob_dor, " +
                        "b.lic as lic_mail, " +
                        "b.por_cislo as por_cislo_mail, " +
                        "b.id_ds_odes, " +
                        "b.priz_mail_dz " +
                    " FROM " +
                        "vas.wfldprj a, " +
                        "vas.wfllmai b " +
                    " WHERE " +
                    "" + cisKTG + " " +
                        "a.s_dor  in (20,30,40,41,50,51,60,61,70,80) " +
                        "AND  a.lic_mail = b.lic AND a.por_cislo_mail = b.por_cislo " +
                        "AND  b.id_ds_odes = ? " +
                        "AND b.stav_om = 10 " +
                        "AND b.stav_dz <> 3 " +
                        "AND " +
                        " ( " +
                        "" + ISDS_ixb + " " +
                            "OR b.ixb_dz_isds = '0000AWX00007'" + " " +   // to by mel byt status technickych chyb z ISDS - tj. mame ho dostahovat, dokud nebude jisto, ze je na 162 
                        ")",
                    mailbox);
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped in GException; the finally block closes a context
                // this call opened.
                throw new GException(23402266, 23421388, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return tSeznamZasilek;
        }

        /// <summary>
        /// VratIXBDZISDS
        /// </summary>
        public GString VratIXBDZISDS(GString iddz, ref GString lic_mail, ref GInt32 por_cislo_mail, ref GString ixp, ref GInt16 priz_mail_dz)
        {
            // Short form that opens and closes its own server context.
            return VratIXBDZISDS(iddz, ref lic_mail, ref por_cislo_mail, ref ixp, ref priz_mail_dz, true);
        }


        /// <summary>
        /// Reads for one message id its ixb_dz_isds, returned as the result, and fills lic_mail,
        /// por_cislo_mail, ixp and priz_mail_dz from the same joined row. The select-list order is
        /// what maps each column to its target, so the list and the target list must change
        /// together.
        /// </summary>
        public GString VratIXBDZISDS(
            GString iddz,
            ref GString lic_mail,
            ref GInt32 por_cislo_mail,
            ref GString ixp,
            ref GInt16 priz_mail_dz,
            bool newTransaction)
        {
            // Created before the query so it can serve as the first target of SelectImmediate.
            GString tIXBDZISDS = new GString(12, true);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Database.SQL.SelectImmediate(
                    "SELECT " +
                        "a.ixb_dz_isds, " +
                        "a.lic, " +
                        "a.por_cislo, " +
                        "b.ixp, " +
                        "a.priz_mail_dz " +
                    "FROM " +
                        "vas.wfllmai a, " +
                        "vas.wfldprj b " +
                    "WHERE " +
                        "a.id_dz = ? " +
                        "AND a.lic = b.lic_mail " +
                        "AND a.por_cislo = b.por_cislo_mail ",
                    new IGDbType[] { iddz },
                    tIXBDZISDS, lic_mail, por_cislo_mail, ixp, priz_mail_dz);
            }
            catch (Exception ex)
            {
                throw new GException(23402374, 23421432, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return tIXBDZISDS;
        }

        /// <summary>
        /// VratZasDleIdDZ
        /// </summary>
        public bool VratZasDleIdDZ(GString iddz, ref GString ixp, ref GString lic, ref GInt32 por_cislo, ref GString lic_mail, ref GInt32 por_cislo_mail,
            ref GInt16 s_dor, ref GInt16 stav_dz, ref GInt16 stav_om, ref GDateTime dat_zmena_mail)
        {
            // Short form that opens and closes its own server context.
            return VratZasDleIdDZ(iddz, ref ixp, ref lic, ref por_cislo, ref lic_mail, ref por_cislo_mail, ref s_dor, ref stav_dz, ref stav_om, ref dat_zmena_mail,
                true);
        }

        /// <summary>
        /// Looks up the shipment and message rows for one message id. It returns false when the
        /// join finds no row, leaving every ref argument as passed; otherwise it fills all nine ref
        /// arguments and returns true.
        /// </summary>
        public bool VratZasDleIdDZ(GString iddz, ref GString ixp, ref GString lic, ref GInt32 por_cislo, ref GString lic_mail, ref GInt32 por_cislo_mail,
            ref GInt16 s_dor, ref GInt16 stav_dz, ref GInt16 stav_om, ref GDateTime dat_zmena_mail, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // The count runs before the select so that an unknown id yields false; the finally
                // block still runs on that early return, so a context opened here is closed.
                if (Database.SQL.SelectCount(
                        "SELECT COUNT(*) " +
                    "FROM " +
                        "vas.wfllmai a, " +
                        "vas.wfldprj b " +
                    "WHERE " +
                        "a.id_dz = ? " +
                        "AND a.lic = b.lic_mail " +
                        "AND a.por_cislo = b.por_cislo_mail ",
                    new IGDbType[] { iddz }) == 0)
                {
                    return false;
                }

                // Columns map by position: b.ixp, b.lic, b.por_cislo and b.s_dor go to ixp, lic,
                // por_cislo and s_dor; a.lic, a.por_cislo, a.stav_dz, a.stav_om and a.dat_zmena go
                // to lic_mail, por_cislo_mail, stav_dz, stav_om and dat_zmena_mail.
                Database.SQL.SelectImmediate(
                    "SELECT " +
                        "b.ixp, " +
                        "b.lic, " +
                        "b.por_cislo, " +
                        "b.s_dor, " +
                        "a.lic, " +
                        "a.por_cislo, " +
                        "a.stav_dz, " +
                        "a.stav_om, " +
                        "a.dat_zmena " +
                    "FROM " +
                        "vas.wfllmai a, " +
                        "vas.wfldprj b " +
                    "WHERE " +
                        "a.id_dz = ? " +
                        "AND a.lic = b.lic_mail " +
                        "AND a.por_cislo = b.por_cislo_mail ",
                    new IGDbType[] { iddz }, ixp, lic, por_cislo, s_dor, lic_mail, por_cislo_mail,
                    stav_dz, stav_om, dat_zmena_mail);
            }
            catch (Exception ex)
            {
                // The count and the select share one handler, so a failure in either is rethrown
                // with the same pair of numbers.
                throw new GException(23100006, 23100006, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return true;
        }


        /// <summary>
        /// GetIXBDZDoruc
        /// </summary>
        /// V6.4.12 zmenil se sloupec walmai.id_dz_doruc na varchar(12);
        public GString GetIXBDZDoruc(GString iddz, ref GString lic_mail, ref GInt32 por_cislo_mail,
            ref GString ixp, ref GString idDzDoruc, ref GInt16 PrizElDoruc, ref GInt16 priz_mail_dz)
        {
            // Short form that opens and closes its own server context.
            return GetIXBDZDoruc(iddz, ref lic_mail, ref por_cislo_mail, ref ixp, ref idDzDoruc, ref PrizElDoruc, ref priz_mail_dz, true);
        }

        /// <summary>
        /// Same lookup pattern as VratIXBDZISDS, but it returns ixb_el_doruc and also fills
        /// idDzDoruc and PrizElDoruc; columns map to the ref arguments in select-list order.
        /// </summary>
        public GString GetIXBDZDoruc(GString iddz, ref GString lic_mail, ref GInt32 por_cislo_mail,
            ref GString ixp, ref GString idDzDoruc, ref GInt16 PrizElDoruc, ref GInt16 priz_mail_dz, bool newTransaction)
        {
            GString tIXBEL = new GString(12, true);

            try
            {
                if (newTransaction)
                    ReinitServerContext();

                Database.SQL.SelectImmediate(
                    "SELECT " +
                        "a.ixb_el_doruc, " +
                        "a.lic, " +
                        "a.por_cislo, " +
                        "b.ixp, " +
                        "a.id_dz_doruc, " +
                        "a.priz_el_doruc, " +
                        "a.priz_mail_dz " +
                    "FROM " +
                        "vas.wfllmai a, " +
                        "vas.wfldprj b " +
                    "WHERE " +
                        "a.id_dz = ? " +
                        "AND a.lic = b.lic_mail " +
                        "AND a.por_cislo = b.por_cislo_mail ",
                    new IGDbType[] { iddz },
                    tIXBEL, lic_mail, por_cislo_mail, ixp, idDzDoruc, PrizElDoruc, priz_mail_dz);
            }
            catch (Exception ex)
            {
                // Failures are rethrown wrapped in GException; the finally block closes a context
                // this call opened.
                throw new GException(23402267, 23421405, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return tIXBEL;
        }

        #endregion
    }
}
