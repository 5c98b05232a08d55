/*
 * Runs five per-mailbox message phases of a synchronisation job: it records undeliverable sent
 * messages, fetches and stores sent and received messages, refreshes message status, and stores
 * signed delivery receipts. Each public method first gets a work list as a DataTable, either from
 * the remote download DSStahniObalkyOdeslanychZprav or from a local SeznamZasilek… query. It then
 * loops over the rows, calling a download or status method and, where there is one, a save method
 * for each row. Failures caught inside the guarded steps are appended to the caller's ref
 * l_sTextError, set l_sChyba to "1" and are logged, and the loop goes on with the next row. Three
 * methods read database parameter gin_isds_stazfo to decide whether to run: value 1 runs all
 * three, 2 runs only SaveDZOdes, and 3 runs SaveDZDoruc and SaveZFODoruc. isdsCookieParam is
 * passed by ref into DSStahniOdeslanouZpravu, so a value changed there flows back to the caller
 * and into later rows.
 */
using System;
using System.Data;
//
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using NLog;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.Ele.Server;
//using Microsoft.ML; // nothing of it is used here
//using Microsoft.ML.Data; // nothing of it is used here
using System.Security.Policy;

/// <summary>
/// Logika Workflow Server - klient ISDS.
/// </summary>

namespace Telvovio.Wfl.Server
{
    public partial class GWflDs : GWflServerBase, IGWflDs, ELDENIAServerGenerator482
    {
        #region metody pro nedoručitelné Datové zprávy

