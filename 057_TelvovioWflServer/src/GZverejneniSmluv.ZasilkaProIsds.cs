/*
 * Sends a publication's consignment as a data message and keeps its delivery state in step with
 * the mailbox. ZasilkaProIsds loads the sender row from vas.ginsesu, the mailbox name from
 * vas.wflszpv or vas.ginsmbx, and any existing consignment through GetZasilkuZve. When a linked
 * send record has already reached state 10, it refreshes the delivery info
 * (DSVratStavDatoveZpravy, then StahniAUlozInfoDoruc) and returns without sending again. Otherwise
 * it saves the consignment and records the outgoing message with its attachments inside a
 * commit/rollback block. It dispatches through DSVyprav when rowZZ.zpusob_dor is 100, then saves
 * once more. Rows, licMail/idZap and each save's out values feed the later steps, so the call
 * order matters.
 */
using Telvovio.General.ApplicationInterface;
#pragma warning disable CS1591
#pragma warning disable RCS1036 // Remove unnecessary blank line.
#pragma warning disable S1125 // Boolean literals should not be redundant.
#pragma warning disable S1066 // Mergeable if statements should be combined.
#pragma warning disable S2589
#pragma warning disable S3776 // Cognitive Complexity of methods should not be too high.
#pragma warning disable CS0108 // This member hides inherited member; missing new keyword.
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member.
#pragma warning disable RCS1036 // Remove unnecessary blank line.
namespace Telvovio.Wfl.Server {
    using System;
    using System.Data;
	using System.Runtime.CompilerServices;
	using System.Linq;
    using System.ServiceModel;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Gin.Interface;
    using Telvovio.Gin.Server;
    using Telvovio.Ids2.Interface;
    //using Telvovio.Ids2.Server; // namespace declared by no part
    using Telvovio.Wfl.Interface;

