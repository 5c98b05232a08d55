/*
 * Reads and updates rows of the wfllmai table and related tables for the Wfl server. A read can
 * start from a GSxs, which EMailCisloZSxs turns into a lic_mail/por_cislo_mail pair through
 * wfldprj, or it can start from that pair directly. NactiDetailOdeslaniEMailu then loads one
 * detail row and fills its velikost through GetVelikostDZ or GetVelikostMail. The other methods
 * wrap Trans_ and Trans_Commit_ workers in a shared pattern. When a method's newTransaction flag
 * is true, it calls ReinitServerContext first and CondDbDisconnect in finally, and writers also
 * Commit or Rollback. When the flag is false, the method works inside the caller's context.
 */
using System;

using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
using System.Linq.Expressions;

using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public partial class GWfllmai : GWflCommon, ELDENIAServerGenerator482, IGWfllmai
    {

        //+ due878 - metoda pro načtení detailu odesílání e-mailu podle Sxs, odděleno pro použití ve specifických případech jako je např. woDispatch
        public DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GSxs sxs)
        {
            // The single-argument overload always opens and closes its own server context.
            return NactiDetailOdeslaniEMailu(sxs, true);
        }
        /// <summary>
        /// The Sxs lookup and the detail read run inside one context owned by this method. Both
        /// inner calls get false, so neither of them reinitialises or disconnects the connection
        /// partway through.
        /// </summary>
        public DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GSxs sxs, bool newTransaction)
        {

            if (newTransaction)
            {
                ReinitServerContext();
            }

            DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow retVal = null;

            try
            {

                GString licMail;
                GInt32 porCisloMail;

                // With false, the lookup reuses the context set up above. If no wfldprj row
                // matches, it throws instead of returning empty holders.
                EMailCisloZSxs(sxs, out licMail, out porCisloMail, false);

                // Kontrola, že jsme Sxs podle čeho je od....
                if (licMail.IsNullOrEmpty || porCisloMail.IsNull)
                {
                    // This is reached when the wfldprj row exists but its lic_mail is empty or its
                    // por_cislo_mail is null. The row then points at no mail record to read.
                    throw new GNonFatalException(23401383, 23421126, sxs.ToString());
                }

                // This returns null when no wfllmai row has that key, so callers must handle a
                // null result as well as exceptions.
                retVal = NactiDetailOdeslaniEMailu(licMail, porCisloMail, false);

            }
            catch (GNonFatalException)
            {
                // GNonFatalException, such as the one thrown just above, passes through unchanged.
                // Every other exception type is wrapped below together with the Sxs text.
                throw;
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401382, 23421125, e, sxs.ToString());
            }
            finally
            {
                // The connection is released only by the method that opened it, whether the read
                // succeeded or failed.
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return retVal;
        }
        //- due878


        //+ due878 - metoda pro zjištění čísla e-mailu podle Sxs
        public void EMailCisloZSxs(GSxs sxs, out GString l_gsLicMail, out GInt32 l_gnPorCisloMail, bool newTransaction)
        {

            // A null Sxs is rejected before any context is opened, so nothing needs to be
            // disconnected on this path.
            if (sxs == null)
            {
                throw new GArgumentNullException(23401378);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // This stays false unless SelectImmediate reports a matching row. It is checked after
            // the connection is released.
            bool bSuccs = false;
            // These holders are created before the query so that SelectImmediate has objects to
            // write into. Both out parameters are always assigned, even if the query throws.
            l_gsLicMail = new GString(4); // Zjištěné číslo mailu
            l_gnPorCisloMail = new GInt32(); // Zjištěné číslo mailu


            try
            {

                // Input values bind to the ? placeholders by position: ixp, then por_cislo, then
                // lic. The output holders receive lic_mail and por_cislo_mail in the order they
                // are selected.
                bSuccs = Database.SQL.SelectImmediate(
                    $@"SELECT lic_mail, por_cislo_mail 
                         FROM {schemaNameSql}wfldprj 
                        WHERE ixp = ? AND por_cislo = ? AND lic = ?"
                    , new IGDbType[]{
                        sxs.Ixp,
                        sxs.PorCislo,
                        sxs.Lic
                    }
                    , new IGDbType[]{
                        l_gsLicMail,
                        l_gnPorCisloMail
                    }
                );
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401379, 23421123, e, sxs.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // A missing wfldprj row raises an error here, after the finally block has already
            // disconnected.
            if (!bSuccs)
            {
                throw new GWflServerException(23401380, 23421124, sxs.ToString());
            }
        }
        //- due878


        public DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GString lic, GInt32 porCislo)
        {
            // The two-key overload always runs in its own context.
            return NactiDetailOdeslaniEMailu(lic, porCislo, true);
        }
        /// <summary>
        /// Loads the one wfllmai row keyed by lic and por_cislo, together with lookup texts and a
        /// computed size. It returns null when no row matches and throws when more than one row
        /// matches.
        /// </summary>
        public DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow NactiDetailOdeslaniEMailu(GString lic, GInt32 porCislo, bool newTransaction)
        {

            // Only porCislo is checked here. lic goes into the WHERE conditions as given.
            if (porCislo is null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401377);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            DetailOdeslaniEMailuDataSet dataSet = new DetailOdeslaniEMailuDataSet();
            // Constraint checking is switched off, so loading the typed table with the columns
            // selected below is not stopped by the dataset's own constraints.
            dataSet.EnforceConstraints = false;

            try
            {

                // The select list starts here. The text inserted by GetSelectFieldTypZprTxt is
                // followed directly by wfllmai.stav_om with no comma, so that helper's output must
                // end with its own separator for the SQL to stay valid.
                string CmdText = @"SELECT " +
                        "wfllmai.lic," +
                        "wfllmai.por_cislo," +
                        "wfllmai.mail_to," +
                        "wfllmai.mail_from," +
                        "wfllmai.mail_cc," +
                        "wfllmai.mail_bcc," +
                        "wfllmai.predmet," +
                        "wfllmai.prilohy," +
                        "wfllmai.poznamka," +
                        "wfllmai.ixp," +
                        "wfllmai.ip_adr," +
                        "wfllmai.faze," +
                        "wfllmai.typ_zpr, " + GetSelectFieldTypZprTxt("wfllmai") +
                        "wfllmai.stav_om," +
                        "wfllmai.s_sign," +
                        "wfllmai.s_crypt," +
                        "wfllmai.dat_zmena," +
                        "wfllmai.zmenu_prov," +
                        "wfllmai.ixb," +
                        "wfllmai.ixs_cer," +
                        "wfllmai.pri_sez_priloh," +
                        "wfllmai.pri_historie," +
                        "wfllmai.pri_uziv_pozn," +
                        "wfllmai.pri_el_obraz," +
                        "wfllmai.pri_el_prilohy "
                ;

                // From here on, each column is appended with a leading comma. This keeps the order
                // of appends free to change, except around the helper fragments further down.
                CmdText = CmdText + ", wfllmai.sab_odes"; //-due878
                CmdText = CmdText + ", wfllmai.priz_mail_dz"; //+due878
                CmdText = CmdText + ", wfllmai.id_dz";
                CmdText = CmdText + ", wfllmai.ixb_dz_orig";
                CmdText = CmdText + ", wfllmai.ixb_dz_isds";
                CmdText = CmdText + ", wfllmai.id_vnitr_adr";
                CmdText = CmdText + ", wfllmai.priz_vyzved_dz";
                CmdText = CmdText + ", wfllmai.id_dz_doruc";
                CmdText = CmdText + ", wfllmai.ixb_el_doruc";
                CmdText = CmdText + ", wfllmai.utvar";
                CmdText = CmdText + ", wfllmai.id_ds_odes"; //-due878
                CmdText = CmdText + ", wfllmai.priz_zak_fikce";
                CmdText = CmdText + ", wfllmai.priz_dovl_rukou";
                CmdText = CmdText + ", wfllmai.k_rukam";
                CmdText = CmdText + ", wfllmai.zakon_rok";
                CmdText = CmdText + ", wfllmai.zakon_cislo";
                CmdText = CmdText + ", wfllmai.paragraf";
                CmdText = CmdText + ", wfllmai.odstavec";
                CmdText = CmdText + ", wfllmai.pismeno";
                CmdText = CmdText + ", wfllmai.vase_cj";
                CmdText = CmdText + ", wfllmai.vase_sp_zn";
                CmdText = CmdText + ", wfllmai.nase_cj";
                CmdText = CmdText + ", wfllmai.nase_sp_zn";
                CmdText = CmdText + ", wfllmai.stav_dz";
                // This scalar subquery takes the descriptive text for stav_dz from wflcsdz. If no
                // code matches, the column comes back as NULL rather than dropping the row.
                CmdText = CmdText + ", (SELECT wflcsdz.stav_dz_txt FROM " + schemaNameSql + "wflcsdz wflcsdz WHERE wflcsdz.stav_dz = wfllmai.stav_dz) as stav_dz_txt"; // 29.8.2019
                CmdText = CmdText + ", wfllmai.dat_stav_dz";
                CmdText = CmdText + ", wfllmai.poc_evn";
                CmdText = CmdText + ", wfllmai.poznamka_2";
                CmdText = CmdText + ", wfllmai.poznamka_3";
                CmdText = CmdText + ", wfllmai.poznamka_4";
                CmdText = CmdText + ", wfllmai.priz_el_doruc";
                CmdText = CmdText + ", wfllmai.ixb_dorucenka";
                CmdText = CmdText + ", wfllmai.id_zak_hp";
                // The trailing comma here and the missing comma before typ_archivace mean that
                // GetSelectFieldTypVyhDorTxt must return a fragment that ends with a separator.
                // The same holds for GetSelectFieldTypTiskuTxt before ixs_hpz.
                CmdText = CmdText + ", wfllmai.typ_vyh_dor, ";
                CmdText = CmdText + GetSelectFieldTypVyhDorTxt("wfllmai"); // 29.8.2019
                CmdText = CmdText + " wfllmai.typ_archivace";
                // This is another lookup text, taken from wflctar by typ_archivace and aliased so
                // that it lands in the typed column typ_archivace_txt.
                CmdText = CmdText + ", (SELECT wflctar.typ_archivace_txt FROM " + schemaNameSql + "wflctar wflctar WHERE wflctar.typ_archivace = wfllmai.typ_archivace) as typ_archivace_txt"; // 29.8.2019
                CmdText = CmdText + ", wfllmai.typ_konverze";
                CmdText = CmdText + ", (SELECT wflctko.typ_konverze_txt FROM " + schemaNameSql + "wflctko wflctko WHERE wflctko.typ_konverze = wfllmai.typ_konverze) as typ_konverze_txt"; // 29.8.2019
                CmdText = CmdText + ", wfllmai.typ_tisku, ";
                CmdText = CmdText + GetSelectFieldTypTiskuTxt("wfllmai"); // 29.8.2019
                CmdText = CmdText + "wfllmai.ixs_hpz";
                // These three subqueries read the same wflshpz row by ixs_hpz and expose nazev,
                // kod_stand_zak and kod_dopln_slu as typ_hpz_nazev, typ_hpz_id and typ_hpz_kod.
                CmdText = CmdText + ", (SELECT wflshpz.nazev FROM " + schemaNameSql + "wflshpz wflshpz WHERE wflshpz.ixs_hpz = wfllmai.ixs_hpz) as typ_hpz_nazev"; // 29.8.2019
                CmdText = CmdText + ", (SELECT wflshpz.kod_stand_zak FROM " + schemaNameSql + "wflshpz wflshpz WHERE wflshpz.ixs_hpz = wfllmai.ixs_hpz) as typ_hpz_id"; // 29.8.2019
                CmdText = CmdText + ", (SELECT wflshpz.kod_dopln_slu FROM " + schemaNameSql + "wflshpz wflshpz WHERE wflshpz.ixs_hpz = wfllmai.ixs_hpz) as typ_hpz_kod"; // 29.8.2019
                CmdText = CmdText + ", wfllmai.correlation_id";
                CmdText = CmdText + ", wfllmai.business_id";
                CmdText = CmdText + ", wfllmai.reference_id";
                CmdText = CmdText + ", wfllmai.message_type";
                CmdText = CmdText + ", wfllmai.ixs_fsk";
                CmdText = CmdText + ", wfllmai.id_csk";

                // The text ends with an open WHERE. The conditions are kept in whereBuilder and
                // handed to FillDataTable together with this text.
                CmdText = CmdText + " FROM " + schemaNameSql + "wfllmai wfllmai "
                        + "WHERE ";

                // The two conditions are lic = value and por_cislo = value. Together they form the
                // full key, so at most one row is expected.
                GWhereBuilder whereBuilder = new GWhereBuilder();
                whereBuilder.Add("wfllmai.lic", OperatorEnum.Equals, lic);
                whereBuilder.Add("wfllmai.por_cislo", OperatorEnum.Equals, porCislo);

                // The command text and its conditions are logged separately, at debug level only.
                Log.Debug("Wfl.S.GWflmai:DetailOdeslaniEMailu {0}", CmdText);
                Log.Debug("Wfl.S.GWflmai:DetailOdeslaniEMailu {0}", whereBuilder);

                FillDataTable(dataSet.DetailOdeslaniEMailu, CmdText, whereBuilder);

                // Nastavení velikosti
                if (dataSet.DetailOdeslaniEMailu.Rows.Count == 1)
                {
                    //+ due878 - načíst velikost pro přijatou DZ
                    if (dataSet.DetailOdeslaniEMailu.Rows[0].priz_mail_dz == 1)
                    {
                        // velikost is not in the select list; it is filled in afterwards for the
                        // single row. When priz_mail_dz is 1, the size comes from GetVelikostDZ,
                        // which returns -1 instead of throwing on a database error. Both size
                        // lookups get false, so they reuse this method's connection.
                        dataSet.DetailOdeslaniEMailu.Rows[0].velikost = GetVelikostDZ(lic, porCislo, false);
                    }
                    else //- due878
                    {
                        // All other rows, including those with any priz_mail_dz value other than
                        // 1, take their size from GetVelikostMail.
                        dataSet.DetailOdeslaniEMailu.Rows[0].velikost = GetVelikostMail(lic, porCislo, false);
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from the query or from the size step are wrapped together with the
                // porCislo text.
                throw new GWflServerException(23401375, 23421121, e, porCislo.ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            // The row count is checked only after the connection is released. Two or more rows
            // raise an error, and zero rows give null.
            if (dataSet.DetailOdeslaniEMailu.Rows.Count > 1)
            {
                throw new GWflServerException(23401376, 23421122, porCislo.ToString());
            }
            else if (dataSet.DetailOdeslaniEMailu.Rows.Count == 0)
            {
                return null;
            }

            // The row is trimmed in place, and the same row object from the dataset is returned.
            TrimDataRow(dataSet.DetailOdeslaniEMailu[0]);

            return dataSet.DetailOdeslaniEMailu[0];
        }


        /// <summary>
        /// Velikost DZ načtena dle daného LIC a PORCISLO
        /// </summary>
        /// <param name="lic"></param>
        /// <param name="porCislo"></param>
        /// <returns></returns>
        public GInt32 GetVelikostDZ(GString lic, GInt32 porCislo, bool newTransaction)
        {
            // Unlike NactiDetailOdeslaniEMailu, this method requires both lic and porCislo to be
            // present.
            if (lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100223);
            }

            if (porCislo is null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23100222);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            // One holder receives the result of whichever query below finds a row first.
            GInt32 velikostDZ = new GInt32();

            try
            {
                // The first attempt follows ixb_dz_orig to wflsixb and then, through ixs_ulo, to
                // wflsulo.velikost. A null ixb_dz_orig never satisfies the join, so the query
                // finds no row and the next column is tried.
                string sqlOrigDZ = $@"SELECT c.velikost FROM {schemaNameSql}wfllmai a, {schemaNameSql}wflsixb b, {schemaNameSql}wflsulo c
                 WHERE a.lic = ? AND a.por_cislo = ? AND a.ixb_dz_orig = b.ixb AND b.ixs_ulo = c.ixs_ulo";

                var retVal = Database.SQL.SelectImmediate(sqlOrigDZ, new IGDbType[] { lic, porCislo }, new IGDbType[] { velikostDZ });

                if (!retVal)
                {
                    // The second attempt follows ixb_dz_isds along the same path. For example, a
                    // row with ixb_dz_orig null and ixb_dz_isds set gets its size from here.
                    string sqlISDSDZ = $@"SELECT c.velikost FROM {schemaNameSql}wfllmai a, {schemaNameSql}wflsixb b, {schemaNameSql}wflsulo c
                    WHERE a.lic = ? AND a.por_cislo = ? AND a.ixb_dz_isds = b.ixb AND b.ixs_ulo = c.ixs_ulo";

                    if (!Database.SQL.SelectImmediate(sqlISDSDZ, new IGDbType[] { lic, porCislo }, new IGDbType[] { velikostDZ }))
                    {
                        // The third attempt uses ixb_el_doruc. Only when none of the three links
                        // finds a stored object does the method fall back to the mail size.
                        string sqlDZDoruceni = $@"SELECT c.velikost FROM {schemaNameSql}wfllmai a, {schemaNameSql}wflsixb b, {schemaNameSql}wflsulo c
                        WHERE a.lic = ? AND a.por_cislo = ? AND a.ixb_el_doruc = b.ixb AND b.ixs_ulo = c.ixs_ulo";

                        if (!Database.SQL.SelectImmediate(sqlDZDoruceni, new IGDbType[] { lic, porCislo }, new IGDbType[] { velikostDZ }))
                        {
                            // The caller's newTransaction flag is forwarded to GetVelikostMail
                            // unchanged.
                            velikostDZ = GetVelikostMail(lic, porCislo, newTransaction);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the queries or the fallback is logged at debug level only and
                // is not propagated.
                Log.Debug("Wfl.Server.GWflmai:GetVelikostDZ - CHYBA - {0}", e.Message);
                // -1 marks a failed size lookup for the caller. The finally block still
                // disconnects when this method opened the context.
                velikostDZ = -1;
                return velikostDZ;
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return velikostDZ;
        }

        #region interface members

        #region vrati seznam prilog ve danem predpisu

        /// <summary>
        /// metoda vraci seznam priloh ve zpravě (predpisu)
        /// metoda je Trans, protoze by jinak mezi dvěma voláními metody mohlo dojít k editaci, zneplatenění, 
        /// ... prilohy a seznam priloh by již nebyl validni
        /// </summary>
        /// <param name="licMail"></param>
        /// <param name="porCisloMail"></param>
        [GTransactionExceptionAttribute(23100413, 23100252, typeof(GException))]
        public GString VratSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, bool newTransaction = false)
        {
            // This is a read-only wrapper: there is no Commit or Rollback, and newTransaction
            // controls only the context setup and release.
            try
            {

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_VratSeznamPrilohVPredpisu(licMail, porCisloMail);

            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                // Non-GException errors are wrapped with the same codes that the attribute
                // declares, so callers see one exception type.
                throw new GException(23100413, 23100252, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region ulozi vysledek predpisu eMailu (ANO/NE)
        /// <summary>
        /// Calls through the interface always pass true, so each such call runs in its own
        /// transaction, commits on success and rolls back on error.
        /// </summary>
        [GTransactionExceptionAttribute(23402058, 23421123, typeof(GException))]
        void IGWfllmai.UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek)
        {
            UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, true);
        }

        /// <summary>
        /// The public overload defaults to false, which lets the update join the caller's open
        /// transaction and leaves commit and rollback to the caller. With true, the method runs
        /// context setup, the worker, Commit, then CondDbDisconnect; on any exception it runs
        /// Rollback before the disconnect in finally.
        /// </summary>
        [GTransactionExceptionAttribute(23402058, 23421123, typeof(GException))]
        public void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek);

                if (newTransaction)
                {
                    // Commit must run before the finally block disconnects. Otherwise the worker's
                    // changes would not be committed by this method.
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    // The rollback happens before the exception is rethrown, so a failed update
                    // leaves no partial changes in a transaction this method owns.
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23402058, 23421123, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region ulozi vysledek predpisu eMailu (OTISKCERT)

        /// <summary>
        /// This interface variant carries otiskCert as well and always runs in a transaction of its
        /// own.
        /// </summary>
        [GTransactionExceptionAttribute(23100031, 23100018, typeof(GException))]
        void IGWfllmai.UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString otiskCert)
        {
            UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, otiskCert, true);
        }



        /// <summary>
        /// Same transaction pattern as the shorter overload, with otiskCert passed through to its
        /// own worker overload.
        /// </summary>
        [GTransactionExceptionAttribute(23100031, 23100018, typeof(GException))]
        public void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString otiskCert, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, otiskCert);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100031, 23100018, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region + due878 - doplnění údaje IXS_CER a příjemce do zprávy

        /// <summary>
        /// This interface variant passes IxsCer and MailFrom and always opens its own transaction.
        /// </summary>
        [GTransactionExceptionAttribute(23100044, 23100018, typeof(GException))]
        void IGWfllmai.UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom)
        {
            UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, IxsCer, MailFrom, true);
        }


        /// <summary>
        /// Same commit-or-rollback pattern. Only the worker overload and the declared exception
        /// codes differ.
        /// </summary>
        [GTransactionExceptionAttribute(23100044, 23100018, typeof(GException))]
        public void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, IxsCer, MailFrom);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100044, 23100018, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region  + due878 - doplnění údaje IXS_CER a příjemce do zprávy

        /// <summary>
        /// This is the widest interface variant: it adds MailSubject, MailBody and MailBcc and
        /// always uses a new transaction.
        /// </summary>
        [GTransactionExceptionAttribute(23100227, 23100018, typeof(GException))]
        void IGWfllmai.UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom, GString MailSubject, GString MailBody, GString MailBcc)
        {

            UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, IxsCer, MailFrom, MailSubject, MailBody, MailBcc, true);
        }


        /// <summary>
        /// The extra values go to the matching worker overload unchanged. Errors other than
        /// GException are wrapped with this overload's own codes.
        /// </summary>
        [GTransactionExceptionAttribute(23100227, 23100018, typeof(GException))]
        public void UlozVysledekPredpisuEMailu(GString licMail, GInt32 porCisloMail, GInt16 vysledek, GString IxsCer, GString MailFrom, GString MailSubject, GString MailBody, GString MailBcc, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UlozVysledekPredpisuEMailu(licMail, porCisloMail, vysledek, IxsCer, MailFrom, MailSubject, MailBody, MailBcc);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100227, 23100018, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region pridej prilohu do predpisu zpravy

        /// <summary>
        /// Calls through the interface add the attachment in a separate transaction by passing
        /// true.
        /// </summary>
        [GTransactionExceptionAttribute(23100036, 23100021, typeof(GException))]
        void IGWfllmai.PridejPrilohuDoPredpisu(GString licMail, GInt32 porCisloMail, GString ixb, GString nazev, GString ixsUlo, GInt16 sSign, GInt16 sCrypt)
        {
            PridejPrilohuDoPredpisu(licMail, porCisloMail, ixb, nazev, ixsUlo, sSign, sCrypt, true);
        }

        /// <summary>
        /// Called with false, this method only invokes the worker, so the insert becomes permanent
        /// only when the caller commits.
        /// </summary>
        [GTransactionExceptionAttribute(23100036, 23100021, typeof(GException))]
        public void PridejPrilohuDoPredpisu(GString licMail, GInt32 porCisloMail, GString ixb, GString nazev, GString ixsUlo, GInt16 sSign, GInt16 sCrypt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_PridejPrilohuDoPredpisu(licMail, porCisloMail, ixb, nazev, ixsUlo, sSign, sCrypt);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100036, 23100021, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion

        #region uprav IXS_ULO dane prilohy

        /// <summary>
        /// upravi ixsUlo a nazev prilohy v predpisu
        /// Jelikoz pro prehled prilog to vypocitava viz:
        ///     - string GWfllmai:VratSeznamPrilohVPredpisu(licMail, porCisloMail)
        /// pri zmene info je treba danou metodu zavolat, zajisti ta prepsani
        /// </summary>
        /// <param name="licMail"></param>
        /// <param name="porCisloMail"></param>
        /// <param name="priCislo"></param>
        /// <param name="ixsUlo"></param>
        [GTransactionExceptionAttribute(23100419, 23100254, typeof(GException))]
        public void UpravIxsUloPrilohyVPredpisu(GString licMail, GInt32 porCisloMail, GInt32 priCislo, GString ixsUlo, GString nazev, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // No explicit interface counterpart passes true here, so callers get their own
                // transaction only by asking for it.
                Trans_Commit_UpravIxsUloPrilohyVPredpisu(licMail, porCisloMail, priCislo, ixsUlo, nazev);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100419, 23100254, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region uprav sezn. priloh v predpisu

        /// <summary>
        /// Calls through the interface replace the attachment list in a transaction of their own.
        /// </summary>
        [GTransactionExceptionAttribute(23100040, 23100024, typeof(GException))]
        void IGWfllmai.UpravSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, GString seznamPriloh)
        {
            UpravSeznamPrilohVPredpisu(licMail, porCisloMail, seznamPriloh, true);
        }

        /// <summary>
        /// The new list goes to the worker unchanged. Commit happens here only when newTransaction
        /// is true.
        /// </summary>
        [GTransactionExceptionAttribute(23100040, 23100024, typeof(GException))]
        public void UpravSeznamPrilohVPredpisu(GString licMail, GInt32 porCisloMail, GString seznamPriloh, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_UpravSeznamPrilohVPredpisu(licMail, porCisloMail, seznamPriloh);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100040, 23100024, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region uloz hodnotu odes

        /// <summary>
        /// uloz hodnotu pole odes na true/false
        /// </summary>
        /// <param name="sxs"></param>
        /// <param name="odeslano"></param>
        [GTransactionExceptionAttribute(23900005, 23920002, typeof(GException))]
        void IGWfllmai.SetVysledekOdeslani(GSxs sxs, bool odeslano)
        {
            // Calls through the interface record the result for this Sxs and commit it right away.
            SetVysledekOdeslani(sxs, odeslano, true);
        }

        /// <summary>
        /// With false, the change stays in the caller's transaction, and failures are rethrown
        /// without any rollback from this method.
        /// </summary>
        [GTransactionExceptionAttribute(23900005, 23920002, typeof(GException))]
        public void SetVysledekOdeslani(GSxs sxs, bool odeslano, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Trans_Commit_SetVysledekOdeslani(sxs, odeslano);

                if (newTransaction)
                {
                    Commit();
                }

                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23900005, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #endregion

        #region + due901


        /// <summary>
        /// This wrapper returns the worker's GString result. With newTransaction true, that value
        /// is returned only after a successful Commit.
        /// </summary>
        [GTransactionExceptionAttribute(23100273, 23920002, typeof(GException))]
        public GString SaveInfoHP(GString aIxp, GString aLic, GInt32 aPorCislo, GString aLicMail, GInt32 aPorCisloMail, GInt16 aStavDZ,
            GDateTime aDatStav, GDecimal aCena, GInt16 aPocetListu_ZakonRok, GInt32 aPocetStran_ZakonCislo, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The result is kept in a local so that Commit can run before the return.
                GString retVal = Trans_Commit_SaveInfoHP(aIxp, aLic, aPorCislo, aLicMail, aPorCisloMail, aStavDZ, aDatStav, aCena, aPocetListu_ZakonRok, aPocetStran_ZakonCislo);

                if (newTransaction)
                {
                    Commit();
                }

                return retVal;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (System.Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw new GException(23100273, 23920002, e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        #endregion
    }
}