        /// <summary>
        /// Downloads envelopes of sent messages for a window of the last 90 days, using the given
        /// credentials, certificate print and authentication type. For each row with a non-empty
        /// idds it writes the status, the current time, the delivery time and the send time through
        /// SaveInfoDorucDZ. Both counters are set to 0 at entry, so the caller's earlier values are
        /// replaced. l_iPocetDZ8 ends as the downloaded row count, and l_iPocetDZ8OK as the number
        /// of rows whose save returned without an exception.
        /// </summary>
        public void SaveInfoNedorucDZ(int prizDebug, GString aMailbox, bool jeGex, int l_iTypAut, string l_sJmeno, string l_sHeslo, string l_sOtiskCert, ref int l_iPocetDZ8, ref int l_iPocetDZ8OK, ref string l_sChyba, ref string l_sTextError)
        {
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ - zaznamení nedoručitelných - fáze 8 - start");

            // l_bKod gates each stage. A failed download leaves it false and skips the whole loop;
            // inside the loop it is reset to true for every row, so one row's failure never blocks
            // the next row.
            bool l_bKod = true;

            DataTable l_tblSeznam = null;
            GDateTime l_oDTod = new GDateTime(DateTime.Now, true);
            GDateTime l_oDTdo = new GDateTime(DateTime.Now, true);
            string l_sIDDZ = null;
            // The size expression (1 * 4) * 3 evaluates to 12. These four locals are overwritten
            // by the out arguments of SaveInfoDorucDZ and are read only by the debug line after
            // that call.
            GString l_gsLicMail = new GString("", (ushort)((1 * 4) * 3), true);
            GString l_gsLIC = new GString("", 4, true);
            GInt32 l_giPorCislo = new GInt32();
            GInt16 l_giPrizMail = new GInt16();

            l_iPocetDZ8 = 0;
            l_iPocetDZ8OK = 0;

            // The window runs from 90 days before now up to now, each end taken from its own
            // DateTime.Now call. A run at 10:00 asks for envelopes from 10:00 ninety days earlier
            // up to 10:00 today.
            l_oDTod = new GDateTime(DateTime.Now.AddDays(-90), true);
            l_oDTdo = new GDateTime(DateTime.Now, true);

            try
            {
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-DSStahniObalkyOdeslanychZprav - filtr:256, dat_od: " + l_oDTod.ToString() + ", dat_do: " + GDateTime.MaxValue?.ToString());
                // The filter is passed as the literal string "256", and the window bounds are
                // passed through their Value properties. jeGex and l_iTypAut are forwarded
                // unchanged.
                l_tblSeznam = DSStahniObalkyOdeslanychZprav(l_sJmeno, l_sHeslo, l_sOtiskCert, "256", l_oDTod.Value, l_oDTdo.Value, jeGex, l_iTypAut);

                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ - pocet: " + (l_tblSeznam == null ? "" : l_tblSeznam.Rows.Count.ToString()));
                // If the download returns null, the debug line above prints an empty count, but
                // this line throws. The catch below then records that as error [081] and the loop
                // is skipped.
                l_iPocetDZ8 = l_tblSeznam.Rows.Count;
            }
            catch (System.Exception e_)
            {
                // Each error entry follows the same pattern: CRLF, a line of asterisks, CRLF, then
                // the message with its bracketed code. l_sChyba is only ever set to "1" here,
                // never cleared, so once a step fails the flag stays set for the caller.
                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-DSStahniObalkyOdeslanychZprav-chyba [081]- " + GetErrorMessage(e_);
                l_sChyba = "1";
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-DSStahniObalkyOdeslanychZprav-chyba [081]- " + GetErrorMessage(e_));
                l_bKod = false;
            }

            if (l_bKod)
            {
                GInt16 l_giStavDZ = new GInt16(0, true);
                GDateTime l_oDTStavuDZ = new GDateTime();
                GDateTime l_oDTDoruc = new GDateTime();
                GDateTime l_oDTOdesl = new GDateTime();

                // The loop runs only when the download succeeded and returned at least one row.
                // Otherwise the method goes straight to the stop log with both counters still 0.
                if (l_iPocetDZ8 > 0)
                {
                    foreach (DataRow l_drDZ8 in l_tblSeznam.Rows)
                    {
                        l_bKod = true;

                        // A DBNull cell gives "" from ToString, so a row without idds fails the
                        // emptiness test below and is silently skipped. Such a row counts toward
                        // l_iPocetDZ8 but never toward l_iPocetDZ8OK.
                        l_sIDDZ = l_drDZ8["idds"].ToString();
                        if (l_sIDDZ != null && l_sIDDZ != "")
                        {
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ - cyklus Save DB - Start - " + l_sIDDZ.ToString());

                            try
                            {
                                // statusDZ is parsed through its string form. A value that is not
                                // numeric, or is outside the Int16 range (for example "40000"),
                                // throws here and lands in error [082], so that row is not saved.
                                l_giStavDZ = new GInt16(Convert.ToInt16(l_drDZ8["statusDZ"].ToString()));
                                // The status timestamp is the current time when the row is
                                // processed, not a value taken from the row.
                                l_oDTStavuDZ = new GDateTime(DateTime.Now, true);
                                // An empty doruceno cell yields a default-constructed GDateTime,
                                // which is passed on to SaveInfoDorucDZ as it is. A non-empty cell
                                // that Convert.ToDateTime cannot parse throws into [082].
                                if (l_drDZ8["doruceno"].ToString() != null && l_drDZ8["doruceno"].ToString() != "")
                                {
                                    l_oDTDoruc = new GDateTime(Convert.ToDateTime(l_drDZ8["doruceno"]), true);
                                }
                                else
                                {
                                    l_oDTDoruc = new GDateTime();
                                }

                                // dat_odes is handled the same way as doruceno: an empty cell
                                // gives a default GDateTime, and an unparseable value goes to
                                // [082].
                                if (l_drDZ8["dat_odes"].ToString() != null && l_drDZ8["dat_odes"].ToString() != "")
                                {
                                    l_oDTOdesl = new GDateTime(Convert.ToDateTime(l_drDZ8["dat_odes"]), true);
                                }
                                else
                                {
                                    l_oDTOdesl = new GDateTime();
                                }
                            }
                            catch (System.Exception e_)
                            {
                                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-konverze-chyba [082]- " + GetErrorMessage(e_);
                                l_sChyba = "1";
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-konverze-chyba [082]- " + GetErrorMessage(e_));
                                l_bKod = false;
                            }

                            // Only rows whose conversions all succeeded reach the save step.
                            if (l_bKod)
                            {
                                try
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-SaveInfoDorucDZ start - [sIdds/ostavDZ/oDTstavDZ/oDTdorucDZ]:" + (l_sIDDZ == null ? "" : l_sIDDZ.ToString()) + "/" + (l_giStavDZ == (GInt16)null ? "" : l_giStavDZ.ToString()) + "/" + (l_oDTStavuDZ == (GDateTime)null ? "" : l_oDTStavuDZ.ToString()) + "/" + (l_oDTDoruc == (GDateTime)null ? "" : l_oDTDoruc.ToString()));

                                    // The message id is wrapped in a new GString. The four out
                                    // values returned by SaveInfoDorucDZ are used only for the
                                    // debug line that follows.
                                    SaveInfoDorucDZ(new GString(l_sIDDZ), l_giStavDZ, l_oDTStavuDZ, l_oDTDoruc, l_oDTOdesl, out l_gsLicMail, out l_gsLIC, out l_giPorCislo, out l_giPrizMail);

                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-SaveInfoDorucDZ stop - [Ixp/Lic/PorCislo/SDor]:" + (l_sIDDZ == null ? "" : l_sIDDZ.ToString()) + "/" + (l_gsLicMail == (GString)null ? "" : l_gsLicMail.ToString()) + "/" + (l_gsLIC == (GString)null ? "" : l_gsLIC.ToString()) + "/" + (l_giPorCislo == (GInt32)null ? "" : l_giPorCislo.ToString()) + "/" + (l_giPrizMail == (GInt16)null ? "" : l_giPrizMail.ToString()));

                                    // This increment runs only when SaveInfoDorucDZ returns
                                    // normally, so l_iPocetDZ8OK counts saved rows, not processed
                                    // rows.
                                    l_iPocetDZ8OK = l_iPocetDZ8OK + 1;
                                }
                                catch (System.Exception e_)
                                {
                                    // A save failure, error [083], does not clear l_bKod; the next
                                    // iteration resets it anyway, so the loop always continues.
                                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-SaveInfoDorucDZ-chyba [083]- " + GetErrorMessage(e_);
                                    l_sChyba = "1";
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ-SaveInfoDorucDZ-chyba [083]- " + GetErrorMessage(e_));
                                }
                            }
                        }
                    }//foreach (DataRow l_drDZ8 in l_tblSeznam.Rows)
                }//if (l_iPocetDZ8 > 0)
            }