    public partial class GZverejneniSmluv : GWflCommon, IGZverejneniSmluv, IGObject, ELDENIAServerGenerator482 {
        /// <summary>
        /// ixs_zve and ixp_zve identify the publication and are passed unchanged to every
        /// consignment call. rowZZ supplies ixs_esu, ixs_zpv and zpusob_dor. IxbZve is a
        /// '|'-separated pair that becomes the first attachment. Returns "OK", "CHYBA - " plus the
        /// DSVyprav error text, or the text DSVyprav writes into vysledek. GException and
        /// GNonFatalException propagate to the caller.
        /// </summary>
        private GString ZasilkaProIsds(GString ixs_zve, GString ixp_zve, ZpusobZverejneniDataSet.SeznamRow rowZZ, GString IxbZve) {
            this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-start");
            GWfldprj oWfldprj = this.CreateServer<GWfldprj>(null);
            GWfllmai objGWfllmai = new GWfllmai();
            GWflDs gWfldsServerNaUlozeni = new GWflDs();
            bool odeslano;
            bool novaZasilka;
            string vysledek = "OK";
            // Reconnects before the first query when the server context has lost its database
            // connection.
            if (!Database.Connected) {
		        this.ReinitServerContext();
            }
            // The sender lookup below is keyed by rowZZ.ixs_esu, so an empty value stops the
            // method before any database work.
            if (rowZZ.ixs_esu.IsNullOrEmpty) {
		        throw new GException(23100075, 23100049);
            }
            // Reads the vas.ginsesu row whose ixs_esu equals the ixs_prev of the row for
            // rowZZ.ixs_esu, restricted to aktivita 100. Single quotes are doubled so the key
            // stays inside the literal, e.g. O'B becomes O''B. Only Rows[0] is used later, for
            // st0..st7, esu_txt and id_ds.
            string sql = "select st0,\r\n                         st1,\r\n                         st2,\r\n                         st3,\r\n                         st4,\r\n                         st5,\r\n                         st6,\r\n                         st7,\r\n                         esu_txt,\r\n                         id_ds,\r\n                         id_gex,\r\n                         mail\r\n                         from vas.ginsesu where aktivita = 100 and ixs_esu = (Select a.ixs_prev FROM vas.ginsesu a WHERE a.ixs_esu = '" + rowZZ.ixs_esu.ToString().Replace("'", "''") + "')";
            DataTable queryForGinsesu = new DataTable();
		    this.FillDataTable(queryForGinsesu, sql);
            // No matching sender row means none of the saves or the message below can be filled,
            // so the method throws.
            if (queryForGinsesu == null || queryForGinsesu.Rows.Count == 0) {
		        throw new GException(23100076, 23100050);
            }
            // value is passed to every UlozitOpravitOdeslatZasilku call. It is 1 unless
            // CiziSslRow(false) returns a row and the database parameter gin_zve_odes_or reads 0,
            // in which case it becomes 0.
            GExterniSsl gExterniSsl = new GExterniSsl();
            GInt16 value = new GInt16(1);
		    if (gExterniSsl.CiziSslRow(false) != null && Configuration.GetDatabaseParameter("gin_zve_odes_or", 0) == 0) {
                value = (GInt16)0;
            }
            DataTable mailboxTable = new DataTable();
            // An empty ixs_zpv still runs the query, with '' as the key. The first column of
            // Rows[0] is the mailbox name used for every status query and for the outgoing
            // message.
            sql = "select mailbox from vas.wflszpv where ixs_zpv = '" + (rowZZ.ixs_zpv.IsNullOrEmpty ? "" : rowZZ.ixs_zpv.ToString().Replace("'", "''")) + "'";
            this.FillDataTable(mailboxTable, sql);
            if (mailboxTable.Rows.Count == 0) {
                // Fallback when no mailbox is configured for ixs_zpv. The table has no rows at
                // this point, so Rows[0] comes from this query alone. With neither source, the
                // method throws.
                sql = "select mailbox from vas.ginsmbx where typ_mbx = 30 AND aktivita = 100 AND priz_main = 1";
                this.FillDataTable(mailboxTable, sql);
                if (mailboxTable.Rows.Count == 0) {
                    throw new GException(26600003, 26600010);
                }
            }
            GString xs_mbx;
            GInt32 id_doc;
            GInt16 ixp_stav;
            GString licMail;
            GInt32 idZap;
            GDateTime datZmena;
            GDateTime datZmenaOb;
            // True when a consignment already exists for this publication. The out values then
            // describe it, including the earlier send record (licMail, idZap) that later refresh
            // calls reuse.
            if (this.GetZasilkuZve(ixs_zve, ixp_zve, out xs_mbx, out id_doc, out ixp_stav, out licMail, out idZap, out datZmena, out datZmenaOb, true)) {
                novaZasilka = false;
                // odeslano means the earlier send record reached state 10. Without a linked send
                // record, odeslano stays false and the code treats the consignment as not yet sent.
                if (!(licMail.IsNullOrEmpty || ((GDbType)idZap).IsNull)) {
                    // stav_om of the earlier send record decides the branch. State 10 counts as
                    // sent, and state 5 may block a new attempt.
                    DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row3 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
                    if (row3.stav_om.BaseValue == 10) {
                        odeslano = true;
                    } else {
                        // State 5 whose dat_zmena is under an hour old means another send is in
                        // progress. The method then stops with a non-fatal exception naming the
                        // user from zmenu_prov. Example: dat_zmena 09:30 and server time 10:10
                        // gives 10:30 > 10:10, so it throws. At 10:31 the check fails and the
                        // record counts as not sent, so a new send goes ahead.
                        if (row3.stav_om.BaseValue == 5 && row3.dat_zmena.AddHours((double)1) > this.GetServerDateTime()) {
                            string odesilatel;
                            if (!row3.zmenu_prov.IsNullOrEmpty) {
                                odesilatel = (string)new GGinszmp().NactiDetailGinszmp(row3.zmenu_prov).nazev_rf;
                            } else {
                                odesilatel = "Neznámý";
                            }
                            throw new GNonFatalException("Zásilku již odesílá - " + odesilatel + " - začal v čase - " + row3.dat_zmena.ToString());
                        }
                        odeslano = false;
                    }
                } else {
                    odeslano = false;
                }
                // ixp_stav 0: a sent consignment is refreshed and the method returns. A
                // consignment not yet sent falls through to the full send path below.
                if (ixp_stav.BaseValue == 0) {
                    if (odeslano) {
                        // With zpusob_dor 100 nothing is saved again. Only the delivery info of
                        // the existing data message is pulled.
                        if (rowZZ.zpusob_dor == 100) {
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě [1]");
                            DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row4 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
            
                            // Asks the mailbox for the current state of message row4.id_dz. pInfo
                            // carries the delivery time, the acceptance time and dmMessageStatus.
                            gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row4.id_dz, mailboxTable.Rows[0][0].ToString(), out var pInfo);
                            GDateTime minValue = new GDateTime();
                            GDateTime time4 = new GDateTime();

                            // Drops the milliseconds component, e.g. 10:15:30.250 becomes
                            // 10:15:30. A missing time leaves the freshly constructed GDateTime.
                            if (pInfo.dmDeliveryTime.HasValue) {
                                DateTime dmDeliveryTime = pInfo.dmDeliveryTime.Value;
                                DateTime time6 = pInfo.dmDeliveryTime.Value;
                                minValue = dmDeliveryTime.AddMilliseconds((double)-time6.Millisecond);
                            }
                            if (pInfo.dmAcceptanceTime.HasValue) {
                                DateTime dmAcceptanceTime = pInfo.dmAcceptanceTime.Value;
                                DateTime time8 = pInfo.dmAcceptanceTime.Value;
                                time4 = dmAcceptanceTime.AddMilliseconds((double)-time8.Millisecond);
                            }
			                // The acceptance time is passed before the delivery time. The same
			                // argument order is used at every StahniAUlozInfoDoruc call in this
			                // method.
			                gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row4.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(pInfo.dmMessageStatus), new GDateTime(), time4, minValue);
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě [1]");

                            vysledek = "OK";
                            return vysledek;
                        }
			            this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-UlozitOpravitOdeslatZasilku");
                        // For other delivery modes the consignment is saved again before the
                        // refresh, with tryInternalOnly true, tryOpen false and the final flag
                        // true. The out values it returns are not used, because this branch
                        // returns right after the refresh.
                        GString esu_txt = GString.Parse(queryForGinsesu.Rows[0]["esu_txt"].ToString());
                        GString priloha = new GString(Telvovio.General.GResources.GetResourceText(23100032));
                        GInt16 carovy_kod = new GInt16(0);
                        GString startIxsFun = SessionInfo.IxsFun;
                        GString startIxsSu = SessionInfo.IxsSu;
                        GString aktIxsFun = SessionInfo.IxsFun;
                        GString aktIxsSu = SessionInfo.IxsSu;
                        bool FoRe_isEsu = false;
                        bool FoRe_estFinal = false;
                        bool tryInternalOnly = true;
                        GString pisZprava = new GString(Telvovio.General.GResources.GetResourceText(23100033));
                        bool tryOpen = false;
                        oWfldprj.UlozitOpravitOdeslatZasilku(ixp_zve, xs_mbx, id_doc, value, rowZZ.zpusob_dor, new GInt16(0), new GString(" "), new GString(30), rowZZ.ixs_esu, GString.Null, GInt16.Null, GString.Parse(queryForGinsesu.Rows[0]["st0"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st1"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st2"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st3"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st4"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st5"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st6"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st7"].ToString()), esu_txt, GString.Null, GDateTime.Null, GDateTime.Null, GDateTime.Null, priloha, carovy_kod, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmenaOb, datZmena, FoRe_isEsu, FoRe_estFinal, tryInternalOnly, pisZprava, tryOpen, out id_doc, out xs_mbx, out ixp_stav, true);
		    
                        this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě [2]");
                        // The send record is read again after the save and not taken from the
                        // earlier row, so its id_dz reflects the state after
                        // UlozitOpravitOdeslatZasilku.
                        DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
        
                        gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row.id_dz, mailboxTable.Rows[0][0].ToString(), out var tInfo);
                        
                        GDateTime dateTime3 = new GDateTime();
                        GDateTime dateTime4 = new GDateTime();
                        if (tInfo.dmDeliveryTime.HasValue) {
                            DateTime dmDeliveryTime = tInfo.dmDeliveryTime.Value;
                            DateTime time6 = tInfo.dmDeliveryTime.Value;
                            dateTime3 = dmDeliveryTime.AddMilliseconds((double)-time6.Millisecond);
                        }
                        if (tInfo.dmAcceptanceTime.HasValue) {
                            DateTime dmAcceptanceTime = tInfo.dmAcceptanceTime.Value;
                            DateTime time8 = tInfo.dmAcceptanceTime.Value;
                            dateTime4 = dmAcceptanceTime.AddMilliseconds((double)-time8.Millisecond);
                        }
		
                        gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(tInfo.dmMessageStatus), new GDateTime(), dateTime4, dateTime3);

                        this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě [2]");
                        vysledek = "OK";
                        return vysledek;
                    }
                } else {
                    // ixp_stav 10 and 20 are handled the same way. A sent consignment is
                    // refreshed. An unsent one is reset to state 0 and sent only when zpusob_dor
                    // is 100. Other modes return "OK" with no send.
                    if (ixp_stav.BaseValue == 10) {
                        if (odeslano) {
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě [3]");
                            DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row5 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
            
                            gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row5.id_dz, mailboxTable.Rows[0][0].ToString(), out var info3);
                            GDateTime time7 = new GDateTime();
                            GDateTime time10 = new GDateTime();

                            if (info3.dmDeliveryTime.HasValue) {
                                DateTime time11 = info3.dmDeliveryTime.Value;
                                DateTime time12 = info3.dmDeliveryTime.Value;
                                time7 = time11.AddMilliseconds((double)-time12.Millisecond);
                            }
                            if (info3.dmAcceptanceTime.HasValue) {
                                DateTime time13 = info3.dmAcceptanceTime.Value;
                                DateTime time14 = info3.dmAcceptanceTime.Value;
                                time10 = time13.AddMilliseconds((double)-time14.Millisecond);
                            }
			                gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row5.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(info3.dmMessageStatus), new GDateTime(), time10, time7);
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě [3]");
                            vysledek = "OK";
                            return vysledek;
                        }
                        if (rowZZ.zpusob_dor == 100) {
                            // Resets the consignment state to 0 so that the send path below starts
                            // from the same state as a consignment in state 0.
                            oWfldprj.SetStavZasilky(ixp_zve, xs_mbx, id_doc, GInt16.Parse(0), true, false);
                        } else {
                            vysledek = "OK";
                            return vysledek;
                        }
                    } else if (ixp_stav.BaseValue == 20) {
                        if (odeslano) {
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě [3]");
                            DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row6 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
            
                            gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row6.id_dz, mailboxTable.Rows[0][0].ToString(), out var info4);
                            GDateTime time15 = new GDateTime();
                            GDateTime time16 = new GDateTime();

                            if (info4.dmDeliveryTime.HasValue) {
                                DateTime time17 = info4.dmDeliveryTime.Value;
                                DateTime time18 = info4.dmDeliveryTime.Value;
                                time15 = time17.AddMilliseconds((double)-time18.Millisecond);
                            }
                            if (info4.dmAcceptanceTime.HasValue) {
                                DateTime time19 = info4.dmAcceptanceTime.Value;
                                DateTime time20 = info4.dmAcceptanceTime.Value;
                                time16 = time19.AddMilliseconds((double)-time20.Millisecond);
                            }
			                gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row6.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(info4.dmMessageStatus), new GDateTime(), time16, time15);
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě [3]");
                            vysledek = "OK";
                            return vysledek;
                        }
                        if (rowZZ.zpusob_dor == 100) {
                            oWfldprj.SetStavZasilky(ixp_zve, xs_mbx, id_doc, GInt16.Parse(0), true, false);
                        } else {
                            vysledek = "OK";
                            return vysledek;
                        }
                    } else {
                        // Any other ixp_stav: a sent consignment is refreshed and the method
                        // returns. Otherwise the state is reset to 0 in both branches, whatever
                        // zpusob_dor is, and the send path follows.
                        if (odeslano) {
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě [4]");
                            DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row7 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
            
                            gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row7.id_dz, mailboxTable.Rows[0][0].ToString(), out var info5);
                            GDateTime time21 = new GDateTime();

                            if (info5.dmDeliveryTime.HasValue) {
                                DateTime time23 = info5.dmDeliveryTime.Value;
                                DateTime time24 = info5.dmDeliveryTime.Value;
                                time21 = time23.AddMilliseconds((double)-time24.Millisecond);
                            }
                            GDateTime dateTime24 = new GDateTime();
                            if (info5.dmAcceptanceTime.HasValue) {
                                DateTime time25 = info5.dmAcceptanceTime.Value;
                                DateTime time26 = info5.dmAcceptanceTime.Value;
                                dateTime24 = time25.AddMilliseconds((double)-time26.Millisecond);
                            }
			                gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row7.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(info5.dmMessageStatus), new GDateTime(), dateTime24, time21);
			                this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě [4]");
                            vysledek = "OK";
                            return vysledek;
                        }
                        if (rowZZ.zpusob_dor == 100) {
                            oWfldprj.SetStavZasilky(ixp_zve, xs_mbx, id_doc, GInt16.Parse(0), true, false);
                        } else {
                            oWfldprj.SetStavZasilky(ixp_zve, xs_mbx, id_doc, GInt16.Parse(0), true, false);
                        }
                    }
                }
            } else {
                // No consignment exists yet. Null identifiers and timestamps are passed to the
                // first save, and FoRe_isEsu below is true only in this case.
                novaZasilka = true;
                xs_mbx = GString.Null;
                id_doc = GInt32.Null;
                datZmena = GDateTime.Null;
                datZmenaOb = GDateTime.Null;
            }
            // Reconnects because the status calls above may have run for a while. The following
            // block needs a live connection for its commit or rollback.
            if (!Database.Connected) {
		        this.ReinitServerContext();
            }
            try {
                GInt16 carovy_kod = new GInt16(0);
                GString esu_txt = GString.Parse(queryForGinsesu.Rows[0]["esu_txt"].ToString());
                GString priloha = new GString(Telvovio.General.GResources.GetResourceText(23100032));
                GString startIxsFun = SessionInfo.IxsFun;
                GString startIxsSu = SessionInfo.IxsSu;
                GString aktIxsFun = SessionInfo.IxsFun;
                GString aktIxsSu = SessionInfo.IxsSu;
                bool FoRe_isEsu = novaZasilka;
                bool FoRe_estFinal = false;
                bool tryInternalOnly = false;
                GString pisZprava = new GString(Telvovio.General.GResources.GetResourceText(23100033));
                bool tryOpen = true;
		        this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-UlozitOpravitOdeslatZasilku");
                // Unlike the saves in the refresh branches, this save runs with tryOpen true,
                // tryInternalOnly false and the final flag false. It returns the new dat_zmena
                // and, through out, the id_doc, xs_mbx and ixp_stav used by every later step.
                datZmena = oWfldprj.UlozitOpravitOdeslatZasilku(ixp_zve, xs_mbx, id_doc, value, rowZZ.zpusob_dor, new GInt16(0), new GString(" "), new GString(30), rowZZ.ixs_esu, GString.Null, GInt16.Null, GString.Parse(queryForGinsesu.Rows[0]["st0"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st1"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st2"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st3"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st4"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st5"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st6"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st7"].ToString()), esu_txt, GString.Null, GDateTime.Null, GDateTime.Null, GDateTime.Null, priloha, carovy_kod, startIxsFun, startIxsSu, aktIxsFun, aktIxsSu, datZmenaOb, datZmena, FoRe_isEsu, FoRe_estFinal, tryInternalOnly, pisZprava, tryOpen, out id_doc, out xs_mbx, out ixp_stav, false);
                // The later saves receive this same timestamp as both datZmenaOb and datZmena.
                datZmenaOb = datZmena;
		        this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-UlozInfoZasilkyNaZve");
		        // Passes the identifiers from the save to UlozInfoZasilkyNaZve with the
		        // publication keys, inside the same transaction as the message record.
		        this.UlozInfoZasilkyNaZve(ixs_zve, ixp_zve, xs_mbx, id_doc);

                GInt16 otevrit_fo = GInt16.Parse(1);

                string mail_prijemce = "";
                MailSignCryptEnum sign_ver = 0;
                sign_ver = 0;

                GString mail_podpis = GString.Parse("");
                GString mail_od_adresa = GString.Parse("");
                GString mail_od_jmeno = GString.Parse("");
                GString mail_attrs = GString.Parse("");

                string DE_WorkStation = System.Environment.MachineName;
                System.Collections.ArrayList al = new System.Collections.ArrayList();
		        this.Log.Debug("ZasilkaProIsds-IXB_ZVE pole [{0}]", IxbZve.IsNullOrEmpty ? "" : IxbZve.ToString());
                // IxbZve must hold two non-blank parts. Part 0 and part 1 become the two strings
                // of the first attachment, e.g. "A|B" gives GPrilohaMailu("A", "B"). A blank part
                // 1 is checked first and throws its own error. A blank part 0 throws with part 1
                // in the message.
                string[] bybodyTab = IxbZve.ToString().Split('|');
                if (bybodyTab[1] == null || bybodyTab[1].Trim() == "") {
			        throw new GException(23100077, 23100054);
                }
                if (bybodyTab[0] == null || bybodyTab[0].Trim() == "") {
		            throw new GException(23100081, 23100060, bybodyTab[1]);
                }
		        this.Log.Debug("ZasilkaProIsds-Add prilohu [{0}, {1}]", bybodyTab[0], bybodyTab[1]);
                al.Add(new GPrilohaMailu(new GString(bybodyTab[0]), new GString(bybodyTab[1])));
                GWflspri objGWflspri = new GWflspri();
                // Loads the attachments of ixp_zve filtered to aktivita 100. These follow the
                // IxbZve attachment in the order the list returns them.
                SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable table = objGWflspri.SeznamPrilohPisemnosti(ixp_zve, false, false, true, false, new GFilter<ColWflspri>[] { new GFilter<ColWflspri>(ColWflspri.aktivita, OperatorEnum.Equals, (GInt16)100) }).SeznamPrilohPisemnosti;
		        this.Log.Debug("ZasilkaProIsds-SeznamPrilohPisemnosti [{0}]", table.Count);
                foreach (SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow rowSeznamPrilohPisemnosti in table) {
                    // Rows without ixb are only logged and are never added. For the rest, soubor
                    // takes precedence, then poznamka, then obsah_text. A row with all three empty
                    // throws. Example: empty soubor, set poznamka, gives an attachment built from
                    // ixb, poznamka and ixs_ulo.
                    if (rowSeznamPrilohPisemnosti.ixb.IsNullOrEmpty) {
			            this.Log.Debug("ZasilkaProIsds-Přiloha bez IXB {0}", rowSeznamPrilohPisemnosti.soubor.IsNullOrEmpty ? "" : rowSeznamPrilohPisemnosti.soubor.ToString());
                        if (!(ixp_zve == (GString)null)) {
                            ixp_zve.ToString();
                            continue;
                        }
		            } else if (rowSeznamPrilohPisemnosti.soubor.IsNullOrEmpty) {
                        if (rowSeznamPrilohPisemnosti.poznamka.IsNullOrEmpty) {
                            if (rowSeznamPrilohPisemnosti.obsah_text.IsNullOrEmpty) {
								throw new GException(23100078, 23100055);
                            }
                            al.Add(new GPrilohaMailu(rowSeznamPrilohPisemnosti.ixb, rowSeznamPrilohPisemnosti.obsah_text, rowSeznamPrilohPisemnosti.ixs_ulo));
                        } else {
                            al.Add(new GPrilohaMailu(rowSeznamPrilohPisemnosti.ixb, rowSeznamPrilohPisemnosti.poznamka, rowSeznamPrilohPisemnosti.ixs_ulo));
                        }
                    } else {
                        al.Add(new GPrilohaMailu(rowSeznamPrilohPisemnosti.ixb, rowSeznamPrilohPisemnosti.soubor, rowSeznamPrilohPisemnosti.ixs_ulo));
                    }
                }
                int index = 0;
		        this.Log.Debug("ZasilkaProIsds-GPrilohaMailu - {0}", al.Count);
                // NoveOdeslaniMailuNeboDZ takes a typed array, so the ArrayList is copied element
                // by element in order.
                GPrilohaMailu[] datovkaPril = new GPrilohaMailu[al.Count];
                for (index = 0; index < al.Count; index++) {
                    datovkaPril[index] = (GPrilohaMailu)al[index];
                }
                GString pZprava = new GString(Telvovio.General.GResources.GetResourceText(23100034));
		        this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-NoveOdeslaniMailuNeboDZ-START");
                // Records the outgoing data message with its attachments. licMail and idZap are
                // passed by ref and receive the new send record, which the error handling at the
                // end relies on.
                objGWfllmai.NoveOdeslaniMailuNeboDZ(ref licMail, ref idZap, ixp_zve, new GString(xs_mbx.Trim()), new GInt32((int)id_doc), new GString(mailboxTable.Rows[0][0].ToString()), new GString(queryForGinsesu.Rows[0]["id_ds"].ToString()), new GString(""), new GString(""), pZprava.EncodeEOL(), pZprava.EncodeEOL(), new GInt16(20), new GInt16(0), new GString(""), new GString(DE_WorkStation), sign_ver, new GString(""), new GInt16(0), new GInt16(0), new GInt16(0), carovy_kod, otevrit_fo, mail_prijemce, new GInt16(1), new GString(""), new GString(""), new GString(""), new GString(""), new GInt16(0), new GString(""), new GString(""), new GString(""), new GString(""), new GString(""), new GString(""), new GInt16(), new GInt16(), new GString(""), new GString(string.Empty), new GString(string.Empty), new GString(mailboxTable.Rows[0][0].ToString()), new GInt16(0), new GInt16(0), new GString(string.Empty), mail_od_adresa, mail_od_jmeno, mail_attrs, mail_podpis, new GInt16(1), new GInt16(0), false, datovkaPril);

                this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-NoveOdeslaniMailuNeboDZ-STOP");
                // Commits the consignment save, the link on the publication and the message record
                // together, but only while a connection exists.
                if (Database.Connected) {
                    this.Commit();
                }
                this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-NoveOdeslaniMailuNeboDZ-po_commit");
            } catch (Exception ex) {
                if (Database.Connected) {
                    this.Rollback();
                }
                throw ex;
            }
            // s_dz receives the error text from DSVyprav. vypraveno starts true so that modes
            // other than 100, which skip DSVyprav, go straight to the final save.
            string s_dz = "";
            bool vypraveno = true;
            if (rowZZ.zpusob_dor == 100) {
		        this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-UlozitOpravitOdeslatZasilku-test");
                // For zpusob_dor 100 the consignment is saved with delivery mode 0 before
                // dispatch. This call refreshes id_doc, xs_mbx and ixp_stav for DSVyprav.
                oWfldprj.UlozitOpravitOdeslatZasilku(ixp_zve, xs_mbx, id_doc, value, GInt16.Parse(0), new GInt16(0), new GString(" "), new GString(30), rowZZ.ixs_esu, GString.Null, GInt16.Null, GString.Parse(queryForGinsesu.Rows[0]["st0"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st1"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st2"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st3"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st4"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st5"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st6"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st7"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["esu_txt"].ToString()), GString.Null, GDateTime.Null, GDateTime.Null, GDateTime.Null, new GString(Telvovio.General.GResources.GetResourceText(23100032)), new GInt16(0), SessionInfo.IxsFun, SessionInfo.IxsSu, SessionInfo.IxsFun, SessionInfo.IxsSu, datZmenaOb, datZmena, false, false, true, new GString(Telvovio.General.GResources.GetResourceText(23100033)), false, out id_doc, out xs_mbx, out ixp_stav, false);

                // Rolls back any uncommitted work in the current transaction before DSVyprav runs.
                if (Database.Connected) {
                    Database.Rollback();
                }
		        this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-DSVyprav");
                // Dispatches the consignment identified by ixp_zve, xs_mbx and id_doc. On success
                // vysledek holds whatever text DSVyprav writes and is returned as it is. On
                // failure the method returns "CHYBA - " with s_dz.
                vypraveno = gWfldsServerNaUlozeni.DSVyprav(ixp_zve.ToString(), xs_mbx.ToString(), id_doc.Value, false, out vysledek, out s_dz);
            }
            // Reconnects after the dispatch so that the final save and the error handling can
            // reach the database.
            if (!Database.Connected) {
		        this.ReinitServerContext();
            }
            if (vypraveno) {
                try {
		            this.Log.Debug("[ZasilkaProIsds] ZasilkaProIsds-UlozitOpravitOdeslatZasilku");
                    // The final save uses the original zpusob_dor with tryInternalOnly true and
                    // the final flag true, after a successful dispatch or for a mode that skips
                    // DSVyprav.
                    oWfldprj.UlozitOpravitOdeslatZasilku(ixp_zve, xs_mbx, id_doc, value, rowZZ.zpusob_dor, new GInt16(0), new GString(" "), new GString(30), rowZZ.ixs_esu, GString.Null, GInt16.Null, GString.Parse(queryForGinsesu.Rows[0]["st0"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st1"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st2"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st3"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st4"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st5"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st6"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["st7"].ToString()), GString.Parse(queryForGinsesu.Rows[0]["esu_txt"].ToString()), GString.Null, GDateTime.Null, GDateTime.Null, GDateTime.Null, new GString(Telvovio.General.GResources.GetResourceText(23100032)), new GInt16(0), SessionInfo.IxsFun, SessionInfo.IxsSu, SessionInfo.IxsFun, SessionInfo.IxsSu, datZmenaOb, datZmena, false, false, true, new GString(Telvovio.General.GResources.GetResourceText(23100033)), false, out id_doc, out xs_mbx, out ixp_stav, true);
                } catch (GException ex2) {
                    // stavOdeslani is read from the send record before the mailbox query. If the
                    // query or the storing then fails, the inner catch still knows whether the
                    // record reached state 10.
                    GInt16 stavOdeslani = new GInt16();
                    try {
			            this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-START-dotažení doručení k odeslané zprávě");
                        Telvovio.Support.DataMessage.tDelivery message2 = new Telvovio.Support.DataMessage.tDelivery();
                        DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow row2 = objGWfllmai.NactiDetailOdeslaniEMailu(licMail, idZap);
                        stavOdeslani = row2.stav_om;
                        // A failed final save is tolerated when the delivery info can still be
                        // pulled for the send record created above. vysledek then becomes "OK" and
                        // the GException is dropped.
                        gWfldsServerNaUlozeni.DSVratStavDatoveZpravy(row2.id_dz, mailboxTable.Rows[0][0].ToString(), out message2);
                        GDateTime dateTime = new GDateTime();
                        GDateTime dateTime2 = new GDateTime();
                        if (message2.dmDeliveryTime.HasValue) {
                            DateTime dmDeliveryTime = message2.dmDeliveryTime.Value;
                            DateTime time6 = message2.dmDeliveryTime.Value;
                            dateTime = dmDeliveryTime.AddMilliseconds((double)-time6.Millisecond);
                        }
                        if (message2.dmAcceptanceTime.HasValue) {
                            DateTime dmAcceptanceTime = message2.dmAcceptanceTime.Value;
                            DateTime time8 = message2.dmAcceptanceTime.Value;
                            dateTime2 = dmAcceptanceTime.AddMilliseconds((double)-time8.Millisecond);
                        }
			            gWfldsServerNaUlozeni.StahniAUlozInfoDoruc(1, row2.id_dz, mailboxTable.Rows[0][0].ToString(), GInt16.Parse(message2.dmMessageStatus), new GDateTime(), dateTime2, dateTime);
			            this.Log.Debug("[ZasilkaProIsds] method: ZasilkaProIsds-STOP-dotažení doručení k odeslané zprávě");
                        vysledek = "OK";
                    } catch {
                        // Without a send record the original GException is rethrown. With one, the
                        // result is "OK" only when stav_om was read and equals 10. Otherwise the
                        // original error is rethrown, not the one from the refresh.
                        if (licMail.IsNullOrEmpty || ((GDbType)idZap).IsNull) {
                            throw ex2;
                        }
                        if (!((GDbType)stavOdeslani).IsNull && stavOdeslani.BaseValue == 10) {
                            vysledek = "OK";
                        } else {
                            throw ex2;
                        }
                    }
                }
            } else {
                // DSVyprav reported failure, so the final save is skipped and the trimmed error
                // text is returned to the caller.
                vysledek = "CHYBA - " + s_dz.Trim();
            }
		    this.Log.Debug("ZasilkaProIsds-STOP - {0}", vysledek.IsNullOrEmpty() ? "" : vysledek);
            // vysledek is "OK", the "CHYBA - " text, or the DSVyprav output for mode 100 unless
            // the catch above replaced it with "OK".
            return vysledek;
        }
    }
}
