/*
 * Writes the outcome of a prepared mail into the vas.wfllmai row addressed by lic and por_cislo,
 * and adds or edits its attachment rows in vas.wfllmab, always with positional ? parameters bound
 * in the order the SQL text expects. Each write first checks the key arguments and then treats
 * zero affected rows as an error. The private Trans_ methods work on the caller's Database and
 * never commit or disconnect themselves. The public methods that take newTransaction open the
 * server context and disconnect it on their own. The file also finds a certificate id by
 * thumbprint, saves data-message details through a stored procedure, builds three PDF reports
 * through reflection into unique temp folders, and sends the settings-driven DNP email, optionally
 * signed.
 */
using System;
using System.Collections;

using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.DocConv.Common;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Composition: WflSess
    /// UserRoutine: Yes
    /// Zdroj tabulky:vas.wfllmai Tabulka:WFLLMAI
    /// </summary>
    public partial class GWfllmai : GWflCommon, IGWfllmai, ELDENIAServerGenerator482
    {
        /// <summary>
        /// Vrátí seznam identifikátorů příloh v předpisu emailu oddělený čárkou.
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <returns>seznam příloh oddělený ','</returns>
        [GTransactionException(23100413, 23100252, typeof(GException))]
        private GString Trans_VratSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail)
        {
            // Both keys are required because every statement here addresses one mail row by lic
            // plus por_cislo. An empty lic or a null number throws before any query runs.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull)
            {
                throw new GArgumentNullException(23100414);
            }

            // The result starts as an empty value, not null, so the loop can tell the first row
            // apart and a mail without attachments returns an empty string.
            GString prilohy = new GString("", 1000);
            // The third argument false is passed as is. Rows are joined in the order the returned
            // data set holds them.
            SeznamPrilohEMailuDataSet dset = SeznamPrilohEMailu(licMail,porCisloMail,false);
            foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow row in dset.SeznamPrilohEMailu.Rows)
            {
                // The first row is assigned without a separator and later rows are appended after
                // a comma. For example, ixb values A1, B2 and C3 give "A1,B2,C3", and with no rows
                // the empty start value is returned unchanged.
                if (prilohy.IsNullOrEmpty)
                {
                    prilohy.Value = row.ixb.Value;
                }
                else
                {
                    prilohy.Value = prilohy.Value + "," + row.ixb.Value;
                }
            }
            return prilohy;
        }

        /// <summary>
        /// Uložení výsledku vytvoření předpisu MESSAGE ve WFLLMAI
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="vysledek">Výsledek zpracování rezervace.</param>
        [GTransactionException(23402058, 23421123, typeof(GException))]
        private void Trans_Commit_UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek)
        {
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull ||
                vysledek.IsNull)
            {
                throw new GArgumentNullException(23402057);
            }

            // Values must be added in the same order as the ? placeholders in the SQL below:
            // stav_om, zmenu_prov, then the WHERE keys lic and por_cislo. Reordering the Add calls
            // would store values in the wrong columns without any error.
            ArrayList pars = new ArrayList();

            pars.Add(vysledek);
            // The session's IxsZmp is written to zmenu_prov to record who made the change.
            pars.Add(SessionInfo.IxsZmp);
            pars.Add(licMail);
            pars.Add(porCisloMail);

            // The value of Database.DBConst.Sysdate is spliced into the SQL text rather than
            // bound, so dat_zmena is set by the database itself when the statement runs.
            string sqlCmd = "UPDATE vas.wfllmai SET  stav_om = ? ,zmenu_prov = ? ,dat_zmena=" + Database.DBConst.Sysdate + " WHERE  lic = ? AND  por_cislo = ? ";
            // Execute returns the number of affected rows. Zero means no mail row has this lic and
            // por_cislo, and that case is raised as a GException instead of passing silently.
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23402059, 23421320);
            }

        }

        /// <summary>
        /// Uložení výsledku vytvoření předpisu MESSAGE ve WFLLMAI
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="vysledek">Výsledek zpracování rezervace.</param>
        /// <param name="otiskCert">Otisk certifikátu EPO.</param>
        [GTransactionException(23100031, 23100018, typeof(GException))]
        private void Trans_Commit_UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString otiskCert)
        {
            // Here the result and the keys are required, but otiskCert may be missing.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull ||
                vysledek.IsNull)
            {
                throw new GArgumentNullException(23100032);
            }


            ArrayList pars = new ArrayList();
            // A null reference or an empty thumbprint is replaced by GString.Null, so both cases
            // store the same null value in ixs_cer.
            if (otiskCert == null || otiskCert.IsNullOrEmpty)
            {
                otiskCert = GString.Null;
            }

            // The binding order is stav_om, ixs_cer, zmenu_prov, lic, por_cislo. The value named
            // otiskCert goes into the ixs_cer column.
            pars.Add(vysledek);
            pars.Add(otiskCert);
            pars.Add(SessionInfo.IxsZmp); //Ixs_zmp
            pars.Add(licMail);
            pars.Add(porCisloMail);
            

            string sqlCmd = "UPDATE vas.wfllmai SET  stav_om = ?  ,ixs_cer = ? ,zmenu_prov = ? ,dat_zmena=" + Database.DBConst.Sysdate + " WHERE  lic = ? AND  por_cislo = ? ";
            // Zero affected rows means the keys matched no mail row, and this overload then throws
            // its own error code.
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23100033,23421320);
            }

        }

        /// <summary>
        /// Uložení informací z načteného saml
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="vysledek">Výsledek zpracování pozadavku</param>
        /// <param name="IxsCer">Zadáno pouze pro SamlRequest. Načte nalezeny certifikat a ulozi se otisk do wflmai.ixs_cer</param>
        /// <param name="MailFrom">Odesílatel mailu, mail, který je uveden v Saml requestu ve Subject, Nameid.</param>
        [GTransactionException(23100044, 23100018, typeof(GException))]
        private void Trans_Commit_UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom)
        {
            // Unlike the previous overloads, the sender MailFrom is mandatory here, while IxsCer
            // stays optional.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull ||
                vysledek.IsNull ||
                MailFrom.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100045);
            }


            ArrayList pars = new ArrayList();
            // An absent or empty IxsCer is stored as null rather than as an empty string.
            if (IxsCer == null  ||  IxsCer.IsNullOrEmpty)
            {
                IxsCer = GString.Null;
            }

            // The binding order matches the SET clause: stav_om, ixs_cer, mail_from, zmenu_prov,
            // then the two keys.
            pars.Add(vysledek);
            pars.Add(IxsCer);
            pars.Add(MailFrom);
            pars.Add(SessionInfo.IxsZmp); //Ixs_zmp
            pars.Add(licMail);
            pars.Add(porCisloMail);

            string sqlCmd = "UPDATE vas.wfllmai SET  stav_om = ?  ,ixs_cer = ?  ,mail_from = ? ,zmenu_prov = ? ,dat_zmena=" + Database.DBConst.Sysdate + " WHERE  lic = ? AND  por_cislo = ? ";
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23100046, 23421320);
            }

        }

        /// <summary>
        /// Uložení informací zpracování EMailu
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="vysledek">Výsledek zpracování pozadavku</param>
        /// <param name="IxsCer">Zadáno pouze pro SamlRequest. Načte nalezeny certifikat a ulozi se otisk do wflmai.ixs_cer</param>
        /// <param name="MailFrom">Odesílatel mailu, mail, který je uveden v Saml requestu ve Subject, Nameid.</param>
        /// <param name="MailSubject">Předmět mailu</param>
        /// <param name="MailBody">Text mailu</param>
        /// <param name="MailBcc">Pro kopii mailu</param>
        [GTransactionException(23100227, 23100018, typeof(GException))]
        private void Trans_Commit_UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom, GString MailSubject, GString MailBody, GString MailBcc)
        {
            // Only the keys, the result and MailFrom are checked. Subject, body and Bcc are
            // optional.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull ||
                vysledek.IsNull ||
                MailFrom.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100229);
            }


            ArrayList pars = new ArrayList();
            // Each optional text is turned into GString.Null when missing or empty, so none of
            // these columns ever receives an empty string from this method.
            if (IxsCer == null || IxsCer.IsNullOrEmpty)
            {
                IxsCer = GString.Null;
            }

            if (MailSubject == null || MailSubject.IsNullOrEmpty)
            {
                MailSubject = GString.Null;
            }

            if (MailBody == null || MailBody.IsNullOrEmpty)
            {
                MailBody = GString.Null;
            }

            if (MailBcc == null || MailBcc.IsNullOrEmpty)
            {
                MailBcc = GString.Null;
            }

            // The binding follows the SET clause, where Bcc comes before subject and body. The
            // subject goes to predmet and the body to poznamka. Swapping any of these Add calls
            // would store the texts in the wrong columns without an error.
            pars.Add(vysledek);
            pars.Add(IxsCer);
            pars.Add(MailFrom);
            pars.Add(MailBcc);
            pars.Add(MailSubject);
            pars.Add(MailBody);
            pars.Add(SessionInfo.IxsZmp); //Ixs_zmp
            pars.Add(licMail);
            pars.Add(porCisloMail);

            string sqlCmd = "UPDATE vas.wfllmai SET  stav_om = ?  ,ixs_cer = ?  ,mail_from = ?  ,mail_bcc = ?  ,predmet = ?  ,poznamka = ? ,zmenu_prov = ? ,dat_zmena=" + Database.DBConst.Sysdate + " WHERE  lic = ? AND  por_cislo = ? ";
            // Zero affected rows means no mail row matched, and this overload throws its own error
            // code in that case.
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23100228, 23421320);
            }

        }

        /// <summary>
        /// Přidání nové přílohy do předpisu eMailu
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="ixb">Identifikátor přílohy:dokument</param>
        /// <param name="nazev">Název přílohy</param>
        /// <param name="sSign">Zda je příloha podepsaná</param>
        /// <param name="sCrypt">Zda je příloha Elektronicky zapečetěná</param>
        /// <param name="ixsUlo">Ixs_ulo přílohy. Při podepisování probídkou musíme zapsat již ixs_ulo překladu,abychom v další operaci získali informace o dokumentu (druh) na základě tohoto Ixs_ulo</param>
        [GTransactionException(23100036, 23100021, typeof(GException))]
        private void Trans_Commit_PridejPrilohuDoPredpisu(GString licMail, GInt32 porCisloMail, GString ixb, GString nazev, GString ixsUlo, GInt16 sSign, GInt16 sCrypt)
        {
            // Only the keys are validated. ixb, nazev, ixsUlo and the two flags are inserted as
            // given.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull)
            {
                throw new GArgumentNullException(23100037);
            }

            //Stanovení čísla přílohy
            GInt32 priCislo = new GInt32(1);
            // SelectImmediate writes the MAX of existing attachment numbers into priCislo as an
            // output value, and returns whether a row was read.
            bool existRowForMaximum = Database.SQL.SelectImmediate(
                            "SELECT Max(a.pri_cislo)  FROM  vas.wfllmab a WHERE a.lic = ? AND a.por_cislo = ? ",
                            new IGDbType[] { licMail, porCisloMail },
                            new IGDbType[] { priCislo });
            //nechceme null nebo nulu
            if (priCislo == null || priCislo.IsNull || priCislo == 0)
            {
                priCislo = new GInt32(1);
            }
            else
            {
                priCislo += 1;
            }

            // pokud select nevratil nic - nema Max()
            if (!existRowForMaximum)
            {
                priCislo = new GInt32(1);
            }

            // The order must match the column list of the INSERT: lic, por_cislo, pri_cislo, ixb,
            // nazev, s_sign, s_crypt, ixs_ulo. Note that the flags are bound before ixsUlo even
            // though the method signature lists them the other way round.
            ArrayList sqlCmdPar = new ArrayList();
            sqlCmdPar.Add(licMail);
            sqlCmdPar.Add(porCisloMail);
            sqlCmdPar.Add(priCislo);
            sqlCmdPar.Add(ixb);
            sqlCmdPar.Add(nazev);
            sqlCmdPar.Add(sSign);
            sqlCmdPar.Add(sCrypt);
            sqlCmdPar.Add(ixsUlo);

            string sqlCmd = "INSERT INTO vas.wfllmab (lic, por_cislo, pri_cislo, ixb, nazev, s_sign, s_crypt, ixs_ulo ) VALUES (?, ?, ?, ?, ?, ?, ?, ?) ";
            // An insert that affects no row is reported as a GException.
            if (Database.SQL.Execute(sqlCmd, sqlCmdPar.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23100039,23100023);
            }

        }

        /// <summary>
        /// Uprav lx_ulo přílohy v eMailu
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="priCislo">Pořadové číslo přílohy.</param>
        /// <param name="ixsUlo">Systémový identifikátor záznamu prevodu wf0030.</param>
        /// <param name="nazev">Název přílohy</param>
        [GTransactionException(23100419, 23100254, typeof(GException))]
        private void Trans_Commit_UpravIxsUloPrilohyVPredpisu(GString licMail, GInt32 porCisloMail, GInt32 priCislo, GString ixsUlo, GString nazev)
        {
            // Each missing argument throws with its own error code, so the caller can tell which
            // value was absent.
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull)
            {
                throw new GArgumentNullException(23100420);
            }

            if (priCislo.IsNull)
            {
                throw new GArgumentNullException(23100421);
            }

            if (ixsUlo.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100422);
            }

            if (nazev.IsNullOrEmpty)
            {
                throw new GArgumentNullException(31958114); //Název nesmí být prázdný.
            }

            // The binding order is the SET values ixs_ulo and nazev, then the three keys lic,
            // por_cislo and pri_cislo.
            ArrayList pars = new ArrayList();
            pars.Add(ixsUlo);
            pars.Add(nazev);
            pars.Add(licMail);
            pars.Add(porCisloMail);
            pars.Add(priCislo);

            string sqlCmd = "UPDATE vas.wfllmab SET  ixs_ulo = ?,  nazev = ?  WHERE  lic = ? AND  por_cislo = ? AND  pri_cislo = ? ";
            // Only the single attachment row identified by all three keys is changed. Zero
            // affected rows means that attachment number does not exist for this mail.
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                throw new GException(23100423, 23100255);
            }
        }

        /// <summary>
        /// Upraví seznam příloh v mailu
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="seznamPriloh">Seznam příloh</param>
        [GTransactionException(23100040, 23100024, typeof(GException))]
        private void Trans_Commit_UpravSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, GString seznamPriloh)
        {
            if (licMail.IsNullOrEmpty ||
                porCisloMail.IsNull)
            {
                throw new GArgumentNullException(23100041);
            }

            ArrayList pars = new ArrayList();
            // An empty or null list is stored as null, so calling this with nothing clears the
            // prilohy column.
            if (seznamPriloh == null || seznamPriloh.IsNullOrEmpty)
            {
                seznamPriloh = GString.Null;
            }
            pars.Add(seznamPriloh);
            pars.Add(licMail);
            pars.Add(porCisloMail);

            // Only prilohy is written. Unlike the result-saving overloads, this method leaves
            // zmenu_prov and dat_zmena untouched.
            string sqlCmd = "UPDATE vas.wfllmai SET  prilohy = ?  WHERE  lic = ? AND  por_cislo = ? ";
            if (Database.SQL.Execute(sqlCmd, pars.ToArray(typeof(IGDbType)) as IGDbType[]) == 0)
            {
                // Zero affected rows means the keys matched no mail row.
                throw new GException(23100042,23421320);
            }
        }

      
        #region Transakce bez wraperu

       
        /// <summary>
        /// Vrací ixs_cer certifikátu dle jeho otisku.
        /// </summary>
        /// <param name="otiskCert">Otisk</param>
        /// <param name="newTransaction">Zda bude Transakce nová==true</param>
        /// <returns>Ixs_cer</returns>
        public string GetMaxIxsCerDleOtisku(GString otiskCert, bool newTransaction)
        {
            Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku- START");

            // Without a thumbprint the method returns the empty string at once and never touches
            // the database.
            string result = string.Empty;
            if (otiskCert != null && !otiskCert.IsNullOrEmpty)
            {
                // Only with newTransaction does the method prepare the server context here and
                // disconnect it in the finally block. Otherwise it uses the caller's connection
                // and leaves it open.
                if (newTransaction)
                {
                    ReinitServerContext(); // for our purpose we need database available for this stored procedure
                }

                bool existuje = false;
                // This is the output buffer that the Max query below fills.
                GString ixsCer = new GString(12);

                try
                {
                    Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku- Count");
                    // The count and the Max query use the same filter. A row matches when its
                    // otisk equals the thumbprint, and, within its own ixs_cer, it has the highest
                    // ixs_cau and the lowest aktivita.
                    GInt32 pocetRadku = Database.SQL.SelectCount("SELECT  Count(*)  FROM  vas.wflscer a WHERE a.otisk = ? AND  a.ixs_cau = (SELECT Max(b.ixs_cau) FROM vas.wflscer b WHERE b.ixs_cer = a.ixs_cer) AND  a.aktivita = (SELECT Min(c.aktivita) FROM vas.wflscer c WHERE c.ixs_cer = a.ixs_cer)", new IGDbType[] { otiskCert });
                    if (pocetRadku > 0)
                    {
                        Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku- Max");
                        // When several certificates match, the largest ixs_cer is returned. A null
                        // maximum yields an empty result.
                        existuje = Database.SQL.SelectImmediate("SELECT Max(a.ixs_cer)  FROM  vas.wflscer a WHERE a.otisk = ? AND  a.ixs_cau = (SELECT Max(b.ixs_cau) FROM vas.wflscer b WHERE b.ixs_cer = a.ixs_cer) AND  a.aktivita = (SELECT Min(c.aktivita) FROM vas.wflscer c WHERE c.ixs_cer = a.ixs_cer)", new IGDbType[] { otiskCert }, new IGDbType[] { ixsCer });
                        if (ixsCer == null || ixsCer.IsNullOrEmpty)
                        {
                            result = "";
                        }
                        else
                        {
                            result = ixsCer.ToString();
                        }
                    }
                    else
                    {
                        // When nothing matches, existuje is set to true, so the not-found log
                        // below is skipped and the result is simply empty.
                        existuje = true; //jinak klasicky nenajde
                        result = "";
                    }

                    Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku- STOP - {0}", result);
                }
                catch (Exception ex)
                {
                    // Exceptions are not rethrown. They are logged at debug level and the method
                    // returns an empty string. If the failure happens before existuje is set, the
                    // not-found message below is logged as well.
                    result = "";
                    Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku-CHYBA-{0}", ex.Message);
                }
                finally
                {
                    // The disconnect sits in finally, so the context opened for a new transaction
                    // is released even when a query fails.
                    if (newTransaction)
                    {
                        CondDbDisconnect();
                    }
                }
                // This is reached when the Max query read no row or when the lookup failed before
                // setting existuje.
                if (!existuje)
                {
                    result = "";
                    Log.Debug("Wfl.Server.GWflmai:GetMaxIxsCerDleOtisku-CHYBA-Certifikát s tímto otiskem nebyl v DB nalezen.[{0}]",otiskCert);
                }
            }
            return result;
        }
        #endregion
        #region Stabilized methods



        #region UPDATE Section Method

        /// <summary>
        /// Metoda pro Uložení informací předpisu DZ vzniklého z EU formuláře
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="idDz">IDDZ odeslané datové zpravy</param>
        /// <param name="ixbDzIsds">Dokument TOD z Isds</param>
        /// <param name="stavOm">Výsledný stav předpisu</param>
        public void UlozeniDodatecnychInformaciPredpisuDZ(GString licMail, GInt32 porCisloMail, GString idDz, GString ixbDzIsds, GInt16 stavOm)
        {
            // Convenience overload: it passes no template, IP address or data box id, and always
            // runs in its own transaction.
            UlozeniDodatecnychInformaciPredpisuDZ(licMail, porCisloMail, idDz, ixbDzIsds, stavOm, GString.Null, GString.Null, GString.Null, true);
        }

        /// <summary>
        /// Metoda pro Uložení informací předpisu DZ vzniklého z EU formuláře
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="idDz">IDDZ odeslané datové zpravy</param>
        /// <param name="ixbDzIsds">Dokument TOD z Isds</param>
        /// <param name="stavOm">Výsledný stav předpisu</param>
        /// <param name="sablona">Šablona ze které ostal formulář generován</param>
        /// <param name="ipAdresa">IP adresa klienta, který zaslal formulář</param>
        /// <param name="idDs">IDDS odesílatele zprávy</param>
        public void UlozeniDodatecnychInformaciPredpisuDZ(GString licMail, GInt32 porCisloMail, GString idDz, GString ixbDzIsds, GInt16 stavOm, GString sablona, GString ipAdresa, GString idDs)
        {
            // This overload always runs in its own transaction.
            UlozeniDodatecnychInformaciPredpisuDZ(licMail, porCisloMail, idDz, ixbDzIsds, stavOm, sablona, ipAdresa, idDs, true);
        }

        /// <summary>
        /// Metoda pro Uložení informací předpisu DZ vzniklého z EU formuláře
        /// </summary>
        /// <param name="licMail">Jednoznačný popisovač záznamu.</param>
        /// <param name="porCisloMail">Porovnávací číslo.</param>
        /// <param name="idDz">IDDZ odeslané datové zpravy</param>
        /// <param name="ixbDzIsds">Dokument TOD z Isds</param>
        /// <param name="stavOm">Výsledný stav předpisu</param>
        /// <param name="sablona">Šablona ze které ostal formulář generován</param>
        /// <param name="ipAdresa">IP adresa klienta, který zaslal formulář</param>
        /// <param name="idDs">IDDS odesílatele zprávy</param>
        /// <param name="newTransaction">Zda se má otevřít nová transakce</param>
        public void UlozeniDodatecnychInformaciPredpisuDZ(GString licMail, GInt32 porCisloMail, GString idDz, GString ixbDzIsds, GInt16 stavOm, GString sablona, GString ipAdresa, GString idDs, bool newTransaction)
        {
            // lic and por_cislo must carry values, but stavOm is checked only for a null
            // reference. idDz, ixbDzIsds, sablona, ipAdresa and idDs go to the procedure as given,
            // including null values.
            if (licMail == null || licMail.IsNullOrEmpty)
            { 
                throw new GArgumentNullException(23402122, "licMail");
            }
            if (porCisloMail == null || porCisloMail.IsNull)
            {
                throw new GArgumentNullException(23402121, "porCisloMail");
            }
            if (stavOm == null)
            {
                throw new GArgumentNullException(23402120, "stavOm");
            }

            // With newTransaction the server context is prepared here, committed after the
            // procedure and disconnected in finally. Otherwise the caller commits and keeps the
            // connection.
            if (newTransaction)
            {
                ReinitServerContext();
            }

            gspg_save_dz_inf_03 mySPL = new gspg_save_dz_inf_03(Database);
            try
            {
                // The arguments must follow the procedure's parameter order: the session log
                // number and ComMode(false) come before the mail keys and the values to save.
                mySPL.SetInParams(SessionInfo.LogPorCislo, ComMode(false), licMail, porCisloMail, idDz, ixbDzIsds, stavOm, sablona, ipAdresa, idDs);
                mySPL.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (GFatalSplException splex)
            {
                // Every catch rolls back, even when newTransaction is false, so a failing call
                // also discards the caller's uncommitted work in the same Database. A fatal
                // procedure error becomes a GWflServerException, a non-fatal one keeps its user
                // error text, and any other exception is wrapped as a server error.
                Database.Rollback();
                throw new GWflServerException(23402123, 23421326, splex);
            }
            catch (GNonFatalSplException nfsplex)
            {
                Database.Rollback();
                throw new GNonFatalException(23402124, 23410000, nfsplex, nfsplex.UserErrorText);
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23402125, 23421326, ex);
            }
            finally
            {
                //Disconnect database
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region Contruct Report

        /// <summary>
        /// Vygeneruje PDF se seznamem příloh do dočasného adresáře.
        /// </summary>
        /// <param name="Ixp">Identifikátor záznamu pro sestavu</param>
        /// <param name="NameFile">Název vytvořeného souboru</param>
        /// <param name="PathFile">Adresář vytvořeného souboru</param>
        /// <returns>Cesta k vytvořenému PDF</returns>
        public string GetSeznamPrilohPDF(GString Ixp, ref GString NameFile, ref GString PathFile)
        {
            // Each report goes to a folder of its own under the shared temp directory, so two
            // calls never write the same file and the report keeps its name.
            PathFile = GTempFiles.GetTempDirectory();

            // The temp directory may come back without a trailing backslash. One is added so the
            // folder name appends correctly; for example, "C:\Temp" becomes "C:\Temp\" followed by
            // a 32-digit hex Guid folder and another backslash.
            if (!((string)PathFile).EndsWith("\\"))
            {
                PathFile = PathFile + "\\";
            }
            PathFile = PathFile + Guid.NewGuid().ToString("N") + "\\";
            // Directory creation happens outside the try block, so an I/O failure here reaches the
            // caller unwrapped instead of as the GException below.
            if (!System.IO.Directory.Exists(PathFile))
            {
                System.IO.Directory.CreateDirectory(PathFile);
            }
            NameFile = "prilohy_sez.PDF";

            // The full path is returned, and the ref parameters give the caller the folder and the
            // file name separately.
            string ToPdf = (string)(PathFile + NameFile);

            try
            {
                // The report assembly is loaded by name at runtime. A load failure, or a missing
                // type with throwOnError true, ends in the catch below.
                System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");

                Type type = asm.GetType("Telvovio.Report.Server.GReport", true, true);

                // These three identifiers select the report definition and are passed positionally
                // to the GReport constructor. They are used as given.
                string pIxsSjm = "0000STR005C5"; //wfllmai
                string uIxsStm = "0000ALV01NV5"; //seznam příloh 
                string dIxsUsj = "0000ALF0060K"; //pv0000
                bool cDocumentIsTerminology = false;
                Telvovio.Report.Interface.GReportSource srcZdroj = Telvovio.Report.Interface.GReportSource.xml;
                GEkoDate genDatetime = DateTime.Now;
                string transformPatch = string.Empty;
                object[] parms = new object[] { pIxsSjm, uIxsStm, dIxsUsj, cDocumentIsTerminology, srcZdroj, genDatetime, transformPatch,false};
                // Activator picks a GReport constructor matching these eight arguments by runtime
                // type. A different count or order fails with an exception that the catch wraps.
                Telvovio.Report.Interface.IGReport report = (Telvovio.Report.Interface.IGReport)Activator.CreateInstance(type, parms);

                Type gReportX0009 = asm.GetType("Telvovio.Report.Server.GReportX0009", true, true);
                GServerContext ServerContex = ServerContext;
                object[] param = new object[] { ServerContex };
                // A GReportX0009 instance is built with the current server context, and its
                // ParameterValue is used as the X0009 report parameter.
                GString uziv = ((Telvovio.Report.Interface.GReportX0009Base)Activator.CreateInstance(gReportX0009, param)).ParameterValue;

                // X0000 carries the record identifier Ixp that the report is built for.
                report.Parameters["X0000"] = Ixp;
                report.Parameters["X0009"] = uziv.ToString();
                


                // The one-element Type array holds a single null and serves as the argument array
                // for Generate, so Generate is invoked with one null argument.
                Type[] oMethod = new Type[1];

                System.Reflection.MethodInfo kMethodGenerateReport = type.GetMethod("Generate");
                // Generate must run before the conversion, because GeneratePdfReport writes the
                // PDF from the report that has already been generated.
                kMethodGenerateReport.Invoke(report, oMethod);

                GFileConversion c = new GFileConversion();
                c.GeneratePdfReport(ToPdf, report);


                return ToPdf;
            }
            catch (Exception ex)
            {
                // Any failure after the folder is created is wrapped in a GException with this
                // method's codes. The folder itself is not removed.
                throw new GException(23100028, 23100015, ex);
            }



        }
        /// <summary>
        /// Follows the same steps as GetSeznamPrilohPDF, using different report identifiers, the
        /// file name historie.PDF and its own error codes. Each call writes into a fresh Guid
        /// folder.
        /// </summary>
        public string GetHistoriePDF(GString Ixp, ref GString NameFile, ref GString PathFile)
        {
            PathFile = GTempFiles.GetTempDirectory();

            // A backslash is added when missing so that the Guid folder name appends cleanly.
            if (!((string)PathFile).EndsWith("\\"))
            {
                PathFile = PathFile + "\\";
            }
            PathFile = PathFile + Guid.NewGuid().ToString("N") + "\\";
            if (!System.IO.Directory.Exists(PathFile))
            {
                System.IO.Directory.CreateDirectory(PathFile);
            }
            NameFile = "historie.PDF";

            string ToPdf = (string)(PathFile + NameFile);

            try
            {
                // If the report assembly or its types cannot be loaded, the failure is wrapped by
                // the catch with this method's codes.
                System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");

                Type type = asm.GetType("Telvovio.Report.Server.GReport", true, true);

                string pIxsSjm = "0000STR00CTF"; //wfllmai
                string uIxsStm = "0000ALV02FUH"; // historie
                string dIxsUsj = "0000ALF00GNF"; // pv0000
                bool cDocumentIsTerminology = false;
                Telvovio.Report.Interface.GReportSource srcZdroj = Telvovio.Report.Interface.GReportSource.xml;
                GEkoDate genDatetime = DateTime.Now;
                string transformPatch = string.Empty;
                object[] parms = new object[] { pIxsSjm, uIxsStm, dIxsUsj, cDocumentIsTerminology, srcZdroj, genDatetime, transformPatch, false };
                // The constructor arguments keep the same order as in the attachment-list report.
                // Only the three report identifiers differ.
                Telvovio.Report.Interface.IGReport report = (Telvovio.Report.Interface.IGReport)Activator.CreateInstance(type, parms);

                Type gReportX0009 = asm.GetType("Telvovio.Report.Server.GReportX0009", true, true);
                GServerContext ServerContex = ServerContext;
                object[] param = new object[] { ServerContex };
                GString uziv = ((Telvovio.Report.Interface.GReportX0009Base)Activator.CreateInstance(gReportX0009, param)).ParameterValue;

                report.Parameters["X0000"] = Ixp;
                report.Parameters["X0009"] = uziv.ToString();


                Type[] oMethod = new Type[1];

                System.Reflection.MethodInfo kMethodGenerateReport = type.GetMethod("Generate");
                // Generate is invoked with one null argument before the PDF conversion, for the
                // same reason as in the attachment-list report.
                kMethodGenerateReport.Invoke(report, oMethod);

                GFileConversion c = new GFileConversion();
                c.GeneratePdfReport(ToPdf, report);


                return ToPdf;
            }
            catch (Exception ex)
            {
                throw new GException(23100030,23100017, ex);
            }

        }

        /// <summary>
        /// Follows the same steps as the other two reports. In addition, this report receives
        /// session values, so its output depends on the logged-in session's IxsFun and IxsSu.
        /// </summary>
        public string GetUzivPoznPDF(GString Ixp, ref GString NameFile, ref GString PathFile)
        {
            PathFile = GTempFiles.GetTempDirectory();

            if (!((string)PathFile).EndsWith("\\"))
            {
                PathFile = PathFile + "\\";
            }
            // A new Guid folder per call keeps the fixed file name poznamky_sez.PDF from colliding
            // between calls.
            PathFile = PathFile + Guid.NewGuid().ToString("N") + "\\";
            if (!System.IO.Directory.Exists(PathFile))
            {
                System.IO.Directory.CreateDirectory(PathFile);
            }
            NameFile = "poznamky_sez.PDF";

            string ToPdf = (string)(PathFile + NameFile);

            try
            {
                System.Reflection.Assembly asm = System.Reflection.Assembly.Load("Telvovio.Report.Server, PublicKeyToken=44b0e1e139828386");

                Type type = asm.GetType("Telvovio.Report.Server.GReport", true, true);

                string pIxsSjm = "0000STR00PJA"; //wfllmai
                string uIxsStm = "0000ALV05LV3"; // Uživatelské poznámky
                string dIxsUsj = "0000ALF03BEK"; // pv0000
                bool cDocumentIsTerminology = false;
                Telvovio.Report.Interface.GReportSource srcZdroj = Telvovio.Report.Interface.GReportSource.xml;
                GEkoDate genDatetime = DateTime.Now;
                string transformPatch = string.Empty;
                object[] parms = new object[] { pIxsSjm, uIxsStm, dIxsUsj, cDocumentIsTerminology, srcZdroj, genDatetime, transformPatch,false};
                Telvovio.Report.Interface.IGReport report = (Telvovio.Report.Interface.IGReport)Activator.CreateInstance(type, parms);

                Type gReportX0009 = asm.GetType("Telvovio.Report.Server.GReportX0009", true, true);
                GServerContext ServerContex = ServerContext;
                object[] param = new object[] { ServerContex };
                GString uziv = ((Telvovio.Report.Interface.GReportX0009Base)Activator.CreateInstance(gReportX0009, param)).ParameterValue;

                // Unlike the other two reports, this one also needs X0001 and X0002 from the
                // session besides the record identifier and X0009.
                report.Parameters["X0000"] = Ixp; //pro VIew=5LV3
                report.Parameters["X0001"] = SessionInfo.IxsFun; //pro VIew=5LV3
                report.Parameters["X0002"] = SessionInfo.IxsSu; //pro VIew=5LV3
                report.Parameters["X0009"] = uziv.ToString();


                Type[] oMethod = new Type[1];

                System.Reflection.MethodInfo kMethodGenerateReport = type.GetMethod("Generate");
                kMethodGenerateReport.Invoke(report, oMethod);

                GFileConversion c = new GFileConversion();
                // The PDF is written to ToPdf, which is then returned to the caller.
                c.GeneratePdfReport(ToPdf, report);


                return ToPdf;
            }
            catch (Exception ex)
            {
                throw new GException(23100029, 23100016, ex);
            }

        }
        #endregion


        /// <summary>
        /// Metoda odesle email s nastavenimi definovanymi v nastaveni datove schranky. Tedy nebude se odesilat vzdy, jen po skonceni DNP.
        /// </summary>
        /// <param name="ixsCer">Ixs_cer certifikatu delicího email pro podepisování. Pokud je null, bere se otisk z nastaveni DNP.</param>
        public bool SendEmailDNP(out GString ixsCer)
        {
            // Passes GString.Null as the thumbprint, so when signing is enabled the certificate
            // from the email settings is used.
            return SendEmailDNP(GString.Null, out ixsCer);
        }

        /// <summary>
        /// Metoda odesle email s nastavenimi definovanymi v nastaveni datove schranky. Tedy nebude se odesilat vzdy, jen po skonceni DNP.
        /// </summary>
        /// <param name="certThumb">pokud se ma podepisovat, otisk palce podepisovaciho certu. Pokud je prazdny a v nastaveni datove schranky existuje cert, pouzije se cert v nastaveni.</param>
        /// <param name="ixsCer">Ixs_cer certifikatu delicího email pro podepisování. Pokud je null, bere se otisk z nastaveni DNP.</param>
        public bool SendEmailDNP(GString certThumb, out GString ixsCer)
        {
            // ixsCer stays null unless the settings ask for signing.
            ixsCer = GString.Null;

            string _senderName = string.Empty;
            string _emailFromAddress = string.Empty;

            try
            {
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:Načtení parametru FROM");
                // Sender name and address come from database parameters and are trimmed.
                // MailAddress throws when the address is empty or malformed, and the catch below
                // wraps that.
                _senderName = Configuration.GetDatabaseParameter("gin_gms_sndname").Trim();
                _emailFromAddress = Configuration.GetDatabaseParameter("gin_gms_sndaddr").Trim();


                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:Nacitam email settings - uloženo pro DNP ve wfltprm");
                // The email settings are read for the session's LogPorCislo.
                GDnpEmailSettings emailSettings = new GDnpEmailSettings(ReadDnpEmailParams(SessionInfo.LogPorCislo, true));

                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:SenderName: {0}", _senderName);
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:SenderEmail: {0}", _emailFromAddress);

                System.Net.Mail.MailAddress emailFrom = new System.Net.Mail.MailAddress(_emailFromAddress, _senderName);


                //vytvoreni pole zprav
                System.Collections.Generic.List<System.Net.Mail.MailAddress> listOfMailAddress = new System.Collections.Generic.List<System.Net.Mail.MailAddress>();

                //To
                int polePos;
                string currItemName;
                // One list is reused for To, Cc and Bcc. It is cleared before each group, and
                // ToArray copies it, so each array holds only its own recipients.
                listOfMailAddress.Clear();
                foreach (string currItem in emailSettings.EmailToAddress)
                {
                    // The display name is taken from the parallel names list at the same index as
                    // the address. The names list must therefore be at least as long as the
                    // address list.
                    polePos = emailSettings.EmailToAddress.IndexOf(currItem);
                    currItemName = emailSettings.EmailToNames[polePos];
                    listOfMailAddress.Add(new System.Net.Mail.MailAddress(currItem, currItemName));
                }
                System.Net.Mail.MailAddress[] emailTo = listOfMailAddress.ToArray();
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:MailTo počet: {0}", emailTo.Length);
                //CC
                listOfMailAddress.Clear();
                // Cc recipients are built the same way, with names taken from EmailCcNames.
                foreach (string currItem in emailSettings.EmailCcAddress)
                {
                    polePos = emailSettings.EmailCcAddress.IndexOf(currItem);
                    currItemName = emailSettings.EmailCcNames[polePos];
                    listOfMailAddress.Add(new System.Net.Mail.MailAddress(currItem,currItemName));
                }
                System.Net.Mail.MailAddress[] emailCc = listOfMailAddress.ToArray();
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:MailCopy počet: {0}", emailCc.Length);

                //BC
                listOfMailAddress.Clear();
                // Bcc recipients are built the same way, with names taken from EmailBcNames.
                foreach (string currItem in emailSettings.EmailBcAddress)
                {
                    polePos = emailSettings.EmailBcAddress.IndexOf(currItem);
                    currItemName = emailSettings.EmailBcNames[polePos];
                    listOfMailAddress.Add(new System.Net.Mail.MailAddress(currItem, currItemName));
                }
                System.Net.Mail.MailAddress[] emailBCc = listOfMailAddress.ToArray();
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:MailBCopy počet: {0}", emailBCc.Length);

                string otisk = string.Empty;
                // Signing happens only when the settings enable it. A non-empty certThumb
                // overrides the thumbprint from the settings. For example, with signing on and no
                // certThumb, EmailCertThumb from the settings is used.
                if (emailSettings.EmailSign) //prebirani z nastaveni datove schranky
                {
                    Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:Podepsat");
                    if (certThumb.IsNullOrEmpty)
                    {
                        otisk = emailSettings.EmailCertThumb;
                    }
                    else
                    {
                        otisk = certThumb.BaseValue;
                    }

                    Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:otisk:{0}",otisk);
                    Telvovio.Gin.Server.GWflscer wflscer = new Telvovio.Gin.Server.GWflscer();
                    // The certificate id found for the thumbprint is handed back to the caller
                    // through ixsCer.
                    ixsCer = wflscer.NajdiCertifikat(otisk,true);
                    Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:ixsCer:{0}", ixsCer);
                }

                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:SendEmail - START");
                // When signing is off, otisk stays the empty string. The trailing false is passed
                // as is.
                SendEmail(
                    emailSettings.EmailSubject,
                    emailSettings.EmailBody,
                    emailFrom,
                    emailTo,
                    emailCc,
                    emailBCc,
                    emailSettings.EmailFilesToAttach.ToArray(),
                    otisk,
                    false
                    );
                Log.Debug("Wfl.Server.GWflmai.SendEmailDNP:SendEmail - STOP");

                // The method returns true whenever SendEmail completes. Every failure is thrown,
                // so it never returns false.
                return true;
            }
            catch (Exception ex)
            {
                // Every error, including configuration and address errors, is wrapped into a
                // single GException carrying these codes.
                throw new GException(29300007, 29350004, ex);
            }

        }


        #endregion
    }

}