            // The "OK" stop line is logged even when errors were recorded. Callers must check
            // l_sChyba to know whether anything failed.
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveInfoNedorucDZ - zaznamení nedoručitelných OK - fáze 8 - Stop");
        }
        #endregion metody pro nedoručitelné Datové zprávy

        #region metody pro odeslané Datové zprávy

        /// <summary>
        /// Runs only when gin_isds_stazfo is 1 or 2. It takes the mailbox's rows from
        /// SeznamZasilekVypNoIxb. For each row with an id_dz it downloads the message and stores
        /// the returned value through UlozeniDodatecnychInformaciPredpisuDZ. l_iPocetOdes is
        /// assigned only when rows exist, and l_iPocetOdesOK is incremented from the caller's value
        /// rather than reset.
        /// </summary>
        public void SaveDZOdes(int prizDebug, GString aMailbox, bool jeGex, ref int l_iPocetOdes, ref int l_iPocetOdesOK, ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam)
        {
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes - uložení odeslaných DZ - fáze 4 - start");

            bool l_bKod = true;

            DataTable l_tblSeznam = null;
            string l_sIDDZ = null;
            GString l_gsLicMail = new GString("", 4, true);
            GInt32 l_giPorCislo = new GInt32();
            GInt16 l_giPrizMail = new GInt16();
            // One GWfllmai instance is created per call and reused for every row's save.
            GWfllmai l_GWFLLMAIF = new GWfllmai();

            GString l_gsIxbDoruc = new GString((ushort)((1 * 4) * 3), true);

            // The parameter is read with 1 as the default argument, and it is read again on every
            // call to this method.
            int l_KdyStahovatZFO = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);

            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:StahniAUlozInfoDoruc-nastavení stahování zfo - " + l_KdyStahovatZFO.ToString());
            // With the value 3, or any value other than 1 and 2, the method only logs the skip
            // message. The list, counters and error strings are left untouched.
            if (l_KdyStahovatZFO == 1 || l_KdyStahovatZFO == 2)
            {
                try
                {
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes -SeznamZasilekVypNoIxb - mailbox - " + aMailbox.ToString());
                    l_tblSeznam = SeznamZasilekVypNoIxb(aMailbox);
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes -SeznamZasilekVypNoIxb - pocet - " + (l_tblSeznam == null ? "" : l_tblSeznam.Rows.Count.ToString()));
                }
                catch (System.Exception e_)
                {
                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveDZOdes-SeznamZasilekVypNoIxb-chyba [025]- " + GetErrorMessage(e_);
                    l_sChyba = "1";
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-SeznamZasilekVypNoIxb-chyba [025]- " + GetErrorMessage(e_));
                    l_bKod = false;
                }

                // l_bKod is tested first, so after a failed list query the table is never
                // dereferenced. A list with no rows also skips the loop, and l_iPocetOdes keeps
                // the caller's value.
                if (l_bKod && l_tblSeznam.Rows.Count > 0)
                {
                    l_iPocetOdes = l_tblSeznam.Rows.Count;
                    foreach (DataRow l_drDZOdes in l_tblSeznam.Rows)
                    {
                        l_bKod = true;

                        l_sIDDZ = l_drDZOdes["id_dz"].ToString();
                        if (l_sIDDZ != null && l_sIDDZ != "")
                        {
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes -cyklus na DZ- iddz - " + l_sIDDZ.ToString());
                            // These three reads sit outside the try blocks. A non-numeric
                            // por_cislo_mail or priz_mail_dz therefore throws out of the method
                            // and ends the loop, instead of being recorded as a numbered error.
                            l_gsLicMail = new GString(l_drDZOdes["lic_mail"].ToString());
                            l_giPorCislo = new GInt32(Convert.ToInt32(l_drDZOdes["por_cislo_mail"].ToString()));
                            l_giPrizMail = new GInt16(Convert.ToInt16(l_drDZOdes["priz_mail_dz"].ToString()));

                            try
                            {
                                // The download route is chosen by priz_mail_dz. A row with "6"
                                // goes to DSStahniOdeslanouVODZ, which takes the mailbox but no
                                // cookie. A row with "0" or any other value goes to
                                // DSStahniOdeslanouZpravu, which can update isdsCookieParam for
                                // the following rows.
                                if (l_giPrizMail.Value == 6)
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-DSStahniOdeslanouVODZ -DZ- iddz - " + l_sIDDZ.ToString());
                                    l_gsIxbDoruc = DSStahniOdeslanouVODZ((string)aMailbox, l_sIDDZ, l_drDZOdes["ixp"].ToString(), jeGex);
                                }
                                else
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-DSStahniOdeslanouZpravu -DZ- iddz - " + l_sIDDZ.ToString());
                                    l_gsIxbDoruc = DSStahniOdeslanouZpravu(l_sIDDZ, l_drDZOdes["ixp"].ToString(), jeGex, ref isdsCookieParam);
                                }
                                // The downloaded value is kept in l_gsIxbDoruc for the save step.
                                // If the download throws, error [026] sets l_bKod false and the
                                // save is skipped for this row.
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-DSStahniOdeslanouZpravu -DZ- ixb - " + (l_gsIxbDoruc == (GString)null ? "" : l_gsIxbDoruc.ToString()));
                            }
                            catch (System.Exception e_)
                            {
                                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveDZOdes-DSStahniOdeslanouZpravu-chyba [026]- " + GetErrorMessage(e_);
                                l_sChyba = "1";
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-DSStahniOdeslanouZpravu-chyba [026]- " + GetErrorMessage(e_));
                                l_bKod = false;
                            }

                            if (l_bKod)
                            {
                                try
                                {
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) start - " + l_giPorCislo.ToString());

                                    // The licence, mail number, message id and downloaded value
                                    // are passed in that order, with the constant 10 as the last
                                    // argument. The downloaded GString is converted to string and
                                    // back into a new GString.
                                    l_GWFLLMAIF.UlozeniDodatecnychInformaciPredpisuDZ(l_gsLicMail, l_giPorCislo, new GString(l_sIDDZ), new GString((string)l_gsIxbDoruc), new GInt16(10));

                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ - (porCisloMail) stop - " + l_giPorCislo.ToString());

                                    // Counts only rows whose download and save both returned
                                    // without throwing. A save failure is recorded as [027].
                                    l_iPocetOdesOK = l_iPocetOdesOK + 1;
                                }
                                catch (System.Exception e_)
                                {
                                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ-chyba [027]- " + GetErrorMessage(e_);
                                    l_sChyba = "1";
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZOdes-UlozeniDodatecnychInformaciPredpisuDZ-chyba [027]- " + GetErrorMessage(e_));
                                }
                            }
                        }
                    }//foreach (DataRow l_drDZOdes in l_tblSeznam.Rows)
                }//if(l_bKod)
                // Logged whenever the parameter allowed the phase to run, even after a list
                // failure or row errors.
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky():SaveDZOdes proběhlo OK fáze 4 - Stop");
            }
            else
            {
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky():SaveDZOdes-odeslané DZ nebudou stahovány dle nastavení.");
            }
        }
        #endregion metody pro odeslané Datové zprávy

        #region metody pro doručené Datové zprávy

        /// <summary>
        /// Runs only when gin_isds_stazfo is 1 or 3, using rows from SeznamZasilekVypNoIxbDoruc. It
        /// follows the same path as SaveDZOdes, with two differences. A row is processed only if it
        /// carries a complete record (licence, mail number and ixp). The downloaded value is stored
        /// through UlozeniIxsDzDoruc on this class, not through GWfllmai. Counters are set or
        /// incremented in the same way as in SaveDZOdes.
        /// </summary>
        public void SaveDZDoruc(int prizDebug, GString aMailbox, bool jeGex, ref int l_iPocetDoruc, ref int l_iPocetDorucOK, ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam)
        {
            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZDoruc - uložení doručených DZ - fáze 5 - start");

            bool l_bKod = true;

            DataTable l_tblSeznam = null;
            string l_sIDDZ = null;
            GString l_gsLicMail = new GString("", 4, true);
            GInt32 l_giPorCislo = new GInt32();
            GWfllmai l_GWFLLMAIF = new GWfllmai();

            GInt16 l_giPrizMail = new GInt16();

            GString l_gsIxbDoruc = new GString((ushort)((1 * 4) * 3), true);

            int l_KdyStahovatZFO = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);

            DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZDoruc-nastavení stahování zfo - " + l_KdyStahovatZFO.ToString());
            // For example, the value 2 enables SaveDZOdes but skips this method. The value 1
            // enables both.
            if (l_KdyStahovatZFO == 1 || l_KdyStahovatZFO == 3)
            {
                try
                {
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky -SeznamZasilekVypNoIxbDoruc - mailbox - " + aMailbox.ToString());
                    l_tblSeznam = SeznamZasilekVypNoIxbDoruc(aMailbox);
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky -SeznamZasilekVypNoIxbDoruc - pocet - " + (l_tblSeznam == null ? "" : l_tblSeznam.Rows.Count.ToString()));
                }
                catch (System.Exception e_)
                {
                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SeznamZasilekVypNoIxbDoruc-chyba [028]- " + GetErrorMessage(e_);
                    l_sChyba = "1";
                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky-SeznamZasilekVypNoIxbDoruc-chyba [028]- " + GetErrorMessage(e_));
                    l_bKod = false;
                }

                // Tested in this order so a failed list query never reaches Rows.Count on the
                // table.
                if (l_bKod && l_tblSeznam.Rows.Count > 0)
                {
                    l_iPocetDoruc = l_tblSeznam.Rows.Count;
                    foreach (DataRow l_drDZDoruc in l_tblSeznam.Rows)
                    {
                        l_bKod = true;

                        l_sIDDZ = l_drDZDoruc["id_dz"].ToString();
                        if (l_sIDDZ != null && l_sIDDZ != "")
                        {
                            DebugWrite(prizDebug, "method: ISDSStahniDorucenky -cyklus na DZ- iddz - " + l_sIDDZ.ToString());
                            l_gsLicMail = new GString(l_drDZDoruc["lic_mail"].ToString());
                            // Both conversions run before the completeness check below. An empty
                            // por_cislo_mail makes Convert.ToInt32 throw out of the method, so the
                            // zero test below only covers a stored value of 0.
                            l_giPorCislo = new GInt32(Convert.ToInt32(l_drDZDoruc["por_cislo_mail"].ToString()));
                            l_giPrizMail = new GInt16(Convert.ToInt16(l_drDZDoruc["priz_mail_dz"].ToString()));
                            // All four conditions must hold: lic_mail not empty, por_cislo_mail
                            // neither null nor 0, and ixp not empty. A row with por_cislo_mail "0"
                            // skips the download and is recorded as error [031].
                            if (!l_gsLicMail.IsNullOrEmpty && !l_giPorCislo.IsNull && l_giPorCislo != (GInt32)(0) && l_drDZDoruc["ixp"].ToString() != null && !(l_drDZDoruc["ixp"].ToString() == ""))
                            {
                                try
                                {
                                    // The same value 6 chooses DSStahniOdeslanouVODZ here as in
                                    // SaveDZOdes. Other values use DSStahniOdeslanouZpravu with
                                    // the shared cookie.
                                    if (l_giPrizMail.Value == 6)
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-DSStahniOdeslanouVODZ -DZ- iddz - " + l_sIDDZ.ToString());
                                        l_gsIxbDoruc = DSStahniOdeslanouVODZ((string)aMailbox, l_sIDDZ, l_drDZDoruc["ixp"].ToString(), jeGex);
                                    }
                                    else
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-DSStahniOdeslanouZpravu -DZ- iddz - " + l_sIDDZ.ToString());
                                        l_gsIxbDoruc = DSStahniOdeslanouZpravu(l_sIDDZ, l_drDZDoruc["ixp"].ToString(), jeGex, ref isdsCookieParam);
                                    }
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky-DSStahniOdeslanouZpravu -DZ- ixb - " + (l_gsIxbDoruc == (GString)null ? "" : l_gsIxbDoruc.ToString()));
                                }
                                catch (System.Exception e_)
                                {
                                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-DSStahniOdeslanouZpravu-chyba [029]- " + GetErrorMessage(e_);
                                    l_sChyba = "1";
                                    DebugWrite(prizDebug, "method: ISDSStahniDorucenky-DSStahniOdeslanouZpravu-chyba [029]- " + GetErrorMessage(e_));
                                    l_bKod = false;
                                }

                                if (l_bKod)
                                {
                                    try
                                    {
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-UlozeniIxsDzDoruc - (porCisloMail) start - " + l_giPorCislo.ToString());

                                        // In this call the downloaded value comes before the
                                        // message id, the reverse of the order used in SaveDZOdes.
                                        // The constant 1 is the last argument.
                                        UlozeniIxsDzDoruc(l_gsLicMail, l_giPorCislo, new GString((string)l_gsIxbDoruc), new GString(l_sIDDZ), new GInt16(1));

                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-UlozeniIxsDzDoruc - (porCisloMail) stop - " + l_giPorCislo.ToString());

                                        // A failure of UlozeniIxsDzDoruc is recorded as [030] and
                                        // does not stop the loop.
                                        l_iPocetDorucOK = l_iPocetDorucOK + 1;
                                    }
                                    catch (System.Exception e_)
                                    {
                                        l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                        l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-UlozeniIxsDzDoruc-chyba [030]- " + GetErrorMessage(e_);
                                        l_sChyba = "1";
                                        DebugWrite(prizDebug, "method: ISDSStahniDorucenky-UlozeniIxsDzDoruc-chyba [030]- " + GetErrorMessage(e_));
                                    }
                                }
                            }
                            else
                            {
                                // A row that fails the completeness check is flagged through
                                // l_sChyba and the error text, but nothing is downloaded for it.
                                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-chyba [031]-neexistuje předpis nemělo by nastat.";
                                l_sChyba = "1";
                                DebugWrite(prizDebug, "method: ISDSStahniDorucenky-chyba [031]-neexistuje předpis nemělo by nastat.");
                            }
                        }
                    }//foreach (DataRow l_drDZDoruc in l_tblSeznam.Rows)
                }//if(l_bKod)
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky():SaveDZDoruc proběhlo OK fáze 5 - Stop");
            }
            else
            {
                DebugWrite(prizDebug, "method: ISDSStahniDorucenky:SaveDZDoruc-odeslané DZ nebudou stahovány dle nastavení.");
            }
        }
        #endregion metody pro doručené Datové zprávy

        #region  metody pro události Datové zprávy

        /// <summary>
        /// Not gated by gin_isds_stazfo, so it runs on every call. It lists rows through
        /// SeznamZasilekEvent, passing jeGex, and for each row with an id_dz asks
        /// DSVratStavDatoveZpravy for the message status. l_iPocetZasOK counts rows where that call
        /// returned normally. A failed list query, error [228], skips the loop.
        /// </summary>
        public void SaveDZEvent(int prizDebug, GString aMailbox, bool jeGex, ref int l_iPocetZas, ref int l_iPocetZasOK, ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam)
        {
            DebugWrite(prizDebug, "method: SaveDZEvent - uložení událostí DZ - fáze 7 - start");

            bool l_bKod = true;

            DataTable l_tblSeznam = null;
            string l_sIDDZ = null;
            GString l_gsLicMail = new GString("", 4, true);
            GInt32 l_giPorCislo = new GInt32();
            GWfllmai l_GWFLLMAIF = new GWfllmai();

            GString l_gsIxbDoruc = new GString((ushort)((1 * 4) * 3), true);

            try
            {
                DebugWrite(prizDebug, "method: SaveDZEvent -SeznamZasilekEvent - mailbox - " + aMailbox.ToString());
                l_tblSeznam = SeznamZasilekEvent(aMailbox, jeGex);
                DebugWrite(prizDebug, "method: SaveDZEvent -SeznamZasilekEvent - pocet - " + (l_tblSeznam == null ? "" : l_tblSeznam.Rows.Count.ToString()));
            }
            catch (System.Exception e_)
            {
                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                l_sTextError = l_sTextError + "method: SaveDZEvent-SeznamZasilekEvent-chyba [228]- " + GetErrorMessage(e_);
                l_sChyba = "1";
                DebugWrite(prizDebug, "method: SaveDZEvent-SeznamZasilekEvent-chyba [228]- " + GetErrorMessage(e_));
                l_bKod = false;
            }

            // l_bKod is checked before the table is touched, so a failed query never reaches
            // Rows.Count.
            if (l_bKod == true && l_tblSeznam.Rows.Count > 0)
            {
                l_iPocetZas = l_tblSeznam.Rows.Count;
                foreach (DataRow l_drEvent in l_tblSeznam.Rows)
                {
                    l_bKod = true;

                    l_sIDDZ = l_drEvent["id_dz"].ToString();
                    if (l_sIDDZ != null && l_sIDDZ != "")
                    {
                        DebugWrite(prizDebug, "method: SaveDZEvent -cyklus na DZ- iddz - " + l_sIDDZ.ToString());

                        try
                        {
                            DebugWrite(prizDebug, "method: SaveDZEvent:DSVratStavDatoveZpravy-start - " + (l_sIDDZ == null ? "" : l_sIDDZ.ToString()));

                            tDelivery deliveryInfo;
                            // The mailbox text is trimmed before it is wrapped, so a padded value
                            // such as "  abc " is passed as "abc". The delivery details come back
                            // through the out argument.
                            DSVratStavDatoveZpravy(l_sIDDZ, new GString(aMailbox.ToString().Trim()), out deliveryInfo);

                            DebugWrite(prizDebug, "method: SaveDZEvent:DSVratStavDatoveZpravy-stop - " + (l_sIDDZ == null ? "" : l_sIDDZ.ToString()));

                            l_iPocetZasOK = l_iPocetZasOK + 1;
                        }
                        catch (System.Exception e_)
                        {
                            // Error [239] is recorded for this row only, and the loop moves on to
                            // the next row.
                            l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                            l_sTextError = l_sTextError + "method: SaveDZEvent:DSVratStavDatoveZpravy-chyba [239]- " + GetErrorMessage(e_);
                            l_sChyba = "1";
                            DebugWrite(prizDebug, "method: SaveDZEvent:DSVratStavDatoveZpravy-chyba [239]- " + GetErrorMessage(e_));
                        }
                    }
                }//foreach (DataRow l_drEvent in l_tblSeznam.Rows)
            }//if(bKod)

            DebugWrite(prizDebug, "method: SaveDZEvent - proběhlo OK fáze 7 - Stop");
        }
        #endregion metody pro události Datové zprávy

        #region  metody pro doručené ZFO Datové zprávy od ISDS

        /// <summary>
        /// Unlike the other phases, it has no prizDebug parameter and always logs with level 1. It
        /// runs when gin_isds_stazfo is 1 or 3 and lists rows through SeznamZasilekVypNoZFODoruc.
        /// For each complete row it builds a key from ixp, lic and por_cislo and stores the signed
        /// receipt through UlozPodepsanouDorucenkuDZ, with l_iPocetDorucOK counting rows stored
        /// without an exception.
        /// </summary>
        public void SaveZFODoruc(GString aMailbox, bool jeGex, ref int l_iPocetDoruc, ref int l_iPocetDorucOK, ref string l_sChyba, ref string l_sTextError, ref string isdsCookieParam)
        {
            DebugWrite(1, "method: ISDSStahniDorucenky:SaveZFODoruc - uložení doručených DZ - fáze 6 - start");
            
            bool l_bKod = true;

            DataTable l_tblSeznam = null;
            // The id is kept as a GString sized 254 and is replaced for each row.
            GString l_sIDDZ = new GString("", (ushort)254, true);
            GString l_gsLicMail = new GString("", 4, true);
            GInt32 l_giPorCislo = new GInt32();
            
            GWfllmai l_GWFLLMAIF = new GWfllmai();

            GString l_gsIXP = new GString("", (ushort)((1 * 4) * 3), true);
            GString l_gsLIC = new GString("", 4, true);
            GInt32 l_giPorCisloOstat = new GInt32();
            GString l_gsIxbDoruc = new GString((ushort)((1 * 4) * 3), true);
            GString l_gsPod = new GString((ushort)((1 * 4) * 3), true);

            int l_KdyStahovatZFO = Configuration.GetDatabaseParameter("gin_isds_stazfo", 1);

            DebugWrite(1, "method: ISDSStahniDorucenky:SaveZFODoruc-nastavení stahování zfo - " + l_KdyStahovatZFO.ToString());
            if (l_KdyStahovatZFO == 1 || l_KdyStahovatZFO == 3)
            {
                try
                {
                    DebugWrite(1, "method: ISDSStahniDorucenky -SeznamZasilekVypNoZFODoruc - mailbox - " + aMailbox.ToString());
                    l_tblSeznam = SeznamZasilekVypNoZFODoruc(aMailbox);
                    DebugWrite(1, "method: ISDSStahniDorucenky -SeznamZasilekVypNoZFODoruc - pocet - " + (l_tblSeznam == null ? "" : l_tblSeznam.Rows.Count.ToString()));
                }
                catch (System.Exception e_)
                {
                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SeznamZasilekVypNoZFODoruc-chyba [058]- " + GetErrorMessage(e_);
                    l_sChyba = "1";
                    DebugWrite(1, "method: ISDSStahniDorucenky-SeznamZasilekVypNoZFODoruc-chyba [058]- " + GetErrorMessage(e_));
                    l_bKod = false;
                }

                if (l_bKod && l_tblSeznam.Rows.Count > 0)
                {
                    l_iPocetDoruc = l_tblSeznam.Rows.Count;
                    foreach (DataRow l_drDZDoruc in l_tblSeznam.Rows)
                    {
                        l_bKod = true;

                        // The id is rebuilt for every row. A row with an empty id_dz is skipped
                        // without an error entry.
                        l_sIDDZ = new GString(l_drDZDoruc["id_dz"].ToString());
                        if (!l_sIDDZ.IsNullOrEmpty)
                        {
                            DebugWrite(1, "method: ISDSStahniDorucenky -cyklus na DZ- iddz - " + l_sIDDZ.ToString());
                            l_gsIXP = new GString(l_drDZDoruc["ixp"].ToString());
                            l_gsLIC = new GString(l_drDZDoruc["lic"].ToString());
                            // The two integer reads sit outside any try block, so a non-numeric
                            // por_cislo or por_cislo_mail throws out of the method.
                            l_giPorCisloOstat = new GInt32(Convert.ToInt32(l_drDZDoruc["por_cislo"].ToString()));
                            l_gsLicMail = new GString(l_drDZDoruc["lic_mail"].ToString());
                            l_giPorCislo = new GInt32(Convert.ToInt32(l_drDZDoruc["por_cislo_mail"].ToString()));
                            // All seven values must be present: lic_mail, ixp and lic not empty,
                            // and both por_cislo_mail and por_cislo neither null nor 0. A row with
                            // por_cislo 0 is recorded as [056] and nothing is stored.
                            if (!l_gsLicMail.IsNullOrEmpty && !l_giPorCislo.IsNull && l_giPorCislo != (GInt32)(0) && !l_gsIXP.IsNullOrEmpty && !l_gsLIC.IsNullOrEmpty && !l_giPorCisloOstat.IsNull && l_giPorCisloOstat != (GInt32)(0))
                            {
                                // Reset before each call so that UlozPodepsanouDorucenkuDZ always
                                // receives an empty value, not the previous row's result.
                                l_gsIxbDoruc = (GString)"";
                                // The key is joined from ixp, lic and the text of por_cislo with
                                // GString's + operator. It is built fresh for each row.
                                GString l_gsIxbTo = l_gsIXP + l_gsLIC + (GString)l_giPorCisloOstat.ToString();

                                try
                                {
                                    DebugWrite(1, "method: ISDSStahniDorucenky-SaveZFODoruc-UlozPodepsanouDorucenkuDZ -DZ- iddz - " + l_sIDDZ.ToString());
                                    // The call receives a fresh GString copy of the id, the
                                    // mailbox, the empty value, the key and its three parts, then
                                    // the mail licence and mail number. Its result replaces
                                    // l_gsIxbDoruc and is only logged.
                                    l_gsIxbDoruc = UlozPodepsanouDorucenkuDZ(new GString((string)l_sIDDZ), aMailbox, l_gsIxbDoruc, l_gsIxbTo, l_gsIXP, l_gsLIC, l_giPorCisloOstat, l_gsLicMail, l_giPorCislo);

                                    DebugWrite(1, "method: ISDSStahniDorucenky-SaveZFODoruc-UlozPodepsanouDorucenkuDZ -DZ- ixb - " + (l_gsIxbDoruc.IsNullOrEmpty ? "" : l_gsIxbDoruc.ToString()));

                                    l_iPocetDorucOK = l_iPocetDorucOK + 1;
                                }
                                catch (System.Exception e_)
                                {
                                    // Error [079] records a failure of the
                                    // UlozPodepsanouDorucenkuDZ call above for this row only, and
                                    // the loop then goes on with the next row.
                                    l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                    l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SaveZFODoruc-DSStahniOdeslanouZpravu-chyba [079]- " + GetErrorMessage(e_);
                                    l_sChyba = "1";
                                    DebugWrite(1, "method: ISDSStahniDorucenky-SaveZFODoruc-DSStahniOdeslanouZpravu-chyba [079]- " + GetErrorMessage(e_));
                                    l_bKod = false;
                                }
                            }
                            else
                            {
                                l_sTextError = l_sTextError + "\r\n" + "****************************************************************************" + "\r\n";
                                l_sTextError = l_sTextError + "method: ISDSStahniDorucenky-SaveZFODoruc-chyba [056]-neexistuje předpis nemělo by nastat.";
                                l_sChyba = "1";
                                DebugWrite(1, "method: ISDSStahniDorucenky-SaveZFODoruc-chyba [056]-neexistuje předpis nemělo by nastat.");
                            }
                        }
                    }//foreach (DataRow l_drDZDoruc in l_tblSeznam.Rows)
                }//if(l_bKod)

                // Logged whenever the phase was enabled, regardless of errors. l_sChyba carries
                // any failure back to the caller.
                DebugWrite(1, "method: ISDSStahniDorucenky():SaveZFODoruc proběhlo OK fáze 6 - Stop");
            }
            else
            {
                DebugWrite(1, "method: ISDSStahniDorucenky:SaveZFODoruc-doručené DZ nebudou stahovány dle nastavení.");
            }
        }
        #endregion metody pro ZFO doručené Datové zprávy
    }
}
