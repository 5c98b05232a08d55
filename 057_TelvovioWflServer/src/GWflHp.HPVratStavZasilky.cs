/*
 * Pulls the current state of one shipment from an external channel service and merges it into the
 * caller's shipment DTO and the database. It validates the service ID and reloads the shipment row
 * through VratZasDleId. It then asks the service for an overview of that single order, stores each
 * reported operation as an event, and maps the processing code onto the internal s_dor and stav_dz
 * states. When the state calls for it, it also fetches the delivery evaluation, stores its rows
 * and attaches the receipt scans. Values copied before the service call decide which save methods
 * on GWfldprj and GWfllmai run. Failures reach the caller through the overview object's error
 * fields and the bool result, while the final Wflvdor reload runs on every path past the database
 * lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Tools.DopisOnline;
using Telvovio.Tools.DopisOnline.Proxy;

namespace Telvovio.Wfl.Server;


/// <summary>
/// Podporuje rozhraní IGWflHp.
/// </summary>
public partial class GWflHp : GWflServerBase, IGWflHp
{
    #region Metody
    /// <summary>
    /// Vrací stav zásilky z výdejního kanálu HP
    /// </summary>
    public bool HPVratStavZasilky(string zpravaId, ref GZasilkaDto _zasilkaDto,
            string a_sJmeno, string a_sHeslo, string a_sHpUrl)
        {
        // Returns true only when every lookup and evaluation step succeeds. Errors from the
        // service are not thrown; they land on Wfllmai.HPPrehled (ChybaHPPrehled for the overview
        // step, ChybaHPVyhodnoceni for the evaluation step) and make the result false. The
        // argument check and the ID-mismatch check throw before any work starts.
        Log.Debug(0, "[HPVratStavZasilky] Start 001");
        // Whitespace-only IDs count as missing, for example "  " trims to length 0. This check and
        // the ID comparison below run before the try block, so their exceptions reach the caller
        // as they are and are not wrapped in GException 23100272.
        if (zpravaId == null || zpravaId.Trim().Length == 0)
        {
            throw new GArgumentNullException(23100142);
        }
        // If the shipment has no service ID yet, it takes zpravaId, so the comparison below
        // passes. A shipment already bound to a different ID is rejected rather than rebound.
        if (_zasilkaDto.Wfllmai.id_zak_hp == null || _zasilkaDto.Wfllmai.id_zak_hp.IsNullOrEmpty)
            {
                _zasilkaDto.Wfllmai.id_zak_hp = zpravaId;
            }
            // The comparison uses the untrimmed zpravaId and is exact, so a stored "A1" and a
            // requested "A1 " differ and the call throws.
            if (_zasilkaDto.Wfllmai.id_zak_hp.Value != zpravaId)
            {
                // The message comes from resource 23100124 with the requested ID and the stored ID
                // as its arguments, so both values show up in the error text.
                throw new GArgumentNullException(GResources.GetResourceText(23100124, zpravaId, (GString)_zasilkaDto.Wfllmai.id_zak_hp));
            }
        // Every error path below writes into HPPrehled, so it must exist before the try block.
        if (_zasilkaDto.Wfllmai.HPPrehled == null)
        {
            _zasilkaDto.Wfllmai.HPPrehled = new GHPPrehledDto();
        }
        // Starts as true and is only ever lowered. The one exception is the late-delivery grace
        // branch in the GNonFatalException handler, which sets it back to true.
        bool bVratilaStav = true;
        // pocet receives the row count from VratZasDleId. When the URL check fails it is never set
        // and stays 0.
        int pocet = 0;
        Log.Debug(0, "[HPVratStavZasilky] Start 002");
        try
        {
            // A missing URL stops all work at this point, including the Wflvdor reload at the end.
            // The call returns false, and only the overview error fields are filled.
            if (a_sHpUrl == "" || a_sHpUrl == null)
            {
                Log.Debug(0, "[HPVratStavZasilky] není definována URL pro HP");
                bVratilaStav = false;
                _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled = true;
                _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "Není definována URL pro HP";
            }
            else
            {
                // From here on every step works on the DTO passed by ref, so the caller gets the
                // merged values even when a later step fails.
                Log.Debug(0, "[HPVratStavZasilky] VratZasDleId");
                // získání informací ze zásilek
                bool bNactiZasilku = this.VratZasDleId(ref _zasilkaDto, out pocet, true);
                // The database reload may replace Wfllmai, so the overview object is checked again
                // before it is used.
                if (_zasilkaDto.Wfllmai.HPPrehled == null)
                {
                    _zasilkaDto.Wfllmai.HPPrehled = new GHPPrehledDto();
                }
                // The shipment must resolve to exactly one database row. Zero rows and duplicate
                // rows both stop processing, and each gets its own message.
                if (!bNactiZasilku || pocet != 1)
                {
                    Log.Debug(0, "[HPVratStavZasilky] VratZasDleId-CHYBA");
                    bVratilaStav = false;
                    _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled = true;
                    _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "Nepodařilo se dohledat v DB zásilku pro stažení informací z HP [" + _zasilkaDto.Wfllmai.id_zak_hp + "]";
                    if (!bNactiZasilku)
                        {
                        Log.Debug(0, "V DB neexistuje zásilka pro stažení informací z HP [{0}]"
                            , _zasilkaDto.Wfllmai.id_zak_hp
                            );
                        _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "V DB neexistuje zásilka pro stažení informací z HP";
                        }
                        // Reached when the load succeeded but the count is not 1, for example
                        // pocet 2. Its message replaces the general message set above.
                        if (bNactiZasilku && pocet != 1)
                        {
                        Log.Debug(0, "V DB existuje více zásilek s touto identifikací z HP [{0}]"
                            , _zasilkaDto.Wfllmai.id_zak_hp
                            );
                        _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "V DB existuje více zásilek s touto identifikací z HP";
                        }
                    }
                    else
                    {
                    Log.Debug(0, "[HPVratStavZasilky] VratZasDleId-OK");
                    // These are snapshots of the values before the service is asked. Each later
                    // save runs only when its stored value differs from its snapshot, so an
                    // unchanged status causes no database writes.
                    GSxs _wflbxTypy = new GSxs(_zasilkaDto.ixp + _zasilkaDto.lic + (GString)_zasilkaDto.por_cislo.ToString());
                    // Later steps compare against this pre-call copy and not against the live
                    // s_dor: the save test, the extra operations rule, the evaluation gate and the
                    // evaluation starting flags. The live value is changed by the overview mapping
                    // in between.
                    GInt16 _s_dor = new GInt16((Int16)_zasilkaDto.s_dor);
                    GInt16 _stav_dz = new GInt16((Int16)_zasilkaDto.Wfllmai.stav_dz);
                    GString _pod_cislo;
                    // An empty posting number is stored as null, so the change test further down
                    // treats empty and null alike and does not save when both the old and the new
                    // value lack a number.
                    if (_zasilkaDto.pod_cislo.IsNullOrEmpty)
                    {
                        _pod_cislo = GString.Null;
                    }
                    else
                    {
                        _pod_cislo = new GString((string)_zasilkaDto.pod_cislo);
                    }
                    GDecimal _poplatek;
                    if (_zasilkaDto.poplatek.IsNull)
                    {
                        // A missing fee or price is snapshotted as 0. A service value that parses
                        // to 0 then counts as unchanged.
                        _poplatek = new GDecimal(0);
                    }
                    else
                    {
                        _poplatek = new GDecimal((decimal)_zasilkaDto.poplatek);
                    }
                    GDecimal _cena;
                    if (_zasilkaDto.cena.IsNull)
                    {
                        _cena = new GDecimal(0);
                    }
                    else
                    {
                        _cena = new GDecimal((decimal)_zasilkaDto.cena);
                    }
                    // The law year and number are copied here because the overview overwrites both
                    // fields with sheet and page counts. The wflmai save test compares against
                    // these copies.
                    GInt16 _zakon_rok;
                    if (_zasilkaDto.Wfllmai.zakon_rok.IsNull)
                    {
                        _zakon_rok = new GInt16();
                    }
                    else
                    {
                        _zakon_rok = new GInt16((Int16)_zasilkaDto.Wfllmai.zakon_rok);
                    }
                    GInt32 _zakon_cislo;
                    if (_zasilkaDto.Wfllmai.zakon_cislo.IsNull)
                    {
                        _zakon_cislo = new GInt32();
                    }
                    else
                    {
                        _zakon_cislo = new GInt32((Int32)_zasilkaDto.Wfllmai.zakon_cislo);
                    }

                    // Proxy settings come from database parameters. A vault secret, when one
                    // exists, overrides the stored proxy password. Empty strings and 0 are the
                    // defaults when a parameter is absent.
                    string proxy = Configuration.GetDatabaseParameter("gin_hp_proxy", "");
                    string proxyUser = Configuration.GetDatabaseParameter("gin_hp_proxyu", "");
                    string proxyPass = Configuration.GetDatabaseParameter("gin_hp_proxyp", "");
                    // The secret is looked up under the same key as the database parameter. When a
                    // secret exists it wins, even if the database value is not empty.
                    var passwordSecret = Vault.GetPasswordSecret("gin_hp_proxyp");
                    if (passwordSecret.Exists)
                    {
                        proxyPass = passwordSecret.Secret;
                    }
                    // proxyAuth defaults to 0 when the parameter is absent. It is passed to the
                    // client unchanged.
                    int proxyAuth = Configuration.GetDatabaseParameter("gin_hp_proxyau", 0);

                    // One client carries the caller's URL and credentials and the stored proxy
                    // settings. It serves both the overview request and the evaluation request
                    // further down.
                    GDopisOnLineAPI oHP = new GDopisOnLineAPI(a_sHpUrl, a_sJmeno, a_sHeslo, proxy, proxyUser, proxyPass, proxyAuth);
                    List<GZasilkaInfo> _zasilkainfo = new List<GZasilkaInfo>();
                    List<GVyhodnoceniNedorucen> _vyhodnoceninedorucen = new List<GVyhodnoceniNedorucen>();
                    try
                    {
                        Log.Debug(0, "PrehledZasilek start - filtr:, zasilka (kod_objednavky): {0}"
                            , _zasilkaDto.Wfllmai.id_zak_hp
                        );
                        // This asks for the overview of exactly one order code. Zero results, more
                        // than one result, or a different returned ID are all reported as errors
                        // and stop processing.
                        _zasilkainfo = oHP.PrehledZasilek(_zasilkaDto.Wfllmai.id_zak_hp, GDate.Null, true);
                        Log.Debug(0, "[HPVratStavZasilky] PrehledZasilek stop");
                        // A null list and an empty list both mean the service did not find the
                        // order. Nothing is saved in that case, and the Wflvdor reload still runs
                        // afterwards.
                        if ((_zasilkainfo == null) || (_zasilkainfo.Count == 0))
                        {
                            Log.Debug(0, "Zásilka v HP neexistuje (nebyla nalezena) - [ID: {0}]", _zasilkaDto.Wfllmai.id_zak_hp);
                            bVratilaStav = false;
                            _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled = true;
                            _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "Zásilka v HP neexistuje (nebyla nalezena)";
                        }
                        else
                        {
                            if (_zasilkainfo.Count == 1)
                            {
                                GZasilkaInfo _zasinfo = _zasilkainfo[0];

                                // The service's ID must match the stored ID exactly, compared on
                                // the Value strings. If it does not, nothing from the response is
                                // copied.
                                if (_zasilkaDto.Wfllmai.id_zak_hp.Value != _zasinfo.IdZasilky.Value)
                                {
                                    Log.Debug(0, "Zásilka v HP a v GINIS má rozdílné ID - [{0} - {1}]"
                                        , _zasilkaDto.Wfllmai.id_zak_hp, _zasinfo.IdZasilky
                                    );
                                    bVratilaStav = false;
                                    _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled = true;
                                    _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "Zásilka v HP a v GINIS má rozdílné ID - [" + _zasilkaDto.Wfllmai.id_zak_hp + " - " + _zasinfo.IdZasilky + "]";
                                }
                                else
                                {
                                    // The loaded flag is set before the state mapping. It stays
                                    // true even when an unsupported processing code later throws
                                    // into the overview handler.
                                    _zasilkaDto.Wfllmai.HPPrehled.je_nacteno = true;
                                    // These assignments copy the raw service values into HPPrehled
                                    // for the caller. The DTO's own fields are converted
                                    // separately below.
                                    _zasilkaDto.Wfllmai.HPPrehled.Cena = _zasinfo.Cena;
                                    _zasilkaDto.Wfllmai.HPPrehled.DatumPodani = _zasinfo.DatumPodani;
                                    _zasilkaDto.Wfllmai.HPPrehled.DruhPlatby = _zasinfo.DruhPlatby;
                                    _zasilkaDto.Wfllmai.HPPrehled.IdZasilky = _zasinfo.IdZasilky;
                                    _zasilkaDto.Wfllmai.HPPrehled.ObalkaC4 = _zasinfo.ObalkaC4;
                                    _zasilkaDto.Wfllmai.HPPrehled.PocetListu = _zasinfo.PocetListu;
                                    _zasilkaDto.Wfllmai.HPPrehled.PocetStranek = _zasinfo.PocetStranek;
                                    _zasilkaDto.Wfllmai.HPPrehled.PodaciCislo = _zasinfo.PodaciCislo;
                                    _zasilkaDto.Wfllmai.HPPrehled.StavZasilky = _zasinfo.StavZasilky;
                                    _zasilkaDto.Wfllmai.HPPrehled.StavZpracovani = _zasinfo.StavZpracovani;
                                    _zasilkaDto.Wfllmai.HPPrehled.TiskPoukazky = _zasinfo.TiskPoukazky;
                                    _zasilkaDto.Wfllmai.HPPrehled.TypTisku = _zasinfo.TypTisku;
                                    _zasilkaDto.Wfllmai.HPPrehled.TypVyplatneho = _zasinfo.TypVyplatneho;

                                    // The service writes the word "není"/"neni" (with or without
                                    // the accent, any case) when there is no posting number. That
                                    // word is turned into null so it is never stored as a number.
                                    if (_zasinfo.PodaciCislo != null && !((GDbType)_zasinfo.PodaciCislo).IsNull)
                                    {
                                        // The comparison is made after ToLower, so "NENÍ", "Neni"
                                        // and "neni" all count as no number. Any other text is
                                        // kept as the posting number.
                                        if (_zasinfo.PodaciCislo.ToString().ToLower() == "není" || _zasinfo.PodaciCislo.ToString().ToLower() == "neni")
                                        {
                                            _zasinfo.PodaciCislo = GString.Null;
                                        }
                                    }
                                    // The cleaned value, which may be null, overwrites the posting
                                    // number loaded from the database. The _pod_cislo copy keeps
                                    // the old value for the change test.
                                    _zasilkaDto.pod_cislo = _zasinfo.PodaciCislo;
                                    // zakon_rok and zakon_cislo are filled from PocetListu and
                                    // PocetStranek, so they follow the service's sheet and page
                                    // counts.
                                    _zasilkaDto.Wfllmai.zakon_rok = _zasinfo.PocetListu;
                                    _zasilkaDto.Wfllmai.zakon_cislo = (GInt32)_zasinfo.PocetStranek;
                                    // The posting date becomes the state date. The evaluation
                                    // branch may later replace it with the record date of the
                                    // evaluation.
                                    _zasilkaDto.Wfllmai.dat_stav_dz = (GDateTime)_zasinfo.DatumPodani;
                                    try
                                    {
                                        // The service sends decimals with a dot. Swapping the dot
                                        // for a comma assumes the server culture uses a comma
                                        // separator; for example "12.50" becomes "12,50", which
                                        // parses as 12.5. Any parse failure stores 0 instead of
                                        // failing the whole call.
                                        _zasilkaDto.poplatek = Convert.ToDecimal(((string)_zasinfo.CenaPostovne).Replace(".", ","));
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Debug(0, "Nepodařilo se získat poplatek [{0}] z HP - {1}", (_zasinfo.CenaPostovne ?? ""), e.Message);
                                        // Storing 0 means that a fee the service did not send and
                                        // a fee of zero look the same to the change test. With a
                                        // snapshot of 0, no details save happens for this field.
                                        _zasilkaDto.poplatek = 0;
                                    }
                                    try
                                    {
                                        _zasilkaDto.cena = Convert.ToDecimal(((string)_zasinfo.Cena).Replace(".", ","));
                                    }
                                    catch (Exception e)
                                    {
                                        Log.Debug(0, "Nepodařilo se získat cenu [{0}] z HP - {1}", (_zasinfo.Cena ?? ""), e.Message);
                                        _zasilkaDto.cena = 0;
                                    }
                                    // None of the save calls below takes typ_tisku, so this value
                                    // reaches the caller only through the DTO.
                                    _zasilkaDto.Wfllmai.typ_tisku = (GInt16)_zasinfo.TypTisku;

                                    //get operace
                                    bool bOperaceUkoncena = false;
                                    // Each operation is saved as an event keyed by the service ID.
                                    // A failing conversion or save for one operation is swallowed,
                                    // so the rest are still stored.
                                    GWfllevn _wfllevn = new GWfllevn();
                                    // If Operace is null, reading Count throws. The overview
                                    // handler then records the error before any state is mapped or
                                    // saved.
                                    Log.Debug(0, "Operace Count - {0}", _zasinfo.Operace.Count);
                                    foreach (GOperaceInfo _op in _zasinfo.Operace)
                                    {
                                        GDateTime _datZpracovani = new GDateTime();
                                        try
                                        {
                                            // The text is parsed with Convert.ToDateTime under the
                                            // server culture. An unparseable date becomes a null
                                            // date, and the event is still saved.
                                            _datZpracovani = new GDateTime(Convert.ToDateTime((string)_op.DatZpracovani));
                                        }
                                        catch
                                        {
                                            _datZpracovani = GDateTime.Null;
                                        }
                                        try
                                        {
                                            // The operation ID goes into a 16-bit value. An ID
                                            // that does not fit, or is not numeric, skips only
                                            // that event.
                                            GInt16 _objednavka_id = new GInt16(Convert.ToInt32(_op.ID.ToString()));
                                            // The event text has the form "type: name[duration]",
                                            // built from the operation's service type, service
                                            // name and duration.
                                            GString _objednavka_txt = (GString)(_op.TypSluzby + ": " + _op.NazevSluzby + "[" + _op.Doba + "]");
                                            Log.Debug(0, "Operace - {0}", _objednavka_txt);
                                            _wfllevn.UlozUdalostHP(_zasilkaDto.Wfllmai.id_zak_hp, (GInt32)_objednavka_id, _objednavka_txt, _datZpracovani, true);
                                        }
                                        catch { }

                                        //test, zda je operace "EXPEDICE" - je-li ano, tak zásilka svým stavem HP doručena
                                        if ((!_op.TypSluzby.IsNullOrEmpty) &&
                                            (_op.TypSluzby.ToString().Trim().ToUpper() == "EXPEDICE"))
                                        {
                                            bOperaceUkoncena = true;
                                            Log.Debug(0, "[HPVratStavZasilky] Operace ukonceno = true");
                                        }
                                    }


                                    Log.Debug(0, "STAV ZASILKY - s_dor/stav_dz/pri_doruc = {0}/{1}/{2}",
                                        _zasilkaDto.s_dor, _zasilkaDto.Wfllmai.stav_dz, _zasilkaDto.priz_doruc);

                                    Log.Debug(0, "STAV v HP - StavZpracovani/StavZasilky = {0}/{1}",
                                        _zasilkaDto.Wfllmai.HPPrehled.StavZpracovani, _zasilkaDto.Wfllmai.HPPrehled.StavZasilky);

                                    // Processing state maps to internal states. 20 gives stav_dz
                                    // 102 and raises s_dor to at least 20. 46 gives s_dor 300 and
                                    // stav_dz 103. 50 gives stav_dz 101, or 102 with s_dor at
                                    // least 20 when the shipment state is 1. Any other code
                                    // throws, which is recorded as an overview error.
                                    switch (_zasilkaDto.Wfllmai.HPPrehled.StavZpracovani)
                                    {
                                        // s_dor is only raised, never lowered. A shipment already
                                        // past 20 keeps its further state.
                                        case 20:
                                            _zasilkaDto.Wfllmai.stav_dz = 102;
                                            if (_s_dor < (GInt16)20)
                                            {
                                                _zasilkaDto.s_dor = 20;
                                            }
                                            break;
                                        // Code 46 sets s_dor to 300 unconditionally, replacing
                                        // whatever state the shipment had, including one above 20.
                                        case 46:
                                            _zasilkaDto.s_dor = 300;
                                            _zasilkaDto.Wfllmai.stav_dz = 103;
                                            break;
                                        case 50:
                                            _zasilkaDto.Wfllmai.stav_dz = 101;
                                            // Example: code 50 with StavZasilky 1 and a stored
                                            // s_dor of 10 gives s_dor 20 and stav_dz 102. With
                                            // StavZasilky 0, stav_dz becomes 101 and s_dor stays
                                            // 10.
                                            if (_zasilkaDto.Wfllmai.HPPrehled.StavZasilky == 1)
                                            {
                                                if (_s_dor < (GInt16)20)
                                                {
                                                    _zasilkaDto.s_dor = 20;
                                                }
                                                _zasilkaDto.Wfllmai.stav_dz = 102;
                                            }
                                            break;
                                        default:
                                            Log.Debug(0, "HP vrátila nepodporovaný stav zpracování zakázky - {0}", _zasinfo.StavZpracovani);
                                            // This plain exception is caught by the overview
                                            // handler further down and not by the evaluation
                                            // handler. No save runs, no evaluation is fetched, and
                                            // the exception text becomes ChybaHPPrehled.
                                            throw new Exception("HP vrátila nepodporovaný stav zpracování zakázky");
                                    }
                                    // The state text is refreshed here and again after every later
                                    // change to stav_dz, so it always describes the final stav_dz.
                                    _zasilkaDto.Wfllmai.stav_dz_txt = GetStavDZTxt(_zasilkaDto.Wfllmai.stav_dz);

                                    //ošetření - pokud nemá zásilka ještě potvrzení a v operacích došlo k doručení,
                                    //musíme stav_dz nastavit na stav doručeno - i když HP vrátila stav "50 - ve schránce"
                                    if (((_s_dor <= (GInt16)20) && (_zasilkaDto.s_dor <= (GInt16)20)) && bOperaceUkoncena)
                                    {
                                        _zasilkaDto.s_dor = 20;
                                        _zasilkaDto.Wfllmai.stav_dz = 102;
                                        _zasilkaDto.Wfllmai.stav_dz_txt = GetStavDZTxt(_zasilkaDto.Wfllmai.stav_dz);
                                    }

                                    //ošetření - pokud firma nepoždaduje vráceniu pri_doruc je naplněno 1 nebo 0 
                                    if (_zasilkaDto.s_dor == 20)
                                    {
                                        // Example: s_dor 20 and priz_doruc 0 give s_dor 30. With
                                        // priz_doruc 2 the shipment stays at 20. Either 101 or 102
                                        // ends up as 102.
                                        if ((_zasilkaDto.Wfllmai.stav_dz == 101) || (_zasilkaDto.Wfllmai.stav_dz == 102))
                                        {
                                            if (_zasilkaDto.priz_doruc != 2)
                                            {
                                                _zasilkaDto.s_dor = 30;
                                                _zasilkaDto.Wfllmai.stav_dz = 102;
                                                _zasilkaDto.Wfllmai.stav_dz_txt = GetStavDZTxt(_zasilkaDto.Wfllmai.stav_dz);
                                            }
                                        }
                                    }

                                    Log.Debug(0, "STAV ZASILKY - s_dor/stav_dz/pri_doruc = {0}/{1}/{2}",
                                        _zasilkaDto.s_dor, _zasilkaDto.Wfllmai.stav_dz, _zasilkaDto.priz_doruc);

                                    // One server instance from CreateServer handles the details
                                    // save, the state save and the delivery write.
                                    GWfldprj _wfldprj = CreateServer<GWfldprj>();

                                    //uloženie informacií o zásielke (podcislo, poplatek, cena)
                                    if ((_pod_cislo != _zasilkaDto.pod_cislo && (!_pod_cislo.IsNullOrEmpty || !_zasilkaDto.pod_cislo.IsNullOrEmpty)) || _poplatek != _zasilkaDto.poplatek || _cena != _zasilkaDto.cena)
                                    {
                                        Log.Debug(0, "[HPVratStavZasilky] OpravZasilkuPodrobnosti");
                                        _wfldprj.OpravZasilkuPodrobnosti(_wflbxTypy, _zasilkaDto.pod_cislo, _zasilkaDto.poplatek,
                                           GDecimal.Null, _zasilkaDto.cena, true);
                                    }

                                    // uloženie stavu zásilek
                                    if (_s_dor != _zasilkaDto.s_dor)
                                    {
                                        Log.Debug(0, "[HPVratStavZasilky] SetStavZasilky");
                                        _wfldprj.SetStavZasilky(_wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo,
                                            _zasilkaDto.s_dor, true, true);
                                    }



                                    // uloženie informací o zákonu a stavu doručení do wflmai
                                    if (_stav_dz != _zasilkaDto.Wfllmai.stav_dz || _zakon_rok != _zasilkaDto.Wfllmai.zakon_rok || _zakon_cislo != _zasilkaDto.Wfllmai.zakon_cislo)
                                    {
                                        // Unchanged law fields are set to null before the save, so
                                        // only changed fields are passed. Example: stav_dz changes
                                        // from 101 to 102 and zakon_rok is unchanged, so zakon_rok
                                        // goes in as null. The DTO returned to the caller also
                                        // holds that null.
                                        if (_zakon_rok == _zasilkaDto.Wfllmai.zakon_rok)
                                        {
                                            _zasilkaDto.Wfllmai.zakon_rok = GInt16.Null;
                                        }
                                        if (_zakon_cislo == _zasilkaDto.Wfllmai.zakon_cislo)
                                        {
                                            _zasilkaDto.Wfllmai.zakon_cislo = GInt32.Null;
                                        }
                                        GWfllmai _wfllmai = new GWfllmai();
                                        Log.Debug(0, "[HPVratStavZasilky] SaveInfoHP");
                                        // The save receives the key parts, the mail licence and
                                        // number, the state and its date, the fee and the two law
                                        // fields, and it runs on a fresh GWfllmai instance.
                                        _wfllmai.SaveInfoHP(_wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, _zasilkaDto.lic_mail, _zasilkaDto.por_cislo_mail, _zasilkaDto.Wfllmai.stav_dz, _zasilkaDto.Wfllmai.dat_stav_dz, _zasilkaDto.poplatek, _zasilkaDto.Wfllmai.zakon_rok, _zasilkaDto.Wfllmai.zakon_cislo, true);
                                    }

                                    // The evaluation is fetched when typ_vyh_dor is non-zero and
                                    // the shipment is in state 101/102 with stored s_dor 10, 15,
                                    // 20 or 100. Because of the grouping of the || operators, it
                                    // is also fetched whenever no receipt document is attached yet
                                    // (empty, or the placeholder "0000AWX00007"), regardless of
                                    // typ_vyh_dor.
                                    if ((_zasilkaDto.Wfllmai.typ_vyh_dor != 0) && (((_zasilkaDto.Wfllmai.stav_dz == 101) || (_zasilkaDto.Wfllmai.stav_dz == 102)) && ((_s_dor == 10) || (_s_dor == 15) || (_s_dor == 20) || (_s_dor == 100)) || ((_zasilkaDto.ixb_dorucenka.IsNullOrEmpty) || (_zasilkaDto.ixb_dorucenka == "0000AWX00007"))))
                                    {
                                        // This inner try means an evaluation failure sets only the
                                        // evaluation error fields. The overview values and the
                                        // saves already made stay in place.
                                        try
                                        {
                                            Log.Debug(0, "VyhodnoceniZasilky - zasilka (kod): {0}"
                                                , _zasilkaDto.Wfllmai.id_zak_hp
                                            );
                                            // The evaluation is requested by the same service ID
                                            // that was used for the overview.
                                            GVyhodnoceniResponse _odpovedvyhodnoceni = oHP.VyhodnoceniZasilky(_zasilkaDto.Wfllmai.id_zak_hp);
                                            Log.Debug(0, "[HPVratStavZasilky] VyhodnoceniZasilky stop");
                                            // When the response is null, the code further down
                                            // sets only the overview message text. The error flags
                                            // and the result keep the values they had.
                                            if (_odpovedvyhodnoceni != null)
                                            {
                                                if (_odpovedvyhodnoceni.Vyhodnoceni != null)
                                                {
                                                    // Delivery results are applied only for
                                                    // in-box/delivered shipments in an open pre-delivery
                                                    // state. Otherwise only the receipt files below are
                                                    // processed.
                                                    if ((_zasilkaDto.Wfllmai.stav_dz == 101) || (_zasilkaDto.Wfllmai.stav_dz == 102))
                                                    {
                                                        if ((_s_dor == 10) || (_s_dor == 15) || (_s_dor == 20) || (_s_dor == 100))
                                                        {
                                                            // The evaluation's posting number replaces the
                                                            // overview value. None of the later calls takes
                                                            // pod_cislo, so this value reaches the caller only
                                                            // through the DTO.
                                                            _zasilkaDto.pod_cislo = _odpovedvyhodnoceni.PodaciCislo;


                                                            // The old state is kept to decide whether the
                                                            // immediate state save below is needed. Example:
                                                            // with 101 it is saved, with 102 it is skipped.
                                                            GInt16 l_iStav_dz_old = _zasilkaDto.Wfllmai.stav_dz;
                                                            // The state is forced to 102 even when the overview
                                                            // reported 101, because this branch runs only while
                                                            // evaluation rows exist.
                                                            _zasilkaDto.Wfllmai.stav_dz = 102;
                                                            _zasilkaDto.Wfllmai.stav_dz_txt = GetStavDZTxt(_zasilkaDto.Wfllmai.stav_dz);
                                                            // The evaluation's record date replaces the posting
                                                            // date set from the overview.
                                                            _zasilkaDto.Wfllmai.dat_stav_dz = (GDateTime)_odpovedvyhodnoceni.DatumZaznamu;

                                                            _vyhodnoceninedorucen = _odpovedvyhodnoceni.Vyhodnoceni;
                                                            // The sequence number starts at 1 for each call, so
                                                            // the duplicate check relies on the service listing
                                                            // rows in the same order each time.
                                                            int l_iPoradi = 1;
                                                            bool bProved = false;
                                                            bool bDoruceno = false;
                                                            bool bClose_ES = false;
                                                            bool bNedoruceno = false;
                                                            bool bVydano = false;
                                                            // The starting flags come from the stored s_dor. The
                                                            // listed final or unsupported states throw, and the
                                                            // evaluation step records that as its error.
                                                            switch (_s_dor.Value)
                                                            {
                                                                case 10:
                                                                    break;
                                                                case 0:
                                                                case 90:
                                                                case 190:
                                                                case 200:
                                                                case 201:
                                                                case 202:
                                                                case 203:
                                                                case 204:
                                                                case 205:
                                                                case 206:
                                                                case 207:
                                                                case 300:
                                                                    throw new GException(23100195, 23100113, _wflbxTypy.ToString(), (string)_zasilkaDto.id_dorucenky, GetSDorTxt(_s_dor));

                                                                //DORUCENO - cast
                                                                case 20:
                                                                    bVydano = true;
                                                                    break;
                                                                //VYDEJKA
                                                                case 30:
                                                                case 35:
                                                                    bClose_ES = true;
                                                                    break;
                                                                //neznama
                                                                case 100:
                                                                    bDoruceno = true;
                                                                    break;
                                                                //NEDORUCENO
                                                                default:
                                                                    bNedoruceno = true;
                                                                    break;
                                                            }

                                                            // The state change is saved right away, with fee and
                                                            // law fields nulled so only stav_dz and its date are
                                                            // written.
                                                            if (l_iStav_dz_old != _zasilkaDto.Wfllmai.stav_dz)
                                                            {
                                                                GWfllmai _wfllmaiStav = new GWfllmai();
                                                                Log.Debug(0, "SaveInfoHP _zasilkaDto.Wfllmai.stav_dz - {0}", _zasilkaDto.Wfllmai.stav_dz);
                                                                _wfllmaiStav.SaveInfoHP(_wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, _zasilkaDto.lic_mail, _zasilkaDto.por_cislo_mail, _zasilkaDto.Wfllmai.stav_dz, _zasilkaDto.Wfllmai.dat_stav_dz, GDecimal.Null, GInt16.Null, GInt32.Null, true);
                                                            }

                                                            // These values build up across all rows. The two
                                                            // dates start as null and keep the date of the last
                                                            // row whose code sets them.
                                                            GInt16 l_iID_Duvodu = new GInt16();
                                                            GDateTime l_dDatum_Datum_vyhodnoceni = new GDateTime();
                                                            short l_iStav_Vysledek = 0;
                                                            GDateTime l_dDatum_Potvrzeni = new GDateTime();
                                                            l_dDatum_Potvrzeni = GDateTime.Null;
                                                            GDateTime l_dDatum_Ulozeni = new GDateTime();
                                                            l_dDatum_Ulozeni = GDateTime.Null;
                                                            // Each evaluation row gets a sequence number
                                                            // starting at 1 in list order. A row is written only
                                                            // if no row with the same sequence, reason and date,
                                                            // or a null date, already exists. This makes
                                                            // repeated calls idempotent, as long as the service
                                                            // keeps the same order.
                                                            foreach (GVyhodnoceniNedorucen _vyhonedo in _vyhodnoceninedorucen)
                                                            {
                                                                l_iID_Duvodu = (GInt16)_vyhonedo.IdDuvodu;
                                                                l_dDatum_Datum_vyhodnoceni = (GDateTime)_vyhonedo.Datum;
                                                                {
                                                                    int _uloz = 0;
                                                                    // A null date needs its own query using "is null",
                                                                    // because in SQL a comparison "datum = ?" with a
                                                                    // null parameter never matches, and the row would
                                                                    // then be written again on every call.
                                                                    if ((l_dDatum_Datum_vyhodnoceni == null) || l_dDatum_Datum_vyhodnoceni.IsNull)
                                                                    {
                                                                        _uloz = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflvdor WHERE ixp = ? AND lic = ? AND por_cislo = ? AND poradi = ? AND doruceni = ? AND datum is null", _wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, new GInt16(l_iPoradi), l_iID_Duvodu);
                                                                    }
                                                                    else
                                                                    {
                                                                        _uloz = Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.wflvdor WHERE ixp = ? AND lic = ? AND por_cislo = ? AND poradi = ? AND doruceni = ? AND datum = ?", _wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, new GInt16(l_iPoradi), l_iID_Duvodu, l_dDatum_Datum_vyhodnoceni);
                                                                    }

                                                                    // Example: on a second call that returns the same
                                                                    // three rows in the same order, each count is 1 and
                                                                    // nothing is written. The result-state switch still
                                                                    // runs for every row.
                                                                    if (_uloz == 0)
                                                                    {
                                                                        Log.Debug(0, "ZapisHPVyhodnocenidoruceni - l_iIdDuvod - {0}", l_iID_Duvodu);
                                                                        // The flag argument is true only for the first row
                                                                        // that is actually written during this call. bProved
                                                                        // then becomes true, so every later row in the same
                                                                        // call gets false.
                                                                        ZapisHPVyhodnocenidoruceni(_wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, new GInt16(l_iPoradi), l_iID_Duvodu, l_dDatum_Datum_vyhodnoceni,
                                                                                                        (bProved != true), true);
                                                                        if (bProved != true)
                                                                            bProved = true;
                                                                    }
                                                                    // Each reason code sets a result state and a flag.
                                                                    // The last row decides l_iStav_Vysledek, while the
                                                                    // flags gather across all rows. Codes 8 and 9 leave
                                                                    // both unchanged.
                                                                    switch (l_iID_Duvodu.Value)
                                                                    {
                                                                        case 8: // Dnes nedoruceno - čekáme na další doručování
                                                                            break;

                                                                        case 9: // Dnes nedoruceno - vracíme
                                                                                // Tento kód pochopitelně neodpovídá evanglickému "nedoručeno - vráceno""
                                                                            break;

                                                                        //DORUCENO - cast
                                                                        case 1: // D Doručeno
                                                                            // Code 1 sets only the handed-out flag and records
                                                                            // no confirmation date.
                                                                            l_iStav_Vysledek = 20;
                                                                            bVydano = true;
                                                                            break;
                                                                        // D Doručeno
                                                                        case 2: // Doručeno - vyzvednuto Doručena adresátovi na pobočce
                                                                        case 37: // Zásilka doručena
                                                                            l_iStav_Vysledek = 20;
                                                                            // Codes 2 and 37 take the date of the row as the
                                                                            // confirmation date, which the resolution below
                                                                            // copies into dat_ulozeni.
                                                                            l_dDatum_Potvrzeni = l_dDatum_Datum_vyhodnoceni;
                                                                            bDoruceno = true;
                                                                            break;
                                                                        //VYDEJKA
                                                                        case 3: // Připravená k výdeji - na pobočce
                                                                                // Doručena do výdejního střediska
                                                                        case 4: // Doručena do výdejního střediska
                                                                        case 14: // Doručena na poštovnu
                                                                        case 38: // Připravená k výdeji ve výdejním místě balíkovny
                                                                        case 39: // Připravená k výdeji v poštovně
                                                                        case 50: // Připravena k výdeji
                                                                            l_iStav_Vysledek = 30;
                                                                            // The pickup-point codes record the row's date as
                                                                            // the storage date, which the resolution below
                                                                            // copies into dat_potvrz.
                                                                            l_dDatum_Ulozeni = l_dDatum_Datum_vyhodnoceni;
                                                                            bClose_ES = true;
                                                                            break;

                                                                        case 6: // Nedoručena - Nezastiženo
                                                                        case 7: // Nedoručena - Odmítnuto
                                                                        case 24: // Nedoručena - Balík na SPS
                                                                            l_iStav_Vysledek = 60;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 5: // Nedoručena - pošta neznámá
                                                                        case 11: // Adresát neznámý
                                                                            l_iStav_Vysledek = 60;
                                                                            l_dDatum_Ulozeni = l_dDatum_Datum_vyhodnoceni;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 10: // Nedoručena - čeká vrácení
                                                                        case 20: // Nedoručena - je vrácena
                                                                            l_iStav_Vysledek = 50;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 21: // Nedoručena - čeká na partnera
                                                                        case 32: // Nedoručena - Balík čeká na partnera, nestihnutí termínu
                                                                        case 33: // Nedoručena - Balík čeká na partnera, partner zásilku nepřijal
                                                                            l_iStav_Vysledek = 51;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 34: // Nedoručena - je vrácena partnerovi
                                                                            l_iStav_Vysledek = 61;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 12: // Nedoručena - Odmítnuto Adresátem
                                                                        case 22: // Nedoručena - Přesunuto odmítnutí
                                                                        case 23: // Nedoručena - Odmítnuto Zastupitelem
                                                                        case 25: // Nedoručena - Zapsáno na IOM
                                                                        case 30: // Nedoručena - Předáno celníkům
                                                                        case 31: // Nedoručena - Zaslána informace o poulžitých k vyplacení
                                                                        case 35: // Nedoručena - Odmítnuto Adresátem - přesunutí
                                                                        case 51: // Nevyzvednuta
                                                                            l_iStav_Vysledek = 40;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 13: // Nedoručena na poštovnu - Zapsáno elektronicky
                                                                            l_iStav_Vysledek = 40;
                                                                            l_dDatum_Ulozeni = l_dDatum_Datum_vyhodnoceni;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 26: //KURIER -  nedoručena - nezastižen
                                                                        case 27: //KURIER - nedoručena - odmítnuto převzít
                                                                        case 28: //KURIER - nedoručena - bez dokladu totožnosti
                                                                        case 29: //KURIER - nedoručena  - převzat nepovolaný zástupce
                                                                            l_iStav_Vysledek = 80;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        case 36: // Předáno do zahraničí
                                                                            l_iStav_Vysledek = 41;
                                                                            bNedoruceno = true;
                                                                            break;

                                                                        default:
                                                                            // Any reason code not listed above gets the same
                                                                            // treatment as code 36: result state 41 and the
                                                                            // undelivered flag.
                                                                            l_iStav_Vysledek = 41;
                                                                            bNedoruceno = true;
                                                                            break;
                                                                    }
                                                                }
                                                                // The sequence number advances for every row,
                                                                // including rows skipped as already stored and rows
                                                                // with codes 8 or 9.
                                                                l_iPoradi++;
                                                            }

                                                            // Resolution order: pickup-point plus undelivered
                                                            // gives 30. Undelivered alone gives the last result
                                                            // state. Pickup-point alone gives 30. If only
                                                            // delivered or handed-out flags are set, s_dor is
                                                            // not changed here.
                                                            if ((bClose_ES == true) && (bNedoruceno == true))
                                                            {
                                                                // Example: rows with codes 4 and then 6 set both
                                                                // flags, so s_dor becomes 30 and the code-4 date
                                                                // goes to dat_potvrz. Because a stored 15 starts
                                                                // with bNedoruceno, a single code-4 row also leads
                                                                // here.
                                                                _zasilkaDto.s_dor = (GInt16)30;

                                                                if (!l_dDatum_Ulozeni.IsNull)
                                                                {
                                                                    // The storage date goes to dat_potvrz and the
                                                                    // confirmation date goes to dat_ulozeni, the reverse
                                                                    // of their names. Readers of these fields depend on
                                                                    // this mapping.
                                                                    _zasilkaDto.dat_potvrz = l_dDatum_Ulozeni;
                                                                }
                                                                if (!l_dDatum_Potvrzeni.IsNull)
                                                                {
                                                                    _zasilkaDto.dat_ulozeni = l_dDatum_Potvrzeni;
                                                                }
                                                            }
                                                            else if ((bNedoruceno == true) && (bClose_ES == false))
                                                            {
                                                                if (bDoruceno == true)
                                                                {
                                                                    // Example: rows with codes 2 and then 7 set
                                                                    // bDoruceno and bNedoruceno. The last result is 60,
                                                                    // so s_dor becomes 60 and dat_ulozeni gets the
                                                                    // code-2 date.
                                                                    _zasilkaDto.s_dor = (GInt16)l_iStav_Vysledek;

                                                                    if (!l_dDatum_Ulozeni.IsNull)
                                                                    {
                                                                        _zasilkaDto.dat_potvrz = l_dDatum_Ulozeni;
                                                                    }
                                                                    if (!l_dDatum_Potvrzeni.IsNull)
                                                                    {
                                                                        _zasilkaDto.dat_ulozeni = l_dDatum_Potvrzeni;
                                                                    }


                                                                }
                                                                else
                                                                {
                                                                    // Example: a stored s_dor of 10 and a single row
                                                                    // with code 10 give s_dor 50. No date changes,
                                                                    // because code 10 sets neither date.
                                                                    _zasilkaDto.s_dor = (GInt16)l_iStav_Vysledek;

                                                                    if (!l_dDatum_Ulozeni.IsNull)
                                                                    {
                                                                        _zasilkaDto.dat_potvrz = l_dDatum_Ulozeni;
                                                                    }
                                                                    if (!l_dDatum_Potvrzeni.IsNull)
                                                                    {
                                                                        _zasilkaDto.dat_ulozeni = l_dDatum_Potvrzeni;
                                                                    }

                                                                }
                                                            }
                                                            else if ((bNedoruceno == false) && (bClose_ES == true))
                                                            {
                                                                // Example: a stored s_dor of 10 and a single row
                                                                // with code 38 give s_dor 30, and dat_potvrz gets
                                                                // that row's date.
                                                                _zasilkaDto.s_dor = (GInt16)30;

                                                                if (!l_dDatum_Ulozeni.IsNull)
                                                                {
                                                                    _zasilkaDto.dat_potvrz = l_dDatum_Ulozeni;
                                                                }
                                                                if (!l_dDatum_Potvrzeni.IsNull)
                                                                {
                                                                    _zasilkaDto.dat_ulozeni = l_dDatum_Potvrzeni;
                                                                }

                                                            }

                                                        }
                                                    }
                                                }

                                                // přenesení souborů
                                                if ((_odpovedvyhodnoceni.Soubory != null) && (_odpovedvyhodnoceni.Soubory.Count > 0))
                                                {

                                                    // The document is linked to the shipment by the same
                                                    // concatenated key used for _wflbxTypy.
                                                    GString _id_zasilky = new GString((string)(_zasilkaDto.ixp + _zasilkaDto.lic + (GString)_zasilkaDto.por_cislo.ToString()));
                                                    // Decided once, before the loop. The first file
                                                    // creates the document, so the check inside the loop
                                                    // sees a set receipt ID for every later file.
                                                    bool bVlozitDorucenku = (((_zasilkaDto.ixb_dorucenka.IsNullOrEmpty) || (_zasilkaDto.ixb_dorucenka == "0000AWX00007")));

                                                    // One document service and one data service are
                                                    // created once and used for every file.
                                                    GWflEle _servEleDorucenka = new GWflEle();
                                                    GWflDs _servDsDorucenka = new GWflDs();
                                                    foreach (GVyhodnoceniSken _soub in _odpovedvyhodnoceni.Soubory)
                                                    {
                                                        try
                                                        {

                                                            // A new stream is made from the bytes of each file.
                                                            // Both the create path and the overwrite path read
                                                            // from it.
                                                            Stream _ms = GIOSupport.BytesToStream(_soub.Data);
                                                            // A missing receipt, or the placeholder
                                                            // "0000AWX00007", creates a new document. Otherwise
                                                            // the existing document is overwritten, unless the
                                                            // same file is already stored.
                                                            if ((_zasilkaDto.ixb_dorucenka.IsNullOrEmpty) || (_zasilkaDto.ixb_dorucenka == "0000AWX00007"))
                                                            {
                                                                // The ID of the created document is stored on the
                                                                // DTO. From then on the condition above is false, so
                                                                // later files in the same response go to the hash
                                                                // check against this new document.
                                                                _zasilkaDto.ixb_dorucenka = _servEleDorucenka.VlozEDokumentKSubjektu(
                                                                                                _id_zasilky,
                                                                                                "Doručenka HP",
                                                                                                "Doručenka k zásilce stažená z HP",
                                                                                                GString.Null,
                                                                                                TypElpEpxEnum.ElpTypeDoruceni,
                                                                                                2,
                                                                                                false,
                                                                                                _soub.JmenoSouboru,
                                                                                                _ms
                                                                                             );
                                                            }
                                                            else
                                                            {
                                                                //zjistění, zda se jedná o existující dorucenku			
                                                                string pdfhash = "";
                                                                // pdfhash stays empty when hashing fails or when the
                                                                // file has 2 bytes or less, and an empty hash always
                                                                // leads to a rewrite.
                                                                bool bUlozitDorucenku = true;

                                                                try
                                                                {
                                                                    // Files of 2 bytes or less get no hash, so they are
                                                                    // always rewritten. The two constants are the SHA-1
                                                                    // and SHA-256 hashes of empty input, and they are
                                                                    // never used for matching.
                                                                    if (_ms.Length > 2)
                                                                    {
                                                                        pdfhash = GIOSupport.GetHash(GIOSupport.HashType.Sha1, _soub.Data);
                                                                    }
                                                                }
                                                                catch { }

                                                                if ((pdfhash != null) && (pdfhash != "") &&
                                                                    ((pdfhash.ToString().ToUpper() != "DA39A3EE5E6B4B0D3255BFEF95601890AFD80709") &&	//prazdny vstup (0 bytu)
                                                                        (pdfhash.ToString().ToUpper() != "E3B0C44298FC1C149AFBF4C8996FB92427AE41E4649B934CA495991B7852B855")))	//prazdny vstup (0 bytu)
                                                                {
                                                                    // A hash match against the current receipt skips the
                                                                    // rewrite. Example: the same scan fetched again on a
                                                                    // later call leaves the document untouched.
                                                                    if (GetExistDorucDleHash(_zasilkaDto.ixb_dorucenka, pdfhash))
                                                                    {
                                                                        bUlozitDorucenku = false;
                                                                    }
                                                                }

                                                                //nastaveni pouze texu dorucenky (+prepsani PDF)
                                                                if (bUlozitDorucenku == true)
                                                                {
                                                                    // The stored receipt is overwritten with the new
                                                                    // file under the same document ID, with the fixed
                                                                    // description texts.
                                                                    _servEleDorucenka.OpravEDokumentSVazbouNaIxs(
                                                                                                _id_zasilky,
                                                                                                _zasilkaDto.ixb_dorucenka,
                                                                                                "Doručenka HP", // popis dokumentu
                                                                                                "Doručenka k zásilce stažená z HP", // popis souboru
                                                                                                TypElpEpxEnum.ElpTypeDoruceni,
                                                                                                2,
                                                                                                false,
                                                                                                _soub.JmenoSouboru,
                                                                                                _ms
                                                                                             );

                                                                }

                                                            }
                                                        }
                                                        catch (Exception e)
                                                        {
                                                            // A failure on any file aborts the remaining files
                                                            // and the delivery write. It is recorded as an
                                                            // evaluation error.
                                                            throw new GWflServerException(23100300, 23100128, e, _soub.JmenoSouboru);
                                                        }
                                                        //aktualizace zjištěných informací
                                                        if (bVlozitDorucenku && (!_zasilkaDto.ixb_dorucenka.IsNullOrEmpty) && !(_zasilkaDto.ixb_dorucenka == "0000AWX00007"))
                                                        {
                                                            Log.Debug(0, "[HPVratStavZasilky] UlozInfoZFODoruc start");
                                                            _servDsDorucenka.UlozInfoZFODoruc(
                                                                            _zasilkaDto.ixp, _zasilkaDto.lic,
                                                                            _zasilkaDto.por_cislo, _zasilkaDto.lic_mail,
                                                                            _zasilkaDto.por_cislo_mail, _zasilkaDto.ixb_dorucenka
                                                            );
                                                            Log.Debug(0, "[HPVratStavZasilky] UlozInfoZFODoruc stop");
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                Log.Debug(0, "Nepodařilo se dohledat informace o vyhodnocení v HP pro zásilku s touto identifikací z HP [{0}]", _zasilkaDto.Wfllmai.id_zak_hp);
                                                _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "Nepodařilo se dohledat informace o vyhodnocení v HP pro zásilku s touto identifikací z HP";
                                            }

                                            // Delivery is written only for a result state past the
                                            // open states 0, 10, 20 and 90.
                                            if ((_zasilkaDto.s_dor != 0) && (_zasilkaDto.s_dor != 10) && (_zasilkaDto.s_dor != 20) && (_zasilkaDto.s_dor != 90))
                                            {
                                                // This check also runs when the response was null or
                                                // had no rows, so a shipment raised from 20 to 30 by
                                                // the priz_doruc rule is written here too. Example:
                                                // s_dor 30 is written, s_dor 20 is skipped.
                                                Log.Debug(0, "ZapisDoruceniZasilky - s_dor - {0}", _zasilkaDto.s_dor);
                                                // The write passes the state, the two dates as the
                                                // resolution above assigned them, resource text
                                                // 23100114, priz_obal and dat_zmena.
                                                _wfldprj.ZapisDoruceniZasilky(_wflbxTypy.Ixp, _wflbxTypy.Lic, _wflbxTypy.PorCislo, _zasilkaDto.s_dor, _zasilkaDto.dat_potvrz, _zasilkaDto.dat_ulozeni, GResources.GetResourceText(23100114), _zasilkaDto.priz_obal, _zasilkaDto.dat_zmena, true);
                                            }
                                        }
                                        catch (GNonFatalException e)
                                        {
                                            // Code 24513103 within 10 days of sending is treated
                                            // as not yet available. The call still succeeds with
                                            // the "-8" marker. After 10 days the same code counts
                                            // as an error.
                                            if ((e.Code == 24513103) && (_zasilkaDto != null))
                                            {
                                                // Example: a shipment sent on day 1 and checked on
                                                // day 9 counts as within the window. Checked on day
                                                // 12 it is an error. AddDays keeps the time of day,
                                                // so the limit falls at the same hour ten days
                                                // later, measured against server time.
                                                if (_zasilkaDto.dat_odes.AddDays(10) >= GetServerDateTime())
                                                {
                                                    bVratilaStav = true;
                                                    _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPVyhodnoceni = false;
                                                    _zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni = "-8";
                                                }
                                                else
                                                {
                                                    bVratilaStav = false;
                                                    _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPVyhodnoceni = true;
                                                    _zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni = "-8";
                                                }
                                            }
                                            else
                                            {
                                                // Any other non-fatal code becomes an evaluation
                                                // error that carries the exception message.
                                                bVratilaStav = false;
                                                _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPVyhodnoceni = true;
                                                _zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni = e.Message;
                                            }
                                        }
                                        catch (Exception e)
                                        {
                                            // Every other failure ends up here, including the
                                            // unsupported-state GException, the wrapped file error
                                            // and database errors from the row writes.
                                            bVratilaStav = false;
                                            _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPVyhodnoceni = true;
                                            _zasilkaDto.Wfllmai.HPPrehled.ChybaHPVyhodnoceni = e.Message;
                                        }
                                    }

                                }
                            }
                            else
                            {
                                // Reached when the service returns two or more entries for one
                                // order code. Nothing from the entries is copied.
                                bVratilaStav = false;
                                Log.Debug(0, "V HP existuje více zásilek s touto identifikací z HP [{0}] - nemělo by nastat.", _zasilkaDto.Wfllmai.id_zak_hp);
                                _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = "V HP existuje více zásilek s touto identifikací z HP";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // This handler covers the overview request, the state mapping and every
                        // save outside the evaluation try. A failing state or details save is
                        // therefore reported as an overview error, not thrown.
                        bVratilaStav = false;
                        _zasilkaDto.Wfllmai.HPPrehled.je_ChybaHPPrehled = true;
                        _zasilkaDto.Wfllmai.HPPrehled.ChybaHPPrehled = e.Message;
                        Log.Debug(0, "CHYBA návratu informací z HP [{0}].", e.Message);
                    }

                    // The delivery-evaluation rows are reloaded on every path past the database
                    // lookup, even after a service error, so the caller sees the stored rows.
                    GZasilkaService _zasilkaDb = new GZasilkaService();
                    // The rows are read by the shipment key, so the caller sees what is stored,
                    // including rows written in earlier calls.
                    _zasilkaDto.Wflvdor = _zasilkaDb.GetDataWflvdor(_wflbxTypy, false);
                }
            }
        }
        catch (GNonFatalException e)
        {
            // Non-fatal errors are rethrown with the same message so callers can still tell them
            // apart. Anything else is wrapped in a general server error.
            throw new GNonFatalException(e.Message, e.InnerException);
        }
        catch (Exception e)
        {
            // All other failures are wrapped with codes 23100272 and 23100097. Examples are a
            // failing VratZasDleId, failing proxy configuration or client construction, or a
            // failing Wflvdor reload.
            throw new GException(23100272, 23100097, e);
        }
        Log.Debug(0, "End: {0}", bVratilaStav);
        // True means every step passed, or that the evaluation was within its ten-day window. The
        // details of any false result are in the overview object's error fields.
        return bVratilaStav;
    }
    #endregion


}
