/*
 * Serves transaction-protocol data for a document workflow server. Trans_ methods build SQL text
 * whose {0} placeholder string.Format fills with the "vas." schema prefix, then fill typed
 * DataTables with protocols, received, sent and changed documents, file versions and
 * administration history over day or minute ranges. Public wrappers with a newTransaction flag
 * reinitialize the server context before the call and disconnect after it; the explicit interface
 * members always pass true. Protocol insertion runs a stored procedure per item, updates the
 * document's form flags and writes a transaction-log event, committing or rolling back around it.
 * Signing paths resolve a certificate through CheckCertificate, sign a file, store it as a new
 * electronic file and write progress to the shared m_Log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Telvovio.DocConv.Common;
using Telvovio.Esu.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.Wfl.Interface;
using static Telvovio.Wfl.Interface.GPpoDataSet;
using Telvovio.Report.Interface;
using GGDIPrintFormat = Telvovio.Report.Interface.GUnsafeRepWrapper.IPrintFormat; // the report engine's print format (GDI: IPrintFormatGDI)

namespace Telvovio.Wfl.Server
{
    public class GTransakcniProtokol : GAppLogic, IGTransakcniProtokol
    {
        /// <summary>
        /// Per-instance log that receives item details, progress and error text from the insert,
        /// signing and certificate paths, so a failure's cause is recorded here before the
        /// exception is wrapped.
        /// </summary>
        GWflLog m_Log = new GWflLog();
        /// <summary>
        /// Print format handed to GFileConversion.WriteTextToPdf in GenerujHistAdm; it stays null
        /// unless a caller sets it before generating the PDF.
        /// </summary>
        public GGDIPrintFormat TxtPdfPrintFormat { get; set; } = null;

        public GTransakcniProtokol()
        {

        }

        /// <summary>
        /// Lists protocol rows whose validity interval overlaps the requested range and whose
        /// typ_tp is in typTP. Lookups add the document name, file name, highest file serial
        /// number, the certificate name from the newest signature of that file and the changer's
        /// name. It runs on the connection already open; SeznamPpo supplies context handling and
        /// error translation.
        /// </summary>
        public DataTable Trans_SeznamPpo(GDate fromDate, GDate toDate, GInt16[] typTP)
        {
            // The types are joined into an IN list: typTP {0, 2} gives "0,2," and, after TrimEnd,
            // " AND wflltpo.typ_tp IN (0,2)". A null array throws at the foreach.
            string loTypSubQm = string.Empty;
            foreach (GInt16 loTypeTp in typTP)
            {
                loTypSubQm += loTypeTp.ToString() + ",";
            }
            if (loTypSubQm.Length > 0)
            {
                loTypSubQm = loTypSubQm.TrimEnd(',');
                loTypSubQm = " AND wflltpo.typ_tp IN (" + loTypSubQm + ")";
            }
            else
            {
                // An empty array still yields a non-empty IN list, so the SQL stays valid; it then
                // returns only rows whose typ_tp is -1.
                loTypSubQm = " AND wflltpo.typ_tp IN (-1)";
            }

            // cert_jmeno goes from the protocol's file to the signature record with the latest
            // dat_podpis for that file, and from there to the certificate name. Every {0} in the
            // text becomes the "vas." prefix.
            string sqlText = string.Format(" " +
                    "SELECT " +
                            " wflltpo.ixp," +
                            " (SELECT wflspid.nazev FROM {0}wflspid wflspid WHERE wflspid.ixp = wflltpo.ixp) AS vec," +
                            " (SELECT wflspid.s_sgn FROM {0}wflspid wflspid WHERE wflspid.ixp = wflltpo.ixp) AS s_sgn," +
                            " wflltpo.ixb," +
                            " (SELECT wflsixb.soubor FROM {0}wflsixb wflsixb WHERE wflsixb.ixb = wflltpo.ixb) AS soubor," +
                            " (SELECT MAX(wflhixb.ser_cislo) FROM {0}wflhixb wflhixb WHERE wflhixb.ixb = wflltpo.ixb) AS ser_cislo," +
                            " (SELECT (wflscer.jmeno) FROM {0}wflscer wflscer WHERE wflscer.ixs_cer =  (SELECT wflvixb.ixs_cer FROM {0}wflvixb wflvixb WHERE wflvixb.ixb_orig = wflltpo.ixb AND dat_podpis = (SELECT MAX(dat_podpis) FROM {0}wflvixb vixb2 WHERE vixb2.ixb_orig = wflltpo.ixb))) AS cert_jmeno," +
                            " wflltpo.dat_od," +
                            " wflltpo.dat_do," +
                            " wflltpo.dat_zmena," +
                            " wflltpo.typ_tp," +
                            " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflltpo.zmenu_prov) AS zmenu_prov_txt," +
                            " wflltpo.poznamka" +
                    " FROM {0}wflltpo wflltpo" +
                    " WHERE (wflltpo.dat_od <= ? AND wflltpo.dat_do >= ?)" + loTypSubQm +
                    " ORDER BY wflltpo.ixp", "vas.");

            DataTable loTable = new DataTable();
            // Parameters bind in textual order: the first ? (dat_od <= ?) takes toDate and the
            // second (dat_do >= ?) takes fromDate, which is an overlap test. A protocol covering
            // days 1–31 is returned for a request covering days 15–45, because 1 <= 45 and 31 >=
            // 15.
            Database.SQL.FillDataTable(loTable, sqlText, toDate, fromDate);
            return loTable;
        }

        /// <summary>
        /// Seznam transakčních protokolů.
        /// </summary>
        public GPpoDataSet.GtpSeznamTPDataTable SeznamTransakcniProtokoly()
        {
            // Passes newTransaction true, so the call opens its own server context and disconnects
            // afterwards.
            return SeznamTransakcniProtokoly(true);
        }

        /// <summary>
        /// Returns every protocol joined with each history version of its file, so a protocol whose
        /// file has three serial numbers appears three times. The inner join drops protocols
        /// without a matching wflhixb row. Hash values and algorithms come from the storage record
        /// of each version.
        /// </summary>
        public GPpoDataSet.GtpSeznamTPDataTable SeznamTransakcniProtokoly(bool newTransaction)
        {
            try
            {
                // Only when the method owns the context does it reinitialize here and disconnect
                // in the finally block; with false, the caller's connection stays open for further
                // work.
                if (newTransaction)
                    ReinitServerContext();

                string sqlText = string.Format(" " +
                    "SELECT " +
                            " wflltpo.ixp, wflltpo.ixb, wflltpo.dat_od, wflltpo.dat_do, wflltpo.dat_zmena, wflltpo.aktivita,  wflltpo.typ_tp, wflltpo.poznamka, (SELECT cakt.aktivita_txt FROM {0}gincakt cakt WHERE cakt.aktivita = wflltpo.aktivita) AS aktivita_txt, " +
                            " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = wflltpo.zmenu_prov) AS zmenu_prov_txt, (SELECT wflspid.nazev FROM {0}wflspid wflspid WHERE wflspid.ixp = wflltpo.ixp) AS vec, hixb.ser_cislo, " +
                            " hixb.soubor, " +
                            " hixb.velikost, " +
                            " (SELECT sulo.soubor_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash1," +
                            " (SELECT sulo.soubor_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash2," +
                            " (SELECT sulo.alg_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash1," +
                            " (SELECT sulo.alg_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash2" +
                    " FROM {0}wflltpo wflltpo, {0}wflhixb hixb" +
                    " WHERE " +
                            " wflltpo.ixb = hixb.ixb" +
                    " ORDER BY wflltpo.ixp", "vas.");

                GtpSeznamTPDataTable dataTable = new GPpoDataSet.GtpSeznamTPDataTable();
                // No parameters are bound because this statement has no ? placeholders.
                Database.SQL.FillDataTable(dataTable, sqlText);

                return dataTable;
            }
            catch (Exception)
            {
                // Any failure rolls back the current transaction, even when the caller owns it,
                // and the original exception is rethrown with its stack trace.
                Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Seznam všech přijatých dokumentů v zadaném časovém intervalu.
        /// </summary>
        public GPpoDataSet.GDokumentyPrijateDataTable Trans_SeznamDokumentyPrijate(GDate dateOd, GDate dateDo)
        {
            // The inclusive end day becomes an exclusive bound. For a given dateDo, toTemp is
            // midnight of the following day, and with dat_mpd0 < toTemp every time on dateDo
            // itself is still included.
            GDate toTemp = (GDate)dateDo.BaseValue.AddDays(1);

            // The inner join with wflspio keeps only documents that have a wflspio row. poc_soub
            // counts the document's element entries of type 0 or 20. esu_txt and zmenu_prov_txt
            // are scalar lookups that give NULL when no row matches.
            string sqlText = string.Format(" " +
                "SELECT " +
                " spid.ixp, spid.nazev, spid.akt_znacka, spid.dat_mpd0, spid.s_fyz, spid.s_ele, spid.s_sgn, spid.puvod, spio.zpusob_dor, spio.ixs_esu, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where spio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, spid.dat_zmena, " +
                " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = spid.zmenu_prov) AS zmenu_prov_txt, " +
                " (SELECT count(epx.ixb) FROM {0}wflsepx epx WHERE ixp=spid.ixp AND epx.typ_elp IN (0,20)) AS poc_soub" +
                " FROM {0}wflspid spid, {0}wflspio spio" +
                " WHERE" +
                " spid.ixp = spio.ixp AND" +
                " spid.dat_mpd0 >= ? AND" +
                " spid.dat_mpd0 < ?", "vas.");

            GDokumentyPrijateDataTable dataTable = new GDokumentyPrijateDataTable();
            // The inherited FillDataTable binds dateOd to dat_mpd0 >= ? and toTemp to dat_mpd0 <
            // ?, in that order.
            FillDataTable(dataTable, sqlText, dateOd, toTemp);
            return dataTable;
        }

        /// <summary>
        /// Seznam všech přijatých dokumentů v zadaném časovém intervalu na minuty.
        /// </summary>
        public GPpoDataSet.GDokumentyPrijateDataTable Trans_SeznamDokumentyPrijate2(GDateTime dateOd, GDateTime dateDo)
        {
            // Same query as Trans_SeznamDokumentyPrijate, but the bounds are used as given, so
            // dateDo is exclusive: a range from 08:00 to 09:00 includes 08:59:59 and excludes
            // 09:00:00.
            string sqlText = string.Format(" " +
                "SELECT " +
                " spid.ixp, spid.nazev, spid.akt_znacka, spid.dat_mpd0, spid.s_fyz, spid.s_ele, spid.s_sgn, spid.puvod, spio.zpusob_dor, spio.ixs_esu, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where spio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, spid.dat_zmena, " +
                " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = spid.zmenu_prov) AS zmenu_prov_txt, " +
                " (SELECT count(epx.ixb) FROM {0}wflsepx epx WHERE ixp=spid.ixp AND epx.typ_elp IN (0,20)) AS poc_soub" +
                " FROM {0}wflspid spid, {0}wflspio spio" +
                " WHERE" +
                " spid.ixp = spio.ixp AND" +
                " spid.dat_mpd0 >= ? AND" +
                " spid.dat_mpd0 < ?", "vas.");

            GDokumentyPrijateDataTable dataTable = new GDokumentyPrijateDataTable();
            FillDataTable(dataTable, sqlText, dateOd, dateDo);
            return dataTable;
        }

        /// <summary>
        /// Seznam přijatých dokumentů v zadaném časovém intervalu.
        /// </summary>
        public GPpoDataSet.GTpPrijateDataTable Trans_SeznamDokumentyPrijateNew(GDate dateOd, GDate dateDo)
        {
            // Same inclusive-to-exclusive day shift as the other date-based lists, so the whole of
            // dateDo is covered.
            GDate toTemp = (GDate)dateDo.BaseValue.AddDays(1);

            // Produces one row per file version rather than per document. Each element entry of
            // type 0 or 20 is joined to every history row of its file, so a document with two
            // files of three versions each yields six rows. Rows are ordered by receipt time, file
            // and serial number. The joins and the count > 0 condition leave out documents without
            // such an element.
            string sqlText = string.Format(" " +
                                           "SELECT " +
                                           " spid.ixp, spid.nazev, spid.akt_znacka, spid.dat_mpd0, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where spio.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, (SELECT czpd.zpusob_dor_txt FROM {0}wflczpd czpd WHERE czpd.zpusob_dor = spio.zpusob_dor) AS zpusob_dor_txt, " +
                                           " hixb.ixb, hixb.ixs_ulo, hixb.ser_cislo, hixb.soubor, hixb.velikost, " +
                                           " (SELECT sulo.soubor_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash1," +
                                           " (SELECT sulo.soubor_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash2," +
                                           " (SELECT sulo.alg_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash1," +
                                           " (SELECT sulo.alg_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash2," +
                                           " (SELECT ctel.typ_elp_txt FROM {0}wflctel ctel WHERE ctel.typ_elp = epx.typ_elp) AS typ_elp, " +
                                           " hixb.aktivita, hixb.dat_zmena," +
                                           " (SELECT spri.por_cislo FROM {0}wflspri spri WHERE spri.ixp = epx.ixp AND spri.ixb = hixb.ixb) AS por_cis," +
                                           " (SELECT cakt.aktivita_txt FROM {0}gincakt cakt WHERE cakt.aktivita = hixb.aktivita) AS aktivita_txt" +
                                           " FROM {0}wflspid spid, {0}wflspio spio, {0}wflsepx epx, {0}wflhixb hixb " +
                                           " WHERE " +
                                           " spid.ixp = spio.ixp AND " +
                                           " epx.ixp=spid.ixp AND  " +
                                           " spid.dat_mpd0 >= ? AND " +
                                           " spid.dat_mpd0 < ? AND " +
                                           " (SELECT count(epx2.ixb) FROM {0}wflsepx epx2 WHERE epx2.ixp=spid.ixp AND epx2.typ_elp IN (0,20)) > 0 AND " +
                                           " epx.ixb=hixb.ixb AND" +
                                           " epx.typ_elp IN (0,20)" +
                                           " ORDER BY spid.dat_mpd0, hixb.ixb, hixb.ser_cislo", "vas.");

            GTpPrijateDataTable dataTable = new GTpPrijateDataTable();
            // dateOd and toTemp fill the two ? placeholders in their textual order: receipt time
            // at or after dateOd, and before toTemp.
            FillDataTable(dataTable, sqlText, dateOd, toTemp);
            return dataTable;
        }

        /// <summary>
        /// Seznam všech odeslaných dokumentů v zadaném časovém intervalu.
        /// </summary>
        public GPpoDataSet.GDokumentyOdeslaneDataTable Trans_SeznamDokumentyOdeslane(GDate dateOd, GDate dateDo)
        {
            GDate toTemp = (GDate)dateDo.BaseValue.AddDays(1);

            // Keeps dispatch rows with s_dor from 20 to 80 inclusive and dat_odes inside the
            // shifted day range; each dispatch row of a document gives its own output row.
            // odes_pril reads the attachment text from the mail log row matched by lic_mail and
            // por_cislo_mail.
            string sqlText = string.Format(" " +
                "SELECT " +
                " spid.ixp, spid.nazev, spid.akt_znacka, spid.s_fyz, spid.s_ele, spid.s_sgn, spid.dat_zmena, " +
                " dprj.dat_odes, dprj.s_dor, dprj.ixs_esu, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where dprj.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, dprj.ixs_lpc, dprj.zpusob_dor, " +
                " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = spid.zmenu_prov) AS zmenu_prov_pid_txt, " +
                " (SELECT ginsfun.nazev_rf FROM {0}ginsfun ginsfun WHERE ginsfun.ixs_fun = dprj.start_ixs_fun) AS start_fun_txt, " +
                " (SELECT ginsfun.nazev_rf FROM {0}ginsfun ginsfun WHERE ginsfun.ixs_fun = dprj.akt_ixs_fun) AS akt_fun_txt, " +
                " (SELECT lmai.prilohy FROM {0}wfllmai lmai WHERE dprj.lic_mail = lmai.lic AND dprj.por_cislo_mail = lmai.por_cislo) AS odes_pril," +
                " (SELECT count(epx.ixb) FROM {0}wflsepx epx WHERE ixp=spid.ixp AND epx.typ_elp IN (0,20)) AS poc_soub" +
                " FROM {0}wflspid spid, {0}wfldprj dprj" +
                " WHERE" +
                " spid.ixp = dprj.ixp AND" +
                " dprj.s_dor >= 20 AND" + //nezobrazuji se žádosti
                " dprj.s_dor <= 80 AND" + //stornované propády
                " dprj.dat_odes >= ? AND" +
                " dprj.dat_odes < ?", "vas.");

            GDokumentyOdeslaneDataTable dataTable = new GDokumentyOdeslaneDataTable();
            FillDataTable(dataTable, sqlText, dateOd, toTemp);
            return dataTable;
        }

        /// <summary>
        /// Seznam všech odeslaných dokumentů v zadaném časovém intervalu -na minuty.
        /// </summary>
        public GPpoDataSet.GDokumentyOdeslaneDataTable Trans_SeznamDokumentyOdeslane2(GDateTime dateOd, GDateTime dateDo)
        {
            // Minute-precision twin of Trans_SeznamDokumentyOdeslane; dateDo is taken as an
            // exclusive bound and no day is added.
            string sqlText = string.Format(" " +
                "SELECT " +
                " spid.ixp, spid.nazev, spid.akt_znacka, spid.s_fyz, spid.s_ele, spid.s_sgn, spid.dat_zmena, " +
                " dprj.dat_odes, dprj.s_dor, dprj.ixs_esu, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where dprj.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, dprj.ixs_lpc, dprj.zpusob_dor, " +
                " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = spid.zmenu_prov) AS zmenu_prov_pid_txt, " +
                " (SELECT ginsfun.nazev_rf FROM {0}ginsfun ginsfun WHERE ginsfun.ixs_fun = dprj.start_ixs_fun) AS start_fun_txt, " +
                " (SELECT ginsfun.nazev_rf FROM {0}ginsfun ginsfun WHERE ginsfun.ixs_fun = dprj.akt_ixs_fun) AS akt_fun_txt, " +
                " (SELECT lmai.prilohy FROM {0}wfllmai lmai WHERE dprj.lic_mail = lmai.lic AND dprj.por_cislo_mail = lmai.por_cislo) AS odes_pril," +
                " (SELECT count(epx.ixb) FROM {0}wflsepx epx WHERE ixp=spid.ixp AND epx.typ_elp IN (0,20)) AS poc_soub" +
                " FROM {0}wflspid spid, {0}wfldprj dprj" +
                " WHERE" +
                " spid.ixp = dprj.ixp AND" +
                " dprj.s_dor >= 20 AND" + //nezobrazuji se žádosti
                " dprj.s_dor <= 80 AND" + //stornované propády
                " dprj.dat_odes >= ? AND" +
                " dprj.dat_odes < ?", "vas.");

            GDokumentyOdeslaneDataTable dataTable = new GDokumentyOdeslaneDataTable();
            FillDataTable(dataTable, sqlText, dateOd, dateDo);
            return dataTable;
        }

        /// <summary>
        /// Seznam odeslaných dokumentů v zadaném časovém intervalu.
        /// </summary>
        public GPpoDataSet.GTpOdeslaneDataTable SeznamDokumentyOdeslaneNew(GDate dateOd, GDate dateDo)
        {
            // Passes newTransaction true, giving the call its own server context.
            return SeznamDokumentyOdeslaneNew(dateOd, dateDo, true);
        }

        /// <summary>
        /// Lists sent documents with one row per qualifying mail attachment, joined to its stored
        /// file version and hashes. Unlike the plain sent list, it carries its own try/catch: it
        /// rolls back on failure and disconnects when it owns the context.
        /// </summary>
        public GPpoDataSet.GTpOdeslaneDataTable SeznamDokumentyOdeslaneNew(GDate dateOd, GDate dateDo, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GDate toTemp = (GDate)dateDo.BaseValue.AddDays(1);

                // SmazVsechnyZaznamy(false) runs here and again after the fill, so the GWfltixp
                // records are removed on both sides of the query.
                GWfltixp wfltixp = new GWfltixp();
                wfltixp.SmazVsechnyZaznamy(false);

                var ppoTable = new GTpOdeslaneDataTable();
                var testTable = new DataTable();

                // The LEFT JOINs keep a sent document even when no mail attachment matches; lmab,
                // hixb and hash columns are then NULL. An attachment joins only when it has a
                // storage id and its element type for this document is 0 or 20. The WHERE count
                // still requires at least one such element on the document.
                var sqlText = string.Format(" " +
                                            "SELECT " +
                                            " spid.ixp, spid.nazev, spid.akt_znacka, spid.s_fyz, spid.s_ele, spid.s_sgn, spid.dat_zmena, " +
                                            " (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = spid.zmenu_prov) AS zmenu_prov_pid_txt, " +
                                             " dprj.lic_mail, dprj.por_cislo_mail, dprj.dat_odes, (SELECT gdpr_ginsesu.esu_txt FROM {0}ginsesu gdpr_ginsesu where dprj.ixs_esu=gdpr_ginsesu.ixs_esu) as esu_txt, (SELECT czpd.zpusob_dor_txt FROM {0}wflczpd czpd WHERE czpd.zpusob_dor = dprj.zpusob_dor) as zpusob_dor_txt, " +
                                             " lmab.ixs_ulo, lmab.ixb, hixb.ser_cislo,  hixb.soubor,  hixb.velikost,  " +
                                             " (SELECT sulo.soubor_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash1," +
                                             " (SELECT sulo.soubor_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS hash2," +
                                             " (SELECT sulo.alg_h FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash1," +
                                             " (SELECT sulo.alg_h2 FROM {0}wflsulo sulo WHERE sulo.ixs_ulo = hixb.ixs_ulo) AS alg_hash2," +
                                             " (SELECT sepx3.typ_elp FROM {0}wflsepx sepx3 WHERE sepx3.ixb = lmab.ixb AND sepx3.ixp = spid.ixp) AS typ_elp, " +
                                             " (SELECT MAX(spri.por_cislo) FROM {0}wflspri spri WHERE spri.ixp = spid.ixp AND spri.ixb = lmab.ixb) AS pri_cislo " +
                                            " FROM {0}wflspid spid " +
                                            " INNER JOIN  {0}wfldprj dprj ON dprj.ixp = spid.ixp " +
                                            " LEFT JOIN {0}wfllmab lmab ON dprj.lic_mail=lmab.lic AND lmab.por_cislo= dprj.por_cislo_mail " +
                                                                   " AND lmab.ixs_ulo IS NOT NULL " +
                                                                   " AND (SELECT sepx4.typ_elp FROM {0}wflsepx sepx4 WHERE sepx4.ixb = lmab.ixb AND sepx4.ixp = spid.ixp) IN (0,20) " +
                                            " LEFT JOIN {0}wflhixb hixb ON hixb.ixs_ulo = lmab.ixs_ulo AND hixb.ixb=lmab.ixb " +
                                            " WHERE " +
                                            " dprj.s_dor >= 20 AND " + //nezobrazuji se žádosti
                                            " dprj.s_dor <= 80 AND " + //stornované propády
                                            " dprj.dat_odes >= ? AND " +
                                            " dprj.dat_odes < ? AND " +
                                            " (SELECT count(epx2.ixb) FROM {0}wflsepx epx2 WHERE epx2.ixp=spid.ixp AND epx2.typ_elp IN (0,20)) > 0 " +
                                            " ORDER BY dprj.dat_odes "
                    , "vas.");

                FillDataTable(testTable, sqlText, dateOd, toTemp);
                // ppoTable, filled with the same SQL and bounds, is the typed table returned to
                // the caller.
                FillDataTable(ppoTable, sqlText, dateOd, toTemp);
                
                wfltixp.SmazVsechnyZaznamy(false);
                return ppoTable;
            }
            catch (Exception)
            {
                Rollback();
                throw;
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public string GenerujSestavuZtvarneniPdf1(GString ixp, string jmenoSestavy)
        {
            // Runs the report generation for its side effects; the stream from
            // GenerujSestavuZtvarneniPdf is not passed on, and an empty string is returned.
            GenerujSestavuZtvarneniPdf(ixp, jmenoSestavy);
            return "";
        }

        /// <summary>
        /// Renders the named report for document ixp to a PDF in the temp directory and returns the
        /// file as a stream. It first rebuilds the helper records behind GSsltprd from related
        /// folders. It then loads the report server by assembly name, creates the report and its
        /// X0009 parameter object by reflection, sets the parameters, runs Generate and converts
        /// the result.
        /// </summary>
        public MemoryStream GenerujSestavuZtvarneniPdf(GString ixp, string jmenoSestavy)
        {
            GInt16 typSpis = new GDetWflspid().GetTypSpis(ixp);
            GString ixpSpisu = ixp;
            // The helper records are cleared first, so rows from an earlier run cannot reach this
            // report. For type values other than 1 and 3 they stay empty.
            new GSsltprd().SmazVsechnyZaznamy();

            // Type 1 fills from the folders related to ixp, type 3 from its parts. The two ifs
            // test different values, so at most one runs.
            if (typSpis == new GInt16(1))
            {
                new GWflvpis().NaplnSsltprdSouvisejicimiSpisy(ixpSpisu);
            }
            if (typSpis == new GInt16(3))
            {
                new GWflvpis().NaplnSsltprdSouvisejicimiSpisyZDiluSoucasti(ixp);
            }

            GString tempDirectory = new GString(GTempFiles.GetTempDirectory());
            GString reportName = new GString(jmenoSestavy);
            // The path is the temp directory and the report name joined as GStrings; no separator
            // is added here.
            string reportPath = (string)(tempDirectory + reportName);

            // The report server is bound at run time. GetType with throwOnError true and
            // ignoreCase true throws TypeLoadException when the type is absent, instead of
            // returning null.
            Assembly reportAssembly = Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");
            Type reportType = reportAssembly.GetType("Telvovio.Report.Server.GReport", true, true);

            // The arguments are positional and must match a GReport constructor, otherwise
            // Activator.CreateInstance throws MissingMethodException. The current time is passed
            // as a GEkoDate.
            object[] reportArgs = new object[]
            {
                "0000STR00UVN",
                "0000ALV06Y8E",
                "0000ALX0BBS8",
                false,
                GReportSource.DatabaseOnly,
                (GEkoDate)DateTime.Now,
                string.Empty,
                false
            };
            IGReport report = (IGReport)Activator.CreateInstance(reportType, reportArgs);

            Type x0009Type = reportAssembly.GetType("Telvovio.Report.Server.GReportX0009", true, true);
            // The X0009 object is built with the current ServerContext. Its ParameterValue is read
            // as text before being set on the report.
            GReportX0009Base x0009 = (GReportX0009Base)Activator.CreateInstance(x0009Type, new object[] { ServerContext });
            string x0009Value = x0009.ParameterValue.ToString();

            // The document id goes into both X0000 and IXP, and X0001 gets the session's log
            // number.
            report.Parameters["X0000"] = ixp;
            report.Parameters["IXP"] = ixp;
            report.Parameters["X0001"] = ServerContext.GetSessionInfo().LogPorCislo;
            report.Parameters["X0009"] = x0009Value;

            MethodInfo generateMethod = reportType.GetMethod("Generate");
            // Generate is looked up by name and invoked with a single null argument, since new
            // object[1] holds one null element. GetMethod throws AmbiguousMatchException if
            // several public Generate overloads exist.
            generateMethod.Invoke(report, new object[1]);

            // The generated report is written as PDF to reportPath and then read back into a
            // MemoryStream.
            new GFileConversion().GeneratePdfReport(reportPath, report);
            return GIOSupport.FileToStream(reportPath);
        }

        /// <summary>
        /// Seznam změněných dokumentů v zadaném časovém intervalu.
        /// </summary>
        public GPpoDataSet.GDokumentyZmeneneDataTable Trans_SeznamDokumentyZmenene(GDate dateOd, GDate dateDo)
        {
            // The end day becomes an exclusive bound at midnight of the following day, so changes
            // made at any time on dateDo are included.
            GDate toTemp = (GDate)dateDo.BaseValue.AddDays(1);

            // Column list shared by both UNION branches. It ends with a comma so each branch can
            // append its own poznamka column. hpis.dat_zmena is its tenth column, which ORDER BY
            // 10 below relies on.
            const string sqlQmBase = " hpis.ixp, spid.nazev, spid.akt_znacka, spid.typ_ag, spid.s_fyz, spid.priz_spis, spid.s_ele, spid.s_sgn, hpis.zmena_txt, hpis.dat_zmena, hpis.ixs_lpc, " +
                                     "(SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = hpis.zmenu_prov) AS zmenu_prov_txt,";
            // For change code 20 the note is rebuilt from sslszme. It takes the row with the
            // latest dat_zmena not after the change and with both spis_pl and spis_znak set,
            // formatted as "Sp.Pl.: <spis_pl>   Sp.Zn.: <spis_znak>".
            string sqlQmPrev = " (SELECT Max( 'Sp.Pl.: ' || sslszme.spis_pl || '   ' || 'Sp.Zn.: ' || sslszme.spis_znak ) as poznamka " +
                                     "   FROM {0}sslszme sslszme " +
                                     "  WHERE sslszme.ixp = hpis.ixp " +
                                     "  AND sslszme.dat_zmena = (SELECT Max(A.dat_zmena) FROM {0}sslszme A WHERE A.ixp = hpis.ixp AND A.dat_zmena <= hpis.dat_zmena AND A.spis_pl Is Not Null AND A.spis_znak Is Not Null) " +
                                     "  AND sslszme.spis_pl Is Not Null AND sslszme.spis_znak Is Not Null)";

            // MSSQL concatenates strings with + instead of ||, so the operator is swapped only for
            // that database.
            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                sqlQmPrev = sqlQmPrev.Replace("||", "+");
            }

            // The first branch returns changes other than 20 and 560 with their stored note; the
            // second returns code 20 with the computed note, so code 560 never appears. UNION
            // removes identical rows, and ORDER BY 10 sorts by change time. Adding a column before
            // dat_zmena in sqlQmBase would change the sort key.
            string sqlText = string.Format("SELECT" +
                    sqlQmBase +
                    " hpis.poznamka FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena NOT IN (20, 560) " +
                    " UNION " +
                    "SELECT" +
                    sqlQmBase +
                    sqlQmPrev +
                    " as poznamka FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena  IN (20)" +
                    " ORDER BY 10"
                , "vas.");

            GDokumentyZmeneneDataTable dataTable = new GDokumentyZmeneneDataTable();
            // Four parameters: dateOd and toTemp for the first branch, then the same pair again
            // for the second.
            FillDataTable(dataTable, sqlText, dateOd, toTemp, dateOd, toTemp);
            return dataTable;
        }

        /// <summary>
        /// Počet záznamů o změnách v zadaném období na minuty.
        /// </summary>
        public GInt32 Trans_PocetDokumentyZmenene2(GDateTime dateOd, GDateTime dateDo)
        {
            // Counts the two kinds of change rows with separate queries that match the two
            // branches of Trans_SeznamDokumentyZmenene2, and returns their sum. For example, 12
            // rows with other codes and 3 rows of code 20 give 15.
            const string sqlQmCount = " Count(*)";

            string sqlText = string.Format("SELECT" + sqlQmCount + " FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena NOT IN (20, 560) "
                , "vas.");

            string sqlText2 = string.Format("SELECT" + sqlQmCount + " FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena IN (20) "
                , "vas.");

            // Both counts use the minute bounds as given, with dateDo exclusive.
            GInt32 intResult = SelectImmediateInt32(sqlText, dateOd, dateDo);
            GInt32 intResult2 = SelectImmediateInt32(sqlText2, dateOd, dateDo);
            return intResult + intResult2;
        }

        /// <summary>
        /// Seznam změněných dokumentů v zadaném časovém intervalu na minuty.
        /// </summary>
        public GPpoDataSet.GDokumentyZmeneneDataTable Trans_SeznamDokumentyZmenene2(GDateTime dateOd, GDateTime dateDo)
        {
            // Minute-precision version of Trans_SeznamDokumentyZmenene: same SQL and branches,
            // with dateDo used as an exclusive bound and no day added.
            const string sqlQmBase = " hpis.ixp, spid.nazev, spid.akt_znacka, spid.typ_ag, spid.s_fyz, spid.priz_spis, spid.s_ele, spid.s_sgn, hpis.zmena_txt, hpis.dat_zmena, hpis.ixs_lpc, " +
                                     "(SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = hpis.zmenu_prov) AS zmenu_prov_txt,";
            string sqlQmPrev = " (SELECT Max( 'Sp.Pl.: ' || sslszme.spis_pl || '   ' || 'Sp.Zn.: ' || sslszme.spis_znak ) as poznamka " +
                                     "   FROM {0}sslszme sslszme " +
                                     "  WHERE sslszme.ixp = hpis.ixp " +
                                     "  AND sslszme.dat_zmena = (SELECT Max(A.dat_zmena) FROM {0}sslszme A WHERE A.ixp = hpis.ixp AND A.dat_zmena <= hpis.dat_zmena AND A.spis_pl Is Not Null AND A.spis_znak Is Not Null) " +
                                     "  AND sslszme.spis_pl Is Not Null AND sslszme.spis_znak Is Not Null)";

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                sqlQmPrev = sqlQmPrev.Replace("||", "+");
            }

            string sqlText = string.Format("SELECT" +
                    sqlQmBase +
                    " hpis.poznamka FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena NOT IN (20, 560) " +
                    " UNION " +
                    "SELECT" +
                    sqlQmBase +
                    sqlQmPrev +
                    " as poznamka FROM {0}wflhpis hpis, {0}wflspid spid WHERE hpis.ixp = spid.ixp AND hpis.dat_zmena >= ? AND hpis.dat_zmena < ? AND hpis.zmena  IN (20)" +
                    " ORDER BY 10"
                , "vas.");

            GDokumentyZmeneneDataTable dataTable = new GDokumentyZmeneneDataTable();
            FillDataTable(dataTable, sqlText, dateOd, dateDo, dateOd, dateDo);
            return dataTable;
        }

        /// <summary>
        /// Lists active protocols that match the caller's filters, newest change first, and marks
        /// every row as a signed electronic image. It runs on the current connection;
        /// DokumentySTransakcnimProtokolem wraps it with context handling.
        /// </summary>
        [GTransactionException(23900464, 23920005, typeof(GException))]
        
        private GWflltpoDataSet.SeznamDataTable Trans_DokumentySTransakcnimProtokolem(params GFilter<FilWflltpo>[] filters)
        {
            GWflltpoDataSet wflltpoDataSet = new GWflltpoDataSet();
            // Constraint checking is switched off before the fill, so the typed table's keys and
            // column rules are not applied to the rows this narrower SELECT returns.
            wflltpoDataSet.EnforceConstraints = false;
            string llSchTablePref = "wflltpo";

            var apWhere = VytvorWhere(filters);
            // Outside application phase "GWAPPO05" only protocol types 0, 1 and 2 are listed; in
            // that phase every type passes.
            if(ApplicationInfo.Faze != "GWAPPO05")
            {
                apWhere.Add("wflltpo.typ_tp IN (0,1,2)");
            }
            // aktivita must equal 100. This condition is added on every call, whatever filters
            // were given.
            apWhere.Add("aktivita", OperatorEnum.Equals, new GInt16(100));

            string llSqlText = "SELECT " + llSchTablePref + ".ixp," + llSchTablePref + ".ixb," + llSchTablePref + ".dat_od," + llSchTablePref + ".dat_do," + llSchTablePref + ".poznamka, " +
                    " (SELECT wflsixb.soubor FROM " + "vas." + "wflsixb wflsixb WHERE wflsixb.ixb = wflltpo.ixb) AS soubor," +
                    llSchTablePref + ".dat_zmena," + llSchTablePref + ".typ_tp ";
            llSqlText += " FROM " + "vas." + llSchTablePref + " " + llSchTablePref;

            GString lsIxsStrediska;
            // The centre filter applies only when separate centres are configured, the session's
            // centre id is non-empty and the database parameter adm_ginstre_typ equals 10 (0 when
            // missing).
            if (GWflCommon.IfStrediskoSpisovychUzluSamostatne(Configuration, SessionInfo, out lsIxsStrediska))
            {
                Log.Debug("DokumentySTransakcnimProtokolem:DokumentySTransakcnimProtokolem 23900466 l_oIxsStrediska: {0}", lsIxsStrediska);

                if (!lsIxsStrediska.IsNullOrEmpty && Configuration.GetDatabaseParameter("adm_ginstre_typ", 0) == 10)
                {
                    apWhere.Add("wflltpo.ixs_tre", OperatorEnum.Equals, lsIxsStrediska);
                }
            }

            // WhereQM carries the ? placeholders and WhereValues the matching values; both come
            // from the same builder, so their order lines up.
            llSqlText += " WHERE " + apWhere.WhereQM + " ORDER BY " + llSchTablePref + ".dat_zmena DESC";
            FillDataTable(wflltpoDataSet.Seznam, llSqlText, apWhere.WhereValues);

            // The column is added only when absent. DataColumnCollection.Add would reject a
            // duplicate name with DuplicateNameException.
            if (!wflltpoDataSet.Seznam.Columns.Contains("el_bitmap"))
                wflltpoDataSet.Seznam.Columns.Add("el_bitmap", typeof(PisemnostBitmap));

            foreach (GWflltpoDataSet.SeznamRow row in wflltpoDataSet.Seznam.Rows)
            {
                // Every row gets the same bitmap value, assigned after the fill rather than read
                // from the database.
                row["el_bitmap"] = PisemnostBitmap.ElektronickyObrazPodepsany;
            }

            return wflltpoDataSet.Seznam;
        }

        /// <summary>
        /// Vrátí data do datasetu GPpoDataSet.GSeznamElSouboruDokumentuDataTable  pro element dokumentu
        /// </summary>
        public GPpoDataSet.GSeznamElSouboruDokumentuDataTable Trans_SeznamElSouboruDokumentu(GString ixp)
        {
            // Returns every history version of each file attached to document ixp with element
            // type 0 or 20, including stored hashes, algorithms and the changer's name. Row order
            // is left to the database.
            string sqlText = string.Format(" " +
                                           "SELECT hixb.ixb, hixb.ixs_ulo, hixb.ser_cislo, hixb.aktivita, hixb.soubor, hixb.velikost, hixb.soubor_h, hixb.soubor_h2, hixb.alg_h, hixb.alg_h2, hixb.dat_zmena, (SELECT ginszmp.nazev_rf FROM {0}ginszmp ginszmp WHERE ginszmp.ixs_zmp = hixb.zmenu_prov) as zmenu_prov, sepx.typ_elp " +
                                           " FROM {0}wflhixb hixb, {0}wflsepx sepx " +
                                           " WHERE sepx.ixp = ? AND sepx.typ_elp IN(0,20) AND sepx.ixb = hixb.ixb "
                , "vas.");

            GSeznamElSouboruDokumentuDataTable dataTable = new GSeznamElSouboruDokumentuDataTable();
            FillDataTable(dataTable, sqlText, ixp);
            return dataTable;
        }

        public void VlozProtokolDoDB(GPPoItemList itemsToSave)
        {
            // Passes newTransaction true for a list of items, so the call owns its context, commit
            // and disconnect.
            VlozProtokolDoDB(itemsToSave, true);
        }

        /// <summary>
        /// Inserts each protocol item in turn and commits once at the end when it owns the context.
        /// Any failure rolls back and is rethrown as a GException whose message depends on the
        /// exception kind.
        /// </summary>
        public void VlozProtokolDoDB(GPPoItemList itemsToSave, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();

            // Tracks the item being processed so the error message names its document. It stays
            // GString.Null when the list is empty or nothing has started yet.
            GString ixpInProgress = GString.Null;

            try
            {
                foreach (GPpoItem itemToSave in itemsToSave)
                {
                    ixpInProgress = itemToSave.Ixp;
                    // With newTransaction true, the internal method reinitializes the context and
                    // commits per item, so items saved before a failing one are already committed
                    // when the rollback below runs.
                    VlozProtokolDoDBInternal(itemToSave, newTransaction);
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException e)
            {
                // Fatal errors carry the document id, non-fatal ones pass on their user-facing
                // text, and any other exception carries the document id with a different message
                // code.
                Database.Rollback();
                throw new GException(29300043, 29350051, e, ixpInProgress.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                Database.Rollback();
                throw new GException(29300044, 29350074, e.UserErrorText);
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new GException(29300045, 29350052, e, ixpInProgress.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public void VlozProtokolDoDB(GPpoItem itemToSave)
        {
            // Single-item call with newTransaction true.
            VlozProtokolDoDB(itemToSave, true);
        }

        /// <summary>
        /// Inserts one protocol item. It first writes the item's document id, file id, validity
        /// dates and file name to m_Log, and on failure the error text.
        /// </summary>
        public void VlozProtokolDoDB(GPpoItem itemToSave, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();

            m_Log.Log("Vkladany IXP: " + itemToSave.Ixp);
            m_Log.Log("Vkladany IXB: " + itemToSave.Ixb);
            // The date-time pair is logged when DateOdDt holds a value; otherwise the date-only
            // pair is logged. This mirrors the branch choice in VlozProtokolDoDBInternal.
            if (itemToSave.DateOdDt != null && !itemToSave.DateOdDt.IsNull)
            {
                m_Log.Log("DateOdDt: " + itemToSave.DateOdDt.ToString());
                m_Log.Log("DateDoDt: " + itemToSave.DateDoDt.ToString());
            }
            else
            {
                m_Log.Log("DateOd: " + itemToSave.DateOd.ToString());
                m_Log.Log("DateDo: " + itemToSave.DateDo.ToString());
            }
            m_Log.Log("FileName: " + itemToSave.FileName);

            GString ixpInProgress = GString.Null;

            try
            {
                ixpInProgress = itemToSave.Ixp;
                VlozProtokolDoDBInternal(itemToSave, newTransaction);

                if (newTransaction)
                {
                    // Commits only when this call owns the context; callers that pass false commit
                    // themselves.
                    Database.Commit();
                }
            }
            catch (GFatalSplException e)
            {
                // Each handler logs the text it has before rolling back and wrapping, so m_Log
                // keeps the cause even when the new GException is caught further up.
                m_Log.Log("Chyba: " + e.LongMessage);
                Database.Rollback();
                throw new GException(29300048, 29350051, e, ixpInProgress.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                m_Log.Log("Chyba: " + e.UserErrorText);
                Database.Rollback();
                throw new GException(29300049, 23400000, e, e.UserErrorText);
            }
            catch (Exception e)
            {
                m_Log.Log("Chyba: " + e.Message);
                Database.Rollback();
                throw new GException(29300050, 29350052, e, ixpInProgress.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Records one protocol through the stored procedure gspg_wfl_ppo_add2, sets the document's
        /// form flags and writes a transaction-log event. With newTransaction true it reinitializes
        /// the context and commits or rolls back on its own.
        /// </summary>
        private void VlozProtokolDoDBInternal(GPpoItem item, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GString ixp = item.Ixp;

                // Only DateOdDt is checked. When it holds a value, both date-time bounds go to the
                // procedure; otherwise DateOd and DateDo are cast to GDateTime. All other
                // arguments are identical in both branches.
                if (item.DateOdDt != null && !item.DateOdDt.IsNull)
                {
                    Log.Trace("Volam SPG: gspg_wfl_ppo_add2");
                    var spgPpoAdd2 = new gspg_wfl_ppo_add2(Database);
                    spgPpoAdd2.SetInParams(SessionInfo.LogPorCislo,
                        ComMode(false),
                        item.Ixp,
                        item.Ixb,
                        item.DateOdDt,
                        item.DateDoDt,
                        new GInt16((int)item.TypTp),
                        item.FileName);
                    spgPpoAdd2.Execute();
                }
                else
                {
                    Log.Trace("Volam SPG: gspg_wfl_ppo_add2");

                    var spgPpoAdd2 = new gspg_wfl_ppo_add2(Database);
                    spgPpoAdd2.SetInParams(SessionInfo.LogPorCislo,
                        ComMode(false),
                        item.Ixp,
                        item.Ixb,
                        (GDateTime)item.DateOd,
                        (GDateTime)item.DateDo,
                        new GInt16((int)item.TypTp),
                        item.FileName);
                    spgPpoAdd2.Execute();
                }

                // Passing false keeps the form update inside the current transaction, without its
                // own commit or disconnect.
                NastavFormuProtokolu(ixp, false);

                // The log event always takes the date-only DateOd and DateDo together with the
                // protocol type, whichever branch ran above.
                new GTransactionLogFileGenerator().WriteTransLogEvent(new GTransactionLogGeneratorConfig(item.DateOd, item.DateDo) { TypProtokolu = item.TypTp }, false);

                if (newTransaction)
                {
                    base.Commit();
                }
            }
            catch (Exception e)
            {
                // Rolls back only its own transaction. The cause is always wrapped in a new
                // GException, so callers see that type rather than the original one.
                if (newTransaction)
                {
                    base.Rollback();
                }

                // Neani log.Error - necham vyhodit vyjimku a udelat log na nadrazene vrstve.
                throw new GException(29500966, 29550429, e);                
            }
        }

        public GDate Trans_GetLastProtokolDate()
        {
            // GInt32.Null makes the internal query use types 0, 1 and 2 instead of one specific
            // type.
            return GetLastProtokolDateInternal(GInt32.Null);
        }

        public GDateTime Trans_GetLastProtokolDateTime(out GDateTime lastDateOd)
        {
            // Null type here as well; the latest start of validity comes back through lastDateOd.
            return GetLastProtokolDateTimeInternal(GInt32.Null, out lastDateOd);
        }

        public GDateTime Trans_GetLastProtokolDateTimeZud(int typTP, out GDateTime lastDateOd)
        {
            return GetLastProtokolDateTimeInternal(new GInt32(typTP), out lastDateOd);
        }

        /// <summary>
        /// Finds the latest dat_do and, in a second query, the latest dat_od among protocols with
        /// aktivita below 900. Only the given type counts, or types 0, 1 and 2 when typTP is null,
        /// limited to the session's centre when separate centres are configured. The two maxima may
        /// come from different rows: protocols covering days 1–31 and 32–59 give 59 as the latest
        /// end and 32 as the latest start.
        /// </summary>
        private GDateTime GetLastProtokolDateTimeInternal(GInt32 typTP, out GDateTime lastDateOd)
        {
            GDateTime lastDate = new GDateTime();
            lastDateOd = new GDateTime();

            string sqlText = string.Format("SELECT MAX(dat_do) FROM {0}wflltpo wflltpo", "vas.");
            GWhereBuilder whereValues = new GWhereBuilder();

            // A null type selects the fixed list 0, 1, 2; any other value must match exactly.
            if (typTP.IsNull)
                whereValues.Add("wflltpo.typ_tp IN (0,1,2)");
            else
                whereValues.Add("wflltpo.typ_tp", OperatorEnum.Equals, typTP);

            whereValues.Add("wflltpo.aktivita", OperatorEnum.LessThan, new GInt16(900));

            GString lsIxsStrediska;
            if (GWflCommon.IfStrediskoSpisovychUzluSamostatne(Configuration, SessionInfo, out lsIxsStrediska))
            {
                // Unlike the list query, the centre filter here does not check adm_ginstre_typ,
                // only that the centre id is non-empty.
                if (!lsIxsStrediska.IsNullOrEmpty)
                {
                    whereValues.Add("wflltpo.ixs_tre", OperatorEnum.Equals, lsIxsStrediska);
                }
            }

            // Only the Where text is passed, with no separate values, and SelectImmediate writes
            // the scalar result into lastDate.
            Database.SQL.SelectImmediate(sqlText + " WHERE " + whereValues.Where, lastDate);
            // The second query differs only in the aggregated column. The Replace depends on the
            // exact text "MAX(dat_do)" in sqlText.
            sqlText = sqlText.Replace("MAX(dat_do)", "MAX(dat_od)");
            Database.SQL.SelectImmediate(sqlText + " WHERE " + whereValues.Where, lastDateOd);

            ServerContext.Log.Write("GetLastProtokolDateInternal", "GetLastProtokolDateInternal 23900581 WHERE: " + whereValues.Where + ", l_Result: " + lastDate.ToString());
            return lastDate;
        }

        public GDate Trans_GetLastProtokolDateZud(int typTP)
        {
            // The integer type is wrapped as GInt32, so the internal query filters on exactly this
            // typ_tp.
            return GetLastProtokolDateInternal(new GInt32(typTP));
        }

        /// <summary>
        /// Date-only counterpart that returns just the latest dat_do, using the same filters as
        /// GetLastProtokolDateTimeInternal.
        /// </summary>
        private GDate GetLastProtokolDateInternal(GInt32 typTP)
        {
            GDate lastDate = new GDate();

            string sqlText = string.Format("SELECT MAX(dat_do) FROM {0}wflltpo wflltpo", "vas.");
            GWhereBuilder whereValues = new GWhereBuilder();

            if (typTP.IsNull)
                whereValues.Add("wflltpo.typ_tp IN (0,1,2)");
            else
                whereValues.Add("wflltpo.typ_tp", OperatorEnum.Equals, typTP);

            whereValues.Add("wflltpo.aktivita", OperatorEnum.LessThan, new GInt16(900));

            GString lsIxsStrediska;
            if (GWflCommon.IfStrediskoSpisovychUzluSamostatne(Configuration, SessionInfo, out lsIxsStrediska))
            {
                if (!lsIxsStrediska.IsNullOrEmpty)
                {
                    whereValues.Add("wflltpo.ixs_tre", OperatorEnum.Equals, lsIxsStrediska);
                }
            }

            Database.SQL.SelectImmediate(sqlText + " WHERE " + whereValues.Where, lastDate);

            ServerContext.Log.Write("GetLastProtokolDateInternal", "GetLastProtokolDateInternal 23900581 WHERE: " + whereValues.Where + ", l_Result: " + lastDate.ToString());
            return lastDate;
        }
        
        /// <summary>
        /// Funkce vloží technický protokol zapsaný na disk do databáze jako obraz.
        /// </summary>
        public void VlozProtokolJakoObraz(GPpoItem ppoItem, string thumbPrint, GCertificateDto certInfo)
        {
            // The typed null cast selects the GCertificateInfoDTO overload below instead of
            // calling this method again.
            VlozProtokolJakoObraz(ppoItem, thumbPrint, (GCertificateInfoDTO)null);
        }

        /// <summary>
        /// Resolves a signing certificate from a thumbprint and may rewrite the thumbprint through
        /// ref. A missing or empty thumbprint throws GNonFatalException; otherwise it is trimmed. A
        /// certificate found locally is paired with its issuer and offered to GWflsdpo, whose first
        /// returned server certificate wins. Failing that, the remote-signing list is searched; if
        /// nothing matches, it throws with message codes and the thumbprint. log may be null.
        /// </summary>
        internal static void CheckCertificate(IGSharedLogic sharedLogic, ref string thumbprint, bool addTsDemanded, GWflLog log, out GCertificateInfoDTO certInfo)
        {
            if (string.IsNullOrEmpty(thumbprint))
            {
                if (log != null)
                    log.Log("Certifikát pro podepsání nebyl zadán.");

                throw new GNonFatalException("Certifikát pro podepsání nebyl nalezen.");
            }
            else
            {
                thumbprint = thumbprint.Trim();
            }

            GCertStore store = new GCertStore();

            var cert = store.GetCertByTPrintFromAllStores(thumbprint);
            var certChains = new List<GCertificate[]>();
            // A certificate absent from the local stores is only logged; the search continues with
            // an empty chain list.
            if (cert != null)
            {
                var issuerCert = store.GetIssuerCert(cert);
                certChains.Add(new GCertificate[] {cert, issuerCert});
            }
            else
            {
                if (log != null)
                    log.Log("Certifikát pro podepsání nebyl nalezen v ulozisti certifikatu.");
            }

            var servCerts = new GWflsdpo().GetCertificatesToSign(certChains, (GWflsdpoDto)null,
                out var remoteSignInfoList, out var deniedCerList);
            
            // When GWflsdpo returns server certificates, the first one's info is used and the
            // thumbprint stays as trimmed.
            if (servCerts != null && servCerts.Count > 0)
            {
                certInfo = servCerts[0].Certificate;
                return;
            }

            if (remoteSignInfoList != null)
            {
                foreach (var remoteSignInfo in remoteSignInfoList)
                {
                    // Remote entries match case-insensitively when their CertThumb contains the
                    // given thumbprint, or exactly on the prefixed form: "ab12" matches an entry
                    // whose CertThumb is "XXAB12YY". The first matching entry wins, and thumbprint
                    // becomes its prefixed form, which later signing calls receive.
                    if (remoteSignInfo.CertThumb.ToUpper().Contains(thumbprint.Trim().ToUpper()) || remoteSignInfo.CertThumbWithPrefix == thumbprint)
                    {
                        thumbprint = remoteSignInfo.CertThumbWithPrefix;
                        certInfo = remoteSignInfo.CertificateInfo;
                        return;
                    }
                }
            }

            if (log != null)
                log.Log(string.Format("Certifikát [{0}] pro podepsání nebyl nalezen v ulozisti certifikatu.", thumbprint));

            throw new GNonFatalException(29500869, 29550361, thumbprint);
        }

        /// <summary>
        /// Signs the protocol file at ppoItem.FullName, stores the signed file as the document's
        /// image and overwrites the file on disk with the signed version. When configured, it also
        /// files the document into a folder. On success Podepsano, Ixb and ObrazVlozen are set on
        /// the item; any failure is logged and wrapped in a GException.
        /// </summary>
        public void VlozProtokolJakoObraz(GPpoItem ppoItem, string thumbPrint, GCertificateInfoDTO certInfo)
        {
            try
            {
                Log.Trace("VlozProtokolJakoObraz");

                GWflSecurity wflSecurity = new GWflSecurity();


                // ppo_casraz (default true) decides whether a timestamp is requested when signing.
                // The same flag is recorded with the inserted file.
                bool addTsDemanded = Configuration.GetDatabaseParameter("ppo_casraz", true);

             

                Log.Info("Protocol file: " + ppoItem.FullName);
                Log.Info("Filename length: " + ppoItem.FullName.Length);

                // thumbPrint may come back in its prefixed remote form, which the sign
                // configuration below then uses.
                CheckCertificate(SharedLogic, ref thumbPrint, addTsDemanded, m_Log, out var certInfoDto);
                Log.Info("Thumbprint after check: {0}", thumbPrint);
                
                var signCreateConfig = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now, addTsDemanded, thumbPrint);
                signCreateConfig.FileToSign.FilePath = ppoItem.FullName;
                signCreateConfig.FileToSign.FileName = Path.GetFileName(ppoItem.FullName);
                signCreateConfig.SigningCertificateInfo = certInfo;

                // The config is passed by ref. Afterwards SignedFile holds the result either in
                // memory or at a file path, and LtvCompletitionResult is read from it below.
                new GWflEle().PodepisElektronickyDokument(ref signCreateConfig);

                // Podepsano is set right after signing, before storage, so an item whose insert
                // fails afterwards still reports as signed.
                ppoItem.Podepsano = true;

                // A full collection is forced after signing; the logged totals before and after
                // show how much memory the signing step left reclaimable.
                var memory = System.GC.GetTotalMemory(false);
                Log.Info("Memory after signing: {0}", memory);
                System.GC.Collect();
                memory = System.GC.GetTotalMemory(false);
                Log.Info("Memoryy after garbage collection: {0}", memory.ToString());

                Log.Info("Inserting signed file");
                // When the signed result exists only in memory, its bytes are inserted and then
                // written over the original file. When it is on disk, that file is inserted and
                // copied over the original unless it already is the original. Either way FullName
                // ends up holding the signed content and Ixb the new file id.
                if (string.IsNullOrEmpty(signCreateConfig.SignedFile.FilePath) || !File.Exists(signCreateConfig.SignedFile.FilePath))
                {
                    ppoItem.Ixb = VlozANastavFormu(ppoItem.Ixp, signCreateConfig.SignedFile.GetFileData(), ppoItem.FullName, signCreateConfig.LtvCompletitionResult, addTsDemanded);
                    GIOSupport.BytesToFile(signCreateConfig.SignedFile.GetFileData(), ppoItem.FullName);
                    signCreateConfig.SignedFile.Release();
                }
                else
                {
                    ppoItem.Ixb = VlozANastavFormu(ppoItem.Ixp, signCreateConfig.SignedFile.FilePath, ppoItem.FullName, signCreateConfig.LtvCompletitionResult, addTsDemanded);
                    if (signCreateConfig.SignedFile.FilePath != ppoItem.FullName)
                    {
                        File.Copy(signCreateConfig.SignedFile.FilePath, ppoItem.FullName, true);
                        signCreateConfig.SignedFile.Release();
                    }
                }

                // Filing into a folder runs only when both par_vlospityp and par_vlospifun are
                // non-blank after Trim.
                string l_ixsTyp = Configuration.GetDatabaseParameter("par_vlospityp", "").Trim();
                string l_spisFunZalozil = Configuration.GetDatabaseParameter("par_vlospifun", "").Trim();

                if (l_spisFunZalozil != "" && l_ixsTyp != "")
                {
                    m_Log.Log("Dohledani spisu do kterého se má vložit...");
                    GString l_Spis = DohledejSpisSTypemZalozenyUzivatelem(l_ixsTyp, l_spisFunZalozil);
                    // A found folder receives the document with a null date and the flag true;
                    // when no folder is found, the document stays unfiled and the method still
                    // succeeds.
                    if (l_Spis != null && !l_Spis.IsNullOrEmpty)
                    {
                        m_Log.Log("Spis dohledán " + l_Spis);
                        GDetWflspid oDetWflspid = new GDetWflspid();
                        oDetWflspid.VlozitDokumentDoSpisuWfl(l_Spis, ppoItem.Ixp, GDateTime.Null, true);
                        m_Log.Log("Dokument " + ppoItem.Ixp + " vložen do spisu " + l_Spis);
                    }
                }

                m_Log.Log("Hotovo OK");
                ppoItem.ObrazVlozen = true;
            }
            catch (Exception e)
            {
                m_Log.Log("Chyba: " + e.Message);
                throw new GException(29300047, 29350068, e);
            }
        }

        /// <summary>
        /// Sets s_fyz to 0 for document ixp, but only when s_ele is above 0, so documents without
        /// an electronic part keep their value.
        /// </summary>
        private void NastavFormuProtokolu(GString ixp, bool newTransaction)
        {
            if (newTransaction)
                ReinitServerContext();


            try
            {
                Database.SQL.Execute("UPDATE vas.wflspid SET s_fyz = 0 WHERE s_ele>0 and ixp = ?", ixp);
                if (newTransaction)
                    Database.Commit();
            }
            catch (GException e)
            {
                // Only GException triggers rollback and wrapping here; other exception types leave
                // without a rollback from this method.
                Database.Rollback();
                throw new GException(29300198, 29350068, e, ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }


        public GString DohledejSpisSTypemZalozenyUzivatelem(GString ixsTyp, GString ixsFunZalozil)
        {
            return DohledejSpisSTypemZalozenyUzivatelem(ixsTyp, ixsFunZalozil, true);
        }

        /// <summary>
        /// Finds a folder of type ixsTyp tied to function ixsFunZalozil and returns the highest
        /// matching ixp, or an empty result. The second query runs only when the first finds
        /// nothing.
        /// </summary>
        public GString DohledejSpisSTypemZalozenyUzivatelem(GString ixsTyp, GString ixsFunZalozil, bool newTransaction)
        {
            // Result holder that SelectImmediate fills; it stays null-or-empty when no folder
            // qualifies.
            GString ixp = new GString((ushort)12, true);
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Dohledani spisu
                string sqlText = "SELECT max(w.ixp) FROM " + "vas." + "wflspid w , " + "vas." + "wflhtop p ";
                // First criteria: stav_pis 0 or 10, priz_spis 1, the given type, and a wflhtop row
                // with ucel_dist 2 and ixs_fun_start equal to the function. MAX picks the highest
                // id when several folders qualify.
                sqlText += " WHERE w.stav_pis IN (0,10) AND w.priz_spis = 1 AND w.ixs_typ = ? ";
                sqlText += " AND p.ixp = w.ixp AND  p.ucel_dist =2 and p.ixs_fun_start = ? ";

                Database.SQL.SelectImmediate(sqlText, new IGDbType[] { ixsTyp, ixsFunZalozil }, new IGDbType[] { ixp });

                if (ixp == null || ixp.IsNullOrEmpty)
                {
                    // The fallback reads folder history instead: typ_spis 1 and a wflhpis change
                    // 60 whose ginszmp record has ixs_fun equal to the function.
                    sqlText = "SELECT max(w.ixp) FROM " + "vas." + "wflspid w , " + "vas." + "wflhpis p, " + "vas." + "ginszmp z ";
                    sqlText += " WHERE w.stav_pis IN (0,10) AND w.typ_spis = 1 AND w.ixs_typ = ? ";
                    sqlText += " AND p.ixp = w.ixp AND  p.zmena =60 and z.ixs_zmp = p.zmenu_prov and z.ixs_fun = ? ";

                    Database.SQL.SelectImmediate(sqlText, new IGDbType[] { ixsTyp, ixsFunZalozil }, new IGDbType[] { ixp });
                }
            }
            catch (Exception e)
            {
                // Any failure becomes a GException; there is no rollback because only reads run
                // here.
                throw new GException(21900344, 21900056, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }

            return ixp;
        }

        /// <summary>
        /// Stores the signed file at filePath as a new image element of ixp, named after the file
        /// name of FullName. It then sets s_fyz 0 and typ_ag 20 where s_ele &gt; 0, commits and
        /// returns the new file id.
        /// </summary>
        private GString VlozANastavFormu(GString ixp, string filePath, string FullName, GLtvCompletitionResult ltvCompRes, bool tsAdded)
        {
            try
            {
                bool overPodp = Configuration.GetDatabaseParameter("gin_overpopodp", true);
                var fileInserConfig = new GFileInsertConfig(ixp, GString.Null, TypElpEpxEnum.Obraz, Path.GetFileName(FullName), null) { FilePath = filePath, IsSigned = true, TimestampedOnInsert = tsAdded };
                // Signature verification runs only when gin_overpopodp is true (default true), and
                // it checks only the last added signature.
                fileInserConfig.SignVerifyConfig = overPodp ? new GWflSignVerifyConfig(ixp, GString.Null) { VerifyOnlyLastAdded = true} : null;
                fileInserConfig.LtvCompletitionResult = ltvCompRes;

                GWflEle wflEle = new GWflEle();
                wflEle.VlozEDokument(fileInserConfig);

                // If the connection is not open after the insert, the context is reinitialized so
                // the UPDATE and commit have a connection.
                if (!Database.Connected)
                    ReinitServerContext();

                Database.SQL.Execute("UPDATE vas.wflspid SET s_fyz = 0, typ_ag = 20 WHERE s_ele>0 and ixp = ?", ixp);
                // Commits unconditionally, which also commits any earlier work in the same
                // transaction.
                Database.Commit();

                return fileInserConfig.IxbNew;
            }
            catch (GException e)
            {
                // Only GException is wrapped with the document id; other exception types propagate
                // unchanged.
                throw new GException(29300199, 29350051, e, ixp.BaseValueTrimmed);
            }
        }

        /// <summary>
        /// Byte-array variant: the same steps, with the signed content handed over in memory
        /// instead of as a file path, and a different message code on failure.
        /// </summary>
        private string VlozANastavFormu(GString ixp, byte[] file, string FullName, GLtvCompletitionResult ltvCompRes, bool tsAdded)
        {

            try
            {
                bool overPodp = Configuration.GetDatabaseParameter("gin_overpopodp", true);
                var fileInserConfig = new GFileInsertConfig(ixp, GString.Null, TypElpEpxEnum.Obraz, Path.GetFileName(FullName), file);
                fileInserConfig.SignVerifyConfig = overPodp ? new GWflSignVerifyConfig(ixp, GString.Null) {VerifyOnlyLastAdded = true }: null;
                fileInserConfig.IsSigned = true;
                fileInserConfig.TimestampedOnInsert = tsAdded;
                fileInserConfig.LtvCompletitionResult = ltvCompRes;

                GWflEle wflEle = new GWflEle();
                wflEle.VlozEDokument(fileInserConfig);

                if (!Database.Connected)
                    ReinitServerContext();

                Database.SQL.Execute("UPDATE vas.wflspid SET s_fyz = 0, typ_ag = 20 WHERE s_ele>0 and ixp = ?", ixp);
                Database.Commit();

                return fileInserConfig.IxbNew;
            }
            catch (GException e)
            {
                throw new GException(29500890, 29350051, e, ixp.BaseValueTrimmed);
            }

        }
        #region Pomocne funkce
        /// <summary>
        /// Reads the configured signing certificate id from ppo_sgncert, looks up its thumbprint,
        /// checks it with CheckCertificate and returns the possibly rewritten thumbprint; ixsCer
        /// receives the configured id. An empty id or an empty thumbprint throws GNonFatalException
        /// after logging.
        /// </summary>
        public string GetPpoSigInfo(out GString ixsCer)
        {
            ixsCer = (GString)ServerContext.GetConfiguration().GetDatabaseParameter("ppo_sgncert", string.Empty);
            bool addTsDemanded = ServerContext.GetConfiguration().GetDatabaseParameter("ppo_casraz", true);
            if (ixsCer.IsNullOrEmpty)
            {
                m_Log.Log("Nebyl zadán certifikát pro podepsání.");
                throw new GNonFatalException("Nebyl zadán certifikát pro podepsání.");
            }
            m_Log.Log("IxsCer: " + ixsCer.BaseValueTrimmed);
            string thumbPrint = (string)new GWflscer().NajdiOtisk(ixsCer);
            if (string.IsNullOrEmpty(thumbPrint))
            {
                m_Log.Log("Certifikát pro podepsání nebyl nalezen.");
                throw new GNonFatalException("Certifikát pro podepsání nebyl nalezen.");
            }

            CheckCertificate(SharedLogic, ref thumbPrint, addTsDemanded, m_Log, out var certInfo);

            return thumbPrint;
        }
        #endregion

        public GPpoDataSet.GPpoHistAdmDataTable Trans_SeznamHistAdministrace(GDate fromDate, GDate toDate)
        {
            // The end date is moved one day on while the branches compare with <=, so the range
            // covers the whole last day plus any record stamped exactly at midnight of the
            // following day.
            toDate = (GDate)toDate.BaseValue.AddDays(1);

            // Builds the sxs column of the password and refused-login branches as "ixs_ref#login#"
            // or "faze#login#"; on MSSQL || becomes +.
            string tmpRfLuLogin = " ginsref.ixs_ref || '#' || ginlpwd.login_name || '#',";
            string tmpRfLuLogin2 = " ginlhac.faze || '#' || ginlhac.login_name || '#',";

            if (Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
            {
                tmpRfLuLogin = tmpRfLuLogin.Replace("||", "+");
                tmpRfLuLogin2 = tmpRfLuLogin2.Replace("||", "+");
            }

            // The UNION branches align by position with typ_akce, aktivita, datum, nazev,
            // typ_obj_txt, sxs, typ_obj, ip_adr, login_uziv, nazev_rf, faze. Literals 100 and 130
            // and blank strings fill the columns a source lacks. Logins count only where ixs_lpc
            // equals ixs_lpc_nad. With no ORDER BY, row order is left to the database.
            string sqlText = string.Format(" " +
                "SELECT 'Editace subjektu administrace' typ_akce, ginhobj.aktivita, ginhobj.dat_zmena  datum, ginhobj.nazev, gincobj.typ_obj_txt, ginhobj.sxs, ginhobj.typ_obj, ginllog.ip_adr, ginllog.login_uziv, ginszmp.nazev_rf, ginllog.faze " +
                "FROM " + "vas." + "ginhobj, " + "vas." + "gincobj, " + "vas." + "ginllog, " + "vas." + "ginszmp " +
                "WHERE ginhobj.typ_obj = gincobj.typ_obj AND ginhobj.ixs_lpc = ginllog.ixs_lpc AND ginllog.ixs_zmp = ginszmp.ixs_zmp AND ginhobj.dat_zmena >= ? AND ginhobj.dat_zmena <= ? " +
                "UNION " +
                "SELECT 'Přihlášení uživatelem do systému' typ_akce, 100, ginllog.dat_login datum, ginllog.login_uziv, 'Přihlášení', ginllog.ixs_lpc, 130, ginllog.ip_adr, ginllog.login_uziv, ginszmp.nazev_rf, ginllog.faze " +
                "FROM " + "vas." + "ginllog, " + "vas." + "ginszmp " +
                "WHERE ginllog.ixs_zmp = ginszmp.ixs_zmp AND ginllog.dat_login >= ? AND ginllog.dat_login <= ?  AND ginllog.ixs_lpc = ginllog.ixs_lpc_nad " +
                "UNION " +
                "SELECT gincpwd.typ_akce_pwd_txt  typ_akce, ginlpwd.uspech_pwd, ginlpwd.dat_zmena datum, ginlpwd.login_name, 'Login uživatele'," + tmpRfLuLogin + " ginlpwd.typ_akce_pwd, ' ', ' ', ginszmp.nazev_rf, ' ' " +
                "FROM " + "vas." + "ginsref  ginsref, " + "vas." + "ginlpwd ginlpwd, " + "vas." + "ginszmp ginszmp, " + "vas." + "gincpwd gincpwd " +
                "WHERE ginsref.ixs_ref = ginlpwd.ixs_ref AND ginlpwd.zmenu_prov = ginszmp.ixs_zmp AND ginlpwd.typ_akce_pwd = gincpwd.typ_akce_pwd AND ginlpwd.dat_zmena >= ? AND ginlpwd.dat_zmena <= ? " +
                "UNION " +
                "SELECT 'Pokus o neoprávněné přihlášení do systému' typ_akce, 100, ginlhac.dat_login datum, ginlhac.login_name, 'Přihlášení'," + tmpRfLuLogin2 + " 130, ginlhac.ip_adr, ginlhac.login_name, ' ', ginlhac.faze " +
                "FROM " + "vas." + "ginlhac " +
                "WHERE ginlhac.dat_login >= ? AND ginlhac.dat_login <= ?"
                );

            GPpoDataSet.GPpoHistAdmDataTable hadmDataTable = new GPpoDataSet.GPpoHistAdmDataTable();
            // Eight parameters: the from/to pair repeated once per branch, in branch order.
            Database.SQL.FillDataTable(hadmDataTable, sqlText, fromDate, toDate, fromDate, toDate, fromDate, toDate, fromDate, toDate);

            return hadmDataTable;
        }

        private GPpoDataSet.GPpoEsuDetailDataTable Trans_GetEsuDetail(GString ixsEsu)
        {
            // Returns name, address, postal code, IČO and DIČ for one ixsEsu, or no rows when the
            // id is unknown.
            string sqlText = string.Format(" " +
                "SELECT " + 
                " ginsesu.ob_jmeno, ginsesu.ulice, ginsesu.obec, ginsesu.psc, ginsesu.ico, ginsesu.dic " +
                "FROM " + "vas." + "ginsesu ginsesu " +
                "WHERE ginsesu.ixs_esu = ?"
                );

            GPpoDataSet.GPpoEsuDetailDataTable table = new GPpoDataSet.GPpoEsuDetailDataTable();
            Database.SQL.FillDataTable(table, sqlText, ixsEsu);
            return table;
        }

        public string GenerujHistAdm(GDate odDate, GDate doDate, GString ixp = null)
        {
            // Without a thumbprint, the certificate configured in ppo_sgncert is used through
            // GetPpoSigInfo.
            return GenerujHistAdm(odDate, doDate, false, null, ixp);
        }

        public string GenerujHistAdmZud(GDate odDate, GDate doDate, string thumbPrint, GString ixp = null)
        {
            // The caller's thumbprint is validated, and possibly rewritten, by CheckCertificate
            // before signing.
            return GenerujHistAdm(odDate, doDate, true, thumbPrint, ixp);
        }

        /// <summary>
        /// Builds the system-administration protocol for the date range. It loads the history,
        /// writes a fixed-width text report, converts it to PDF and signs it; when ixp is given, it
        /// attaches the signed PDF to that document. The temporary text and PDF files are deleted
        /// in every case, and the GUID-based path is returned on success.
        /// </summary>
        private string GenerujHistAdm(GDate odDate, GDate doDate, bool fromZUD, string thumbPrint, GString ixp = null)
        {
            bool addTsDemanded = ServerContext.GetConfiguration().GetDatabaseParameter("ppo_casraz", true);

            GString ixsCer = string.Empty;
            string thumbPrintSign = thumbPrint;
            GCertificateInfoDTO gCertificateInfoDto = null;
            // Only the explicit-thumbprint branch fills gCertificateInfoDto; with the configured
            // certificate it stays null.
            if (string.IsNullOrEmpty(thumbPrint))
            {
                thumbPrintSign = GetPpoSigInfo(out ixsCer);
            }
            else
            {
                CheckCertificate(SharedLogic, ref thumbPrintSign, addTsDemanded, m_Log, out gCertificateInfoDto);
            }

            // A separate instance with newTransaction true loads the history in its own server
            // context.
            GPpoDataSet.GPpoHistAdmDataTable hadmTable = new GTransakcniProtokol().SeznamHistAdministrace(odDate, doDate, true);
            string txtTempFilePath = GTempFiles.CreateTempFile();
            string pdfTempFilePath = GTempFiles.CreateTempFile() + ".pdf";

            // A GUID-named .pdf path in the temp directory. It is returned on success and cleared
            // on failure.
            string cachedPdfPath = Path.Combine(GTempFiles.GetTempDirectory(), System.Guid.NewGuid().ToString() + ".pdf");

            try
            {
                // Header data come from the session's IxsIsu. The code takes row 0, so the lookup
                // must return a row.
                GPpoDataSet.GPpoEsuDetailRow row = GetEsuDetail(SessionInfo.IxsIsu, false)[0];

                using (FileStream fs = new FileStream(txtTempFilePath, FileMode.Create))
                {
                    // Encoding.Default uses the process default encoding, which decides how
                    // accented characters are stored in the text file before conversion.
                    using (StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default))
                    {
                        // Header: title with both dates as dd.MM.yyyy, a 90-character rule, then
                        // name, street, postal code with town, IČO and DIČ.
                        sw.WriteLine(string.Format("Transakční protokol správy systému   {0:dd.MM.yyyy}-{1:dd.MM.yyyy}", odDate.BaseValue, doDate.BaseValue));
                        sw.WriteLine(new string('=', 90));
                        sw.WriteLine("");
                        sw.WriteLine(row.ob_jmeno.BaseValueTrimmed);
                        sw.WriteLine(row.ulice.BaseValueTrimmed);
                        sw.WriteLine(row.psc.BaseValueTrimmed + "  " + row.obec.BaseValueTrimmed);
                        sw.WriteLine("");
                        sw.WriteLine("IČO: " + row.ico.BaseValueTrimmed);
                        sw.WriteLine("DIČ: " + row.dic.BaseValueTrimmed);
                        sw.WriteLine("");
                        sw.WriteLine(new string('=', 90));

                        int row_index = 0;
                        // Each history row becomes six fixed-width lines and a blank line,
                        // numbered from 1 through ++row_index.
                        foreach (GPpoDataSet.GPpoHistAdmRow rowHadm in hadmTable)
                        {
                            sw.WriteLine(Line1HistAdm(rowHadm, ++row_index));
                            sw.WriteLine(Line2HistAdm(rowHadm));
                            sw.WriteLine(Line3HistAdm(rowHadm));
                            sw.WriteLine(Line4HistAdm(rowHadm));
                            sw.WriteLine(Line5HistAdm(rowHadm));
                            sw.WriteLine(Line6HistAdm(rowHadm));
                            sw.WriteLine();
                        }

                        sw.WriteLine(new string('=', 90));

                        // Footer: generation time to the second, and the session's referent name.
                        sw.WriteLine(string.Format("Generováno: {0:dd.MM.yyyy HH:mm:ss} z dat systému GINIS", System.DateTime.Now));
                        sw.WriteLine(string.Format("Vytiskl: {0}", ServerContext.GetSessionInfo().NazevRf.BaseValueTrimmed));
                    }
                }

                m_Log.Log("Writing text to file");
                // TxtPdfPrintFormat is passed as is, so it is null unless a caller set it on this
                // instance.
                GFileConversion.WriteTextToPdf(txtTempFilePath, pdfTempFilePath, TxtPdfPrintFormat);

                GWflSecurity wflSecurity = new GWflSecurity();
                // The attachment file name carries both dates as yyyyMMdd.
                var fileName = string.Format("TP_spravy_systemu_{0}-{1}.pdf", odDate.BaseValue.ToString("yyyyMMdd"), doDate.BaseValue.ToString("yyyyMMdd"));

                var signCreateConfig = new GWflSignCreateConfig(GString.Null, GDatabaseDateTime.Now, addTsDemanded, thumbPrintSign);
                signCreateConfig.FileToSign.FilePath = pdfTempFilePath;
                signCreateConfig.FileToSign.FileName = fileName;
                signCreateConfig.SigningCertificateInfo = gCertificateInfoDto;

                new GWflEle().PodepisElektronickyDokument(ref signCreateConfig);

                // The signed PDF is attached only when ixp is non-empty; otherwise signing is the
                // last step before cleanup.
                if (ixp != null && !ixp.IsNullOrEmpty)
                {
                    // When signing produced a file elsewhere, it is copied over the temp PDF, so
                    // the insert below always reads pdfTempFilePath.
                    if (signCreateConfig.SignedFile.IsFromFile())
                    {
                        m_Log.Log("Signed file is already on disk");
                        if (signCreateConfig.SignedFile.FilePath != pdfTempFilePath)
                        {
                            // Pokud je podepsany soubor na jine lokaci, prekopiruju ho.
                            m_Log.Log("Signed file is not the same file as the source file - copying");
                            File.Copy(signCreateConfig.SignedFile.FilePath, pdfTempFilePath, true);
                            signCreateConfig.SignedFile.Release();
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(signCreateConfig.SignedFile.FilePath) || !File.Exists(signCreateConfig.SignedFile.FilePath))
                        {
                            // Musim si ho ulozit na disk pro ucely vlozeni.
                            m_Log.Log("Saving the signed file to the temp file");
                            GIOSupport.BytesToFile(signCreateConfig.SignedFile.GetFileData(), pdfTempFilePath, true);
                            m_Log.Log("Clearing the memory");
                            signCreateConfig.SignedFile.Release(); // Pro jistotu zahodim pripadna data v pameti.
                        }
                    }

                    // Upload signed protocol
                    GFileInsertConfig fileInsertConfig = new GFileInsertConfig(ixp, GString.Null, TypElpEpxEnum.Priloha, fileName, null)
                    {
                        FilePath = pdfTempFilePath,
                        SignVerifyConfig = new GWflSignVerifyConfig(ixp, GString.Null),
                        Popis = GResources.GetResourceText(29550354),
                        Titulek = GResources.GetResourceText(29550354),
                        IsSigned = true
                    };

                    // Inserted as Priloha with signature verification over all signatures, since
                    // VerifyOnlyLastAdded is not set. The title and description both come from
                    // resource 29550354.
                    new GWflEle().VlozEDokument(fileInsertConfig);
                }

                // A forced collection and a wait for pending finalizers follow signing and
                // insertion.
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();

            }
            catch (Exception e)
            {
                // On failure the return path is cleared, and the cause is wrapped in a GException
                // with fixed message codes.
                cachedPdfPath = string.Empty;
                throw new GException(29300196, 29350111, e);
            }
            finally
            {
                // Both temp files are deleted even after a failure; File.Delete does not throw
                // when a file is already absent.
                File.Delete(txtTempFilePath);
                File.Delete(pdfTempFilePath);
            }

            return cachedPdfPath;
        }

        private string Line1HistAdm(GPpoDataSet.GPpoHistAdmRow row, int rowIndex)
        {
            string result = string.Empty;
            int len = 33;
            string strDatum = "Datum: " + row.datum.BaseValue.ToString("dd.MM.yyyy HH:mm:ss");
            if (strDatum.Length > len)
                strDatum = strDatum.Substring(0, len);
            else
                strDatum += new string(' ', len - strDatum.Length);

            len = 55;
            string strTypAkce = "Akce: " + row.typ_akce.BaseValueTrimmed;
            if (strTypAkce.Length > len)
                strTypAkce = strTypAkce.Substring(0, len);
            else
                strTypAkce += new string(' ', len - strTypAkce.Length);

            result = rowIndex.ToString() + ") " + strDatum + strTypAkce;
            // The cut to 90 happens only when the trimmed text exceeds 90, so trailing padding
            // alone never triggers it.
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        /// <summary>
        /// "Referent: " plus the referent name, padded or cut to exactly 90 characters.
        /// </summary>
        private string Line2HistAdm(GPpoDataSet.GPpoHistAdmRow row)
        {
            string result = string.Empty;
            int len = 90;
            string strRef = "Referent: " + row.nazev_rf.BaseValueTrimmed;
            if (strRef.Length > len)
                strRef = strRef.Substring(0, len);
            else
                strRef += new string(' ', len - strRef.Length);

            result = strRef;
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        /// <summary>
        /// Three fields of 20, 35 and 35 characters make 90. Example: "Fáze: " plus a 6-character
        /// phase is 12 characters, padded with 8 spaces to 20.
        /// </summary>
        private string Line3HistAdm(GPpoDataSet.GPpoHistAdmRow row)
        {
            string result = string.Empty;
            int len = 20;
            string strFaze = "Fáze: " + row.faze.BaseValueTrimmed;
            if (strFaze.Length > len)
                strFaze = strFaze.Substring(0, len);
            else
                strFaze += new string(' ', len - strFaze.Length);

            len = 35;
            string strLogin = "Login: " + row.login_uziv.BaseValueTrimmed;
            if (strLogin.Length > len)
                strLogin = strLogin.Substring(0, len);
            else
                strLogin += new string(' ', len - strLogin.Length);

            len = 35;
            string strIp = "Ze stanice: " + row.ip_adr.BaseValueTrimmed;
            if (strIp.Length > len)
                strIp = strIp.Substring(0, len);
            else
                strIp += new string(' ', len - strIp.Length);

            result = strFaze + strLogin + strIp;
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        /// <summary>
        /// Record-type text from typ_obj_txt, padded or cut to 90 characters.
        /// </summary>
        private string Line4HistAdm(GPpoDataSet.GPpoHistAdmRow row)
        {
            string result = string.Empty;
            int len = 90;
            string typZaznamu = "Typ záznamu: " + row.typ_obj_txt.BaseValueTrimmed;
            if (typZaznamu.Length > len)
                typZaznamu = typZaznamu.Substring(0, len);
            else
                typZaznamu += new string(' ', len - typZaznamu.Length);

            result = typZaznamu;
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        /// <summary>
        /// The sxs column under the "Interní identifikátor" label, padded or cut to 90 characters.
        /// </summary>
        private string Line5HistAdm(GPpoDataSet.GPpoHistAdmRow row)
        {
            string result = string.Empty;
            int len = 90;
            string vnitInd = "Interní identifikátor: " + row.sxs.BaseValueTrimmed;
            if (vnitInd.Length > len)
                vnitInd = vnitInd.Substring(0, len);
            else
                vnitInd += new string(' ', len - vnitInd.Length);

            result = vnitInd;
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        /// <summary>
        /// The nazev column under the "Název" label, padded or cut to 90 characters.
        /// </summary>
        private string Line6HistAdm(GPpoDataSet.GPpoHistAdmRow row)
        {
            string result = string.Empty;
            int len = 90;
            string strNazev = "Název: " + row.nazev.BaseValueTrimmed;
            if (strNazev.Length > len)
                strNazev = strNazev.Substring(0, len);
            else
                strNazev += new string(' ', len - strNazev.Length);

            result = strNazev;
            if (result.Trim().Length > 90)
                result = result.Substring(0, 90);

            return result;
        }

        #region Transakcni obalky

        DataTable IGTransakcniProtokol.SeznamPpo(GDate fromDate, GDate toDate, GInt16[] typTP)
        {
            // The interface entry always passes newTransaction true, so callers through
            // IGTransakcniProtokol get their own context and disconnect.
            return SeznamPpo(fromDate, toDate, typTP, true);
        }

        /// <summary>
        /// A GException passes through unchanged; any other exception is replaced by
        /// GetUnexpectedException's result. The disconnect in finally runs only when this call
        /// opened the context.
        /// </summary>
        public DataTable SeznamPpo(GDate fromDate, GDate toDate, GInt16[] typTP, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamPpo(fromDate, toDate, typTP);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GPpoDataSet.GDokumentyPrijateDataTable IGTransakcniProtokol.SeznamDokumentyPrijate(GDate dateOd, GDate dateDo)
        {
            // Interface entry that owns its context for the day-based received list.
            return SeznamDokumentyPrijate(dateOd, dateDo, true);
        }

        /// <summary>
        /// Day-range wrapper; Trans_SeznamDokumentyPrijate shifts dateDo one day forward so the
        /// last day is included.
        /// </summary>
        public GPpoDataSet.GDokumentyPrijateDataTable SeznamDokumentyPrijate(GDate dateOd, GDate dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyPrijate(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Minute-range wrapper; dateDo is passed through as an exclusive bound.
        /// </summary>
        public GPpoDataSet.GDokumentyPrijateDataTable SeznamDokumentyPrijate2(GDateTime dateOd, GDateTime dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyPrijate2(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Wrapper for the per-file-version received list, with the same day shift as the plain
        /// list.
        /// </summary>
        public GPpoDataSet.GTpPrijateDataTable SeznamDokumentyPrijateNew(GDate dateOd, GDate dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyPrijateNew(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GPpoDataSet.GDokumentyOdeslaneDataTable IGTransakcniProtokol.SeznamDokumentyOdeslane(GDate dateOd, GDate dateDo)
        {
            // Interface entry that owns its context for the day-based sent list.
            return SeznamDokumentyOdeslane(dateOd, dateDo, true);
        }

        /// <summary>
        /// Day-range wrapper for sent documents with s_dor from 20 to 80.
        /// </summary>
        public GPpoDataSet.GDokumentyOdeslaneDataTable SeznamDokumentyOdeslane(GDate dateOd, GDate dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyOdeslane(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Minute-range wrapper for sent documents; dateDo is exclusive.
        /// </summary>
        public GPpoDataSet.GDokumentyOdeslaneDataTable SeznamDokumentyOdeslane2(GDateTime dateOd, GDateTime dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyOdeslane2(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GPpoDataSet.GDokumentyZmeneneDataTable IGTransakcniProtokol.SeznamDokumentyZmenene(GDate dateOd, GDate dateDo)
        {
            // Interface entry that owns its context for the day-based change list.
            return SeznamDokumentyZmenene(dateOd, dateDo, true);
        }

        /// <summary>
        /// Day-range wrapper for the change list combining stored and computed notes.
        /// </summary>
        public GPpoDataSet.GDokumentyZmeneneDataTable SeznamDokumentyZmenene(GDate dateOd, GDate dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyZmenene(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Wrapper for the combined count of change rows; the minute bounds are used as given.
        /// </summary>
        public GInt32 PocetDokumentyZmenene2(GDateTime dateOd, GDateTime dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_PocetDokumentyZmenene2(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Minute-range wrapper for the change list; dateDo is exclusive.
        /// </summary>
        public GPpoDataSet.GDokumentyZmeneneDataTable SeznamDokumentyZmenene2(GDateTime dateOd, GDateTime dateDo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamDokumentyZmenene2(dateOd, dateDo);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        [GTransactionException(23900464, 23920005, typeof(GException))]
        GWflltpoDataSet.SeznamDataTable IGTransakcniProtokol.DokumentySTransakcnimProtokolem(GFilter<FilWflltpo>[] filters)
        {
            // Interface entry that owns its context for the filtered protocol list.
            return DokumentySTransakcnimProtokolem(filters, true);
        }

        [GTransactionException(23900464, 23920005, typeof(GException))]
        public GWflltpoDataSet.SeznamDataTable DokumentySTransakcnimProtokolem(GFilter<FilWflltpo>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_DokumentySTransakcnimProtokolem(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Unexpected exceptions here are wrapped with the same codes as the attribute,
                // 23900464 and 23920005, instead of going through GetUnexpectedException.
                throw new GException(23900464, 23920005, e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GPpoDataSet.GSeznamElSouboruDokumentuDataTable IGTransakcniProtokol.SeznamElSouboruDokumentu(GString ixp)
        {
            // Interface entry that owns its context for the file-version list of one document.
            return SeznamElSouboruDokumentu(ixp, true);
        }

        /// <summary>
        /// Wrapper for the file versions of document ixp with element type 0 or 20.
        /// </summary>
        public GPpoDataSet.GSeznamElSouboruDokumentuDataTable SeznamElSouboruDokumentu(GString ixp, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamElSouboruDokumentu(ixp);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GDate IGTransakcniProtokol.GetLastProtokolDate()
        {
            // Interface entry that owns its context for the latest protocol end date over types 0,
            // 1 and 2.
            return GetLastProtokolDate(true);
        }

        /// <summary>
        /// Wrapper that returns the latest dat_do for types 0, 1 and 2.
        /// </summary>
        public GDate GetLastProtokolDate(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetLastProtokolDate();
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Wrapper that returns the latest dat_do and, through lastDateOd, the latest dat_od over
        /// types 0, 1 and 2.
        /// </summary>
        public GDateTime GetLastProtokolDateTime(out GDateTime lastDateOd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetLastProtokolDateTime(out lastDateOd);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Type-specific date-time wrapper; both maxima are limited to the given typTP.
        /// </summary>
        public GDateTime GetLastProtokolDateTimeZud(int typTP, out GDateTime lastDateOd, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetLastProtokolDateTimeZud(typTP, out lastDateOd);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        GDate IGTransakcniProtokol.GetLastProtokolDateZud(int typTP)
        {
            // Interface entry that owns its context for the type-specific latest end date.
            return GetLastProtokolDateZud(typTP, true);
        }

        /// <summary>
        /// Type-specific date wrapper returning only the latest dat_do.
        /// </summary>
        public GDate GetLastProtokolDateZud(int typTP, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetLastProtokolDateZud(typTP);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Wrapper for the administration history; GenerujHistAdm calls it with true on a separate
        /// instance.
        /// </summary>
        public GPpoDataSet.GPpoHistAdmDataTable SeznamHistAdministrace(GDate fromDate, GDate toDate, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_SeznamHistAdministrace(fromDate, toDate);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Wrapper for the ixsEsu detail; GenerujHistAdm calls it with false, so the lookup uses
        /// the context already open.
        /// </summary>
        public GPpoDataSet.GPpoEsuDetailDataTable GetEsuDetail(GString ixsEsu, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                return Trans_GetEsuDetail(ixsEsu);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion
    }
}
