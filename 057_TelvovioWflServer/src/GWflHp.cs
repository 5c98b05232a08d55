/*
 * Queries the HP system for the state of shipments that have only been dispatched, and writes
 * delivery evaluations and conversion details into the vas tables. HPStahniInfoOdesZasilek loads
 * the list of dispatched shipments and reads the HP user, password and URL once from database
 * parameters. It then calls the five-argument HPVratStavZasilky for each row and copies the
 * returned DTO into that row's fields. The Trans_Commit_ methods carry GTransactionException
 * attributes, check their required arguments first by throwing GArgumentNullException, and then
 * run parameterized SQL. The public two-argument HPVratStavZasilky reads the same three parameters
 * on every call before delegating, whereas the batch method reads them once for the whole loop.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ToPDF.Support;
using nsoftware.SecureBlackbox;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using Telvovio.Security.Service;
// using Telvovio.Security.Model; (a namespace no part holds)
// using Telvovio.GConfiguration; (a namespace no part holds)

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Business proces pro Hybridni Posta
    /// </summary>		
    public partial class GWflHp : GWflServerBase, IGWflHp
    {

        /// <summary>
        /// Metoda načítá informace o zásilkách
        /// </summary>
        /// <returns></returns>
        public Telvovio.Wfl.Interface.GDoruceniHPDataSet.SeznamDataTable HPStahniInfoOdesZasilek()
        {
            Log.Debug("[HPStahniInfoOdesZasilek] Start");

            // Only the Seznam table of a fresh dataset is kept, and constraints are off on that
            // dataset so its rows can be filled without constraint checks.
            Telvovio.Wfl.Interface.GDoruceniHPDataSet.SeznamDataTable output = new Telvovio.Wfl.Interface.GDoruceniHPDataSet()
            {
                EnforceConstraints = false
            }.Seznam;

            GZasilkaService zasilkaService = new GZasilkaService();

            try
            {
                if (output != null)
                {
                    output.Reset();
                }

                // The loaded list replaces the empty table, and the loop below updates its rows in
                // place. If the list is empty, no HP call is made and that empty table is
                // returned.
                output = SeznamZasilekPouzeVypravenych(true);
                // 1. připravit sadu odeslaných
                // 1.1. načíst přehled zásilek, které jsou stavu ODESLAN
                // 2. jdi do HP a získej informace o zásilkách "pošty"
                if (output.Rows.Count > 0)
                {

                    Log.Debug("Počet zásilek pouze vypravených - {0}", output.Rows.Count);
                    // This reference buffer (capacity 50) is reassigned from each row in turn.
                    GString GZasRefId = new GString(50);
                    // Counts HP calls only for the debug log.
                    int cyklus = 0;
                    string HP_Username = Configuration.GetDatabaseParameter("gin_hp_user", "");
                    // The password is used only when the parameter object exists. Otherwise an
                    // empty string is passed on, just as the user and URL default to "".
                    string HP_Password = WflGlobalInst.GetPasswordDbParam("gin_hp_pass") is { } pass && pass.Exists ? pass.Secret : "";
                    string HP_Url = Configuration.GetDatabaseParameter("gin_hp_url", "");
                    foreach (GDoruceniHPDataSet.SeznamRow row in output.Rows)
                    {
                        // The row's id_zak_hp is both the reference sent to HP and the key stored
                        // in a new DTO, whose Wfllmai part the call fills in.
                        GZasRefId = (GString)row.id_zak_hp.ToString();

                        GZasilkaDto _zasilkaDto = new GZasilkaDto();
                        _zasilkaDto.Wfllmai = new GWfllmaiDto();
                        _zasilkaDto.Wfllmai.id_zak_hp = GZasRefId;

                        //CALL načíst info z HP "VratStavZasilky"
                        cyklus++;
                        Log.Debug("Call HPVratStavZasilky cyklus - {0}", cyklus);
                        // On success every date, state and number field of the row is overwritten
                        // from the DTO. The HPPrehled block then decides the HP flags.
                        if (HPVratStavZasilky(GZasRefId.Value, ref _zasilkaDto, HP_Username, HP_Password, HP_Url))
                        {
                            Log.Debug("[HPStahniInfoOdesZasilek] Call HPVratStavZasilky OK");
                            row.sxs = _zasilkaDto.sxs;
                            row.dat_odes = _zasilkaDto.dat_odes;
                            row.dat_potvrz = _zasilkaDto.dat_potvrz;
                            row.dat_ulozeni = _zasilkaDto.dat_ulozeni;
                            row.s_dor_new = _zasilkaDto.s_dor;
                            row.s_dor_new_txt = GetSDorTxt(_zasilkaDto.s_dor, false);
                            row.stav_dz_new = _zasilkaDto.Wfllmai.stav_dz;
                            row.stav_dz_new_txt = _zasilkaDto.Wfllmai.stav_dz_txt;
                            row.pod_cislo = _zasilkaDto.pod_cislo;

                            // A successful call can still return no HPPrehled. The row is then
                            // marked as not in HP and not OK, with an error text, every HP code
                            // set to 0 and every HP text set to "neznámý".
                            if (_zasilkaDto.Wfllmai.HPPrehled == null)
                            {
                                row.je_v_hp = new GInt16(0);
                                row.je_OK = new GInt16(0);
                                row.chyba = "Nepodařilo se zíkat informace z HP";
                                row.HPzpracovani = new GInt16(0);
                                row.HPzpracovani_txt = "neznámý";
                                row.HPTypVyplatneho = new GInt16(0);
                                row.HPTypVyplatneho_txt = "neznámý";
                                row.HPstav = new GInt16(0);
                                row.HPstav_txt = "neznámý";
                            }
                            else
                            {
                                // je_OK is 1 only when the overview was loaded and carries no
                                // overview error. For example, je_nacteno true with
                                // je_ChybaHPPrehled true gives je_v_hp 1 and je_OK 0.
                                row.je_v_hp = _zasilkaDto.Wfllmai.HPPrehled.je_nacteno ? new GInt16(1) : new GInt16(0);
                                row.je_OK = _zasilkaDto.Wfllmai.HPPrehled.je_nacteno ? (!_zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled ? new GInt16(1) : new GInt16(0)) : new GInt16(0);
                                row.chyba = _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled;
                                row.HPzpracovani = _zasilkaDto.Wfllmai.HPPrehled.StavZpracovani;
                                row.HPzpracovani_txt = _zasilkaDto.Wfllmai.HPPrehled.StavZpracovaniTxt;
                                row.HPTypVyplatneho = (_zasilkaDto.Wfllmai.HPPrehled.TypVyplatneho);
                                row.HPTypVyplatneho_txt = _zasilkaDto.Wfllmai.HPPrehled.TypVyplatneho.ToString();
                                row.HPstav = _zasilkaDto.Wfllmai.HPPrehled.StavZasilky;
                                row.HPstav_txt = _zasilkaDto.Wfllmai.HPPrehled.StavZasilkyTxt;
                            }
                        }
                        else
                        {
                            // On failure je_OK starts at 0. Nothing from the DTO is copied into
                            // the date and state fields, so they keep the values loaded from the
                            // list.
                            row.je_OK = new GInt16(0);
                            if (_zasilkaDto.Wfllmai.HPPrehled == null)
                            {
                                row.chyba = "Informace o zásilce se nepodařilo ze systému HP získat. CHYBA - není známa";
                            }
                            else
                            {
                                // When the overview itself has no error, the HP codes are still
                                // copied so the row shows how far HP processing got. Only then is
                                // the evaluation error examined.
                                if (!_zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled)
                                {
                                    row.je_v_hp = _zasilkaDto.Wfllmai.HPPrehled.je_nacteno ? new GInt16(1) : new GInt16(0);
                                    row.HPzpracovani = _zasilkaDto.Wfllmai.HPPrehled.StavZpracovani;
                                    row.HPzpracovani_txt = _zasilkaDto.Wfllmai.HPPrehled.StavZpracovaniTxt;
                                    row.HPTypVyplatneho = (_zasilkaDto.Wfllmai.HPPrehled.TypVyplatneho);
                                    row.HPTypVyplatneho_txt = _zasilkaDto.Wfllmai.HPPrehled.TypVyplatneho.ToString();
                                    row.HPstav = _zasilkaDto.Wfllmai.HPPrehled.StavZasilky;
                                    row.HPstav_txt = _zasilkaDto.Wfllmai.HPPrehled.StavZasilkyTxt;

                                    // If the overview is fine and there is no evaluation error,
                                    // the failed call leaves chyba as loaded, with je_OK 0.
                                    if (_zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPVyhodnoceni)
                                    {
                                        //soubor vyhodnoceni není k dispozici
                                        if (_zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni == "-8")
                                        {
                                            row.je_OK = new GInt16(2);
                                            row.chyba = "V systému HP není dosud k dispozici soubor s vyhodnocením doručenky.";
                                        }
                                        else
                                        {
                                            row.chyba = "Vyhodnocení doručení se nepodařilo ze systému HP získat. CHYBA - " + _zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni.Value.Trim();
                                        }
                                    }
                                }
                                else
                                {
                                    row.chyba = "Informace o zásilce se nepodařilo ze systému HP získat. CHYBA - " + _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled.Value.Trim();
                                }
                            }
                        }
                    }
                }
            }
            catch (GNonFatalException exc)
            {
                throw new GNonFatalException(exc.Message, exc.InnerException);
            }
            catch (Exception exc)
            {
                throw new GException(23100170, 23100097, exc);
            }

            Log.Debug("[HPStahniInfoOdesZasilek] End");

            return output;
        }

        /// <summary>
        /// Metoda pro zápis vyhodnocení doručení zásilky do databáze.
        /// </summary>
        /// <param name="aIxp"></param>
        /// <param name="aLic"></param>
        /// <param name="aPor_cislo"></param>
        /// <param name="aPoradi"></param>
        /// <param name="aDoruceni"></param>
        /// <param name="aDatum"></param>
        /// <param name="aZapisDoHistorie"></param>
        [GTransactionException(23100200, 23920002, typeof(GException))]
        void Trans_Commit_ZapisHPVyhodnocenidoruceni(
            GString aIxp,
            GString aLic,
            GInt32 aPor_cislo,
            GInt16 aPoradi,
            GInt16 aDoruceni,
            GDateTime aDatum,
            bool aZapisDoHistorie)
        {
            // Required keys are checked in order and the first failure throws. aIxp must also be
            // non-empty, while the others only need to be non-null. aDatum is not checked and goes
            // to the insert as given.
            if (aIxp == null || aIxp.IsNullOrEmpty)
                throw new GArgumentNullException(23100190, "Ixp");
            if (aLic == null || aLic.IsNull)
                throw new GArgumentNullException(23100191, "Lic");
            if (aPor_cislo == null || aPor_cislo.IsNull)
                throw new GArgumentNullException(23100192, "Por_cislo");
            if (aPoradi == null || aPoradi.IsNull)
                throw new GArgumentNullException(23100193, "Poradi");
            if (aDoruceni == null || aDoruceni.IsNull)
                throw new GArgumentNullException(23100194, "Doruceni");

            // A single server timestamp fills both dat_mpd0 and dat_zmena, so the two columns are
            // equal on the new row. zmenu_prov comes from the session.
            GDateTime ServerDatumCas = new GDateTime(GetServerDateTime());

            Database.SQL.Execute("INSERT INTO vas.wflvdor (ixp, lic, por_cislo, poradi, doruceni, datum, dat_mpd0, dat_zmena, zmenu_prov) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)",
                aIxp,
                aLic,
                aPor_cislo,
                aPoradi,
                aDoruceni,
                aDatum,
                ServerDatumCas,
                ServerDatumCas,
                SessionInfo.IxsZmp);

            // The history entry is written through a GWfldprj server created by this one. It uses
            // resource text 23100112, the fixed codes 50 and 80, and false as the last argument.
            if (aZapisDoHistorie)
            {
                GWfldprj WflZasilka = CreateServer<GWfldprj>(null);
                WflZasilka.ZapisDoHistorieZasilky(aIxp, aLic, aPor_cislo, (GString)GResources.GetResourceText(23100112), new GInt16(50), new GInt16(80), false);
            }

        }

        /// <summary>
        /// Metoda pro zápis informací do databáze k potvrzení doručení
        /// </summary>
        /// <param name="aLicMail"></param>
        /// <param name="aPorCisloMail"></param>
        /// <param name="aName"></param>
        /// <param name="aDatumKonverze"></param>
        /// <param name="aPorCisloKonverze"></param>
        [GTransactionException(23100293, 23920002, typeof(GException))]
        void Trans_Commit_ZapisHKPInfoFile(
            GString aLicMail,
            GInt32 aPorCisloMail,
            GString aName,
            GString aDatumKonverze,
            GString aPorCisloKonverze)
        {
            // Only the attachment's licence and mail number are mandatory. The other arguments
            // control which updates run.
            if (aLicMail == null || aLicMail.IsNullOrEmpty)
                throw new GArgumentNullException(23100294, "Lic_Mail");
            if (aPorCisloMail == null || aPorCisloMail.IsNull)
                throw new GArgumentNullException(23100295, "Por_Cislo_Mail");
            // With no name the method returns without touching the database and without raising an
            // error.
            if (aName != null && !aName.IsNullOrEmpty)
            {
                // The stored name is lowercased but aName is passed as given, so only an
                // all-lowercase aName can match. Updates run only when exactly one row matches;
                // zero or several matches skip them.
                if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfllmab WHERE lic = ? AND por_cislo = ? AND lower(nazev) = ? ", aLicMail, aPorCisloMail, aName) == 1)
                {
                    GInt32 tPri_cislo = new GInt32();
                    GString tPor_cislo_dolozky = new GString(30);
                    GDateTime tDat_konverze = new GDateTime();
                    GDateTime tDat_konverze_nacteno = new GDateTime();

                    // Reads the current conversion date, clause number and pri_cislo. pri_cislo
                    // then keys both updates, so only this one attachment row changes.
                    Database.SQL.SelectImmediate("SELECT dat_konverze, por_cislo_dolozky, pri_cislo FROM vas.wfllmab WHERE lic = ? AND por_cislo = ? AND lower(nazev) = ? ",
                                                    new IGDbType[] { aLicMail, aPorCisloMail, aName },
                                                    new IGDbType[] { tDat_konverze, tPor_cislo_dolozky, tPri_cislo });

                    if (!aDatumKonverze.IsNullOrEmpty)
                    {
                        try
                        {
                            // Convert.ToDateTime parses with the current culture. Text that cannot
                            // be parsed becomes Null, which differs from a stored date and
                            // therefore clears it.
                            tDat_konverze_nacteno = (GDateTime)Convert.ToDateTime(aDatumKonverze);
                        }
                        catch (Exception e)
                        {
                            tDat_konverze_nacteno = GDateTime.Null;
                        }

                        // An update runs when the parsed date differs from the stored one,
                        // including the case where a stored null is replaced by a value.
                        if (((tDat_konverze == null || tDat_konverze.IsNull) && (tDat_konverze_nacteno != null || !tDat_konverze_nacteno.IsNull)) ||
                            tDat_konverze != tDat_konverze_nacteno)
                        {
                            Database.SQL.Execute("UPDATE vas.wfllmab SET dat_konverze = ? WHERE lic = ? AND por_cislo = ? AND pri_cislo = ? ",
                                tDat_konverze_nacteno, aLicMail, aPorCisloMail, tPri_cislo);
                        }
                    }

                    if (!aPorCisloKonverze.IsNullOrEmpty)
                    {
                        // The clause number is compared by its string Value. For example, a stored
                        // "" and a given "12" trigger an update, while equal strings leave the row
                        // untouched.
                        if (((tPor_cislo_dolozky == null || tPor_cislo_dolozky.IsNullOrEmpty) && (aPorCisloKonverze != null || !aPorCisloKonverze.IsNullOrEmpty)) ||
                            tPor_cislo_dolozky.Value != aPorCisloKonverze.Value)
                        {
                            Database.SQL.Execute("UPDATE vas.wfllmab SET por_cislo_dolozky = ? WHERE lic = ? AND por_cislo = ? AND pri_cislo = ? ",
                                 aPorCisloKonverze, aLicMail, aPorCisloMail, tPri_cislo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metoda pro načtení textu dispoziccníhho stavu
        /// </summary>
        /// <param name="aSDor">DZ - disposiční stav db sloupec s_dor</param>
        /// <returns></returns>
        [GTransactionException(23100196, 23920002, typeof(GException))]
        GString Trans_Commit_GetSDorTxt(GInt16 aSDor)
        {
            // The result buffer holds up to 50 characters and receives the text column selected
            // below.
            GString OutputMessage = new GString(50);

            // A missing code throws before any query runs.
            if (aSDor == null || aSDor.IsNull)
                throw new GArgumentNullException(23100197, "sDor");

            // SelectImmediate fills the preallocated OutputMessage from the s_dor_txt column of
            // vas.wflcsdo for the given s_dor code. That buffer is the return value.
            Database.SQL.SelectImmediate("SELECT s_dor_txt FROM vas.wflcsdo WHERE s_dor = ? ", new IGDbType[] { aSDor }, new IGDbType[] { OutputMessage });

            return OutputMessage;
        }

        /// <summary>
        /// Metoda pro načtení textu stavu DZ
        /// </summary>
        /// <param name="aStavDZ">StavDZ - stav DZ db sloupec stav_dz </param>
        /// <returns></returns>
        [GTransactionException(23100198, 23920002, typeof(GException))]
        GString Trans_Commit_GetStavDZTxt(GInt16 aStavDZ)
        {
            // Uses the same lookup pattern as the s_dor text method, with its own resource codes.
            GString OutputMessage = new GString(50);

            if (aStavDZ == null || aStavDZ.IsNull)
                throw new GArgumentNullException(23100199, "StavDZ");

            // Reads stav_dz_txt from vas.wflcsdz into the preallocated buffer, keyed by the
            // stav_dz code.
            Database.SQL.SelectImmediate("SELECT stav_dz_txt FROM vas.wflcsdz WHERE stav_dz = ? ", new IGDbType[] { aStavDZ }, new IGDbType[] { OutputMessage });

            return OutputMessage;
        }

        /// <summary>
        /// Načte přístupové údaje k api Hybridní Pošty a zjistí stav zásilky.
        /// </summary>
        /// <param name="zpravaId"></param>
        /// <param name="_zasilkaDto"></param>
        /// <returns></returns>
        public bool HPVratStavZasilky(string zpravaId, ref Telvovio.Wfl.Interface.GZasilkaDto _zasilkaDto)
        {
            Log.Debug("[HPVratStavZasilky] Start - 001");
            // The three HP parameters are read from the database on every call, with the same
            // empty-string defaults as the batch method.
            string apiUser = Configuration.GetDatabaseParameter("gin_hp_user", "");
            string apiPassword = WflGlobalInst.GetPasswordDbParam("gin_hp_pass") is { } pass && pass.Exists ? pass.Secret : "";
            string URL = Configuration.GetDatabaseParameter("gin_hp_url", "");

            // The DTO is passed by ref, so whatever the five-argument overload assigns to it is
            // visible to the caller.
            return HPVratStavZasilky(zpravaId, ref _zasilkaDto,
                                     apiUser,
                                     apiPassword,
                                     URL);
        }
    }
}
