/*
 * Sends e-mail through the server mail service and records mail-related results in the workflow
 * tables. The SendEmail overloads all end in one worker method. It starts from the configured mail
 * settings and overlays the caller's sender, recipients, attachments and optional signing
 * certificate. It can switch the format to HTML based on a marker in the body, then hands
 * everything to ServerContext.SendMail. Other methods read the session's parameter rows from
 * vas.wfltprm, store a send result or delivery info for a mail record, and insert or delete test
 * rows under the current session's log_por_cislo.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Net.Mail;
using System.Text;

using System.Security.Cryptography;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Database;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Security.Principal;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;


namespace Telvovio.Wfl.Server
{
    public partial class GWfllmai : GWflCommon, ELDENIAServerGenerator482, IGWfllmai
    {
        #region Funkce poskytujici rozhrani

        #region API - OneGinis

        /// <summary>
        /// Always returns true when it returns at all; any failure in sending surfaces as an
        /// exception from SendEmail instead of a false result.
        /// </summary>
        public bool SendEmailGMS(string subject, string body, MailAddress from, MailAddress[] to, MailAddress[] cc, MailAddress[] bcc,
            string[] attachements, string certOtisk)
        {
            // Passes bezDialogu = false, so the configured dialog setting stays in force.
            SendEmail(subject, body, from, to, cc, bcc, attachements, certOtisk, false);

            return true;
        }

        public void SendEmail(string subject, string body, MailAddress from, MailAddress[] to, MailAddress[] cc, MailAddress[] bcc, string[] attachements, string certOtisk)
        {
            // Same as the full overload with bezDialogu = false.
            SendEmail(subject, body, from, to, cc, bcc, attachements, certOtisk, false);
        }

        /// <summary>
        /// Preconditions: attachements, from and certOtisk must not be null. A null there throws
        /// inside the try and surfaces as a GException with codes 29300131/29350084. to, cc and bcc
        /// may be null.
        /// </summary>
        public void SendEmail(string subject, string body, MailAddress from, MailAddress[] to, MailAddress[] cc, MailAddress[] bcc, 
            string[] attachements, string certOtisk, bool bezDialogu)
        {
            try
            {
                Log.Debug("Wfl.Server.GWflmai:SendEmail START");

                // Every per-call change below (From, recipients, Sign, UseDialog, Format) is
                // applied to this object, not to Configuration.MailInfo itself.
                IGMailInfo sendMailInfo = 
                    new GMailInfo(Configuration.MailInfo);

                Log.Debug("Wfl.Server.GWflmai:GMailInfo STOP");

                List<string> l_AttachedNames = new List<string>();
                List<byte[]> l_AttachedContents = new List<byte[]>();

                Log.Debug("Wfl.Server.GWflmai:SendEmail parametry odeslání:");

                // Each path yields a name without its directory (for example a path ending in
                // ElObraz.PDF gives "ElObraz.PDF") and the whole file read into memory. Both lists
                // are filled in the same loop, so the name and content at each index belong
                // together. An empty array sends no attachments.
                foreach (string item in attachements)
                {
                    Log.Debug("Wfl.Server.GWflmai:Priloha : {0}", item);
                    l_AttachedNames.Add(Path.GetFileName(item));
                    l_AttachedContents.Add(GIOSupport.FileToBytes(item));
                }        
                
                sendMailInfo.From = from;

                Log.Debug("Wfl.Server.GWflmai:MailFrom (adress/name) : {0}/{1}", from.Address, from.DisplayName);
          
                // A null array leaves this recipient list as it came from the configuration. A
                // non-null array, even an empty one, replaces it with a new collection.
                if (to != null)
                {
                    MailAddressCollection sendMail_To = new MailAddressCollection();
                    foreach (MailAddress i_Adr in to)
                    {
                        Log.Debug("Wfl.Server.GWflmai:MailTo (adress/name) : {0}/{1}", i_Adr.Address, i_Adr.DisplayName);
                        sendMail_To.Add(i_Adr);
                    }
                    sendMailInfo.To = sendMail_To;
                }
                if (cc != null)
                {
                    MailAddressCollection sendMail_Cc = new MailAddressCollection();
                    foreach (MailAddress i_Adr in cc)
                    {
                        Log.Debug("Wfl.Server.GWflmai:MailCopy (adress/name) : {0}/{1}", i_Adr.Address, i_Adr.DisplayName);
                        sendMail_Cc.Add(i_Adr);
                    }
                    sendMailInfo.Cc = sendMail_Cc;
                }
                if (bcc != null)
                {
                    MailAddressCollection sendMail_Bcc = new MailAddressCollection();
                    foreach (MailAddress i_Adr in bcc)
                    {
                        Log.Debug("Wfl.Server.GWflmai:MailHCopy (adress/name) : {0}/{1}", i_Adr.Address, i_Adr.DisplayName);
                        sendMail_Bcc.Add(i_Adr);
                    }
                    sendMailInfo.Bcc = sendMail_Bcc;
                }

                // Only a non-blank thumbprint turns signing on. A blank or whitespace value leaves
                // Sign and CertificateThumbprint as configured, so signing may still be on from
                // the configuration.
                if (certOtisk.Trim().Length > 0)
                {
                    Log.Debug("Wfl.Server.GWflmai:Certifikát : {0}", certOtisk);
                    sendMailInfo.Sign = true;
                    sendMailInfo.CertificateThumbprint = certOtisk;
                }

                
                // Signing together with the SMTP method and no dialog is rejected before anything
                // is sent. The check reads the configured UseDialog, because bezDialogu is applied
                // to it only later.
                if (sendMailInfo.Sign && sendMailInfo.Method == GCommon.SendMailMethod.SMTP && !sendMailInfo.UseDialog)
                {
                    throw new GNonFatalException(23100064, 23100042);
                }
                
                Log.Debug("Wfl.Server.GWflmai:subject : {0}", subject);
                Log.Debug("Wfl.Server.GWflmai:body : {0}", body);

                Log.Debug("Wfl.Server.GWflmai:********************");
                Log.Debug("Wfl.Server.GWflmai:ServerName (gin_gms_hostsnd) - l_MailInfo.Server : {0}", sendMailInfo.Server == null ? "null" : sendMailInfo.Server);
                Log.Debug("Wfl.Server.GWflmai:ServerPort (gin_gms_prtsmtp) - l_MailInfo.Port : {0}", sendMailInfo.Port.ToString().Trim() == null ? "null" : sendMailInfo.Port.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:User (gin_gms_usrsmtp) - l_MailInfo.User : {0}", sendMailInfo.User == null ? "null" : sendMailInfo.User);
                // Only the password length is written to the log, never its value.
                Log.Debug("Wfl.Server.GWflmai:PswSMTP (gin _gms _pswsmtp) - l_MailInfo.Password : {0}", sendMailInfo.Password == null ? "null" : sendMailInfo.Password.Length.ToString());
                Log.Debug("Wfl.Server.GWflmai:SenderName (gin_gms_sndname) - l_MailInfo.From.DisplayName : {0}", sendMailInfo.From.DisplayName == null ? "null" : sendMailInfo.From.DisplayName.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:SenderEmail (gin_gms_sndaddr) - l_MailInfo.From.Address : {0}", sendMailInfo.From.Address == null ? "null" : sendMailInfo.From.Address.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:SenderProfil (gin_gms_mapiprf) - l_MailInfo.Profile : {0}", sendMailInfo.Profile == null ? "null" : sendMailInfo.Profile);
                Log.Debug("Wfl.Server.GWflmai:SenderType (gin_gms_typesnd) - l_MailInfo.Method : {0}", sendMailInfo.Method.ToString().Trim() == null ? "null" : sendMailInfo.Method.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:Definice EHLO (gin_gms_ehlo) - l_MailInfo.Client : {0}", sendMailInfo.Client == null ? "null" : sendMailInfo.Client);
                Log.Debug("Wfl.Server.GWflmai:ShowDialog (gin_gms_dialog) - l_MailInfo.UseDialog : {0}", sendMailInfo.UseDialog.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:ShowDialog (gin_gms_dialog) - l_MailInfo.UseDialog && !bezDialogu : {0}", (sendMailInfo.UseDialog && !bezDialogu).ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:UseSSL (gin_gms_sslprot) - l_MailInfo.UseSsl : {0}", sendMailInfo.UseSsl.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:UseTLS (gin_gms_tlsprot) - l_MailInfo.UseTls : {0}", sendMailInfo.UseTls.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:Kódování (gin_gms_kod) - l_MailInfo.Encoding : {0}", sendMailInfo.Encoding == null ? "null" : sendMailInfo.Encoding);
                Log.Debug("Wfl.Server.GWflmai:Algoritmus podpisu (gin_gms_emlalgp) - l_MailInfo.HashAlgorithm : {0}", sendMailInfo.HashAlgorithm.ToString().Trim() == null ? "null" : sendMailInfo.HashAlgorithm.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.To : {0}", sendMailInfo.To == null ? "null" : sendMailInfo.To.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Bcc : {0}", sendMailInfo.Bcc == null ? "null" : sendMailInfo.Bcc.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Cc : {0}", sendMailInfo.Cc == null ? "null" : sendMailInfo.Cc.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.CertificateSerialNo : {0}", sendMailInfo.CertificateSerialNo == null ? "null" : sendMailInfo.CertificateSerialNo);
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.CertificateThumbprint : {0}", sendMailInfo.CertificateThumbprint == null ? "null" : sendMailInfo.CertificateThumbprint);
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Confirm : {0}", sendMailInfo.Confirm.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Format : {0}", sendMailInfo.Format.ToString().Trim() == null ? "null" : sendMailInfo.Format.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.MaxSize : {0}", sendMailInfo.MaxSize.ToString().Trim() == null ? "null" : sendMailInfo.MaxSize.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.NetCryptography : {0}", sendMailInfo.NetCryptography.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Prefix : {0}", sendMailInfo.Prefix == null ? "null" : sendMailInfo.Prefix);
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Priority : {0}", sendMailInfo.Priority.ToString().Trim() == null ? "null" : sendMailInfo.Priority.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.ReplyTo : {0}", sendMailInfo.ReplyTo == null ? "null" : sendMailInfo.ReplyTo.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.SaveSent : {0}", sendMailInfo.SaveSent.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.Sign : {0}", sendMailInfo.Sign.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.StoreLocation : {0}", sendMailInfo.StoreLocation.ToString().Trim() == null ? "null" : sendMailInfo.StoreLocation.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:l_MailInfo.StoreName : {0}", sendMailInfo.StoreName.ToString().Trim() == null ? "null" : sendMailInfo.StoreName.ToString().Trim());
                Log.Debug("Wfl.Server.GWflmai:********************");

                Log.Debug("Wfl.Server.GWflmai:SendMail");

                // bezDialogu can only switch the dialog off. If UseDialog is false in the
                // configuration it stays false whatever is passed.
                sendMailInfo.UseDialog = sendMailInfo.UseDialog && !bezDialogu;

                // Bodies of six characters or fewer are never inspected and keep the configured
                // format.
                if (body.Length > 6)
                {
                    // HTML is detected either by a case-insensitive "<html>" prefix or by the
                    // "###GINIS_HTML###" prefix. For example "###GINIS_HTML###<p>Hi</p>" becomes
                    // "<p>Hi</p>" sent as HTML. Replace removes every occurrence of the marker
                    // anywhere in the body, not just the leading one.
                    if (body.Substring(0, 6).ToLower() == "<html>" || body.StartsWith("###GINIS_HTML###"))
                    {
                        body = body.Replace("###GINIS_HTML###", "");
                        sendMailInfo.Format = GCommon.MailFormat.HTML;
                    }
                }

                ServerContext.SendMail(subject, body, sendMailInfo, l_AttachedNames.ToArray(), l_AttachedContents.ToArray());
                Log.Debug("Wfl.Server.GWflmai:SendEmail STOP");
            }
            catch (GException)
            {
                // GException and its subtypes pass through unchanged, so codes raised above (such
                // as the signing check) reach the caller intact.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, for example a missing attachment file, is wrapped in a
                // GException carrying the original as inner exception.
                throw new GException(29300131, 29350084, ex);
            }
        }

        public DataTable ReadDnpEmailParams(GInt32 logPorCislo)
        {
            // Defaults to newTransaction = true, which reconnects before the query and disconnects
            // afterwards.
            return ReadDnpEmailParams(logPorCislo, true);
        }
        
        /// <summary>
        /// Returns every column of every vas.wfltprm row for the given log_por_cislo; no matching
        /// rows give an empty table. With newTransaction false the caller's current connection and
        /// context are used and left open.
        /// </summary>
        public DataTable ReadDnpEmailParams(GInt32 logPorCislo, bool newTransaction)
        {
            try
            {
                DataTable ret = new DataTable();
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                FillDataTable(ret, "SELECT * FROM vas.wfltprm wfltprm WHERE wfltprm.log_por_cislo = ? ", logPorCislo);

                return ret;
            }
            catch (Exception ex)
            {
                // Every exception, including GException, is wrapped in GWflServerException with
                // codes 29300005/29350002.
                throw new GWflServerException(29300005, 29350002, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    // Runs on success and failure alike, so a context opened at the start is
                    // always closed here.
                    CondDbDisconnect();
                }
            }
        }

        
        [GTransactionException(23900005, 23920002, typeof(GException))]
        private void Trans_Commit_SetVysledekOdeslani(GSxs sxs, bool odeslano)
        {
            // ixp, lic and por_cislo of sxs are all needed to find the mail record, so any missing
            // one stops the call before touching the database.
            if (sxs.Ixp.IsNullOrEmpty || sxs.Lic.IsNull || sxs.PorCislo.IsNull)
            {
                throw new GArgumentNullException(23900007);
            }

            GString l_licMail = new GString(4);
            GInt32 l_porCisloMail = new GInt32();
            // Looks up which mail record (lic_mail, por_cislo_mail) belongs to this workflow row.
            // A missing row raises a non-fatal error carrying the sxs text.
            if (!Database.SQL.SelectImmediate("SELECT lic_mail, por_cislo_mail " +
                " FROM vas.wfldprj " +
                " WHERE ixp = ? AND por_cislo = ? AND lic = ?",
                new IGDbType[] { sxs.Ixp, sxs.PorCislo, sxs.Lic },
                new IGDbType[] { l_licMail, l_porCisloMail }))
            {
                throw new GNonFatalException(23900006, 23920003, sxs.ToString());
            }

            // State 10 is stored when odeslano is true and 20 when it is false.
            GInt16 aStavDz = new GInt16((short)(odeslano ? 10 : 20));
            UlozVysledekPredpisuEMailu(l_licMail, l_porCisloMail, aStavDz, false);
        }

        public GString SaveInfoHP
        (GString aIxp, GString aLic, GInt32 aPorCislo,
         GString aLicMail, GInt32 aPorCisloMail,
         GInt16 aStavDZ, GDateTime aDatStav, GDecimal aCena, 
         bool newTransaction = false)
        {
            
            // Forwards to the overload with two extra values, passing GInt16.Null and GInt32.Null
            // for them.
            return SaveInfoHP(aIxp, aLic,aPorCislo,aLicMail,aPorCisloMail,aStavDZ,aDatStav,aCena, GInt16.Null,GInt32.Null,newTransaction);
        }

        [GTransactionException(23100273, 23920002, typeof(GException))]
        public GString Trans_Commit_SaveInfoHP
        (GString aIxp, GString aLic, GInt32 aPorCislo,
         GString aLicMail, GInt32 aPorCisloMail,
         GInt16 aStavDZ, GDateTime aDatStav, GDecimal aCena,
         GInt16 aPocetListu_ZakonRok, GInt32 aPocetStran_ZakonCislo)
        {
            //aktualizuji v ginwfllmai informace X omezeni 1321
            if (!aPocetListu_ZakonRok.IsNull || !aPocetStran_ZakonCislo.IsNull)
            {
                // The UPDATE runs only when at least one of the two optional values is given; when
                // both are null, only the stored procedure below runs.
                System.Collections.ArrayList sqlParams = new ArrayList();
                // "SET ixp = ?" is always first, so each optional column can be appended with a
                // leading comma and the statement stays valid whichever of them is present.
                string l_sqlText = "UPDATE vas.wfllmai " +
                      " SET ixp = ?";
                sqlParams.Add(aIxp);

                if (!aPocetListu_ZakonRok.IsNull)
                {
                    l_sqlText += ", zakon_rok = ? ";
                    sqlParams.Add(aPocetListu_ZakonRok);
                }
                // zakon_cislo is written only when a page count is given.
                if (!aPocetStran_ZakonCislo.IsNull)
                {
                    l_sqlText += ", zakon_cislo = ? ";
                    sqlParams.Add(aPocetStran_ZakonCislo);
                }

                // Parameters are added in the same order as their placeholders appear: ixp,
                // optional zakon_rok, optional zakon_cislo, lic, por_cislo. With only
                // aPocetStran_ZakonCislo set, the text is "UPDATE vas.wfllmai SET ixp = ?,
                // zakon_cislo = ? WHERE lic = ? AND por_cislo = ?" with [aIxp,
                // aPocetStran_ZakonCislo, aLicMail, aPorCisloMail]. The WHERE uses the mail keys
                // aLicMail/aPorCisloMail, not aLic/aPorCislo.
                l_sqlText += " WHERE lic = ? " +
                             " AND por_cislo = ?";
                sqlParams.Add(aLicMail);
                sqlParams.Add(aPorCisloMail);

                // ToArray with a type is needed because ArrayList.ToArray() alone returns
                // object[], which cannot be cast to IGDbType[].
                Database.SQL.Execute(l_sqlText, (IGDbType[])sqlParams.ToArray(typeof(IGDbType)));
            }


            gspg_save_hp_inf_01 cpg_save_hp_inf_01 = new gspg_save_hp_inf_01(Database);
            // Runs under the session's LogPorCislo with a fixed second argument of 0, followed by
            // the caller's values in order.
            cpg_save_hp_inf_01.SetInParams(SessionInfo.LogPorCislo, new GInt16(0),
                aIxp, aLic, aPorCislo, aLicMail, aPorCisloMail,
                aStavDZ, aDatStav, aCena);
            cpg_save_hp_inf_01.Execute();
            
            // Vrat vysledek
            return GString.Parse(cpg_save_hp_inf_01.v_err_txt.ToString().Replace("#", ""));
        }

    #endregion


    #region TestFunkce
        
        /// <summary>
        /// Male testovaci funkce
        /// nahazuje hodnoty do tabulky
        /// </summary>
        private void CreateTestValues()
        {
            // Each insert opens and commits its own transaction, so rows already written stay in
            // place if a later insert fails. All rows go under the current session's
            // log_por_cislo.
            TestInsertToDB(new GString("ToAdr"), new GString("Karel To Svoboda#karel_svoboda@mail.example#"), new GInt16(-1), true);
            TestInsertToDB(new GString("ToAdr"), new GString("Pavel To Marek#pavel_marek@mail.example#"), new GInt16(-1), true);
            TestInsertToDB(new GString("CcAdr"), new GString("Tomas CC Cerny#tomas_cerny@mail.example#"), new GInt16(-1), true);
            TestInsertToDB(new GString("Subject"), new GString("Testovaci email from DB"), new GInt16(-1), true);
            // Body parts are inserted out of order with por_cislo 5, 1 and 2; rows holding a
            // single value use -1.
            TestInsertToDB(new GString("Body"), new GString("\r\nToto je body 3"), new GInt16(5), true);
            TestInsertToDB(new GString("Body"), new GString("Toto je body 1"), new GInt16(1), true);
            TestInsertToDB(new GString("Body"), new GString("\r\nToto je body 2"), new GInt16(2), true);
            TestInsertToDB(new GString("Sgn"), new GString("0"), new GInt16(-1), true);
            TestInsertToDB(new GString("OTISKCER"), new GString("92acfa35df98563f746c4882621ca310c3dceb5b"), new GInt16(-1), true); //certifikat s odkazem na otisk

            TestInsertToDB(new GString("ATTACHFILE"), new GString("C:\\Work\\TestDokuments\\ElObraz.PDF"), new GInt16(-1), true);
            TestInsertToDB(new GString("ATTACHFILE"), new GString("C:\\Work\\TestDokuments\\ElObraz.TXT"), new GInt16(-1), true);
            TestInsertToDB(new GString("ATTACHFILE"), new GString("C:\\Work\\TestDokuments\\Priloha2.PDF"), new GInt16(-1), true);
            TestInsertToDB(new GString("DIALOG"), new GString("1"), new GInt16(-1), true);
        }

        /// <summary>
        /// Vlozeni testovacich hodnot do databaze
        /// </summary>
        private void TestInsertToDB(GString parName, GString parValue, GInt16 porcislo, bool newTransaction)
        {
            // Every row is written with par_gr fixed at 10.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Database.SQL.Execute
                ("INSERT INTO vas.wfltprm " +
                 "(log_por_cislo, par_gr, par_name, par_value, por_cislo) " +
                 " VALUES (?, 10, ?, ?, ?)",
                 SessionInfo.LogPorCislo, parName, parValue, porcislo);
                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                // The rethrown exception keeps only the original message text, not the original
                // exception object.
                throw new Exception("Chyba pri TestInsertu: " + e.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }



        /// <summary>
        /// Deletes every vas.wfltprm row of the current session's log_por_cislo, not only the rows
        /// written by CreateTestValues.
        /// </summary>
        private void DeleteTestFromDB(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                //smazani soubor, ktere priradil aktualni Logspor
                Database.SQL.Execute
                ("DELETE FROM vas.wfltprm WHERE log_por_cislo = ?",
                SessionInfo.LogPorCislo);
                Database.Commit();
            }
            catch (Exception e)
            {
                Database.Rollback();
                throw new Exception("Chyba pri Odstraneni: " + e.Message);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void DebugWrite(int aPrizDebug, string aDebug)
        {
            Log.Debug(aDebug);                      
        }

        #endregion

        #region Ostatni
        /// <summary>
        /// Walks the inner-exception chain recursively, giving one line per level. An outer "A"
        /// with inner "B" yields " A\r\n B\r\n".
        /// </summary>
        private string GetErrorMessage(Exception e)
        {
            string msg = " " + e.Message + "\r\n";
            if (e.InnerException != null)
            {
                msg += GetErrorMessage(e.InnerException);
            }
            return msg;
        }

        #endregion

        #region nove sekce
        #region vypraveni e-mailu
        /// <summary>
        /// Funkce provede odeslani vsech pripravych uloh pro odeslani e-mailu
        /// </summary>
        public string EMAILVypravVse(int prizDebug, string aIxsSu)
        {
            // Forwards with fixed values false, true, false, plus the database parameter
            // gin_zudvyp_eml, which is read on every call.
            return EMAILVypravVse(prizDebug, aIxsSu, false, true, false, Configuration.GetDatabaseParameter("gin_zudvyp_eml", true));
        }

        #endregion
        #endregion

    }
    #endregion
}
