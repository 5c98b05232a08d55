/*
 * For one data message, identified by the trimmed aIdDZ, the method may download the sent message
 * and store its identifier. It then saves the delivery state and dates through SaveInfoDorucDZ.
 * Depending on that call's result code and the message status, it may afterwards download the
 * message again, query its status and store a signed delivery receipt. The database parameter
 * gin_isds_stazfo chooses which download stages run, while status 4, or one of 5, 6, 7 and 10,
 * enables the status-4 stage or the delivered steps. The mail-record variables l_oic_mail,
 * l_oporcis_mail and l_oIxp are shared by all stages and reset only where a stage reinitialises
 * them, so a later step can see values an earlier one left. Most failures are caught: each appends
 * a separated message to l_sTextError, sets l_sChyba to "1" and, where later steps depend on it,
 * clears lProvedZpracovani, while the ref counters and isdsCookieParam let a caller passing the
 * same variables accumulate totals over repeated calls.
 */
using System;

namespace Telvovio.Wfl.Server
{
    using Telvovio.Esu.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Gin.Interface;
    using Telvovio.Support.DataMessage;
    using Telvovio.Support.Sign;
    using Telvovio.Wfl.Interface;
    using System.Configuration;
    using Telvovio.Ele.Interface;
    // 17.06.2021 - ID: 907830880 - úprava chyby [P.209]
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.Enumerations; // namespace declared by no part
    using Telvovio.ControlsLogic.Interface;
    //using Telvovio.Application.Enumerations; // namespace declared by no part
    //using Telvovio.Tools.Client; // namespace declared by no part
    using Tools;
    using System.ComponentModel.Design;
    //using Telvovio.Support.Sign.Enumerations; // namespace declared by no part
    //using Support.Sign.Enumerations; // namespace declared by no part
    //using Support.Sign.Classes; // namespace declared by no part
    //using Support.SignVerify.Enumerations; // namespace declared by no part
    //using Telvovio.Support.DataMessage.Enums; // namespace declared by no part
    //using General.Enumerations; // namespace declared by no part
    using Support.Sign;
    // 14.7.2021 - IDS2 - ID: 904591178 - implementace FO certifikátu
    using System.ServiceModel;
    using Telvovio.Esu.Server;
    //using Telvovio.DocConv.Common.Models; // namespace declared by no part
    using Telvovio.Ids2.Interface;
    using Rss.Interface;
    //using Services.EventProcessorInterface; // nothing of it is used here
    using Documents;
    using Diagnostics;
    //using ExternalCommunication.Mail; // namespace declared by no part

    using Esu;

    //using Assert = Telvovio.Wfl.Interface.Assert; // namespace declared by no part
    //using Gin.Interface.Enumerations; // namespace declared by no part
    //using MSS = Telvovio.Support.MSS; // namespace declared by no part
    //using Support.Common; // namespace declared by no part
    //using Window.Server; // namespace declared by no part
    using NLog;
    //using ExecutionMode = Telvovio.General.Enumerations.ExecutionMode; // namespace declared by no part

