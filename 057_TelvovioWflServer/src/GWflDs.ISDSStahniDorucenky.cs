/*
 * Processes delivery information for data messages of every mailbox that LoadTabGinsmbx returns
 * for aIxsSu, and returns the envelopes that survive a final filter. Each mailbox passes
 * configuration, send-only and rest-state checks. It is then locked and gets a history record. Its
 * envelopes are downloaded and each message goes to StahniAUlozInfoDoruc, then a fixed chain of
 * follow-up steps runs before the unlock. Almost every step catches its own exceptions, appends to
 * one shared message text and raises error flags, so a failure usually ends only that step.
 * Results leave through outparam1, outOdData and the returned table.
 */
using System;
using System.Collections;
using System.Data;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
    public partial class GWflDs
    {
        /// <summary>
        /// Kompletní zpracování doručenek a souvisejících informací (události, ZFO dokumenty aj.)
        /// </summary>
        public Telvovio.Wfl.Interface.GDorucenkyDatovychZpravDataSet.SeznamDataTable ISDSStahniDorucenky(int prizDebug, string aIxsSu, bool jeGex, out string outparam1, out Telvovio.General.GDateTime outOdData)
        {

            // outOdData starts as an empty GDateTime, which the earliest-dispatch check treats as
            // not yet set, so the first non-null time any mailbox yields replaces it. If no
            // mailbox reaches that step, or none has a waiting dispatch, the caller receives this
            // empty value.
            outOdData = new GDateTime();
            outparam1 = "";
            // l_dPocetZpracovano is the only count that reaches the caller. It is packed into
            // outparam1 on every return path, including both error paths, and stays 0 when no
            // envelope download succeeded.
            int l_dPocetZpracovano = 0;


            // l_sZprava collects the error texts of the whole run across all mailboxes. Each entry
            // starts on a line of asterisks, and the text is shortened only when outparam1 is
            // built.
            string l_sZprava = "";
            // The error flags are "0" or "1". The overall flag goes into outparam1; the
            // per-mailbox flag decides whether history records a success.
            string s_s_Ch_y_b_a = "0";
            string s_s_Ch_y_b_a_mbx = "0";

            // There are three separate result tables: the current mailbox's envelopes, the
            // envelopes accumulated over all mailboxes, and the filtered list that is returned.
            // Constraints are off so that merged rows from several mailboxes cannot break keys.
            GDorucenkyDatovychZpravDataSet.SeznamDataTable l_oRetSeznamObalek = (new GDorucenkyDatovychZpravDataSet() { EnforceConstraints = false }).Seznam;
            // l_oRetSeznamObalekVP receives every mailbox's envelopes through Merge and is what
            // the two error paths return. l_oRetSeznamObalekNewZFO receives only the rows copied
            // by the final filter and is returned when the run completes.
            GDorucenkyDatovychZpravDataSet.SeznamDataTable l_oRetSeznamObalekVP = (new GDorucenkyDatovychZpravDataSet() { EnforceConstraints = false }).Seznam;
            GDorucenkyDatovychZpravDataSet.SeznamDataTable l_oRetSeznamObalekNewZFO = (new GDorucenkyDatovychZpravDataSet() { EnforceConstraints = false }).Seznam;


            // A null aIxsSu is rejected before any logging or database work.
            if (aIxsSu == null)
            {
                // Only null is rejected; an empty aIxsSu is passed on to LoadTabGinsmbx like any
                // other value.
                throw new GArgumentNullException(26500181);
            }


            Log.Debug("[ISDSStahniDorucenky] ISDSStahniDorucenky() - START", new object[0]);

            // These counters are handed by ref to the step methods, which raise them. Apart from
            // l_dPocetISDS, which is set from the envelope count, nothing in this method changes
            // them except the reset for each mailbox. They are read only by the summary log at the
            // end of each mailbox and are never returned.
            int l_dPocetISDS = 0; // celkem ke zpracování z ISDS
            int l_dCelkemZpracovano = 0; // celkový počet zpracovaných zásilek

            int l_dPocetDoruc = 0; // Počet doručených právě teď
            int l_dPocetDorucOK = 0; // Počet doručených právě teď OK

            int l_dPocetZmenaStavu = 0; // Počet DZ ke změně stavu (zapsaných v GINIS pro které je potřeba dotáhnout aktuální stav z ISDS)
            int l_dPocetZmenaStavuISDS = 0; // Počet DZ v ISDS ke změně stavu
            int l_dPocetZmenaStavuOK = 0; // Počet DZ se změněným stavem OK

            int l_dPocetOdeslane = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - odeslané
            int l_dPocetOdeslaneOK = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - odeslané uložené OK

            int l_dPocetDoruceneCh = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - doručené
            int l_dPocetDoruceneChOK = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - doručené uložené OK

            int l_dPocetOdesStat4 = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - odeslané s chybným statusem 4
            int l_dPocetOdesStat4OK = 0; // Počet DZ chybějících v GINISu pro vyřizovatele - odeslané s chybným statusem 4 uložené OK

            int l_dPocetDZBezEvent = 0; // Počet DZ zapsaných v GINIS pro které ještě nebylo proveden poslední dotaz na události
            int l_dPocetDZBezEventOK = 0; // Počet DZ zapsaných v GINIS pro které byl  uložen poslední dotaz na události
            
            int l_dPocetZFO = 0; // Počet ZFO doručenek ke stažení
            int l_dPocetZFOOK = 0; // Počet ZFO doručenek stažených OK

            int l_dPocetNedorucenych = 0; // Počet nedoručitelných DZ
            int l_dPocetNedorucenychOK = 0; // Počet označených DZ za nedoručitelné

            int l_dPocetVypravSouboru = 0; // Počet pouze vypravených zásilek v GINIS
            int l_dPocetVypravSouboruOK = 0; // Počet pouze vypravených zásilek v GINIS dohledaných


            // Ok is declared once for the run, but it is set back to true at the start of every
            // mailbox and again for every envelope row, so a failure recorded in Ok never carries
            // over into the next mailbox or message.
            bool Ok = true;
         
            bool bJsemZamkl = false;


            try
            {          
                // l_sIsZFOonly starts false, so the method takes the "processed centrally" branch
                // unless LoadTabGinsmbx sets it to true through ref.
                bool l_sIsZFOonly = false;
                string l_sAN = "";
                string l_sAK = "";
                string l_sCER_PATH = "";
                int l_dRetAutorDSType = 0;

                // iSelectedMbx is written by StahniAUlozInfoDoruc for each message. Only a value
                // above 0 lets the found values be copied onto the row, and that same value
                // becomes the row's GNavratSP.
                int iSelectedMbx = 0;

                Telvovio.Gin.Server.GGintcoo l_oGGintcoo = new Telvovio.Gin.Server.GGintcoo();

                // l_dtMinVyprav starts from GDateTime.MinValue and is replaced in each mailbox by
                // MinDateTimeZasilekVyp. Within the same mailbox it is then shifted back one day
                // for the envelope download and reused as the start date given to
                // SaveInfoDeleteDZ, so its meaning changes between these steps.
                GDateTime l_dtMinVyprav = new GDateTime((DateTime)GDateTime.MinValue, true);

                GString l_sIxp = new GString("", (ushort)12, true);
                GString l_sLic = new GString("", (ushort)4, true);
                GInt32 l_dPorCislo = new GInt32();
                GInt16 l_sSDor = new GInt16();

                int l_dSpolecny = 0;
                // l_sVzted starts null and is passed by ref to StahniAUlozInfoDoruc, SaveDZOdes,
                // SaveDZDoruc, SaveZFODoruc and SaveDZEvent. It is never reset between messages or
                // mailboxes, so whatever one call leaves in it is what the next call receives.
                string l_sVzted = null;
                GWfllmai clLogMai = new GWfllmai();
                // l_dTypMailboxu is set by GetTypDbx for each mailbox that reaches the
                // authorisation step. It is written onto each of that mailbox's envelope rows, and
                // jeGex is derived from it.
                GInt16 l_dTypMailboxu = new GInt16();

                // LockedMailboxInfo is filled by IsMailboxUnlocked through ref and is read only
                // for logging and for the GSSZUD01 check; one instance serves every mailbox of the
                // run.
                GGinsmbxLockedMailboxInfo LockedMailboxInfo = new GGinsmbxLockedMailboxInfo();

                // DcDbx holds the configuration row of the current mailbox. Its mailbox field is
                // what the lock, unlock, history and summary calls use, while the loop variable
                // mailbox is what goes to the download and follow-up step methods.
                Telvovio.Wfl.Interface.GGinsmbx DcDbx = new Telvovio.Wfl.Interface.GGinsmbx();

                ArrayList a_Ginsmbx = new System.Collections.ArrayList();
                Log.Debug("LoadTabGinsmbx - ixs_su -{0}", aIxsSu == null ? "" : aIxsSu.ToString());
                // LoadTabGinsmbx sets l_sIsZFOonly. When it is false, no mailbox is processed and
                // the method returns at once with the error "processed centrally".
                a_Ginsmbx = LoadTabGinsmbx(Telvovio.Gin.Interface.TypMailboxu.datovaSchranka, prizDebug, aIxsSu, true, ref l_sIsZFOonly);
                // Both debug lines test for null before calling ToString, so a null result from
                // LoadTabGinsmbx is logged as an empty count instead of throwing here.
                Log.Debug("LoadTabGinsmbx - pocet -{0}", a_Ginsmbx == null ? "" : a_Ginsmbx.Count.ToString());

                // This is the main branch. It processes every mailbox in turn, then filters and
                // returns the accumulated envelopes.
                if (l_sIsZFOonly)
                {
                    GWin32 l_oTmr = new GWin32();
                    // Work on one mailbox, from its checks to its unlock and summary, ends before
                    // the next mailbox begins. The foreach casts every element to GString, so an
                    // element of another type, or a null list, throws here and ends the run in the
                    // outer handler.
                    foreach (GString mailbox in a_Ginsmbx)
                    {
                        
                        // The phase-1 start is logged for each mailbox before any check decides
                        // whether that mailbox is processed at all.
                        Log.Debug("[ISDSStahniDorucenky] ISDSStahniDorucenky() - fáze 1 - start", new object[0]);

                        // Every counter and the per-mailbox error flag are reset for each mailbox,
                        // so the summary logged at the end of the loop describes that mailbox
                        // alone. The overall flag s_s_Ch_y_b_a is not reset.
                        l_dPocetISDS = 0;
                        l_dCelkemZpracovano = 0;

                        l_dPocetDoruc = 0;
                        l_dPocetDorucOK = 0;

                        l_dPocetZmenaStavu = 0;
                        l_dPocetZmenaStavuISDS = 0;
                        l_dPocetZmenaStavuOK = 0;

                        l_dPocetOdeslane = 0;
                        l_dPocetOdeslaneOK = 0;

                        l_dPocetDoruceneCh = 0;
                        l_dPocetDoruceneChOK = 0;

                        l_dPocetOdesStat4 = 0;
                        l_dPocetOdesStat4OK = 0;

                        l_dPocetDZBezEvent = 0;
                        l_dPocetDZBezEventOK = 0;
                        
                        l_dPocetZFO = 0;
                        l_dPocetZFOOK = 0;

                        l_dPocetNedorucenych = 0;
                        l_dPocetNedorucenychOK = 0;

                        l_dPocetVypravSouboru = 0;
                        l_dPocetVypravSouboruOK = 0;

                        s_s_Ch_y_b_a_mbx = "0";
                        Log.Debug("[ISDSStahniDorucenky] - foreach start: l_s_Ch_y_b_a_mbx: {0}", 
                            s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);


                        // Ok gates each following step for the current mailbox. Once it is false,
                        // the rest of the mailbox is skipped, but the loop moves on to the next
                        // mailbox.
                        Ok = true;
                        try
                        {
                            // The increment happens before loading, so a mailbox that fails to
                            // load is still counted.
                            l_dSpolecny++;
                            Log.Debug("LoadTabGinsmbx - mailbox -{0}",  mailbox == (GString)null ? "" : ((object)(mailbox)).ToString());
                            // MailboxCookie is set to the current mailbox before any step that
                            // works with it.
                            DcDbx = LoadTabGinsmbx(prizDebug, mailbox);
                            MailboxCookie = DcDbx.mailbox;
                        }
                        catch (Exception ex)
                        {
                            // This handler shows the pattern that the step handlers below repeat.
                            // A line of asterisks, then the method name with a bracketed code and
                            // the text from GetErrorMessage, are appended to l_sZprava. Both flags
                            // are set to "1", so the failure reaches outparam1 and blocks this
                            // mailbox's success record.
                            l_sZprava += "\r\n****************************************************************************\r\n";
                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-LoadTabGinsmbx - chyba načtení schránky [001]- " + GetErrorMessage(ex);
                            s_s_Ch_y_b_a = "1";
                            s_s_Ch_y_b_a_mbx = "1";
                            Log.Debug("LoadTabGinsmbx - chyba načtení schránky [001]- {0}", GetErrorMessage(ex));
                            // With Ok false here, every later step for this mailbox is skipped,
                            // including the lock and the opening history write, so the mailbox
                            // appears in the log but not in its history.
                            Ok = false;
                        }

                        if (Ok)
                        {
                            // myValueMBX starts at "1", so any path through the lookup below that
                            // assigns nothing still allows receipts to be downloaded.
                            string myValueMBX = "1";
                            try
                            {   
                               
                                // SelectImmediate places the selected config column in
                                // metadata[0]. The two bound values fill the placeholders in
                                // order: the mailbox goes to subj_cfg and the fixed name
                                // mbx_ds_stah_dor goes to param.
                                GString[] metadata = new GString[] { new GString((ushort)250) };
                                // The per-mailbox parameter mbx_ds_stah_dor is read from
                                // vas.ginspar, with activity 100 and level 5000, keyed by the
                                // mailbox. A missing value, an empty value or a failed read all
                                // count as "1". Only a trimmed value of exactly "1" allows
                                // receipts to be downloaded.
                                Database.SQL.SelectImmediate("select config from vas.ginspar where aktivita =100 and uroven_cfg = 5000 and subj_cfg=? AND param = ?", 
                                    new Telvovio.General.IGDbType[] {mailbox,  new GString("mbx_ds_stah_dor") }, metadata);
                                if ((metadata[0] == (GString)null || metadata[0].IsNullOrEmpty))
                                {
                                    myValueMBX = "1";
                                }
                                else
                                {
                                    // The stored value is trimmed before it is compared, so "1 "
                                    // or " 1" still enables downloading, while "0", "2" or "yes"
                                    // make the check below skip this mailbox.
                                    myValueMBX = metadata[0].Value.Trim();                                    
                                }     

                            }
                            catch (Exception ex)
                            {                                                             
                                Log.Debug("LoadTabGinsmbx - nepodařilo se načíst hodnotu parametru mbx_ds_stah_dor - {0}", GetErrorMessage(ex));
                                myValueMBX = "1";
                            }

                            // Skipped mailboxes (parameter not "1", send-only, or in rest state)
                            // undo the l_dSpolecny increment from the start of the loop, so that
                            // count only covers mailboxes that got past these checks.
                            if(myValueMBX != "1")
                            {
                                l_dSpolecny--;
                                Log.Debug("LoadTabGinsmbx - schránka není určena pro stahování doručenek - {0}",
                                      mailbox == (GString)null ? "" : ((object)(mailbox)).ToString());
                                Ok = false;                            
                            }
                        }

                        if (Ok)
                        {
                            // A mailbox marked for sending only is never used for downloading
                            // receipts.
                            if (DcDbx.priz_send_only == (short)1)
                            {
                                l_dSpolecny--;
                                Log.Debug("LoadTabGinsmbx - schránka je určena pouze pro vypravování - {0}",
                                       mailbox == (GString)null ? "" : ((object)(mailbox)).ToString());

                                Ok = false;
                            }
                        }

                        if (Ok)
                        {
                            // Any non-zero rest state makes the mailbox unusable for this run. The
                            // state and its message are logged.
                            if (DcDbx.stav_klidu != (short)0)
                            {
                                l_dSpolecny--;
                                Log.Debug("LoadTabGinsmbx - schránka je ve stavu klidu nelze s ní pracovat [mailbox/stav/vzkaz] - {0}/{1}/{2}",
                                       mailbox == (GString)null ? "" : ((object)(mailbox)).ToString(), DcDbx.stav_klidu == (GInt16)null ? "" : ((object)DcDbx.stav_klidu).ToString(),
                                       DcDbx.vzkaz_klidu == (GString)null ? "" : ((object)DcDbx.vzkaz_klidu).ToString());
                                Ok = false;
                            }
                        }

                        if (Ok)
                        {
                            try
                            {
                                //máme všechny vhodné schránky 
                                Telvovio.Gin.Server.GGinsmbx gginsmbx = new Telvovio.Gin.Server.GGinsmbx();
                                
                                // The type and the authorisation data are loaded before the lock
                                // check, so a mailbox that turns out to be locked has already had
                                // both read, even though they are not used for it.
                                l_dTypMailboxu = gginsmbx.GetTypDbx(mailbox);
                                // The name, password, certificate path and authorisation type come
                                // back through out parameters into variables shared by the loop.
                                // They are later passed unchanged to the envelope download,
                                // SaveInfoDeleteDZ and SaveInfoNedorucDZ for this mailbox.
                                gginsmbx.NactiAutorizacniUdajeNekryptovane(mailbox, l_dTypMailboxu, out l_sAN, out l_sAK, out l_sCER_PATH, out l_dRetAutorDSType);
                                // Only the length of the password is logged, never the password
                                // itself.
                                Log.Debug("NactiAutorizacniUdajeNekryptovane - aut/jm/pass/cer - {0}/{1}/{2}/{3}",
                                    l_dRetAutorDSType.ToString(), l_sAN == null ? "" : l_sAN.ToString(), l_sAK == null ? "" : l_sAK.Length.ToString(),
                                    l_sCER_PATH == null ? "" : l_sCER_PATH.ToString());

                                // jeGex is overwritten for each mailbox from the mailbox type: it
                                // is true only for type 40. The value passed in by the caller is
                                // not used once a mailbox gets this far.
                                jeGex = (l_dTypMailboxu.Value == (short)40);
                            }
                            catch (Exception ex)
                            {
                                l_sZprava += "\r\n****************************************************************************\r\n";
                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-NactiAutorizacniUdajeNekryptovane - chyba načtení aut. schránky [002]- " + GetErrorMessage(ex);
                                s_s_Ch_y_b_a = "1";
                                s_s_Ch_y_b_a_mbx = "1";
                                Log.Debug("NactiAutorizacniUdajeNekryptovane - chyba načtení aut. schránky [002]- {0}", GetErrorMessage(ex));
                                // A failure here leaves the mailbox without a lock check, a lock
                                // or a history record; only its summary log lines are written.
                                Ok = false;
                            }

                           

                            if (Ok)
                            {
                                try
                                {
                                    // Work on the mailbox starts only if no other process holds
                                    // the MBX_DZ_SEND_RECV lock on it.
                                    Ok = IsMailboxUnlocked(DcDbx.mailbox, Telvovio.Wfl.Interface.GinckriEnum.stahovaniZpravOdesilaniZprav, ref LockedMailboxInfo);
                                    // When a lock is reported, its phase, its reason, the
                                    // mailbox's current step, its start time and its holder are
                                    // logged before the GSSZUD01 exception below is considered.
                                    if (!Ok)
                                    {
                                        Log.Debug("IsMailboxUnlocked - schránka je zamčena nelze pokračovat.[ FAZE: {0} / DUVOD:]",
                                            LockedMailboxInfo.faze);
                                        Log.Debug(" FAZE : {0}", LockedMailboxInfo.faze == null ? "" : LockedMailboxInfo.faze);
                                        Log.Debug(" DUVOD/KROK_INB : {0}/{1}", LockedMailboxInfo.duvod == null ? "" : LockedMailboxInfo.duvod,
                                            ((GDbType)DcDbx.krok_inb).IsNull ? "" : ((object)(DcDbx.krok_inb)).ToString());
                                        Log.Debug(" START : {0}", ((GDbType)LockedMailboxInfo.datum).IsNull ? "" : ((object)(LockedMailboxInfo.datum)).ToString());
                                        Log.Debug(" REFERENT : {0}", LockedMailboxInfo.referent == null ? "" : LockedMailboxInfo.referent);
                                        // A lock left behind by this same application phase
                                        // GSSZUD01, at the same step, is taken as this process's
                                        // own. It is released and work continues. Locks held by
                                        // any other phase still stop the mailbox.
                                        if (ServerContext.GetApplicationInfo().Faze.Value.ToUpper() == "GSSZUD01" &&
                                            LockedMailboxInfo.faze.ToUpper() == "GSSZUD01" &&
                                            DcDbx.krok_inb == (short)Telvovio.Wfl.Interface.GinckriEnum.stahovaniZpravOdesilaniZprav)
                                        {

                                            Log.Debug("[ISDSStahniDorucenky] GSSZUD01 - zamkl jsem si sám sobě => odemknu si");
                                            // This unlock passes two arguments, while the unlock
                                            // after processing also passes true. Ok is then set
                                            // back to true, so the normal LockMailBox below takes
                                            // the lock again for this run.
                                            UnLockMailBox(DcDbx.mailbox, Telvovio.Wfl.Interface.GinckriEnum.stahovaniZpravOdesilaniZprav);
                                            Log.Debug("[ISDSStahniDorucenky] GSSZUD01 - zamkl jsem si sám sobě => odemkl jsem si a pokračuji");
                                            Ok = true;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                    l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-IsMailboxUnlocked - chyba schránky [003]- " + GetErrorMessage(ex);
                                    s_s_Ch_y_b_a = "1";
                                    s_s_Ch_y_b_a_mbx = "1";
                                    Log.Debug("IsMailboxUnlocked - chyba schránky [003]- {0}", GetErrorMessage(ex));
                                    // A failing lock check is handled like a lock held elsewhere,
                                    // in that the mailbox is skipped without being locked. Unlike
                                    // a held lock, it also raises both error flags.
                                    Ok = false;
                                }

                                if (Ok)
                                {
                                    // zamknu
                                    try
                                    {
                                        Log.Debug("LockMailBox - Manipulace se schrankou: {0}", DcDbx.mailbox);
                                        // The lock is taken after the unlock check, and bJsemZamkl
                                        // records that this process owns it. The unlock further
                                        // below depends on that flag.
                                        LockMailBox(DcDbx.mailbox, Telvovio.Wfl.Interface.GinckriEnum.stahovaniZpravOdesilaniZprav, true);
                                        bJsemZamkl = true;
                                        Log.Debug("[ISDSStahniDorucenky] LockMailBox - Schranka zamcena.");
                                        // The server context is reinitialised after locking,
                                        // before any mailbox work starts.
                                        ReinitServerContext();
                                    }
                                    catch (Exception ex)
                                    {
                                        l_sZprava += "\r\n****************************************************************************\r\n";
                                        l_sZprava = l_sZprava + "method: ISDSStahniVse-LockMailBox - chyba zamčení schránky [004]- " + GetErrorMessage(ex);
                                        s_s_Ch_y_b_a = "1";
                                        s_s_Ch_y_b_a_mbx = "1";
                                        Log.Debug("LockMailBox - chyba zamčení schránky [004]- {0}", GetErrorMessage(ex));
                                        Ok = false;
                                    }

                                    if (Ok)

                                    {

                                        Log.Debug("[ISDSStahniDorucenky] fáze 2 - Start", new object[0]);

                                        // Every SaveHistMailbox call for this mailbox passes 50 as
                                        // the third argument and l_dRetId as the record to write
                                        // against. The calls differ only in result, text and the
                                        // last GInt16 argument.
                                        GInt32 l_dRetId = new GInt32();
                                        try
                                        {
                                            Log.Debug("- Zápis do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                            // The history record for this run is opened with
                                            // result 0. The ID returned here is passed to every
                                            // later write for this mailbox: failures use result -1
                                            // and flag 1, success uses result 1. A failure to
                                            // write history is only reported; it never stops the
                                            // processing.
                                            SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(0), new GInt32(), new GInt32(), new GString("", true), new GInt16(0), out l_dRetId);

                                        }
                                        catch
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                        }

                                        try
                                        {
                                            Log.Debug("MinDateTimeZasilekVyp: start {0}", DcDbx.mailbox);
                                            // The earliest dispatch time over all mailboxes is
                                            // returned in outOdData. A later mailbox replaces it
                                            // only with an earlier, non-null time.
                                            l_dtMinVyprav = MinDateTimeZasilekVyp(DcDbx.mailbox);

                                            // A null or IsNull time leaves outOdData as it is. For
                                            // example, mailboxes whose earliest waiting dispatch
                                            // was 5 days ago, none, and 8 days ago leave outOdData
                                            // at the time 8 days ago.
                                            if (!((GDbType)l_dtMinVyprav).IsNull && (l_dtMinVyprav != (GDateTime)null))
                                            {
                                                if (((GDbType)outOdData).IsNull || outOdData == (GDateTime)null || l_dtMinVyprav < outOdData)
                                                {
                                                    outOdData = l_dtMinVyprav;
                                                }
                                            }
                                            Log.Debug("MinDateTimeZasilekVyp: stop {0}",
                                                ((GDbType)l_dtMinVyprav).IsNull || ((GDbType)l_dtMinVyprav).IsNullable ? "" : ((object)(l_dtMinVyprav)).ToString());
                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-MinDateTimeZasilekVyp - chyba [005]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("MinDateTimeZasilekVyp - chyba [005]- {0}", GetErrorMessage(ex));
                                            // When this lookup fails, Ok false skips only the
                                            // envelope download and the message loop. The merge,
                                            // the state-change step and the other follow-up steps
                                            // below do not test Ok and still run for this mailbox.
                                            Ok = false;
                                        }

                                        try
                                        {
                                            // The envelope table is cleared before the download.
                                            // When the download is skipped, the merge below
                                            // therefore adds nothing left over from this table.
                                            l_oRetSeznamObalek.Reset();

                                            // With no consignment waiting for delivery, the
                                            // envelope download and the per-message loop are
                                            // skipped. The state, missing-message, event and
                                            // undeliverable steps still run.
                                            if (((GDbType)l_dtMinVyprav).IsNull || (l_dtMinVyprav == (GDateTime)null))
                                            {
                                                Log.Debug("[ISDSStahniDorucenky] Nejsou zásilky čekající na doručení.", new object[0]);
                                                Ok = false;

                                            }

                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-l_dtMinVyprav-chyba [006]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("l_dtMinVyprav-chyba [006]- {0}", GetErrorMessage(ex));
                                            Ok = false;
                                        }


                                        // This branch runs only when a waiting dispatch time was
                                        // found and no earlier step of this mailbox set Ok false.
                                        // The shift inside it is never undone, so every later use
                                        // of l_dtMinVyprav in this mailbox sees the value one day
                                        // earlier.
                                        if (Ok)
                                        {
                                            try
                                            {
                                                // The window for downloading envelopes starts one
                                                // day before the earliest dispatch still waiting for
                                                // delivery and is open to the end. For example, an
                                                // earliest dispatch of 10 March 09:00 gives a window
                                                // from 9 March 09:00 to GDateTime.MaxValue. The
                                                // value stays shifted here, and the state-change
                                                // step below works from it.
                                                l_dtMinVyprav = new GDateTime(((DateTime)(l_dtMinVyprav)).AddDays(-1.0));
                                                Log.Debug("DSStahniObalkyOdeslanychZprav - filtr:-1, dat_od: {0}, dat_do: {1}", l_dtMinVyprav, GDateTime.MaxValue);
                                                // The filter argument "-1", the shifted start and
                                                // GDateTime.MaxValue as the end are passed as plain
                                                // values, together with jeGex and the authorisation
                                                // data of this mailbox. The result replaces the
                                                // table that was just reset.
                                                l_oRetSeznamObalek = DSStahniObalkyOdeslanychZprav(l_sAN, l_sAK, l_sCER_PATH, "-1", l_dtMinVyprav.Value, GDateTime.MaxValue.Value, jeGex, l_dRetAutorDSType);

                                                Log.Debug("DSStahniObalkyOdeslanychZprav - pocet: {0}", l_oRetSeznamObalek == null ? "" : l_oRetSeznamObalek.Rows.Count.ToString());

                                                // The count returned to the caller is the largest
                                                // envelope count of any single mailbox, not the sum.
                                                // For example, mailboxes with 5, 12 and 7 envelopes
                                                // report 12.
                                                if (l_oRetSeznamObalek.Rows.Count > l_dPocetZpracovano)
                                                {
                                                    l_dPocetZpracovano = l_oRetSeznamObalek.Rows.Count;                                                            
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-DSStahniObalkyOdeslanychZprav-chyba [007]- " + GetErrorMessage(ex);
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("DSStahniObalkyOdeslanychZprav-chyba [007]- {0}", GetErrorMessage(ex));
                                                // The shift of l_dtMinVyprav happened before this
                                                // call, so even after a failed download the
                                                // state-change step works from the shifted time.
                                                Ok = false;

                                                try
                                                {
                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                    // The envelope download failed, so Ok is now false.
                                                    // The loop and the merge are skipped, but the later
                                                    // steps for this mailbox still run.
                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("DSStahniObalkyOdeslanychZprav-chyba [007]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                }
                                                catch
                                                {
                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                    s_s_Ch_y_b_a = "1";
                                                    s_s_Ch_y_b_a_mbx = "1";
                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                }
                                            }
                                        }

                                        if (Ok)
                                        {
                                            // l_dPocetISDS only feeds the summary log. An empty
                                            // download gives 0, skips the loop and still logs the
                                            // running totals below.
                                            l_dPocetISDS = l_oRetSeznamObalek.Rows.Count;
                                            if (l_dPocetISDS > 0)
                                            {
                                                
                                                if (Ok)

                                                {
                                                    // FOR EACH cyklus: PROJDE VŠECHNY OBÁLKY VE SLOUNU
                                                    for (int i = l_oRetSeznamObalek.Rows.Count - 1; i >= 0; i += -1)
                                                    {
                                                        GDorucenkyDatovychZpravDataSet.SeznamRow lo_SeznamRow = (GDorucenkyDatovychZpravDataSet.SeznamRow)l_oRetSeznamObalek.Rows[i];
                                                        // Ok is reset for each row, so a message held back
                                                        // by the deadline check below does not hold back the
                                                        // next one, and a row that fails does not stop the
                                                        // loop.
                                                        Ok = true;
                                                        // The mailbox and its type are written onto every
                                                        // envelope row, so that rows merged from several
                                                        // mailboxes can still be told apart in the combined
                                                        // result.
                                                        lo_SeznamRow.mailbox = (GString)((object)(mailbox)).ToString().Trim();
                                                        lo_SeznamRow.typMbx = l_dTypMailboxu;
                                                        // l_sIdZpravy is the message ID as text and is the
                                                        // key passed to both VratZasDleIdDZ and
                                                        // StahniAUlozInfoDoruc.
                                                        string l_sIdZpravy = ((object)lo_SeznamRow.idds).ToString();
                                                        GInt16 l_sStatus = null;
                                                        // An empty status counts as 0. A non-empty value
                                                        // must be a number that fits in a short, because
                                                        // Convert.ToInt16 throws otherwise.
                                                        if ((lo_SeznamRow.statusDZ == (GString)null || lo_SeznamRow.statusDZ.IsNullOrEmpty))
                                                        {
                                                            l_sStatus = new GInt16(0);
                                                        }
                                                        else
                                                        {
                                                            // This conversion lies outside every step handler. A
                                                            // status that is not a number in the short range,
                                                            // such as "x" or "40000", therefore ends the whole
                                                            // run through the outer handler instead of only this
                                                            // message.
                                                            l_sStatus = new GInt16(Convert.ToInt16((string)lo_SeznamRow.statusDZ));
                                                        }
                                                        Log.Debug("cyklus nad DZ ID/status - {0}/{1}", l_sIdZpravy == null ? "" : l_sIdZpravy.ToString(),
                                                         l_sStatus == (GInt16)null ? "" : ((object)l_sStatus).ToString());

                                                        // l_dZpravaDoruceni is not assigned anywhere in this
                                                        // method and is passed on as an empty GDateTime; the
                                                        // parsed delivery time is carried in
                                                        // l_dZpravaDoruceniTmp.
                                                        GDateTime l_dZpravaDoruceni = new GDateTime();
                                                        GDateTime l_dZpravaDoruceniTmp = new GDateTime();
                                                        GDateTime l_dZpravaOdeslani = new GDateTime();

                                                        // The delivery and sending times are optional. A
                                                        // missing or unparsable value leaves the empty
                                                        // GDateTime in place, and the message is still
                                                        // processed.
                                                        if (((DataRow)lo_SeznamRow)["doruceno"] != null && ((DataRow)lo_SeznamRow)["doruceno"].ToString() != "")
                                                        {
                                                            try
                                                            {
                                                                // Convert.ToDateTime gets the raw cell. A cell that
                                                                // already holds a DateTime is used as it is, and a
                                                                // string is parsed with the current culture; a value
                                                                // that fails to convert is dropped without a
                                                                // message.
                                                                l_dZpravaDoruceniTmp = new GDateTime(Convert.ToDateTime(((DataRow)lo_SeznamRow)["doruceno"]));
                                                            }
                                                            catch (Exception)
                                                            {

                                                            }

                                                        }

                                                        if (((DataRow)lo_SeznamRow)["dat_odes"] != null && ((DataRow)lo_SeznamRow)["dat_odes"].ToString() != "")
                                                        {
                                                            try
                                                            {
                                                                l_dZpravaOdeslani = new GDateTime(Convert.ToDateTime(((DataRow)lo_SeznamRow)["dat_odes"]));
                                                            }
                                                            catch (Exception)
                                                            {

                                                            }
                                                        }

                                                        try
                                                        {
                                                            // These locals receive l_sDruhZas, l_dIdZas,
                                                            // l_dTyppot, l_dKrok and l_dTermin fresh for every
                                                            // message. l_dTermin starts at GDateTime.MinValue,
                                                            // so if the lookup leaves it there, the 12-hour test
                                                            // below cannot hold the row back.
                                                            GString l_sDruhZas = new GString("", (ushort)4, true);
                                                            GInt32 l_dIdZas = new GInt32();
                                                            GInt16 l_dTyppot = new GInt16();
                                                            GInt16 l_dKrok = new GInt16();
                                                            GDateTime l_dTermin = new GDateTime((DateTime)GDateTime.MinValue, true);

                                                            // The found ixp, lic, serial number and delivery
                                                            // state land in variables declared outside the loop.
                                                            // StahniAUlozInfoDoruc then overwrites them through
                                                            // its out parameters, so the row conversion below
                                                            // always uses that method's values.
                                                            bool lb_ret = VratZasDleIdDZ(new GString(l_sIdZpravy), ref l_sIxp, ref l_sLic, ref l_dPorCislo,
                                                                ref l_sDruhZas, ref l_dIdZas, ref l_sSDor, ref l_dTyppot, ref l_dKrok, ref l_dTermin);

                                                            // A consignment found by its message ID is skipped
                                                            // for this run when its delivery state is at most
                                                            // 10, its step is 10, and its deadline plus 12 hours
                                                            // has not yet passed. For example, a deadline of
                                                            // 08:00 and a run at 15:00 give 20:00 >= 15:00, so
                                                            // it is skipped. A run at 21:00 processes it. If the
                                                            // lookup returns false, the row is processed as
                                                            // usual.
                                                            if (lb_ret && l_sSDor.Value <= 10 && l_dKrok.Value == 10)
                                                            {
                                                               if(l_dTermin.Value.AddHours(12) >= DateTime.Now)
                                                               {
                                                                   Ok = false;
                                                               }
                                                            }

                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            // Unlike the other handlers, this one leaves Ok
                                                            // unchanged and writes no history record, so a
                                                            // failed lookup still lets StahniAUlozInfoDoruc run
                                                            // for the message.
                                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:VratZasDleIdDZ-chyba [016-002]- " + GetErrorMessage(ex);
                                                            s_s_Ch_y_b_a = "1";
                                                            s_s_Ch_y_b_a_mbx = "1";
                                                            Log.Debug("VratZasDleIdDZ-chyba [016-002]- {0}", GetErrorMessage(ex));

                                                        }
                                                        
                                                        // Only rows that passed the deadline check reach
                                                        // StahniAUlozInfoDoruc. A held-back row still goes
                                                        // into the merged list with its downloaded fields
                                                        // and the mailbox and type written above.
                                                        if (Ok)
                                                        {
                                                            try
                                                            {
                                                                Log.Debug("StahniAUlozInfoDoruc-start: IdDZ/Mailbox: {0}/{1}", l_sIdZpravy == null ? "" : l_sIdZpravy.ToString(), mailbox.IsNullOrEmpty ? "" : ((object)mailbox).ToString());

                                                                // StahniAUlozInfoDoruc receives the per-mailbox
                                                                // flag, the message text and seven counters by ref,
                                                                // so it can record its own failures and counts
                                                                // without throwing. The found ixp, lic, serial
                                                                // number, delivery state and selected mailbox come
                                                                // back through out parameters.
                                                                StahniAUlozInfoDoruc(prizDebug, new GString(l_sIdZpravy), mailbox, jeGex, l_sStatus,
                                                                        l_dZpravaDoruceni, l_dZpravaDoruceniTmp, l_dZpravaOdeslani, out l_sIxp, out l_sLic, out l_dPorCislo,
                                                                        out l_sSDor, out iSelectedMbx, ref l_dPocetDoruc, ref l_dPocetDorucOK, ref l_dCelkemZpracovano,
                                                                        ref l_dPocetOdesStat4, ref l_dPocetOdesStat4OK, ref l_dPocetOdeslane, ref l_dPocetOdeslaneOK,
                                                                        ref s_s_Ch_y_b_a_mbx, ref l_sZprava, ref l_sVzted);
                                                                Log.Debug("StahniAUlozInfoDoruc-stop: IdDZ/Mailbox: {0}/{1}", l_sIdZpravy == null ? "" : l_sIdZpravy.ToString(), mailbox.IsNullOrEmpty ? "" : ((object)mailbox).ToString());


                                                                // Each step reports problems through the per-mailbox
                                                                // flag. Copying it into the overall flag keeps the
                                                                // overall flag at "1" once any mailbox has failed,
                                                                // because the overall flag is never set back to "0".
                                                                if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;

                                                                Log.Debug("StahniAUlozInfoDoruc-stop: l_s_Ch_y_b_a_mbx: {0}", 
                                                                    s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);


                                                                // Found values are written back onto the envelope
                                                                // row only when StahniAUlozInfoDoruc selected a
                                                                // mailbox (iSelectedMbx > 0). Each field is written
                                                                // only if it is present, so empty values never
                                                                // overwrite the row.
                                                                if(iSelectedMbx > 0)
                                                                {
                                                                    try
                                                                    {
                                                                        // Values go onto the row as strings. The ixp and lic
                                                                        // texts are copied as they are, and a serial number
                                                                        // of 42 or a delivery state of 3 becomes "42" or
                                                                        // "3".
                                                                        Log.Debug("konverze - {0}", l_sIxp == (GString)null ? "" : ((object)(l_sIxp)).ToString());
                                                                        if (!l_sIxp.IsNullOrEmpty)
                                                                        {
                                                                            ((DataRow)lo_SeznamRow)["GIxp"] = Convert.ToString((string)l_sIxp);
                                                                        }
                                                                        Log.Debug("konverze - {0}", l_sLic == (GString)null ? "" : ((object)(l_sLic)).ToString());
                                                                        if (!l_sLic.IsNullOrEmpty)
                                                                        {
                                                                            ((DataRow)lo_SeznamRow)["GLic"] = Convert.ToString((string)l_sLic);
                                                                        }

                                                                        Log.Debug("konverze - {0}", l_dPorCislo == (GInt32)null ? "" : ((object)(l_dPorCislo)).ToString());
                                                                        if (!((GDbType)l_dPorCislo).IsNull)
                                                                        {
                                                                            ((DataRow)lo_SeznamRow)["GPorCislo"] = Convert.ToString((int)l_dPorCislo);
                                                                        }

                                                                        Log.Debug("konverze - {0}", l_sSDor == (GInt16)null ? "" : ((object)(l_sSDor)).ToString());
                                                                        if (!((GDbType)l_sSDor).IsNull)
                                                                        {
                                                                            ((DataRow)lo_SeznamRow)["GSDor"] = Convert.ToString((short)l_sSDor);
                                                                        }

                                                                        Log.Debug("konverze - {0}", iSelectedMbx);
                                                                        ((DataRow)lo_SeznamRow)["GNavratSP"] = Convert.ToString(iSelectedMbx);

                                                                    }
                                                                    catch (Exception ex)
                                                                    {
                                                                        // A failed conversion is reported and recorded as a
                                                                        // history failure, but the row stays in the list
                                                                        // with whatever fields were written before the
                                                                        // failure.
                                                                        l_sZprava += "\r\n****************************************************************************\r\n";
                                                                        l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-chyba konverze [018]- " + GetErrorMessage(ex);
                                                                        s_s_Ch_y_b_a = "1";
                                                                        s_s_Ch_y_b_a_mbx = "1";
                                                                        Log.Debug("chyba konverze [018]- {0}", GetErrorMessage(ex));

                                                                        try
                                                                        {
                                                                            Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                                            SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("chyba konverze [018]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                                        }
                                                                        catch
                                                                        {
                                                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                                                            l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                                            s_s_Ch_y_b_a = "1";
                                                                            s_s_Ch_y_b_a_mbx = "1";
                                                                            Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                                        }
                                                                    }
                                                                    
                                                                }

                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-chyba [017]- " + GetErrorMessage(ex);
                                                                s_s_Ch_y_b_a = "1";
                                                                s_s_Ch_y_b_a_mbx = "1";
                                                                Log.Debug("StahniAUlozInfoDoruc-chyba [017]- {0}", GetErrorMessage(ex));

                                                                // Each history write inside a handler has its own
                                                                // try, so a failing history write adds a second
                                                                // message to l_sZprava but never escapes the
                                                                // handler.
                                                                try
                                                                {
                                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("StahniAUlozInfoDoruc-chyba [017]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                                }
                                                                catch
                                                                {
                                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                                    s_s_Ch_y_b_a = "1";
                                                                    s_s_Ch_y_b_a_mbx = "1";
                                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                                }
                                                            }
                                                        }
                                                    }
                                                }


                                            }

                                            // PRŮBĚŽNÁ STATISTIKA
                                            Log.Debug("Pocet zasilek z ISDS: {0}", l_dPocetISDS);

                                            Log.Debug("Pocet zasilek zpracovanych: {0}", l_dCelkemZpracovano);

                                            Log.Debug("Pocet zasilek dorucenych: {0}", l_dPocetDoruc);

                                            Log.Debug("[ISDSStahniDorucenky] proběhla fáze 2 OK - Stop", new object[0]);

                                        }




                                        try
                                        {
                                            // The envelopes of this mailbox are added to the
                                            // accumulated list with Merge. This list is filtered
                                            // and returned after all mailboxes are done. The list
                                            // is created at the start and is not null at this
                                            // point, so the merge branch is the one that runs.
                                            if ((l_oRetSeznamObalekVP == (GDorucenkyDatovychZpravDataSet.SeznamDataTable)null))
                                            {
                                                if ((l_oRetSeznamObalek != (GDorucenkyDatovychZpravDataSet.SeznamDataTable)null))
                                                {
                                                    l_oRetSeznamObalekVP = (new GDorucenkyDatovychZpravDataSet() { EnforceConstraints = false }).Seznam;
                                                }
                                            }
                                            else if ((l_oRetSeznamObalek != (GDorucenkyDatovychZpravDataSet.SeznamDataTable)null))
                                            {
                                                l_oRetSeznamObalekVP.Merge((DataTable)l_oRetSeznamObalek);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A merge failure raises both flags but writes no
                                            // history failure and does not stop the follow-up
                                            // steps.
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-l_oRetSeznamObalek-chyba [024]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("l_oRetSeznamObalek-chyba [024]- {0}", GetErrorMessage(ex));


                                        }


                                        // Phase 1 is logged as stopped only here, after the
                                        // download and the merge, although its start was logged
                                        // before the mailbox checks.
                                        Log.Debug("[ISDSStahniDorucenky] ISDSStahniDorucenky() - fáze 1 - stop", new object[0]);



                                        // dotažení stavu dřívějších doručených zpráv

                                        GDateTime dt_od = new GDateTime(DateTime.Now.AddDays(-91), true);
                                        GDateTime dt_do;

                                        // When no consignment is waiting, the window is tomorrow
                                        // for the upper bound and yesterday for the start passed
                                        // to SaveInfoDeleteDZ. In that case the step always runs.
                                        if (l_dtMinVyprav == (GDateTime)null || ((GDbType)l_dtMinVyprav).IsNull)
                                        {
                                            dt_do = new GDateTime(DateTime.Now.AddDays(1), true);
                                            l_dtMinVyprav = new GDateTime(DateTime.Now.AddDays(-1), true);
                                        }
                                        else
                                        {
                                            // In this branch l_dtMinVyprav is reused unchanged as
                                            // the start given to SaveInfoDeleteDZ, so after a
                                            // normal download that start is one day before the
                                            // earliest waiting dispatch.
                                            dt_do = new GDateTime(l_dtMinVyprav.Value.AddDays(1), true);
                                        }



                                        if (dt_do > dt_od)
                                        {
                                            Log.Debug("[ISDSStahniDorucenky] zaznamení změn stavů - Start", new object[0]);


                                            try
                                            {
                                                // SaveInfoDeleteDZ - zaznamenat změny stavu
                                                SaveInfoDeleteDZ(prizDebug, mailbox, jeGex, l_dRetAutorDSType, l_sAN,
                                                    l_sAK, l_sCER_PATH, l_dtMinVyprav, ref l_dPocetZmenaStavu, ref l_dPocetZmenaStavuISDS, ref l_dPocetZmenaStavuOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava);

                                                if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;

                                                Log.Debug("SaveInfoDeleteDZ-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);


                                            }
                                            catch (Exception ex)
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveInfoDeleteDZ-chyba [019]- " + GetErrorMessage(ex);
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("SaveInfoDeleteDZ-chyba [019]- {0}", GetErrorMessage(ex));

                                                try
                                                {
                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveInfoDeleteDZ-chyba [019]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                }
                                                catch
                                                {
                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                    s_s_Ch_y_b_a = "1";
                                                    s_s_Ch_y_b_a_mbx = "1";
                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                }

                                            }

                                            Log.Debug("[ISDSStahniDorucenky] zaznamení změn stavů - Stop", new object[0]);
                                        }
                                        else
                                        {
                                            Log.Debug("[ISDSStahniDorucenky] zaznamení změn stavů - není třeba", new object[0]);
                                        }
                                        int iGINISSettingDownload;
                                        // gin_isds_stazfo controls downloading of missing
                                        // messages. A value of 1 fetches both sent and delivered
                                        // messages, 2 only sent, and 3 only delivered. Any other
                                        // value fetches neither. The parameter defaults to 1.
                                        iGINISSettingDownload = (int)Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);
                                        Log.Debug("nastavení stahování zfo - {0}", iGINISSettingDownload);

                                        if (iGINISSettingDownload == 1 || iGINISSettingDownload == 2)
                                        {

                                            Log.Debug("[ISDSStahniDorucenky] dotažení odeslaných - Start", new object[0]);
                                            try
                                            {
                                                // SaveDZOdes - dotáhnout chybějící odeslané DZ pro vyřizovatele
                                                SaveDZOdes(prizDebug, mailbox, jeGex, ref l_dPocetOdeslane, ref l_dPocetOdeslaneOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava, ref l_sVzted);


                                                if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;

                                                Log.Debug("SaveDZOdes-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);


                                            }
                                            catch (Exception ex)
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveDZOdes-chyba [025]- " + GetErrorMessage(ex);
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("SaveDZOdes-chyba [025]- {0}", GetErrorMessage(ex));

                                                try
                                                {
                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveDZOdes-chyba [025]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                }
                                                catch
                                                {
                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                    s_s_Ch_y_b_a = "1";
                                                    s_s_Ch_y_b_a_mbx = "1";
                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                }
                                            }

                                            Log.Debug("[ISDSStahniDorucenky] dotažení odeslaných - Stop", new object[0]);

                                        }
                                        else
                                        {
                                            Log.Debug("[ISDSStahniDorucenky] odeslané DZ nebudou stahovány dle nastavení.", new object[0]);
                                        }
                                        

                                        if (iGINISSettingDownload == 1 || iGINISSettingDownload == 3)
                                        {

                                            Log.Debug("[ISDSStahniDorucenky] dotažení doručených - Start", new object[0]);
                                            try
                                            {
                                                // SaveDZDoruc - dotáhnout chybějící doručené DZ pro vyřizovatele
                                                SaveDZDoruc(prizDebug, mailbox, jeGex, ref l_dPocetDoruceneCh, ref l_dPocetDoruceneChOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava, ref l_sVzted);

                                                if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;
                                                Log.Debug("SaveDZDoruc-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);

                                            }
                                            catch (Exception ex)
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveDZDoruc-chyba [029]- " + GetErrorMessage(ex);
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("SaveDZDoruc-chyba [029]- {0}", GetErrorMessage(ex));

                                                try
                                                {
                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveDZDoruc-chyba [029]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                }
                                                catch
                                                {
                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                    s_s_Ch_y_b_a = "1";
                                                    s_s_Ch_y_b_a_mbx = "1";
                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                }

                                            }

                                            Log.Debug("[ISDSStahniDorucenky] dotažení doručených - Stop", new object[0]);
                                        }
                                        else
                                        {
                                            Log.Debug("[ISDSStahniDorucenky] doručené DZ nebudou stahovány dle nastavení.", new object[0]);
                                        }
                                        
                                        Log.Debug("[ISDSStahniDorucenky] dotažení ZFO doručenek - Start", new object[0]);
                                        try
                                        {
                                            // SaveZFODoruc - dotáhnout chybějící ZFO doručenky DZ pro vyřizovatele
                                            SaveZFODoruc(mailbox, jeGex, ref l_dPocetZFO, ref l_dPocetZFOOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava, ref l_sVzted);

                                            if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;

                                            Log.Debug("SaveZFODoruc-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);



                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveZFODoruc-chyba [050]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("SaveZFODoruc-chyba [050]- {0}", GetErrorMessage(ex));

                                            try
                                            {
                                                Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveZFODoruc-chyba [050]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                            }
                                            catch
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                            }

                                        }

                                        Log.Debug("[ISDSStahniDorucenky] dotažení ZFO doručenek - Stop", new object[0]);




                                        // Events are fetched again only while gin_isds_dostau is
                                        // "1". The parameter defaults to "1", so events are
                                        // fetched unless it is set to something else.
                                        if (Configuration.GetDatabaseParameter("gin_isds_dostau", "1") == "1")
                                        {

                                            Log.Debug("[ISDSStahniDorucenky] dotažení událostí - Start", new object[0]);
                                            try
                                            {
                                                // SaveDZEvent - opětovný dotaz na události dosud nedoručených
                                                SaveDZEvent(prizDebug, mailbox, jeGex, ref l_dPocetDZBezEvent, ref l_dPocetDZBezEventOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava, ref l_sVzted);

                                                if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;
                                                Log.Debug("SaveDZEvent-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);

                                            }
                                            catch (Exception ex)
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveDZEvent-chyba [030]- " + GetErrorMessage(ex);
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("SaveDZEvent-chyba [030]- {0}", GetErrorMessage(ex));

                                                try
                                                {
                                                    Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                    SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveDZEvent-chyba [030]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                                }
                                                catch
                                                {
                                                    l_sZprava += "\r\n****************************************************************************\r\n";
                                                    l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                    s_s_Ch_y_b_a = "1";
                                                    s_s_Ch_y_b_a_mbx = "1";
                                                    Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                                }

                                            }

                                            Log.Debug("[ISDSStahniDorucenky] dotažení událostí - Stop", new object[0]);
                                        }

                                        Log.Debug("[ISDSStahniDorucenky] zaznamení nedoručitelných - Start", new object[0]);
                                        try
                                        {
                                            // SaveInfoNedorucDZ - označit DZ, které nebudou doručitelné
                                            SaveInfoNedorucDZ(prizDebug, mailbox, jeGex, l_dRetAutorDSType, l_sAN, l_sAK,
                                                l_sCER_PATH, ref l_dPocetNedorucenych, ref l_dPocetNedorucenychOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava);

                                            if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;

                                            Log.Debug("SaveInfoNedorucDZ-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);



                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-chyba [089]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("SaveInfoNedorucDZ-chyba [089]- {0}", GetErrorMessage(ex));

                                            try
                                            {
                                                Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveInfoNedorucDZ-chyba [089]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                            }
                                            catch
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                            }
                                        }

                                        Log.Debug("[ISDSStahniDorucenky] zaznamení nedoručitelných - Stop", new object[0]);

                                        Log.Debug("[ISDSStahniDorucenky] kontrola zásilek pouze vypravených - Start", new object[0]);

                                        try
                                        {
                                            // SaveDZVyprav - doplnit info k DZ, které neprošly fází 2
                                            SaveDZVyprav(prizDebug, mailbox, jeGex, ref l_dPocetVypravSouboru, ref l_dPocetVypravSouboruOK, ref s_s_Ch_y_b_a_mbx, ref l_sZprava);

                                            if (s_s_Ch_y_b_a_mbx == "1") s_s_Ch_y_b_a = s_s_Ch_y_b_a_mbx;
                                            Log.Debug("SaveDZVyprav-stop: l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);


                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky:SaveDZDoruc-chyba [033]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            s_s_Ch_y_b_a_mbx = "1";
                                            Log.Debug("SaveDZDoruc-chyba [033]- {0}", GetErrorMessage(ex));

                                            try
                                            {
                                                // This handler belongs to SaveDZVyprav, but its
                                                // message and history text reuse the names and codes
                                                // from SaveDZDoruc.
                                                Log.Debug("- Zápis neúspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(-1), new GInt32(), new GInt32(), new GString("SaveDZDoruc-chyba [029]- " + GetErrorMessage(ex), true), new GInt16(1), out l_dRetId);
                                            }
                                            catch
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                s_s_Ch_y_b_a = "1";
                                                s_s_Ch_y_b_a_mbx = "1";
                                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                            }

                                        }

                                        Log.Debug("[ISDSStahniDorucenky] kontrola zásilek pouze vypravených - Stop", new object[0]);

                                        Log.Debug("[ISDSStahniDorucenky] : l_s_Ch_y_b_a_mbx: {0}", s_s_Ch_y_b_a_mbx == null ? "" : s_s_Ch_y_b_a_mbx);

                                        // A success record goes to the mailbox history only if no
                                        // step for this mailbox set the per-mailbox flag. Each
                                        // failure above has already written its own record with
                                        // result -1.
                                        if (s_s_Ch_y_b_a_mbx != "1")
                                        {
                                            try
                                            {
                                                Log.Debug("- Zápis úspěchu do historie schránky: {0}", ((object)(DcDbx.mailbox)).ToString().Trim());
                                                SaveHistMailbox(DcDbx.mailbox, l_dRetId, new GInt16(50), new GInt16(1), new GInt32(), new GInt32(), new GString("", true), new GInt16(1), out l_dRetId);

                                            }
                                            catch
                                            {
                                                l_sZprava += "\r\n****************************************************************************\r\n";
                                                l_sZprava = l_sZprava + "Nepodařilo se zapsat do historie schránky " + ((object)(DcDbx.mailbox)).ToString().Trim() + ".";
                                                s_s_Ch_y_b_a = "1";
                                                Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky {0}.", ((object)(DcDbx.mailbox)).ToString().Trim());

                                            }
                                        }


                                    }

                                    // The lock is released only when this process took it. A
                                    // failed unlock sets the overall flag but not the per-mailbox
                                    // flag, because the history record has already been written by
                                    // then.
                                    if (bJsemZamkl)
                                    {
                                        // odemknu
                                        try
                                        {
                                            // The third argument true matches the one given to
                                            // LockMailBox when the lock was taken.
                                            UnLockMailBox(DcDbx.mailbox, Telvovio.Wfl.Interface.GinckriEnum.stahovaniZpravOdesilaniZprav, true);
                                            // The unlock's success is written through DebugWrite
                                            // with prizDebug, not through Log.Debug like the other
                                            // messages.
                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky-UnLockMailBox - schranka odemcena - " + (((DcDbx.mailbox) == (GString)null) ? "" : ((object)(DcDbx.mailbox)).ToString()));
                                        }
                                        catch (Exception ex)
                                        {
                                            l_sZprava += "\r\n****************************************************************************\r\n";
                                            l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-UnLockMailBox - chyba odemčení schránky [032]- " + GetErrorMessage(ex);
                                            s_s_Ch_y_b_a = "1";
                                            Log.Debug("UnLockMailBox - chyba odemčení schránky [032]- {0}", GetErrorMessage(ex));
                                        }
                                    }

                                }
                            }
                        }

                        // The summary is logged for every mailbox, including skipped ones. For a
                        // skipped mailbox, every counter is 0.
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - celkový počet zásilek doručovaných v GINIS: {l_dCelkemZpracovano}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - celkem ke zpracování z ISDS: {l_dPocetISDS}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet doručených právě teď : {l_dPocetDoruc}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet doručených právě teď OK: {l_dPocetDorucOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet v ISDS ke změně stavu: {l_dPocetZmenaStavuISDS}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet v GINISu ke změně stavu: {l_dPocetZmenaStavu}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet se změněným stavem OK: {l_dPocetZmenaStavuOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící odeslané v GINIS: {l_dPocetOdeslane}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící odeslané v GINIS uložené OK: {l_dPocetOdeslaneOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící doručené v GINIS: {l_dPocetDoruceneCh}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící doručené v GINIS uložené OK: {l_dPocetDoruceneChOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící odeslané v GINIS - status4: {l_dPocetOdesStat4}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet chybějící odeslané v GINIS  - status4 uložené OK: {l_dPocetOdesStat4OK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet DZ v GINIS pro stažení událostí: {l_dPocetDZBezEvent}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet DZ v GINIS uložených událostí OK: {l_dPocetDZBezEventOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet ZFO doručenek v GINIS ke stažení: {l_dPocetZFO}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet ZFO doručenek stažených OK: {l_dPocetZFOOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet nedoručitelných DZ za posledních 90 dní: {l_dPocetNedorucenych}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet označených DZ za nedoručitelné: {l_dPocetNedorucenychOK}");

                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet pouze vypravených zasilek v GINIS starších jak 30 dní: {l_dPocetVypravSouboru}");
                        Log.Debug($"{((object)DcDbx.mailbox).ToString()} - počet pouze vypravených zasilek v GINIS starších jak 30 dní dohledaných: {l_dPocetVypravSouboruOK}");



                    }


                    // The filter runs once, after every mailbox, over the merged list, so rows
                    // from all mailboxes pass the same test; only their GNavratSP and statusDZ
                    // cells decide.
                    int l_iSeznObVPRowCount;
                    l_iSeznObVPRowCount = 0;
                    // Only cell values change during this enumeration, and no row is added to or
                    // removed from l_oRetSeznamObalekVP, so the foreach over its Rows is not
                    // disturbed.
                    foreach (GDorucenkyDatovychZpravDataSet.SeznamRow currentRowRef_Seznam in l_oRetSeznamObalekVP.Rows)
                    {
                        // An empty statusDZ is stored as "0" before the filter runs. The string
                        // comparisons below therefore never see an empty status, and the returned
                        // rows carry "0" in place of an empty value.
                        if (currentRowRef_Seznam.statusDZ.IsNullOrEmpty)
                        {
                            currentRowRef_Seznam.statusDZ = (GString)"0";
                        }
                        // A row is left out of the result only when GNavratSP is "4" and statusDZ
                        // is "5", "6", "7" or "10". Because && binds tighter than ||, any row
                        // whose GNavratSP is not "4" is always copied, whatever its status. For
                        // example, GNavratSP "4" with status "5" is dropped, while GNavratSP "3"
                        // with status "5" is kept.
                        if (!(((DataRow)currentRowRef_Seznam)["GNavratSP"].ToString().Trim() == "4")
                            || !(((DataRow)currentRowRef_Seznam)["statusDZ"].ToString() == "5")
                            && !(((DataRow)currentRowRef_Seznam)["statusDZ"].ToString() == "6")
                            && !(((DataRow)currentRowRef_Seznam)["statusDZ"].ToString() == "7")
                            && !(((DataRow)currentRowRef_Seznam)["statusDZ"].ToString() == "10"))
                        {
                            // The copy goes through a new row of the result table because a
                            // DataRow cannot belong to two tables. ItemArray copies the values
                            // field by field.
                            GDorucenkyDatovychZpravDataSet.SeznamRow l_oRetSeznamRow_Seznam = l_oRetSeznamObalekNewZFO.NewSeznamRow();
                            ((DataRow)l_oRetSeznamRow_Seznam).ItemArray = ((DataRow)l_oRetSeznamObalekVP.Rows[l_iSeznObVPRowCount]).ItemArray;
                            l_oRetSeznamObalekNewZFO.Rows.Add(l_oRetSeznamRow_Seznam);
                        }
                        // This counter moves in step with the foreach, so
                        // Rows[l_iSeznObVPRowCount] is always the same row as
                        // currentRowRef_Seznam. It must be increased for skipped rows too, or
                        // later copies would take the wrong row.
                        l_iSeznObVPRowCount = l_iSeznObVPRowCount + 1;
                    }


                    // The message is cut to 1024 characters before it is packed. outparam1 has the
                    // form "flag#message#count#". For example, "1#...error text...#12#".
                    if (l_sZprava.Length > 1024)
                    {
                        // Only the first 1024 characters are kept, so with many failures the later
                        // messages are lost; a 3000-character text keeps characters 0 to 1023.
                        l_sZprava = l_sZprava.Substring(0, 1024);
                    }

                    // The returned table holds only the filtered rows. The merged list stays
                    // internal.
                    outparam1 = s_s_Ch_y_b_a + "#" + l_sZprava + "#" + l_dPocetZpracovano.ToString() + "#";

                    // By this point outOdData already holds the earliest waiting dispatch time
                    // seen across all mailboxes.
                    return l_oRetSeznamObalekNewZFO;
                }
                else
                {
                    // This branch runs before any mailbox is checked or locked and writes no
                    // history. With nothing downloaded the count is 0, so outparam1 ends in "#0#".
                    // The code [033] here is also used by the SaveDZVyprav handler, so in
                    // l_sZprava the code alone does not tell the two apart.
                    l_sZprava += "\r\n****************************************************************************\r\n";
                    l_sZprava += "method: ISDSStahniDorucenky-ISDSStahniDorucenky() - chyba [033] - Tato schránka je zpracovávána centrálně";
                    s_s_Ch_y_b_a = "1";


                    if (l_sZprava.Length > 1024)
                    {
                        l_sZprava = l_sZprava.Substring(0, 1024);
                    }
                    // The message is cut and packed exactly as on the success path, so the caller
                    // reads the same three fields on every return.
                    outparam1 = s_s_Ch_y_b_a + "#" + l_sZprava + "#" + l_dPocetZpracovano.ToString() + "#";

                    Log.Debug("[ISDSStahniDorucenky] ISDSStahniDorucenky() - chyba [033] - Tato schránka je zpracovávána centrálně", new object[0]);

                    // On this path the accumulated list is still empty, so the caller gets an
                    // empty table and flag "1".
                    return l_oRetSeznamObalekVP;
                }

            }
            catch (Exception ex)
            {


                // Any exception not caught by a step handler ends the whole run. The flag is set,
                // outparam1 is packed in the same format, and the list accumulated so far is
                // returned without filtering. Mailboxes still locked by this process are not
                // unlocked on this path.
                l_sZprava += "\r\n****************************************************************************\r\n";
                // l_dPocetZpracovano may already hold the largest count from mailboxes finished
                // before the failure, and l_sZprava keeps their messages ahead of this one.
                l_sZprava = l_sZprava + "method: ISDSStahniDorucenky-ISDSStahniDorucenky() - chyba Stop [034]- " + GetErrorMessage(ex);
                s_s_Ch_y_b_a = "1";


                if (l_sZprava.Length > 1024)
                {
                    l_sZprava = l_sZprava.Substring(0, 1024);
                }
                outparam1 = s_s_Ch_y_b_a + "#" + l_sZprava + "#" + l_dPocetZpracovano.ToString() + "#";
                Log.Debug("ISDSStahniDorucenky() - chyba Stop [034]- {0}", GetErrorMessage(ex));

                // The unfiltered list can still contain rows with GNavratSP "4" and status "5",
                // "6", "7" or "10", and rows whose empty statusDZ has not been replaced by "0".
                return l_oRetSeznamObalekVP;

            }

        }
    }

}
