/*
 * Sends one dispatch, identified by ixp, lic and porCislo, as an outgoing data message through a
 * Tools.eSAT.GDzConnector, with its attachments taken from the e-documents of the linked mail
 * prescription row. ESATVyprav reads the connection parameters and the dispatch detail, then finds
 * the prescription row and lets its non-blank fields override the subject and reference values.
 * The state column stav_om is the shared progress flag: it is set to 5 before sending, 10 after
 * success and 20 on a send failure, and a recent 5 makes the call return early.
 * ESATPridejElPrilohy filters the attachment rows by type and hands each opened stream to
 * ESATPridejSoubor, which copies the bytes into the list that is sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Additional; // namespace declared by no part
using Telvovio.Support.Database;
using System.IO;
using Telvovio.Report.Interface;
using System.Diagnostics;
using System.IO.Compression;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
//using Telvovio.Zud.BaseProviders; // namespace declared by no part
using Telvovio.Ele.Interface;
using Telvovio.Esu.Server;
using Telvovio.Support.Mail;
using Telvovio.Support.SignVerify;
using Telvovio.Support.Sign;
using Telvovio.DocConv.WSClient;
using Telvovio.Documents;
using Newtonsoft.Json;
using System.Linq.Expressions;
using nsoftware.SecureBlackbox;
using Telvovio.Diagnostics;

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs
    {
        /// <summary>
        /// Fills l_oFile with the attachments of the mail prescription (licMail, porCisloMail) by
        /// walking its attachment rows. For each row, the ixb detail and the type from
        /// GetTypElpDleIxb decide whether the file is opened and added. A row whose PRIZ_ELP is 1
        /// also pulls in its linked documents. Any failure surfaces as a GWflServerException
        /// carrying ixp, and files added before the failure stay in the list.
        /// </summary>
        internal void ESATPridejElPrilohy(ref List<Tools.eSAT.Classes.GPrilohaMailuDZ> l_oFile, GString ixp, GString licMail, GInt32 porCisloMail, bool pridatElObraz)
        {
            GWflEle oEle = new GWflEle();
            GWfllmai oLMai = new GWfllmai();
            GWflspri oSpri = new GWflspri();
            string l_sIxb = "";
            string l_sIxsUlo = "";
            GString l_sPozadovaneJmenoVystupu = new GString(254, true);
            GInt16 elpTyp;
            GInt32 l_iVerze = GInt32.Null;
            try
            {
                Log.Debug("[ESATPridejElPrilohy] ESATPridejElPrilohy-start");
                SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable dtPrilohyEMailu = oLMai.SeznamPrilohEMailu(licMail, porCisloMail).SeznamPrilohEMailu;
                // The copy is only read by the linked-document loop below, to check that a linked
                // document is itself one of this mail's attachments.
                SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable dtPrilohyEMailuKPripojeni = (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable)dtPrilohyEMailu.Copy();

                foreach (DataRow row in dtPrilohyEMailu.Rows)
                {
                    l_sIxb = row["ixb"].ToString();
                    Log.Debug("ESATPridejElPrilohy-ixb:{0}", l_sIxb);
                    GFileIXBGorDatasetDataSet.WFL_IXBRow rowIxb = oEle.DetailEDokumentu2(l_sIxb, GInt32.Null, true);
                    elpTyp = oEle.GetTypElpDleIxb(ixp, l_sIxb);
                    // A missing type falls back to 0 when electronic images are wanted and to 20
                    // otherwise, so a null type always passes the filter below.
                    if (elpTyp == null || elpTyp.IsNull)
                    {
                        if (pridatElObraz)
                        {
                            elpTyp = (GInt16)(short)0;
                        }
                        else
                        {
                            elpTyp = (GInt16)(short)20;
                        }
                    }

                    Log.Debug("ESATPridejElPrilohy-priz_elp, typ_elp:{0},{1}", rowIxb.PRIZ_ELP == null || rowIxb.PRIZ_ELP.IsNull ? "" : rowIxb.PRIZ_ELP.ToString(), elpTyp == null || elpTyp.IsNull ? "" : elpTyp.ToString());
                    // Rows pass when PRIZ_ELP is 0 or 1 or the type is 0 or 20. The 30/50 check
                    // further down can therefore only be hit through PRIZ_ELP 0 or 1.
                    if (rowIxb.PRIZ_ELP == (GInt16)(short)0 || rowIxb.PRIZ_ELP == (GInt16)(short)1 || elpTyp == (GInt16)(short)0 || elpTyp == (GInt16)(short)20)
                    {
                        Log.Debug("[ESATPridejElPrilohy] ESATPridejElPrilohy - po if");
                        // The stream starts as Stream.Null so that the finally block can close
                        // whatever stream either branch opened, including when the type check
                        // throws after opening.
                        Stream l_oStreamSoubor = Stream.Null;
                        try
                        {
                            try
                            {
                                l_sIxsUlo = row["ixs_ulo"].ToString();

                                // Without ixs_ulo the file is opened through oSpri. With it, the
                                // version matching that storage id is looked up and that version
                                // is opened through oEle.
                                if ((l_sIxsUlo == null) || (l_sIxsUlo == ""))
                                {
                                    Log.Debug("[ESATPridejElPrilohy] ESATPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-start");
                                    l_oStreamSoubor = oSpri.OtevreniNavazanehoEDokumentu(new GString(l_sIxb), out l_sPozadovaneJmenoVystupu);
                                    Log.Debug("[ESATPridejElPrilohy] ESATPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-stop");
                                }
                                else
                                {
                                    l_iVerze = oEle.GetVerzeDleIxsUlo(l_sIxb, l_sIxsUlo);
                                    Log.Debug("ESATPridejElPrilohy-ixb, verze:{0} {1}", l_sIxb, l_iVerze);
                                    l_oStreamSoubor = oEle.OtevriEDokument(new GString(l_sIxb), l_iVerze, out l_sPozadovaneJmenoVystupu);
                                }
                                Log.Debug("ESATPridejElPrilohy-l_oStreamSoubor.Length: {0}", l_oStreamSoubor == null ? "" : l_oStreamSoubor.Length.ToString());
                                // Types 30 and 50 are refused after the stream is already open.
                                // The GException is rewrapped by the catch below, and the finally
                                // block still closes the stream.
                                if ((elpTyp == (GInt16)(short)30) ||
                                    (elpTyp == (GInt16)(short)50))
                                {
                                    throw new GException(23100386, 23100003, l_sIxb);
                                }

                                // This reduces to "skip only when the type is 0 and images are not
                                // wanted". For example, pridatElObraz false with a null type gives
                                // 20 and the file is added, while a stored type of 0 with
                                // pridatElObraz false is opened but not added.
                                if ((pridatElObraz && elpTyp == (GInt16)(short)0) || elpTyp != (GInt16)(short)0)
                                {
                                    ESATPridejSoubor(ref l_oFile, l_oStreamSoubor, (string)l_sPozadovaneJmenoVystupu);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Every exception from opening or adding, including the type
                                // refusal above, is rethrown under these codes with the original
                                // as inner exception.
                                throw new GException(23100387, 23100158, ex);
                            }
                        }
                        finally
                        {
                            if (l_oStreamSoubor != null)
                            {
                                l_oStreamSoubor.Close();
                            }
                        }
                    }
                    // For a PRIZ_ELP of 1, the linked documents whose priz_elp is 2 or 3 are added
                    // too, but only when their ixb_elp also appears among this mail's attachment
                    // rows. Each matching attachment row adds the file once.
                    if (rowIxb.PRIZ_ELP == (GInt16)(short)1)
                    {

                        foreach (DataRow rowEDokumentNavazany in
                            oEle.SeznamNavazanychEDokumentu(l_sIxb).SeznamNavazanychEDokumentu.Rows)
                        {
                            if (rowEDokumentNavazany["priz_elp"].ToString().Equals("2")
                                || rowEDokumentNavazany["priz_elp"].ToString().Equals("3"))
                            {
                                string ixbElp = rowEDokumentNavazany["ixb_elp"].ToString();

                                foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow rowAttachment
                                    in dtPrilohyEMailuKPripojeni.Rows)
                                {
                                    if (rowAttachment["ixb"].ToString() == ixbElp)
                                    {

                                        GString pozadovaneJmenoSouboru = new GString(254, true);
                                        // The linked stream is disposed right after its bytes are
                                        // copied into the list.
                                        using (Stream oStreamSoubor = oSpri.OtevreniNavazanehoEDokumentu(ixbElp, out pozadovaneJmenoSouboru))
                                        {
                                            ESATPridejSoubor(ref l_oFile, oStreamSoubor, (string)pozadovaneJmenoSouboru);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Wraps everything, including the inner GException, so callers see one exception
                // type tagged with ixp.
                throw new GWflServerException(23100388, 23421368, ex, (string)ixp);
            }
        }


        /// <summary>
        /// Reads the whole stream into memory through GetBytes and appends it under the given name.
        /// Length is read for the log, so the stream must support it.
        /// </summary>
        internal void ESATPridejSoubor(ref List<Tools.eSAT.Classes.GPrilohaMailuDZ> l_oFile, Stream l_oStream, string l_sFileName)
        {
            Log.Debug(l_sFileName + " velikost:" + l_oStream.Length);
            l_oFile.Add(new Tools.eSAT.Classes.GPrilohaMailuDZ(l_sFileName, GetBytes(l_oStream)));
        }


        /// <summary>
        /// Returns "OK" after a send, and also when the prescription is already in state 10.
        /// Returns a text naming the current sender when another send began less than an hour ago.
        /// Every other outcome is thrown after being logged.
        /// </summary>
        public string ESATVyprav(string ixp, string lic, int porCislo)
        {
            Log.Debug("[ESATVyprav] ESATVyprav - Start");
            string l_sReturnText = "OK";
            Tools.eSAT.GDzConnector oGS = null;
            // These parameters are read before the try, so a failure here bypasses the catch-all
            // log below. A missing password parameter yields an empty password.
            string login = Configuration.GetDatabaseParameter("gin_esat_user", "");
            IPasswordSecret l_oPasswordDbParam = WflGlobalInst.GetPasswordDbParam("gin_esat_pass");
            string heslo = (l_oPasswordDbParam != null && l_oPasswordDbParam.Exists) ? l_oPasswordDbParam.Secret : "";
            string url = Configuration.GetDatabaseParameter("gin_esat_url", "");
            Log.Debug("[ESATVyprav] ESATVyprav - Načtení parametrů STOP");
            try
            {

                Tools.TranSoft.GTranSoftAuthTypeEnum autoTyp = new Tools.TranSoft.GTranSoftAuthTypeEnum();

                autoTyp = Tools.TranSoft.GTranSoftAuthTypeEnum.standardni;

                oGS = new Tools.eSAT.GDzConnector(url, autoTyp, login, heslo);

                Log.Debug("[ESATVyprav] načtení informací o dokumentu, zásilce-start");
                // The trimmed ixp and lic are used for every later lookup, including the
                // attachment collection.
                ixp = ixp.Trim();
                lic = lic.Trim();

                GWfldprj oWfldPrj = CreateServer<GWfldprj>();

                GString sVec = new GString(254, true);
                string sVasCj = "";
                string sVasSpZn = "";
                GString kr_osoba = new GString(50, true);
                GString kr_org = new GString(50, true);
                GString knh_ucet = new GString(12, true);
                GString ixs_esu = new GString(12, true);
                GInt16 eSt = new GInt16();

                GString lic_mail = "    ";
                GInt32 por_cislo_mail = 0;

                GWfllmai oLMai = new GWfllmai();
                GDetGinsesu oDetGinsesu = new GDetGinsesu();


                Log.Debug("načítám zásilku: {0}{1}{2}", ixp, lic, porCislo);
                // Fills the subject, contact fields, the ESU key ixs_esu and the state eSt through
                // ref. A state of 90 stops processing before anything is written.
                oWfldPrj.ReadWfldprjDetail(ixp, lic, new GInt32(porCislo), ref sVec, ref kr_osoba, ref kr_org, ref ixs_esu, ref knh_ucet, ref eSt);
                Log.Debug("načítena zásilka-vráceno ESU:{0}", ixs_esu == null || ixs_esu.IsNullOrEmpty ? "" : ixs_esu.ToString());
                if (!eSt.IsNull && eSt.Value == 90)
                {
                    Log.Debug("[ESATVyprav] zásilka byla stornována, nelze provést vytvoření DZ-eSat");
                    throw new Exception("DS Vyprav - zásilka byla stornována, nelze provést vytvoření DZ-eSat.");
                }

                // Supplies the default reference values. They, and the subject from the dispatch
                // detail, are replaced below by any non-blank value in the prescription row.
                GetZnackaOdes(ixp, out sVasCj, out sVasSpZn);
                GSxs sxs = new Telvovio.Wfl.Interface.GSxs(ixp, lic, porCislo);
                Log.Debug("načítám vazbu předpis: {0}", sxs == null || sxs.Sxs == null || sxs.Sxs.IsNullOrEmpty ? "" : sxs.Sxs.ToString());
                // Resolves the mail prescription key into lic_mail and por_cislo_mail. The initial
                // values only hold until this call overwrites them.
                oWfldPrj.NactiVazbuZasilkyNaEMail(sxs, ref lic_mail, ref por_cislo_mail, false);

                Log.Debug("načítena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", lic_mail == null || lic_mail.IsNullOrEmpty ? "" : lic_mail.ToString(), por_cislo_mail == null || por_cislo_mail.IsNull ? "" : por_cislo_mail.ToString());
                if (lic_mail.IsNullOrEmpty || por_cislo_mail.IsNull)
                {
                    Log.Debug("nenalezena vazba na předpis lic_mail/por_cislo_mail: {0}/{1}", lic_mail == null || lic_mail.IsNullOrEmpty ? "" : lic_mail.ToString(), por_cislo_mail == null || por_cislo_mail.IsNull ? "" : por_cislo_mail.ToString());
                    throw new Exception("DS Vyprav - nenalezen předpis DZ");
                }
                DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow rowPredpis = oLMai.NactiDetailOdeslaniEMailu(lic_mail, por_cislo_mail);
                Log.Debug("načten předpis lic_mail/por_cislo_mail: {0}/{1}", lic_mail == null || lic_mail.IsNullOrEmpty ? "" : lic_mail.ToString(), por_cislo_mail == null || por_cislo_mail.IsNull ? "" : por_cislo_mail.ToString());
                if (rowPredpis == null)
                {
                    Log.Debug("nenalezen předpis DZ lic_mail/por_cislo_mail: {0}/{1}", lic_mail == null || lic_mail.IsNullOrEmpty ? "" : lic_mail.ToString(), por_cislo_mail == null || por_cislo_mail.IsNull ? "" : por_cislo_mail.ToString());
                    throw new Exception("DS Vyprav - nenalezen předpis DZ");
                }

                if (rowPredpis.predmet != null && !rowPredpis.predmet.IsNullOrEmpty && rowPredpis.predmet.Trim() != "")
                {
                    Log.Debug("věc datové zprávy nastavena dle předpisu DZ {0}", rowPredpis.predmet);
                    sVec = rowPredpis.predmet;
                }
                if (rowPredpis.vase_cj != null && !rowPredpis.vase_cj.IsNullOrEmpty && rowPredpis.vase_cj.Trim() != "")
                {
                    Log.Debug("vaše čj datové zprávy nastavena dle předpisu DZ {0}", rowPredpis.vase_cj);
                    sVasCj = (string)rowPredpis.vase_cj;
                }
                if (rowPredpis.vase_sp_zn != null && !rowPredpis.vase_sp_zn.IsNullOrEmpty && rowPredpis.vase_sp_zn.Trim() != "")
                {
                    Log.Debug("vaše spis. zn. datové zprávy nastavena dle předpisu DZ {0}", rowPredpis.vase_sp_zn);
                    sVasSpZn = (string)rowPredpis.vase_sp_zn;
                }

                Log.Debug("Start [pri_el_obraz, typ_zpr, poznamka] - [{0},{1},{2}]",
                    rowPredpis.pri_el_obraz == null || rowPredpis.pri_el_obraz.IsNull ? "" : rowPredpis.pri_el_obraz.ToString(),
                    rowPredpis.typ_zpr == null || rowPredpis.typ_zpr.IsNull ? "" : rowPredpis.typ_zpr.ToString(),
                    rowPredpis.poznamka == null || rowPredpis.poznamka.IsNullOrEmpty ? "" : rowPredpis.poznamka.ToString());

                // A concurrent-send guard: a row in state 5 that changed less than one hour before
                // the server time is left alone. For example, dat_zmena 10:00 and server time
                // 10:40 gives 11:00 > 10:40, so the busy text is returned. At 11:05 the send
                // proceeds and writes state 5 again.
                if (rowPredpis.stav_om == (GInt16)(short)5 && rowPredpis.dat_zmena.AddHours(1) > GetServerDateTime())
                {
                    string sJmenoOZmeneProv = "";
                    if (!rowPredpis.zmenu_prov.IsNullOrEmpty)
                    {
                        // Shows who made the change, using the name from the GGinszmp detail, or
                        // "Neznámý" when zmenu_prov is empty.
                        sJmenoOZmeneProv = (string)new Telvovio.Gin.Server.GGinszmp().NactiDetailGinszmp(rowPredpis.zmenu_prov).nazev_rf;
                    }
                    else
                    {
                        sJmenoOZmeneProv = "Neznámý";
                    }
                    l_sReturnText = "[STAV_OM=" + rowPredpis.stav_om.ToString() + "]" + "Zásilku již odesílá - " + sJmenoOZmeneProv + " - začal v čase - " + rowPredpis.dat_zmena.ToString();
                    return l_sReturnText;
                }
                else
                {
                    // State 10 means the prescription was already sent, so nothing is sent again
                    // and the method ends with "OK".
                    if (rowPredpis.stav_om.Value != 10)
                    {
                        //Změna stavu na odesílá
                        Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail): {0}", rowPredpis.por_cislo == null ? "" : rowPredpis.por_cislo.ToString());
                        // State 5 is written before the attachments are collected. The checks that
                        // follow throw outside the try that writes 20, so if they fail the row
                        // stays at 5.
                        oLMai.UlozVysledekPredpisuEMailu(rowPredpis.lic, rowPredpis.por_cislo, (GInt16)(short)5, true);
                        Log.Debug("[ESATVyprav] UlozVysledekPredpisuEMailu stop");

                        Log.Debug("načtení esu id_ds dle ixs_esu: {0}", ixs_esu == null || ixs_esu.IsNullOrEmpty ? "" : ixs_esu.ToString());
                        // The recipient box id comes from the ESU record of the dispatch. An empty
                        // result is rejected below.
                        GString idDs = oDetGinsesu.GetIdDs(ixs_esu, true);
                        Log.Debug("načteno id_ds: {0}", idDs == null || idDs.IsNullOrEmpty ? "" : idDs.ToString());

                        Log.Debug("[ESATVyprav] GInformaceOZmocneni");
                        Tools.eSAT.Classes.GInformaceOZmocneni oZmocneni = new Tools.eSAT.Classes.GInformaceOZmocneni((GInt32)rowPredpis.zakon_cislo, rowPredpis.zakon_rok,
                            rowPredpis.paragraf, rowPredpis.odstavec, rowPredpis.pismeno);

                        Log.Debug("[ESATVyprav] ESATPridejElPrilohy");
                        List<Tools.eSAT.Classes.GPrilohaMailuDZ> l_oFileCol = new List<Tools.eSAT.Classes.GPrilohaMailuDZ>();
                        // Electronic images are requested only when pri_el_obraz equals 1. Null or
                        // any other value gives false.
                        ESATPridejElPrilohy(ref l_oFileCol, ixp, lic_mail, por_cislo_mail, rowPredpis.pri_el_obraz == (GInt16)(short)1);

                        // All four checks throw GNonFatalException. They run before any send is
                        // attempted, so stav_om is not moved to 20 for them.
                        if (l_oFileCol.Count == 0)
                        {
                            Log.Debug("[ESATVyprav] Není přiložen žádný soubor");
                            throw new GNonFatalException("Není přiložen žádný soubor");
                        }

                        if (sxs == null || sxs.ToString().IsNullOrEmpty())
                        {
                            Log.Debug("[ESATVyprav] Není zadána identifikace zásilky");
                            throw new GNonFatalException("Není zadána identifikace zásilky");
                        }

                        if (idDs == null || idDs.ToString().IsNullOrEmpty())
                        {
                            Log.Debug("[ESATVyprav] Není zadáno ID datové schránky adresáta");
                            throw new GNonFatalException("Není zadáno ID datové schránky adresáta");
                        }

                        // The attachment size limit is enforced by KontrolaLimituESAT. A false
                        // result rejects the whole send.
                        if (!KontrolaLimituESAT(l_oFileCol))
                        {
                            Log.Debug("[ESATVyprav] Velikost příloh přesahuje povolený limit");
                            throw new GNonFatalException("Velikost příloh přesahuje povolený limit");
                        }

                        Log.Debug("[ESATVyprav] vlastní odeslání zprávy");
                        try
                        {
                            try
                            {
                                Log.Debug("[ESATVyprav] VytvoreniOdchoziDatoveZpravy-start");
                                // The single network send: the dispatch id, recipient box,
                                // subject, authorization, references, the delivery flags from the
                                // prescription row and every collected attachment.
                                oGS.VytvoreniOdchoziDatoveZpravy(sxs.Sxs, idDs, sVec, oZmocneni, sVasCj, sVasSpZn,
                                    rowPredpis.k_rukam, rowPredpis.priz_dovl_rukou, rowPredpis.priz_zak_fikce, l_oFileCol);
                                Log.Debug("[ESATVyprav] ESATVyprav - VytvoreniOdchoziDatoveZpravy stop");

                                // Writing state 10 has its own try so that a failure can be
                                // logged. The rethrown exception then reaches the catch below,
                                // which marks the row 20 even though the message was already sent.
                                try
                                {
                                    //Změna stavu na odesláno (převzato od ESAT)
                                    Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail-stav_om=10): {0}", rowPredpis.por_cislo == null ? "" : rowPredpis.por_cislo.ToString());
                                    oLMai.UlozVysledekPredpisuEMailu(rowPredpis.lic, rowPredpis.por_cislo, (GInt16)(short)10, true);
                                    Log.Debug("[ESATVyprav] UlozVysledekPredpisuEMailu stop");
                                }
                                catch (Exception exStavOm)
                                {
                                    Log.Debug("[ESATVyprav] ESATVyprav - Chyba - Nepodařilo se zapsat stav DZ k předpisu.");
                                    throw exStavOm;
                                }
                            }
                            catch (Exception exOde)
                            {
                                //Změna stavu v případě chyby na: Chyba při odesílání zprávy
                                //Zápis chyby do DZ

                                Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail-stav_om=20): {0}", rowPredpis.por_cislo == null ? "" : rowPredpis.por_cislo.ToString());
                                // State 20 is written for any failure of the send or of the
                                // state-10 update. A GNonFatalException passes through unchanged,
                                // and any other exception is wrapped as one with its message.
                                oLMai.UlozVysledekPredpisuEMailu(rowPredpis.lic, rowPredpis.por_cislo, (GInt16)(short)20, true);
                                Log.Debug("[ESATVyprav] UlozVysledekPredpisuEMailu stop");
                                if (exOde is GNonFatalException)
                                {
                                    throw exOde;
                                }
                                else
                                {
                                    throw new GNonFatalException(23100390, 23100232, exOde, exOde.Message);
                                }
                            }

                        }
                        catch (Exception ext)
                        {
                            // Each enclosing level logs and rethrows, so one send failure appears
                            // in the log twice.
                            Log.Debug("ESATVyprav - Chyba - Nepodařilo se odeslat pomocí ESAT [{0}].", ext.Message);
                            throw ext;
                        }

                    }
                    else
                    {
                        Log.Debug("[ESATVyprav] Již bylo vypraveno do ESAT.");
                    }
                }

            }
            catch (Exception ex)
            {
                Log.Debug("ESATVyprav - Chyba - Nepodařilo se odeslat pomocí ESAT [{0}].", ex.Message);
                throw ex;
            }
            // Reached after a successful send, or when the row was already in state 10. In both
            // cases l_sReturnText is still "OK".
            Log.Debug("End: {0}", l_sReturnText);
            return l_sReturnText;
        }
    }
}
