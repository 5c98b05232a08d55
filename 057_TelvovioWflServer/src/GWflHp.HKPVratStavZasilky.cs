/*
 * Fetches the state of one shipment from the remote HKP service and downloads its delivery receipt
 * scans, storing the results through other members of this class. HKPVratStavZasilky looks up the
 * shipment with VratZasDleIdZakHP and needs exactly one match. It builds the service client from
 * database parameters and the vault, then hands the returned state to ZpracujStavHKP. For states
 * 0100 or 0101 it calls HKPUlozDorucenkuZasilky when no usable receipt is linked yet. That method
 * repeats the lookup, downloads the scans, and either inserts a new document or updates the linked
 * one, skipping content whose hash is already stored. The Trans_ methods each run one query: hash
 * existence, linked receipt id, the state history list, and whether two groups of states were both
 * recorded.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using System.Data;
	using System.IO;
	using System.Linq;

	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Wfl.Interface;
	using Telvovio.DocConv.Common;

//#####################################################################################

public partial class GWflHp : GWflServerBase, IGWflHp
{
         /// <summary>
         /// Returns true when the state was fetched and ZpracujStavHKP succeeded. Otherwise it
         /// returns false and puts a resource message in _hlaska. Failures while writing per-file
         /// info or downloading the receipt are only logged and never change the result. A
         /// GNonFatalException is rethrown with the same message and inner exception; any other
         /// exception escaping the outer try becomes a GException.
         /// </summary>
         public bool HKPVratStavZasilky(ref GString _id_zak_hp, ref GString _ixp, ref GString _lic, ref GInt32 _por_cislo, out string _hlaska)
        {
            // Filled by VratZasDleIdZakHP with the number of shipments that match the order id and
            // the ixp/lic/por_cislo keys.
            int pocet = 0;
            bool vysledek = true;
            _hlaska = "";
            GString lic_mail_odpov;
            GInt32 por_cislo_mail_odpov;
            GString IxbDorucenka;
            // Set only for state codes 0100 and 0101 and read after the remote-call try block. A
            // receipt download can therefore follow even when ZpracujStavHKP failed, but not when
            // the remote call threw before the flag was set.
            bool ulozDorucenku = false;

            Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - Start");

            Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - VratZasDleIdZakHP");
            // Lookup of the shipment by order id. IxbDorucenka returned here decides later whether
            // a receipt download is attempted.
            if (VratZasDleIdZakHP(ref _id_zak_hp, ref _ixp, ref _lic, ref _por_cislo, out pocet, out lic_mail_odpov, out por_cislo_mail_odpov, out IxbDorucenka, false))
            {
                // Only a single match is processed. Every other count, including zero, takes the
                // else branch and its "more than one shipment" message.
                if (pocet == 1)
                {
                    Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - VratZasDleIdZakHP");
                    try
                    {
                        // User and URL come from database parameters; the password comes from the
                        // password parameter store and falls back to an empty string when it does
                        // not exist.
                        string HkpUser = Configuration.GetDatabaseParameter("gin_hkp_user", "");
                        IPasswordSecret HkpPassP = WflGlobalInst.GetPasswordDbParam("gin_hkp_pass");
                        string HkpPass = HkpPassP.Exists ? HkpPassP.Secret : "";
                        string HkpUrl = Configuration.GetDatabaseParameter("gin_hkp_url", "");
                        // A missing URL ends processing before any client is created. No state is
                        // read and no receipt is downloaded.
                        if (HkpUrl == null || HkpUrl == "")
                        {
                            Log.Debug("[HKPVratStavZasilky] není definována URL pro HKP");

                            vysledek = false;
                            _hlaska = GResources.GetResourceText(23100133); //není definována URL pro HKP
                        }
                        else
                        {
                            // The proxy password from the database parameter is only a default; a
                            // vault secret of the same name replaces it when present.
                            string ProxyServer = Configuration.GetDatabaseParameter("gin_hp_proxy", "");
                            string ProxyUser = Configuration.GetDatabaseParameter("gin_hp_proxyu", "");
                            string ProxyPassword = Configuration.GetDatabaseParameter("gin_hp_proxyp", "");

                            IPasswordSecret proxyPasswordSecret = Vault.GetPasswordSecret("gin_hp_proxyp");
                            if (proxyPasswordSecret.Exists)
                            {
                                ProxyPassword = proxyPasswordSecret.Secret;
                            }
                            // ProxyAuth falls back to 0 when the parameter is absent; it is passed
                            // unchanged to the client constructor.
                            int ProxyAuth = Configuration.GetDatabaseParameter("gin_hp_proxyau", 0);

                            // Třída GDopisOnLineAPI je wrapper na proxy pro komunikaci s webovkou službou DopisOnLine 
                            Telvovio.Tools.DopisOnline.GDopisOnLineAPI doapi =
                                new Telvovio.Tools.DopisOnline.GDopisOnLineAPI(HkpUrl, HkpUser, HkpPass, ProxyServer, ProxyUser, ProxyPassword, ProxyAuth);

                            // This instance is replaced by the result of the remote call, which
                            // may be null and is checked right after.
                            Telvovio.Tools.DopisOnline.Proxy.GHkpDatZprava hkpDatoveZpravy = new Telvovio.Tools.DopisOnline.Proxy.GHkpDatZprava();

                            try
                            {
                                Log.Debug("HKPVratStavZasilky - HkpStavZasilky start - filtr:, zasilka (kod_objednavky): {0}", _id_zak_hp);
                                // The filter argument is passed as GString.Null, so the service is
                                // asked only by order id (_id_zak_hp).
                                hkpDatoveZpravy = doapi.HkpStavZasilky(GString.Null, _id_zak_hp);
                                Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - HkpStavZasilky stop");
                                if (hkpDatoveZpravy == null)
                                {
                                    Log.Debug("[HKPVratStavZasilky] Funkce HkpStavZasilky nevrátila informace z HKP");

                                    vysledek = false;
                                    _hlaska = GResources.GetResourceText(23100134); ; //Funkce HkpStavZasilky nevrátila informace z HKP
                                }
                                else
                                {
                                    try
                                    {
                                        // The flag is set before ZpracujStavHKP runs, so a failure
                                        // or exception inside state processing does not cancel the
                                        // receipt download for these two codes.
                                        if (hkpDatoveZpravy.StavKod == "0100" || hkpDatoveZpravy.StavKod == "0101")
                                        {
                                            ulozDorucenku = true;
                                        }
                                        GString vysl = new GString("");
                                        GString LiMail;
                                        GInt32 PorCisloMail;
                                        
                                        Log.Debug("[HKPVratStavZasilky] method: HKPVratStavZasilky-ZpracujStavHKP-START");

                                        // The date and both prices are passed as text via
                                        // ToString. A return value of 1 means success, and vysl
                                        // carries the error text otherwise. LiMail and
                                        // PorCisloMail come back from this call and become the
                                        // keys for the file info written below.
                                        if (ZpracujStavHKP(_ixp, _lic, _por_cislo, new GString(""), new GString(""), _id_zak_hp, hkpDatoveZpravy.StavKod, hkpDatoveZpravy.StavDetail, hkpDatoveZpravy.StavDatum.ToString(), hkpDatoveZpravy.PodaciCislo, hkpDatoveZpravy.CenaPostovne.ToString(), hkpDatoveZpravy.CenaSluzby.ToString(), new GInt16(1), out vysl, out LiMail, out PorCisloMail,true) == 1)
                                        {
                                            Log.Debug("method: HKPVratStavZasilky-ZPRACOVÁNO - IXP/LIC/POR_CISLO/LIC_MAIL/POR_CISLO_MAIL/ID_DZ - {0}/{1}/{2}/{3}/{4}/{5}", _ixp, _lic, _por_cislo, LiMail, PorCisloMail, _id_zak_hp);
                                            vysledek = true;
                                        }
                                        else
                                        {
                                            Log.Debug("method: HKPVratStavZasilky-ZpracujStavHKP-NEZPRACOVÁNO - IXP/LIC/POR_CISLO/LIC_MAIL/POR_CISLO_MAIL/ID_DZ - {0}/{1}/{2}/{3}/{4}/{5}", _ixp, _lic, _por_cislo, LiMail, PorCisloMail, _id_zak_hp);
                                            Log.Debug("method: HKPVratStavZasilky-ZpracujStavHKP-Chyba - {0}", vysl);
                                            vysledek = false;
                                            _hlaska = GResources.GetResourceText(23100136, vysl); //"Funkce StavHKP nedoběhla korektně - {0}.";

                                        }

                                        // Files are processed whatever ZpracujStavHKP returned.
                                        // When the list is missing or empty, only _hlaska is set
                                        // and vysledek keeps its value, so a true result can carry
                                        // this message.
                                        if (hkpDatoveZpravy.Soubory != null && hkpDatoveZpravy.Soubory.Count > 0)
                                        {
                                            String datum = "";
                                            String schranka = "";
                                            String originalni_soubor = "";
                                            foreach (Telvovio.Tools.DopisOnline.Proxy.GHkpSoubor prsoubor in hkpDatoveZpravy.Soubory)
                                            {                                            
                                                // The name is lowercased and trimmed, and the date
                                                // and sequence number become strings. These three
                                                // lines sit outside the per-file try, so an
                                                // exception here ends the loop through the
                                                // processing catch below.
                                                originalni_soubor = prsoubor.JmenoSouboru.Value.ToLower().Trim();
                                                datum = prsoubor.DatumKonverze.ToString();
                                                schranka = prsoubor.PoradoveCisloDolozky.Value.Trim();

                                                try
                                                {
                                                    // Each file has its own try. One failed write is
                                                    // logged with the shipment keys, and the loop
                                                    // continues with the next file.
                                                    ZapisHKPInfoFile(LiMail, PorCisloMail, new GString(originalni_soubor), new GString(datum), new GString(schranka), true);
                                                }
                                                catch (Exception ex)
                                                {
                                                    
                                                    Log.Debug("method: HKPVratStavZasilky-Chyba zápisu informací k souboru - {0}", ex.Message);
                                                    Log.Debug("method: HKPVratStavZasilky-Chyba byla na zásilce - IXP/LIC/POR_CISLO/LIC_MAIL/POR_CISLO_MAIL/ID_DZ - {0}/{1}/{2}/{3}/{4}/{5}", _ixp, _lic, _por_cislo, LiMail, PorCisloMail, _id_zak_hp);

                                                }

                                            }
                                        }
                                        else
                                        {
                                            Log.Debug("[HKPVratStavZasilky] method: HKPVratStavZasilky-XML příloha neobsahuje očekávané hodnoty [datove_zpravy/datova_zprava/soubory] - nelze zpracovat.");
                                            _hlaska = "XML příloha neobsahuje očekávané hodnoty [datove_zpravy/datova_zprava/soubory] - nelze zpracovat.";
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                        // Any exception in state processing or the file loop
                                        // reports the same resource message as a non-1 result from
                                        // ZpracujStavHKP, but with the exception text.
                                        Log.Debug("method: HKPVratStavZasilky-Chyba zpracování stavu HKP - {0}", ex.Message);

                                        vysledek = false;
                                        _hlaska = GResources.GetResourceText(23100136, ex.Message); //"Funkce StavHKP nedoběhla korektně - {0}.";
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Catches exceptions from the remote call itself. ulozDorucenku is
                                // still false at that point, so no receipt download follows.
                                Log.Debug("HkpStavZasilky CHYBA - {0}", ex.Message.Trim());
                                vysledek = false;
                                _hlaska = GResources.GetResourceText(23100135, ex.Message.Trim()); //Funkci HkpStavZasilky se nepodařilo získat - vyvolaná výjimka - {0}
                            }

                            // Runs after the state handling and independently of vysledek.
                            if (ulozDorucenku)
                            {
                                // A download is attempted only when no receipt id is linked or the
                                // linked id equals the fixed value 0000AWX00007.
                                // HKPUlozDorucenkuZasilky repeats this same check after its own
                                // lookup.
                                if (IxbDorucenka.IsNullOrEmpty || IxbDorucenka.BaseValue == "0000AWX00007")
                                {
                                    Log.Debug("[HKPVratStavZasilky] HKPUlozDorucenkuZasilky START");
                                    try
                                    {
                                        string vysledekUlozDorucenky = "";
                                        // The outcome and message of the download are only logged.
                                        // They leave vysledek and _hlaska of this method
                                        // untouched.
                                        if (HKPUlozDorucenkuZasilky(ref _id_zak_hp, ref _ixp, ref _lic, ref _por_cislo, out vysledekUlozDorucenky))
                                        {
                                            Log.Debug("[HKPVratStavZasilky] HKPUlozDorucenkuZasilky OK - ulozeno");
                                        }
                                        else
                                        {
                                            Log.Debug("HKPUlozDorucenkuZasilky CHYBA - nepodařilo se stáhnout - hláška - {0}", vysledekUlozDorucenky);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        Log.Debug("HKPUlozDorucenkuZasilky CHYBA - {0}", ex.Message.Trim());
                                    }
                                }
                                else
                                {
                                    Log.Debug("[HKPVratStavZasilky] HKPUlozDorucenkuZasilky nebudu stahovat doručenku již je uložena");
                                }
                            }
                        }

                        
                    }
                    catch (GNonFatalException ex)
                    { throw new GNonFatalException(ex.Message, ex.InnerException); }
                    catch (Exception ex)
                    { throw new GException(23100306, 23100132, ex); } // Došlo k chybě v procesu odeslání zásilky hybridní poště.
                }
                else
                {
                    // Reached for any match count other than one, although the log text mentions
                    // only counts above one.
                    Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - VratZasDleIdZakHP - pocet > 1");

                    // The message is formatted with the order id and the three shipment keys, with
                    // the number converted to text.
                    _hlaska = GResources.GetResourceText(23100130, new object[] { _id_zak_hp,_ixp,_lic,_por_cislo.ToString()}); //Byla nalezena více než jedna zásilka odeslaná hybridní poště k id-objednávka  {0} a k IXP {1} a LIC {2} a POR_CISLO {3} - nelze zpracovat
                    vysledek = false;
                }


            }
            else
            {
                Log.Debug("[HKPVratStavZasilky] HKPVratStavZasilky - VratZasDleIdZakHP - retrun == false");

                // VratZasDleIdZakHP returned false, so the shipment could not be found for these
                // keys.
                _hlaska = GResources.GetResourceText(23100131, new object[] { _id_zak_hp, _ixp, _lic, _por_cislo.ToString() }); //V programu není dohledatelná zásilka k id-objednávka {0} a k IXP {1} a LIC {2} a POR_CISLO {3}
                vysledek = false;
            }
            Log.Debug("HKPVratStavZasilky - End: {0}", vysledek);
            return vysledek;
        }

        /// <summary>
        /// Downloads receipt scans for one shipment and stores them as electronic documents tied to
        /// a subject key built from ixp, lic and por_cislo. Returns false with a message when the
        /// lookup fails, the match count is not one, the URL is missing, or the download or storage
        /// throws. When a usable receipt is already linked, it downloads nothing, returns true, and
        /// still sets an informational message. An exception while storing any file is wrapped in
        /// GWflServerException, caught by the download catch, and turned into false.
        /// </summary>
        public bool HKPUlozDorucenkuZasilky(ref GString _id_zak_hp, ref GString _ixp, ref GString _lic, ref GInt32 _por_cislo, out string _hlaska)
        {
            int pocet = 0;
            bool vysledek = true;
            _hlaska = "";
            GString LiMail;
            GInt32 PorCislo;
            GString IxbDorucenka;

            Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - Start");

            Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - VratZasDleIdZakHP");
            // The lookup is repeated here so that direct callers get the same checks as the call
            // from HKPVratStavZasilky.
            if (VratZasDleIdZakHP(ref _id_zak_hp, ref _ixp, ref _lic, ref _por_cislo, out pocet, out LiMail, out PorCislo, out IxbDorucenka, false))
            {
                if (pocet == 1)
                {
                    //kontrola, zda je doručenka již stažena; vrací-li IxbDorucenka nuly, odešle se na získání doručenky
                    if (IxbDorucenka.IsNullOrEmpty || IxbDorucenka.BaseValue =="0000AWX00007")
                    { 
                        // Client setup matches HKPVratStavZasilky: database parameters, the
                        // password store, and a vault override for the proxy password.
                        Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - VratZasDleIdZakHP");
                        try
                        {
                            string HkpUser = Configuration.GetDatabaseParameter("gin_hkp_user", "");
                            IPasswordSecret HkpPassP = WflGlobalInst.GetPasswordDbParam("gin_hkp_pass");
                            string HkpPass = HkpPassP.Exists ? HkpPassP.Secret : "";
                            string HkpUrl = Configuration.GetDatabaseParameter("gin_hkp_url", "");
                            if (HkpUrl == null || HkpUrl == "")
                            {
                                Log.Debug("[HKPUlozDorucenkuZasilky] není definována URL pro HKP");

                                vysledek = false;
                                _hlaska = GResources.GetResourceText(23100133); //není definována URL pro HKP
                            }
                            else
                            {
                                string ProxyServer = Configuration.GetDatabaseParameter("gin_hp_proxy", "");
                                string ProxyUser = Configuration.GetDatabaseParameter("gin_hp_proxyu", "");
                                string ProxyPassword = Configuration.GetDatabaseParameter("gin_hp_proxyp", "");

                                IPasswordSecret proxyPasswordSecret = Vault.GetPasswordSecret("gin_hp_proxyp");
                                if (proxyPasswordSecret.Exists)
                                {
                                    ProxyPassword = proxyPasswordSecret.Secret;
                                }
                                int ProxyAuth = Configuration.GetDatabaseParameter("gin_hp_proxyau", 0);

                                // Třída GDopisOnLineAPI je wrapper na proxy pro komunikaci s webovkou službou DopisOnLine 
                                Telvovio.Tools.DopisOnline.GDopisOnLineAPI doapi =
                                    new Telvovio.Tools.DopisOnline.GDopisOnLineAPI(HkpUrl, HkpUser, HkpPass, ProxyServer, ProxyUser, ProxyPassword, ProxyAuth);

                                // Replaced by the result of HkpStazeniSkenu, which may be null.
                                Telvovio.Tools.DopisOnline.Proxy.GHkpSken hkpSkeny = new Telvovio.Tools.DopisOnline.Proxy.GHkpSken();

                                try
                                {
                                    Log.Debug("HKPUlozDorucenkuZasilky - HkpStazeniSkenu start - filtr:, zasilka (kod_objednavky): {0}", _id_zak_hp);
                                    // As with the state query, only the order id identifies the
                                    // shipment, and the filter is GString.Null.
                                    hkpSkeny = doapi.HkpStazeniSkenu(GString.Null, _id_zak_hp);
                                    Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - HkpStazeniSkenu stop");
                                    if (hkpSkeny == null)
                                    {
                                        Log.Debug("[HKPUlozDorucenkuZasilky] Funkce HkpStazeniSkenu nevrátila informace z HKP");

                                        vysledek = false;
                                        _hlaska = GResources.GetResourceText(23100134); ; //Funkce HkpStazeniSkenu nevrátila informace z HKP
                                    }
                                    else
                                    {
                                        // With no files, nothing is stored. vysledek stays true
                                        // and _hlaska stays empty.
                                        if (hkpSkeny.Soubory != null && hkpSkeny.Soubory.Count > 0)
                                        {
                                            // Subject key formed by concatenating ixp, lic and the
                                            // text of por_cislo. Both insert and update calls link
                                            // documents to it.
                                            GString IxsMail = new GString(_ixp + _lic + _por_cislo.ToString());
                                            GString vysledek_uloz_ixb_dor = new GString(12, true);
                                            // The receipt id is read again from the database
                                            // instead of reusing IxbDorucenka from the lookup, so
                                            // the current linked value drives the loop.
                                            vysledek_uloz_ixb_dor = GetIxbDorucenka(_ixp, _lic, _por_cislo, false);
                                            // Captured once before the loop. Later it tells
                                            // whether the link to a newly created receipt must be
                                            // saved.
                                            bool sdorucenkouixbnulnull = vysledek_uloz_ixb_dor.IsNullOrEmpty || vysledek_uloz_ixb_dor == new GString("0000AWX00007");

                                            GWflEle c_wflele = new GWflEle();
                                            GWflDs ds_wflds = new GWflDs();

                                            // Example with two files and no linked receipt: the
                                            // first file takes the insert branch and its new id
                                            // replaces vysledek_uloz_ixb_dor. The second file then
                                            // takes the update branch against that id.
                                            // UlozInfoZFODoruc runs after both files, because the
                                            // captured flag stays true and the id is now filled.
                                            foreach (Telvovio.Tools.DopisOnline.Proxy.GHkpSoubor prsoubor in hkpSkeny.Soubory)
                                            {
                                                try
                                                {
                                                    // The downloaded bytes are wrapped in a stream for
                                                    // the document insert or update calls.
                                                    Stream memstr = GIOSupport.BytesToStream(prsoubor.DataSoubor);

                                                    // Re-evaluated on every pass, because a successful
                                                    // insert replaces the id and switches later files to
                                                    // the update branch.
                                                    if (vysledek_uloz_ixb_dor.IsNullOrEmpty || vysledek_uloz_ixb_dor == new GString("0000AWX00007"))
                                                    {
                                                        //při stažení je nahrána dosud nezkonvertovaná dodejka do vas.wfldprj olokud je u aktuální zásilky IXB_DORUCENKA = "0000AWX00007" 
                                                        vysledek_uloz_ixb_dor = c_wflele.VlozEDokumentKSubjektu(IxsMail, new GString("Doručenka HKP"), new GString("Doručenka k zásilce stažená z HKP"), GString.Null, TypElpEpxEnum.Epx, 2, false, prsoubor.JmenoSouboru.Value, memstr);
                                                    }
                                                    else
                                                    {
                                                        // An empty hash skips the duplicate check, so the
                                                        // document is updated.
                                                        string hash = "";
                                                        bool stejnyhashneprojdeUloz = true;
                                                        try
                                                        {
                                                            // Only content longer than 2 bytes is hashed. A
                                                            // hashing error is swallowed, which leaves hash
                                                            // empty and leads to an update.
                                                            if (memstr.Length > 2)
                                                            {
                                                                hash = GIOSupport.GetHash(GIOSupport.HashType.Sha1,prsoubor.DataSoubor);
                                                            }

                                                        }
                                                        catch
                                                        {
                                                        }

                                                        // Empty hashes and these two fixed hash values are
                                                        // not looked up, because
                                                        // Trans_Commit_GetExistDorucDleHash rejects the same
                                                        // values with an exception.
                                                        if (hash != null && hash != "" && hash.ToString().ToUpper() != "DA39A3EE5E6B4B0D3255BFEF95601890AFD80709" && hash.ToString().ToUpper() != "E3B0C44298FC1C149AFBF4C8996FB92427AE41E4649B934CA495991B7852B855")
                                                        {
                                                            // A stored row with the same hash under this receipt
                                                            // id means identical content already exists, so the
                                                            // update is skipped.
                                                            if (GetExistDorucDleHash(vysledek_uloz_ixb_dor, hash, false))
                                                            {
                                                                stejnyhashneprojdeUloz = false;
                                                            }
                                                        }

                                                        if (stejnyhashneprojdeUloz)
                                                        {
                                                            // Replaces the content of the already linked
                                                            // document with the downloaded file, keeping the
                                                            // link to the subject key.
                                                            c_wflele.OpravEDokumentSVazbouNaIxs(IxsMail, vysledek_uloz_ixb_dor, new GString("Doručenka HKP"), new GString("Doručenka k zásilce stažená z HKP"), TypElpEpxEnum.Epx, 2, false, prsoubor.JmenoSouboru.Value, memstr);
                                                        }
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // The message includes the file name. This exception
                                                    // is caught by the download catch below, which turns
                                                    // it into a false result and message 23100141.
                                                    throw new GWflServerException(23100325, 23100128, ex, new String[] { prsoubor.JmenoSouboru.Value }); //Nepodařilo se vytvořit elektronický záznam doručenky k zásilce 
                                                }

                                                // Saves receipt information only when the receipt
                                                // was empty or the fixed value before the loop and a
                                                // real id now exists. In the two-file example above
                                                // it therefore runs once per file.
                                                if (sdorucenkouixbnulnull && vysledek_uloz_ixb_dor.IsNullOrEmpty == false && vysledek_uloz_ixb_dor != new GString("0000AWX00007"))
                                                {
                                                    Log.Debug("[HKPUlozDorucenkuZasilky] UlozInfoZFODoruc start");
                                                    // Stores the new receipt id together with the
                                                    // shipment keys and the mail keys from the lookup.
                                                    ds_wflds.UlozInfoZFODoruc(_ixp, _lic, _por_cislo, LiMail , PorCislo , vysledek_uloz_ixb_dor);
                                                    Log.Debug("[HKPUlozDorucenkuZasilky] UlozInfoZFODoruc stop");
                                                }
                                            }
                                        }
                                    }

                                }
                                catch (Exception ex)
                                {
                                    Log.Debug("HKPUlozDorucenkuZasilky CHYBA - {0}", ex.Message.Trim());
                                    vysledek = false;
                                    _hlaska = GResources.GetResourceText(23100141, ex.Message.Trim()); //Doručenka ke zprávě nebyla stažena z HKP {0}
                                }
                            }

                        }
                        catch (GNonFatalException ex)
                        { throw new GNonFatalException(ex.Message, ex.InnerException); }
                        catch (Exception ex)
                        { throw new GException(23100326, 23100142, ex); } // Nepodařilo se stáhnout doručenku HKP
                    }
                    else
                    {
                        // A receipt is already linked, so nothing is downloaded and vysledek stays
                        // true even though _hlaska is filled.
                        Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - VratZasDleIdZakHP - ixb_dorucenka je naplněno - již má doručenku nebudu ukládat znovu");

                        _hlaska = GResources.GetResourceText(23100227, new object[] { _id_zak_hp, _ixp, _lic, _por_cislo.ToString() }); //Zásilka, pro kterou bylo požádáno o zjištění doručenky, již má doručenku uloženou. (id-objednávka {0}, IXP %1{0}, LIC %2{0} a POR_CISLO %3{0})
                        
                    }
                }
                else
                {
                    Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - VratZasDleIdZakHP - pocet > 1");

                    _hlaska = GResources.GetResourceText(23100130, new object[] { _id_zak_hp, _ixp, _lic, _por_cislo.ToString() }); //Byla nalezena více než jedna zásilka odeslaná hybridní poště k id-objednávka  {0} a k IXP {1} a LIC {2} a POR_CISLO {3} - nelze zpracovat
                    vysledek = false;
                }


            }
            else
            {
                Log.Debug("[HKPUlozDorucenkuZasilky] HKPUlozDorucenkuZasilky - VratZasDleIdZakHP - retrun == false");

                _hlaska = GResources.GetResourceText(23100131, new object[] { _id_zak_hp, _ixp, _lic, _por_cislo.ToString() }); //V programu není dohledatelná zásilka k id-objednávka {0} a k IXP {1} a LIC {2} a POR_CISLO {3}
                vysledek = false;
            }
            Log.Debug("HKPUlozDorucenkuZasilky - End: {0}", vysledek);
            return vysledek;
        }
        /// <summary>
        /// Checks whether a file with the given hash is already stored under a receipt id. Returns
        /// true for one or more matching rows in vas.wflhixb, and false for none. The attribute
        /// maps exceptions to the listed resource codes.
        /// </summary>
        [GTransactionException(23100319, 23100138, typeof(GException))]
        public bool Trans_Commit_GetExistDorucDleHash(GString _IxbDorucenka, string _Hash)
        {
            if (_IxbDorucenka == null || _IxbDorucenka.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100327);
            }

            // Rejects null, empty and the two fixed hash values, comparing case-insensitively
            // through ToUpper. The caller filters the same values first, so its calls pass this
            // check.
            if (_Hash == null || _Hash.IsNullOrEmpty() || _Hash.ToUpper() == "DA39A3EE5E6B4B0D3255BFEF95601890AFD80709" || _Hash.ToUpper() == "E3B0C44298FC1C149AFBF4C8996FB92427AE41E4649B934CA495991B7852B855")
            {
                throw new GArgumentNullException(23100321);
            }

            // The hash is trimmed and uppercased before matching soubor_h2, so a lowercase hash
            // from the caller still matches an uppercase stored value.
            if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflhixb b WHERE b.ixb = ? AND b.soubor_h2 = ?", _IxbDorucenka, new GString(_Hash.Trim().ToUpper())) == 0)
            {
                //nemá stejný hash v db
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Returns the receipt id linked to one shipment row in vas.wfldprj. If no row or more than
        /// one row matches, it returns the freshly created empty value, which callers treat as
        /// having no receipt.
        /// </summary>
        [GTransactionException(23100322, 23100139, typeof(GException))]
        public GString Trans_Commit_GetIxbDorucenka(GString _ixp , GString _lic, GInt32 _porCislo)
        {
            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100320);
            }

            if (_lic == null || _lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100323);
            }

            // Besides null, the sequence numbers 0 and -1 are rejected as missing.
            if (_porCislo == null || _porCislo.IsNull || _porCislo == 0 || _porCislo == -1)
            {
                throw new GArgumentNullException(23100324);
            }

            GString vysledek = new GString("", 12, true);

            // The count guard ensures SelectImmediate reads only when exactly one row matches.
            if (Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wfldprj b WHERE b.ixp = ? AND b.lic = ? AND b.por_cislo = ? ", _ixp, _lic, _porCislo) == 1)
            {
                Database.SQL.SelectImmediate("SELECT b.ixb_dorucenka FROM vas.wfldprj b WHERE b.ixp = ? AND b.lic = ? AND b.por_cislo = ? ", new IGDbType[] { _ixp, _lic, _porCislo }, new IGDbType[] { vysledek });
            }

                return vysledek;
        }
        /// <summary>
        /// Builds a paged list query over vas.wflvshp that returns the shipment's state history
        /// with fields from the remote state. Filters are required; a request without them throws
        /// before any SQL is built.
        /// </summary>
        [GTransactionException(23100313, 23920002, typeof(GException))]
        private GServiceListResponse<GWflvshpDto> Trans_ListWflvshp(GServiceListRequest<FilterWflvshp> rq)
        {
            if (rq.Filters == null) throw new GArgumentNullException(23100314, "Filters");

            string a = "wflvshp";
            GSelectBuilder<GWflvshpDto> builder = new GSelectBuilder<GWflvshpDto>();

            builder.Add(a + ".ixp", (string)null, null);
            builder.Add(a + ".lic", (string)null, null);
            builder.Add(a + ".por_cislo", (string)null, null);
            builder.Add(a + ".poradi", (string)null, null);
            builder.Add(a + ".id_dz", (string)null, null,false);
            builder.Add(a + ".stav_hkp", (string)null, null, false);
            // Correlated subquery that adds the state text from vas.wflcshp for each row's
            // stav_hkp code.
            builder.Add("(Select a.stav_hkp_txt FROM vas.wflcshp a WHERE a.stav_hkp = " + a + ".stav_hkp) as stav_hkp_txt", null, null, false);
            builder.Add(a + ".stav_detail", (string)null, null, false);
            builder.Add(a + ".datum_stav", (string)null, null, false);
            builder.Add(a + ".podaci_cislo", (string)null, null, false);
            builder.Add(a + ".cena_postovne", (string)null, null, false);
            builder.Add(a + ".cena_sluzby", (string)null, null, false);
            string from = "vas." + a + " " + a;
            builder.From(from);
            // The WHERE clause comes from VytvorWhere, using the request's filters;
            // Trans_GetHKPUlozDoruc passes equality filters on the three shipment keys.
            builder.Where(this.VytvorWhere(rq.Filters));
            // Newest entries by poradi come first.
            builder.OrderBy(a + ".poradi DESC");
            return builder.ExecuteRequest<GWflvshpDto>(this, rq);
        }

        /// <summary>
        /// Returns true only when the shipment's state history contains at least one of 0081/0082
        /// and at least one of 0091/00I1. For example, histories 0081 and 0091 give true, while
        /// 0082 alone gives false.
        /// </summary>
        [GTransactionException(23100424, 23920002, typeof(GException))]
        private bool Trans_GetHKPUlozDoruc(GString _ixp, GString _lic, GInt32 _porCislo)
        {
            bool vysledek = false;

            if (_ixp == null || _ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100425); // Paramtr "ixp" nemůže mít hodnotu NULL.
            }

            if (_lic == null || _lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23100426); // Paramtr "lic" nemůže mít hodnotu NULL.
            }

            // The sequence number must be set and must not be 0 or -1, matching the check in
            // Trans_Commit_GetIxbDorucenka.
            if (_porCislo == null || _porCislo.IsNull || _porCislo == 0 || _porCislo == -1)
            {
                throw new GArgumentNullException(23100427); // Paramtr "porCislo" nemůže mít hodnotu NULL.
            }

            GServiceListRequest<FilterWflvshp> rq1 = new GServiceListRequest<FilterWflvshp>(new GFilter<FilterWflvshp>(FilterWflvshp.ixp, OperatorEnum.Equals, _ixp), new GFilter<FilterWflvshp>(FilterWflvshp.lic, OperatorEnum.Equals, _lic), new GFilter<FilterWflvshp>(FilterWflvshp.por_cislo, OperatorEnum.Equals, _porCislo));

            // Loads every history row for the shipment through ListWflvshp. Row order does not
            // matter, because the loop only sets flags.
            GWflvshpDto[] gws = this.ListWflvshp(rq1,false).Data.ToArray();
            bool jeDZ = false;
            bool jeOB = false;
            for (int i = 0; i < gws.Length; i++)
            {
                if (gws[i].stav_hkp == "0081" || gws[i].stav_hkp == "0082")
                {
                    jeDZ = true;
                }

                if (gws[i].stav_hkp == "0091" || gws[i].stav_hkp == "00I1")
                {
                    jeOB = true;
                }
            }

            // Non-short-circuit & on two bools gives the same result as &&.
            if (jeDZ & jeOB)
            {
                vysledek = true;
            }

            return vysledek;
        }

        /// <summary>
        /// Returns the sender mark and sender file number from a delivery profile. Both stay empty
        /// when no profile record exists for the ixp that is finally used.
        /// </summary>
        public void GetZnackaOdes(GString ixp, out string znackaOdes, out string spZnOdes)
        {
            GDetWflspio detWflspio = new GDetWflspio();
            GDetWflspid detWflspid = new GDetWflspid();
            GWflsdcj wflsdcj = new GWflsdcj();
            znackaOdes = "";
            spZnOdes = "";

            // When GetPrizCj returns 2, the profile may be taken from the initiating document
            // found through GetIxsCj and GetIxpInit.
            if (detWflspid.GetPrizCj(ixp) == new GInt16(2))
            {
                GString ixsCj = detWflspid.GetIxsCj(ixp);
                if (ixsCj != null && !ixsCj.IsNullOrEmpty)
                {
                    GString ixsInit;
                    GString ixpInit = wflsdcj.GetIxpInit(ixsCj, out ixsInit);
                    if (ixpInit != null && !ixpInit.IsNullOrEmpty)
                    {
                        // Only the local parameter is reassigned. The caller's reference is
                        // unchanged, and only the profile lookup below uses the new ixp.
                        ixp = ixpInit;
                        Log.Debug("bude načten profil doručení z iniciačního dokumentu čj {0}", ixp);
                    }
                }
            }

            // Reading the profile happens only when ExistujeZaznamVWflspio reports a record for
            // the chosen ixp.
            if (detWflspio.ExistujeZaznamVWflspio(ixp))
            {
                Log.Debug("načítám profil doručení: {0}", ixp);
                GDetWflspio detailWflspio = new GDetWflspio();
                DetailDoruceniDataSet.DetailDoruceniRow detailDoruceni = detailWflspio.NactiDetailDoruceni(ixp);
                // Both values come from the profile row through ToString.
                znackaOdes = detailDoruceni.znacka_odes.ToString();
                spZnOdes = detailDoruceni.sp_zn_odes.ToString();
                Log.Debug("načten profil doručení: {0}", ixp);
            }
        }
}
//#####################################################################################

}