    /// <summary>
    /// Logický objekt se serverovými verzemi funkcí modulu WFL.
    /// </summary>
    public partial class GWflDs:GWflServerBase, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGWflDs, IGConfigProvider
    {
        /// <summary>
        /// Stažení datových zpráv a uložení datumů doručení do plyvaku
        /// </summary>
        /// <param name="isdsCookieParam">text pro vložení do headeru requestu</param>
        public void StahniAUlozInfoDoruc(
            int prizDebug,
            GString aIdDZ, GString aMailbox, bool jeGex,
            GInt16 aStavDZ, GDateTime aDTstavDZ, GDateTime aDTdorucDZ, GDateTime aDTdodaniDZ,

            out GString l_oIxp, out GString l_oLic, out GInt32 l_oPorCislo, out GInt16 l_oSDor, out int l_iVysl,
            ref int l_iPocetDorucenych, ref int l_iPocetDorucenychOK, ref int l_iPocetZasilek, ref int l_iPocetStatus4, ref int l_iPocetStatus4OK, ref int l_iPocetOdes, ref int l_iPocetOdesOK,
            ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam)
        {
            // Every DebugWrite here receives prizDebug exactly as the caller passed it. Its
            // messages carry the stage name and the same bracketed numbers as the entries appended
            // to l_sTextError, so the trace and the error text can be matched up.
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc - fáze 2 - start");

            // The result and the four out parameters are assigned before any call, which satisfies
            // C# definite assignment on every return path. l_iVysl stays 0 unless SaveInfoDorucDZ
            // returns a value or throws. l_oIxp is also reused below as a scratch variable, so its
            // final value is whatever the last call that wrote it left there, normally
            // GetIXBZFODoruc when the receipt step runs.
            l_iVysl = 0;
            l_oIxp = new GString("", true);
            l_oLic = new GString("", true);
            l_oPorCislo = new GInt32(0, true);
            l_oSDor = new GInt16(0, true);

            // These are filled by GetIXBDZDoruc. ljmeno1DoruckaOut and lStavout decide, in the
            // delivered stage, whether the message is fetched again, and lstavmail chooses between
            // the two download calls in the status-4 and delivered stages.
            GString ljmeno1DoruckaOut = new GString("", 100, true);
            GString lsFunkceDoruckaOut = new GString("", 12, true);
            GInt16 lStavout = new GInt16(0, true);
            GInt16 lstavmail = new GInt16(0, true);

            // l_oixbzfodoruc_isds holds the identifier from GetIXBZFODoruc, is passed to
            // UlozPodepsanouDorucenkuDZ and is replaced by its return value. The mail pair
            // l_oic_mail/l_oporcis_mail names the record that every save call writes to.
            GString l_oixbzfodoruc_isds = new GString("", 12, true);
            GString l_oic_mail = new GString("", 4, true);
            GInt32 l_oporcis_mail = new GInt32();
            GInt16 l_ocislozas_mail = new GInt16();
            // Used only by the first stage, to store the downloaded identifier against the mail
            // record through UlozeniDodatecnychInformaciPredpisuDZ.
            GWfllmai l_objmail = new GWfllmai();

            // Gate for dependent steps: a failed lookup, download or SaveInfoDorucDZ clears it, so
            // the steps that need that result are skipped. The status-4 stage sets it back to true
            // on exit, so a failure there does not block the later stages, but nothing resets it
            // after a failed SaveInfoDorucDZ.
            bool lProvedZpracovani = true;
            // 17.7.2018 - úprava stahování inf. o dor. předpisů z ISDS
            string sDzId = aIdDZ.ToString().Trim();

            // 6.11.2019 - ID:369110297 - úprava stahovaní zásilek
            GInt16 gin_di_isds_stav = null;
            // A null reference or a database-null status becomes 0. Since every later status check
            // compares against 4, 5, 6, 7 or 10, a missing status skips the status-4 stage, the
            // delivered download and the receipt step, while SaveInfoDorucDZ still receives 0.
            if (aStavDZ == (GInt16)null || ((GDbType)aStavDZ).IsNull)
            {
                gin_di_isds_stav = new GInt16(0);
            }
            else
            {
                gin_di_isds_stav = aStavDZ;
            }



            // ------------------------------------
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-cyklus nad DZ ID/status - " + (sDzId == null ? "" : sDzId.ToString()) + "/" + (gin_di_isds_stav == (GInt16)null ? "" : gin_di_isds_stav.ToString()));

            ///* EDITED 18.2.2015 - uložení datumu doručeni předpisu
            GDateTime lDTstavmail = new GDateTime();
            // lDTstavout carries the incoming aDTdorucDZ into SaveInfoDorucDZ, and lDTstavmail is
            // passed there as it is created here.
            GDateTime lDTstavout = aDTdorucDZ;
            ///* KONEC

            //// 17.6.2019 - ID:342578937
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-kontrola/stažení zprávy zda má ixb_dz_isds start - " + (sDzId == null ? "" : sDzId.ToString()));
            // The first stage starts from fresh values because VratIXBDZISDS fills the mail pair,
            // ixp and l_ocislozas_mail by ref, and the emptiness checks that follow must judge
            // only what that call returned.
            GString l_oixbdzorig_isds = new GString("", 12, true);
            l_oic_mail = new GString("", 4, true);
            l_oporcis_mail = new GInt32(0, true);
            l_oIxp = new GString("", 12, true);
            l_ocislozas_mail = new GInt16(0, true);

            // The parameter gin_isds_stazfo selects the download stages: 1 runs the pre-download
            // stage, the status-4 stage and the delivered download; 2 runs only the pre-download
            // stage; 3 runs only the delivered download; any other value runs none of them.
            // SaveInfoDorucDZ, the status query and the receipt step run whatever the value is.
            int stazenediZFO = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-nastavení stahování zfo - " + stazenediZFO);
            if (stazenediZFO == 1 || stazenediZFO == 2)
            {
                try
                {
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZISDS - " + (sDzId == null ? "" : sDzId.ToString()));
                    // VratIXBDZISDS returns the identifier already stored for the sent message and
                    // fills lic, serial number, ixp and l_ocislozas_mail for the mail record
                    // linked to sDzId.
                    l_oixbdzorig_isds = VratIXBDZISDS(new GString(sDzId, true), ref l_oic_mail, ref l_oporcis_mail, ref l_oIxp, ref l_ocislozas_mail);
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZISDS - ixbdzisds/lic/por/ixp - " + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()) + "/" + (l_oic_mail == (GString)null ? "" : l_oic_mail.ToString()) + "/" + (l_oporcis_mail == (GInt32)null ? "" : l_oporcis_mail.ToString()) + "/" + (l_oIxp == (GString)null ? "" : l_oIxp.ToString()));

                    // Download happens only when no identifier is stored or the stored value
                    // equals the fixed value also tested in the later stages; any other value ends
                    // this stage. A download further needs a non-empty lic, a non-null and
                    // non-zero serial number and a non-empty ixp, because those locate the mail
                    // record the result is saved to.
                    if (l_oixbdzorig_isds.IsNullOrEmpty || l_oixbdzorig_isds.Value == "0000AWX00007")
                    {
                        // stahuje se
                        if (!l_oic_mail.IsNullOrEmpty && !((GDbType)l_oporcis_mail).IsNull && l_oporcis_mail != (GInt32)0 && !l_oIxp.IsNullOrEmpty)
                        {
                            try
                            {
                                // l_ocislozas_mail picks the download call.
                                // DorucMetodaPodrizenymSubjektu_06 uses DSStahniOdeslanouVODZ with
                                // the mailbox; any other value uses DSStahniOdeslanouZpravu, the
                                // only path that takes isdsCookieParam, which it can change by ref
                                // for the caller. Both return the identifier that replaces
                                // l_oixbdzorig_isds.
                                if (l_ocislozas_mail.Value == (int)TZasilkaDorucovani.DorucMetodaPodrizenymSubjektu_06)
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouVODZ -DZ- iddz - " + (sDzId == null ? "" : sDzId.ToString()));
                                    // 03.03.2017 - ID: 34969749 - KS 3408/2016/000201 - debug
                                    l_oixbdzorig_isds = DSStahniOdeslanouVODZ(aMailbox, sDzId, l_oIxp, jeGex);


                                }
                                else
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu -DZ- iddz - " + (sDzId == null ? "" : sDzId.ToString()));
                                    l_oixbdzorig_isds = DSStahniOdeslanouZpravu(sDzId, l_oIxp, jeGex, ref isdsCookieParam);
                                }

                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu -DZ- ixb - " + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()));
                                // l_iPocetOdes counts downloads that returned, before the save is
                                // tried. l_iPocetOdesOK counts only those whose save also
                                // succeeded, so the gap between the two equals the failed saves of
                                // this stage.
                                l_iPocetOdes = l_iPocetOdes + 1;
                                try
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) start - " + l_oporcis_mail.ToString());
                                    // The trailing GInt16(10) is passed as a literal. The status-4
                                    // and delivered stages call UlozeniIxsDzDoruc with 0 and 1
                                    // instead, and only the delivered stage also passes sDzId.
                                    l_objmail.UlozeniDodatecnychInformaciPredpisuDZ(l_oic_mail, l_oporcis_mail, new GString(sDzId), new GString(l_oixbdzorig_isds), new GInt16(10));
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) stop - " + l_oporcis_mail.ToString());
                                    l_iPocetOdesOK = l_iPocetOdesOK + 1;
                                }
                                catch (Exception exOdesin)
                                {
                                    // Same pattern for every caught failure: a separator line, the
                                    // stage text with its bracketed number, and l_sChyba set to
                                    // "1". The exception stops here and the rest of the method,
                                    // including SaveInfoDorucDZ, still runs.
                                    l_sTextError += "\r\n****************************************************************************\r\n";
                                    l_sTextError += "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ-chyba [042]- " + GetErrorMessage(exOdesin);
                                    l_sChyba = "1";
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ-chyba [042]- " + GetErrorMessage(exOdesin));
                                }
                            }
                            catch (Exception exOdes)
                            {
                                // A download failure skips both counters and the save. Unlike the
                                // later stages, it does not clear lProvedZpracovani.
                                l_sTextError += "\r\n****************************************************************************\r\n";
                                l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [041]- " + GetErrorMessage(exOdes);
                                l_sChyba = "1";
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [041]- " + GetErrorMessage(exOdes));
                                // nebudem házet ven.výjimku, aby pokračovala synchronizace
                            }
                        }
                        else
                        {
                            // A missing mail record in this stage is only traced. Nothing is added
                            // to l_sTextError and l_sChyba keeps its value, unlike error [017] in
                            // the delivered stage.
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-chyba [044]-neexistuje předpis nemělo by nastat - v systému GINIS neexistuje předpis DZ, zřejmě bylo odesláno jiným systémem.");
                        }
                    }
                }
                catch (Exception exDoruc)
                {
                    // Reached when VratIXBDZISDS or another call above throws; the status-4 stage
                    // and SaveInfoDorucDZ still run afterwards.
                    l_sTextError += "\r\n****************************************************************************\r\n";
                    l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZISDS-chyba [040]- " + GetErrorMessage(exDoruc);
                    l_sChyba = "1";
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZISDS-chyba [040]- " + GetErrorMessage(exDoruc));
                    // nebudem házet ven.výjimku, aby pokračovala synchronizace
                }
            }
            else
            {
                // With gin_isds_stazfo 3, or any value other than 1 and 2, the pre-download stage
                // is skipped entirely.
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-odeslaná DZ nebude stahována dle nastavení - " + (sDzId == null ? "" : sDzId.ToString()));
            }
            if (stazenediZFO == 1)
            {
                // Status 4 gets a second attempt, and only when gin_isds_stazfo is 1. Every
                // variable the stage reads is reset first, because the first stage can have filled
                // the same variables for this message.
                if (gin_di_isds_stav == (GInt16)4)
                {
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-stažení zprávy status 4 start - " + (sDzId == null ? "" : sDzId.ToString()));
                    l_oixbdzorig_isds = new GString("", 12, true);
                    l_oic_mail = new GString("", 4, true);
                    l_oporcis_mail = new GInt32(0, true);
                    l_oIxp = new GString("", 12, true);

                    // 20.04.2018-ID:272230237-pročištění stahování info pro cyklus
                    lStavout = new GInt16(0, true);
                    lstavmail = new GInt16(0, true);

                    try
                    {
                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZOrig - " + (sDzId == null ? "" : sDzId.ToString()));
                        // GetIXBDZDoruc returns the stored identifier and, besides the mail pair
                        // and ixp, fills ljmeno1DoruckaOut, lStavout and lstavmail. lstavmail then
                        // plays the role that l_ocislozas_mail had in the first stage.
                        l_oixbdzorig_isds = GetIXBDZDoruc(new GString(sDzId, true), ref l_oic_mail, ref l_oporcis_mail, ref l_oIxp, ref ljmeno1DoruckaOut, ref lStavout, ref lstavmail);
                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZOrig - ixbdoruc/lic/por/ixp" + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()) + "/" + (l_oic_mail == (GString)null ? "" : l_oic_mail.ToString()) + "/" + (l_oporcis_mail == (GInt32)null ? "" : l_oporcis_mail.ToString()) + "/" + (l_oIxp == (GString)null ? "" : l_oIxp.ToString()));
                    }
                    catch (Exception exDoruc)
                    {
                        l_sTextError += "\r\n****************************************************************************\r\n";
                        l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZOrig-chyba [009]- " + GetErrorMessage(exDoruc);
                        l_sChyba = "1";
                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-VratIXBDZOrig-chyba [009]- " + GetErrorMessage(exDoruc));
                        // Without a lookup result there is no record to download for, so the rest
                        // of this stage is skipped.
                        lProvedZpracovani = false;
                    }
                    if (lProvedZpracovani)
                    {
                        // Same rule as the first stage: act only on an empty or fixed-value
                        // identifier. l_iPocetStatus4 counts every message reaching this point,
                        // even one without a mail record, while l_iPocetStatus4OK counts only
                        // completed saves.
                        if (l_oixbdzorig_isds.IsNullOrEmpty || l_oixbdzorig_isds.Value == "0000AWX00007")
                        {
                            // ------------------------------------
                            l_iPocetStatus4 = l_iPocetStatus4 + 1;
                            if (!l_oic_mail.IsNullOrEmpty && !((GDbType)l_oporcis_mail).IsNull && l_oporcis_mail != (GInt32)0 && !l_oIxp.IsNullOrEmpty)
                            {
                                try
                                {
                                    // Same method choice as the first stage, now driven by
                                    // lstavmail from GetIXBDZDoruc.
                                    if (lstavmail.Value == (int)TZasilkaDorucovani.DorucMetodaPodrizenymSubjektu_06)
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouVODZ - " + (sDzId == null ? "" : sDzId.ToString()));
                                        // 03.03.2017 - ID: 34969749 - KS 3408/2016/000201 - debug
                                        l_oixbdzorig_isds = DSStahniOdeslanouVODZ(aMailbox, sDzId, l_oIxp, jeGex);


                                    }
                                    else
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu - " + (sDzId == null ? "" : sDzId.ToString()));
                                        l_oixbdzorig_isds = DSStahniOdeslanouZpravu(sDzId, l_oIxp, jeGex, ref isdsCookieParam);
                                    }
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu - " + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()));

                                }
                                catch (Exception exOdes)
                                {
                                    l_sTextError += "\r\n****************************************************************************\r\n";
                                    l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [010]- " + GetErrorMessage(exOdes);
                                    l_sChyba = "1";
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [010]- " + GetErrorMessage(exOdes));
                                    // Clearing the flag here keeps UlozeniIxsDzDoruc from saving
                                    // an identifier that was never obtained.
                                    lProvedZpracovani = false;
                                }
                                if (lProvedZpracovani)
                                {
                                    try
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzOrig - ixbdoruc/lic/por" + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()) + "/" + (l_oic_mail == (GString)null ? "" : l_oic_mail.ToString()) + "/" + (l_oporcis_mail == (GInt32)null ? "" : l_oporcis_mail.ToString()));
                                        // Stores the downloaded identifier against the mail
                                        // record, with an empty ID and 0 as the last two
                                        // arguments.
                                        UlozeniIxsDzDoruc(l_oic_mail, l_oporcis_mail, new GString(l_oixbdzorig_isds), new GString("", true), new GInt16(0));

                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzOrig stop");

                                        l_iPocetStatus4OK = l_iPocetStatus4OK + 1;
                                    }
                                    catch (Exception exDoruc)
                                    {
                                        l_sTextError += "\r\n****************************************************************************\r\n";
                                        l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzOrig-chyba [011]- " + GetErrorMessage(exDoruc);
                                        l_sChyba = "1";
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzOrig-chyba [011]- " + GetErrorMessage(exDoruc));
                                        // nebudeme házet ven. výjimku, aby pokračovala synchronizace
                                    }
                                }
                                // 03.03.2017 - ID: 34969749 - KS 3408/2016/000201 - debug
                            }

                            // 21.4.2017 - ID: 34972353 - zpracovat stahování do logu i pokud není předpis - na stavu 4 se nh střetáváme pokud je dz odeslaná jiným informačním systémem,
                            // já jsem zatím našla jen tohle, vyřešit nás to nezbavuje
                            else
                            {
                                // Only traced, as in the first stage; l_sChyba and l_sTextError
                                // are left unchanged.
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-chyba [012]-neexistuje předpis nemělo by nastat - v systému GINIS neexistuje předpis DZ, zřejmě bylo odesláno jiným systémem.");

                            }
                        }
                    }

                    // 20.04.2018-ID:272230237-pročištění stahování info pro cyklus
                    lProvedZpracovani = true;
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-stažení zprávy status 4 stop - " + (sDzId == null ? "" : sDzId.ToString()));
                }
            }
            else
            {
                // This skip message is written whenever gin_isds_stazfo is not 1, whatever the
                // message status is.
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-stažení zprávy status 4 - nebude stahována dle nastavení - " + (sDzId == null ? "" : sDzId.ToString()));
            }
            /*----------*/
            try
            {
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-SaveInfoDorucDZ start - [sIdds/ostavDZ/oDTstavDZ/oDTdorucDZ]:" + (sDzId == null ? "" : sDzId.ToString()) + "/" + (gin_di_isds_stav == (GInt16)null ? "" : gin_di_isds_stav.ToString()) + "/" + (lDTstavmail == (GDateTime)null ? "" : lDTstavmail.ToString()) + "/" + (lDTstavout == (GDateTime)null ? "" : lDTstavout.ToString()));
                // SaveInfoDorucDZ receives the status and dates for sDzId, returns a result code
                // and fills ixp, lic, serial number and l_oSDor. The code drives the switch below,
                // and the lic and serial feed the receipt step. It runs regardless of what
                // happened in the stages above.
                l_iVysl = SaveInfoDorucDZ(sDzId, gin_di_isds_stav, lDTstavmail, lDTstavout, aDTdodaniDZ, out l_oIxp, out l_oLic, out l_oPorCislo, out l_oSDor);
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-SaveInfoDorucDZ stop - [Ixp/Lic/PorCislo/SDor]:" + (sDzId == null ? "" : sDzId.ToString()) + "/" + (l_oIxp == (GString)null ? "" : l_oIxp.ToString()) + "/" + (l_oLic == (GString)null ? "" : l_oLic.ToString()) + "/" + (l_oPorCislo == (GInt32)null ? "" : l_oPorCislo.ToString()) + "/" + (l_oSDor == (GInt16)null ? "" : l_oSDor.ToString()));
            }
            catch (Exception exssave)
            {
                l_sTextError += "\r\n****************************************************************************\r\n";
                l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-SaveInfoDorucDZ-chyba [013]- " + GetErrorMessage(exssave);
                l_sChyba = "1";
                // A throw forces the result to -1 and clears lProvedZpracovani, so no counter
                // changes and the switch, status query and receipt steps are all skipped.
                l_iVysl = -1;
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-SaveInfoDorucDZ-chyba [013]- " + GetErrorMessage(exssave));
                lProvedZpracovani = false;
            }

            if (lProvedZpracovani)
            {
                // The result decides the counting. 2 and 4 count the consignment only; 1 and 3
                // count nothing; 0, -1, 69, 6 and any other value count it and, for statuses 5, 6,
                // 7 and 10, also count it as delivered. A -1 reaches this switch only when
                // SaveInfoDorucDZ returns it, because its catch path skips the switch.
                switch (l_iVysl)
                {
                    case 2: // ID: 15169854 - IXB02125 - Ignorace předpisu byla doručena na zákl. fikce nebo předpis je vratka (typ dokumentu G.1.13.v02)
                        {
                            // 23/03/2016 - ID: 17344590 - Chyba [000050] - aktualizacia poctu spracovanych zasielok
                            l_iPocetZasilek += 1;
                            break;
                        }
                    case 4: // ID: 15170027 IXB02127 - Ignorace předpisu byl již dříve doručený
                        {
                            // 23/03/2016 - ID: 17344590 - Chyba [000050] - aktualizacia poctu spracovanych zasielok
                            l_iPocetZasilek += 1;
                            break;
                        }
                    // Cases 1 and 3 leave l_iPocetZasilek unchanged. Like results 2 and 4, they
                    // also skip the status query and receipt steps after the switch.
                    case 1: // 31.7.2015 - nebyla nalezena zásilka
                            // P.207 17.03.2021 - nastaveni vratky v GWConnector pokud se nemuze zasilka spravne dohledat pomoci IXP
                        case 3: // P (IDVS): 504052341 - IXB02810 - doprovodny list neexistuje vratka
                            {
                                break;
                            }
                        case 0:
                        case -1:
                        case 69: // 6.2.2015 - 15PB11490 - Nesprávný heslový klíč API - ID: 7876646
                        case 6:
                        default:
                            {
                                // 23/03/2016 - ID: 17344590 - Chyba [000050] - aktualizacia poctu spracovanych zasielok
                                l_iPocetZasilek += 1;

                                // Example: status 7 with result 0 increments l_iPocetZasilek and
                                // l_iPocetDorucenych, while status 4 with result 0 increments only
                                // l_iPocetZasilek.
                                if (gin_di_isds_stav == (GInt16)5 ||
                                   gin_di_isds_stav == (GInt16)6 ||
                                   gin_di_isds_stav == (GInt16)7 ||
                                   gin_di_isds_stav == (GInt16)10)
                                {
                                    l_iPocetDorucenych = l_iPocetDorucenych + 1;


                                    // 20.04.2018-ID:272230237-pročištění stahování info pro cyklus
                                    if (stazenediZFO == 1 || stazenediZFO == 3)
                                    {
                                        // This download runs for gin_isds_stazfo 1 or 3. The
                                        // variables are reset again because the status-4 stage can
                                        // have left values for this same message.
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-stažení zprávy pokud vše OK start - " + (sDzId == null ? "" : sDzId.ToString()));

                                        l_oixbdzorig_isds = new GString("", 12, true);
                                        l_oic_mail = new GString("", 4, true);
                                        l_oporcis_mail = new GInt32(0, true);
                                        l_oIxp = new GString("", 12, true);

                                        // 20.04.2018-ID:272230237-pročištění stahování info pro cyklus
                                        lStavout = new GInt16(0, true);
                                        lstavmail = new GInt16(0, true);

                                        try
                                        {
                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBDZDoruc - " + (sDzId == null ? "" : sDzId.ToString()));
                                            // A failure in this lookup skips the download and save
                                            // below. It does not stop the status query and receipt
                                            // steps, which test only the result code and the
                                            // status.
                                            l_oixbdzorig_isds = GetIXBDZDoruc(new GString(sDzId, true), ref l_oic_mail, ref l_oporcis_mail, ref l_oIxp, ref ljmeno1DoruckaOut, ref lStavout, ref lstavmail);
                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBDZDoruc - ixbdoruc/lic/por/ixp" + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()) + "/" + (l_oic_mail == (GString)null ? "" : l_oic_mail.ToString()) + "/" + (l_oporcis_mail == (GInt32)null ? "" : l_oporcis_mail.ToString()) + "/" + (l_oIxp == (GString)null ? "" : l_oIxp.ToString()));
                                        }
                                        catch (Exception excyklus)
                                        {
                                            l_sTextError += "\r\n****************************************************************************\r\n";
                                            l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBDZDoruc-chyba [014]- " + GetErrorMessage(excyklus);
                                            l_sChyba = "1";
                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBDZDoruc-chyba - [014]" + GetErrorMessage(excyklus));
                                            lProvedZpracovani = false;
                                        }
                                        if (lProvedZpracovani)
                                        {
                                            // This test is broader than in the earlier stages. An
                                            // empty ljmeno1DoruckaOut or a zero lStavout also
                                            // triggers a download, so a record that already has an
                                            // identifier but lacks these values is fetched again.
                                            if (l_oixbdzorig_isds.IsNullOrEmpty || ljmeno1DoruckaOut.IsNullOrEmpty || l_oixbdzorig_isds.Value == "0000AWX00007" || lStavout == (GInt16)0)
                                            {
                                                if (!l_oic_mail.IsNullOrEmpty && !((GDbType)l_oporcis_mail).IsNull && l_oporcis_mail != (GInt32)0 && !l_oIxp.IsNullOrEmpty)
                                                {
                                                    try
                                                    {
                                                        // The method choice is again driven by lstavmail
                                                        // from GetIXBDZDoruc.
                                                        if (lstavmail.Value == (int)TZasilkaDorucovani.DorucMetodaPodrizenymSubjektu_06)
                                                        {
                                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouVODZ - " + (sDzId == null ? "" : sDzId.ToString()));
                                                            // 03.03.2017 - ID: 34969749 - KS 3408/2016/000201 - debug
                                                            l_oixbdzorig_isds = DSStahniOdeslanouVODZ(aMailbox, sDzId, l_oIxp, jeGex);


                                                        }
                                                        else
                                                        {
                                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu - " + (sDzId == null ? "" : sDzId.ToString()));
                                                            l_oixbdzorig_isds = DSStahniOdeslanouZpravu(sDzId, l_oIxp, jeGex, ref isdsCookieParam);
                                                        }
                                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu - " + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()));
                                                    }
                                                    catch (Exception exDoruc)
                                                    {
                                                        l_sTextError += "\r\n****************************************************************************\r\n";
                                                        l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [015]- " + GetErrorMessage(exDoruc);
                                                        l_sChyba = "1";
                                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSStahniOdeslanouZpravu-chyba [015]- " + GetErrorMessage(exDoruc));
                                                        lProvedZpracovani = false;
                                                    }
                                                    if (lProvedZpracovani)
                                                    {
                                                        try
                                                        {
                                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzDoruc - ixbdoruc/lic/por" + (l_oixbdzorig_isds == (GString)null ? "" : l_oixbdzorig_isds.ToString()) + "/" + (l_oic_mail == (GString)null ? "" : l_oic_mail.ToString()) + "/" + (l_oporcis_mail == (GInt32)null ? "" : l_oporcis_mail.ToString()));
                                                            // The message ID and 1 are passed here, unlike the
                                                            // status-4 save. l_iPocetDorucenychOK grows only
                                                            // after this returns, so it lags l_iPocetDorucenych
                                                            // whenever this step is skipped or fails.
                                                            UlozeniIxsDzDoruc(l_oic_mail, l_oporcis_mail, new GString(l_oixbdzorig_isds), new GString(sDzId, true), new GInt16(1));

                                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzDoruc stop");
                                                            l_iPocetDorucenychOK = l_iPocetDorucenychOK + 1;
                                                        }
                                                        catch (Exception exDoruc)
                                                        {
                                                            l_sTextError += "\r\n****************************************************************************\r\n";
                                                            l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzDoruc-chyba [016]- " + GetErrorMessage(exDoruc);
                                                            l_sChyba = "1";
                                                            // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozeniIxsDzDoruc-chyba [016]- " + GetErrorMessage(exDoruc));
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // 21.4.2017 - ID: 34972353 - zpracovat stahování do logu i pokud není předpis - na stavu 4 se nh střetáváme pokud je dz odeslaná jiným informačním systémem,
                                                    // já jsem zatím našla jen tohle, vyřešit nás to nezbavuje
                                                    l_sTextError += "\r\n****************************************************************************\r\n";
                                                    // In this stage a missing mail record is recorded as
                                                    // error [017] and sets l_sChyba, unlike the first
                                                    // two stages, which only trace it.
                                                    l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-chyba [017]-neexistuje předpis nemělo by nastat.";
                                                    l_sChyba = "1";
                                                    // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-chyba [017]-neexistuje předpis nemělo by nastat.");

                                                }

                                            }

                                        }

                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-stažení zprávy pokud vše OK stop - " + (sDzId == null ? "" : sDzId.ToString()));
                                    }
                                    else
                                    {
                                        // Reached with gin_isds_stazfo 2 or any value other than 1
                                        // and 3; the message has still been counted as delivered
                                        // above.
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-doručená DZ nebude stahována dle nastavení - " + (sDzId == null ? "" : sDzId.ToString()));
                                    }
                                }
                                break;
                            }
                    }

                    // doplnení kódu pro ON-DE-03.03.2016-ID: 17266228- zajistit aby se pro doručené doprovodné listy stahoval stav DZ z ISDS
                    if (l_iVysl != 1 && l_iVysl != 2 && l_iVysl != 3 && l_iVysl != 4)
                    {
                        // 31.07.2015 vynechávat pokud je spravne načteno var.č. - nema smysl nastavovat stav na doručeno u určitých zásilek 
                        try
                        {
                            // Runs after a successful SaveInfoDorucDZ for every result other than
                            // 1 to 4, that is 0, -1, 69, 6 and unlisted values. The mailbox is
                            // trimmed before being passed, and a failure is recorded as [039]
                            // without stopping the receipt step.
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSVratStavDatoveZpravy-start - " + (sDzId == null ? "" : sDzId.ToString()));

                            tDelivery l_oDelivery;
                            DSVratStavDatoveZpravy(sDzId, ((GString)aMailbox.ToString().Trim()), out l_oDelivery);
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSVratStavDatoveZpravy-stop - " + (sDzId == null ? "" : sDzId.ToString()));

                        }
                        catch (Exception ex)
                        {
                            l_sTextError += "\r\n****************************************************************************\r\n";
                            l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSVratStavDatoveZpravy-chyba [039]- " + GetErrorMessage(ex);
                            l_sChyba = "1";
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-DSVratStavDatoveZpravy-chyba [039]- " + GetErrorMessage(ex));
                        }
                        // 31.07.2015 vynechávat pokud je spravne načteno var.č. - nema smysl nastavovat stav na doručeno u určitých zásilek 
                        if (gin_di_isds_stav == (GInt16)5 ||
                           gin_di_isds_stav == (GInt16)6 ||
                           gin_di_isds_stav == (GInt16)7 ||
                           gin_di_isds_stav == (GInt16)10)
                        {
                            // The receipt step uses the same status set as the delivered count: 5,
                            // 6, 7 and 10.
                            try
                            {
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBZFODoruc-start - " + (sDzId == null ? "" : sDzId.ToString()));
                                // GetIXBZFODoruc returns an identifier and writes l_oIxp through
                                // its out parameter. The ixp tested below, and returned to the
                                // caller, therefore comes from this call rather than from
                                // SaveInfoDorucDZ. A failure is recorded as [059] and the check
                                // below still runs.
                                l_oixbzfodoruc_isds = GetIXBZFODoruc(new GString(sDzId), out l_oIxp);
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBZFODoruc-stop ixb/ixp- " + (l_oixbzfodoruc_isds.IsNullOrEmpty ? "" : l_oixbzfodoruc_isds.ToString()) + "/" + (l_oIxp.IsNullOrEmpty ? "" : l_oIxp.ToString()));

                            }
                            catch (Exception exOrigIxb)
                            {
                                l_sTextError += "\r\n****************************************************************************\r\n";
                                l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBZFODoruc-chyba [059]- " + GetErrorMessage(exOrigIxb);
                                l_sChyba = "1";
                                // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-GetIXBZFODoruc-chyba [059]- " + GetErrorMessage(exOrigIxb));
                            }

                            // The receipt needs a consignment: a non-empty ixp, a non-empty lic
                            // and a non-null, non-zero serial number, the lic and serial coming
                            // from SaveInfoDorucDZ. Without one, error [050] is recorded.
                            if (l_oIxp != (GString)null && !l_oIxp.IsNullOrEmpty && !l_oLic.IsNullOrEmpty && !((GDbType)l_oPorCislo).IsNull && l_oPorCislo != (GInt32)0)
                            {
                                // l_oIXatributi is formed with + from ixp, lic and the serial
                                // number's text, in that order, and is passed to the receipt save.
                                GString l_oIXatributi = l_oIxp + l_oLic + ((GString)l_oPorCislo.ToString());
                                // The mail pair can still hold values from an earlier stage for
                                // this message. Only when it is empty, or its serial is null or
                                // zero, is the link looked up from the consignment through a
                                // GWfldprj server object. This lookup sits outside the surrounding
                                // try blocks, so an exception from it propagates to the caller.
                                if (l_oic_mail.IsNullOrEmpty || ((GDbType)l_oporcis_mail).IsNull || l_oporcis_mail == (GInt32)0)
                                {
                                    /* IDs2 Cert. */
                                    GWfldprj loBdavatel = CreateServer<GWfldprj>(null);
                                    // GSxs is built from the consignment's ixp, lic and serial
                                    // number, and NactiVazbuZasilkyNaEMail resolves it to the mail
                                    // pair by ref.
                                    GSxs loSxs = new GSxs(l_oIxp, l_oLic, l_oPorCislo);
                                    DebugWrite(prizDebug, "načítám vazbu předpis: " + ((loSxs == null || loSxs.Sxs == (GString)null || loSxs.Sxs.IsNullOrEmpty) ? "" : loSxs.Sxs.ToString()));
                                    loBdavatel.NactiVazbuZasilkyNaEMail(loSxs, ref l_oic_mail, ref l_oporcis_mail, false);
                                    DebugWrite(prizDebug, "načítena vazba na předpis lic_mail/por_cislo_mail: " + ((l_oic_mail == (GString)null || l_oic_mail.IsNullOrEmpty) ? "" : l_oic_mail.ToString()) + "/" + ((l_oporcis_mail == (GInt32)null || ((GDbType)l_oporcis_mail).IsNull) ? "" : l_oporcis_mail.ToString()));
                                }

                                // The signed receipt is stored only with a resolved mail pair;
                                // otherwise error [051] is recorded.
                                if (!l_oic_mail.IsNullOrEmpty && !((GDbType)l_oporcis_mail).IsNull && l_oporcis_mail != (GInt32)0)
                                {
                                    try
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozPodepsanouDorucenkuDZ-start - " + (sDzId == null ? "" : sDzId.ToString()));

                                        // UlozPodepsanouDorucenkuDZ receives the message ID, the
                                        // mailbox, the identifier from GetIXBZFODoruc, the
                                        // combined attribute text, the consignment values and the
                                        // mail pair. Its return value replaces
                                        // l_oixbzfodoruc_isds, and the next trace prints the
                                        // message ID only when that value is non-empty.
                                        l_oixbzfodoruc_isds = UlozPodepsanouDorucenkuDZ(new GString(sDzId), aMailbox, l_oixbzfodoruc_isds, l_oIXatributi, l_oIxp, l_oLic, l_oPorCislo, l_oic_mail, l_oporcis_mail);
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozPodepsanouDorucenkuDZ-stop - " + (!l_oixbzfodoruc_isds.IsNullOrEmpty ? sDzId.ToString() : ""));

                                    }
                                    catch (Exception exOrigIxb)
                                    {
                                        l_sTextError += "\r\n****************************************************************************\r\n";
                                        l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozPodepsanouDorucenkuDZ-chyba [049]- " + GetErrorMessage(exOrigIxb);
                                        l_sChyba = "1";
                                        // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-UlozPodepsanouDorucenkuDZ-chyba [049]- " + GetErrorMessage(exOrigIxb));
                                    }
                                }
                                else
                                {
                                    l_sTextError += "\r\n****************************************************************************\r\n";
                                    l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoru-UlozPodepsanouDorucenkuDZ-chyba [051]-neexistuje předpis nemělo by nastat.";
                                    l_sChyba = "1";
                                    // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoru-UlozPodepsanouDorucenkuDZ-chyba [051]-neexistuje předpis nemělo by nastat.");
                                }
                            }
                            else
                            {
                                l_sTextError += "\r\n****************************************************************************\r\n";
                                l_sTextError += "method: ISDSStahniDorucenky:StahniAUlozInfoDoru-UlozPodepsanouDorucenkuDZ-chyba [050]-neexistuje zásilka nemělo by nastat.";
                                l_sChyba = "1";
                                // ZALOGOVAT ABY SE NEZASTAVOVALO CELÉ STAHOVANÍ - nelze udělat, pokud zásilku nelze načíst není jasné nač se váže dělá to, že se to pak nenastaví jako nenačtená (čeká na URad) 
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoru-UlozPodepsanouDorucenkuDZ-chyba [050]-neexistuje zásilka nemělo by nastat.");
                            }
                        }
                    }
            }
            // The stop trace is written on every exit that reaches the end, including after a
            // failed SaveInfoDorucDZ. A matching start and stop pair therefore does not by itself
            // show that any stage succeeded.
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc - fáze 2 - stop");
        }
    }
}
