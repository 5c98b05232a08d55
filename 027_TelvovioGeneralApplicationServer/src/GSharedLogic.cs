/*
 * Provides the shared server-side services that every application reaches: raising and scheduling
 * events for the task service, resolving and caching the user's ISZR/ISEP context (agenda, role,
 * purpose, OVM, certificates), licence certificate checks, database object and stored-procedure
 * version probes, policy-enforcement scripts, and prepared-session hand-off between applications.
 * Most public methods take a newTransaction flag. When it is true they call ReinitServerContext
 * first, commit their own writes and call CondDbDisconnect in finally; when it is false they run
 * inside the caller's open context, which is how these methods call one another. ISZR values are
 * cached in instance fields that are resolved on first use, and 255 marks a byte flag not yet
 * read. Stored-procedure existence and the prepared-session purge flag are static and shared by
 * all instances.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.AdtScriptSourceManager;
using Telvovio.Support.Database;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Support.ScriptEngine;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Obsahuje funkce pro různou "sdílenou" funkcionalitu dostupnou ze všech aplikací.
    /// </summary>
    /// <remarks>
    /// Pro zjednodušený přístup je možno využít <see cref="GAppLogic.SharedLogic"/>.
    /// </remarks>
    public class GSharedLogic : GAppLogic, IGSharedLogic
    {
        /// <summary>
        /// Session cache key under which licence-certificate lookups are stored; each entry is
        /// further keyed by "pol#ppol" (see SearchLicenceCache and WriteLicenceCache).
        /// </summary>
        private const string m_csIxxCacheLicencniCertifikaty = "000000N0CGBW";
        /// <summary>
        /// ESU identifier treated as not set: GetIszrProperties then re-resolves the ISU from the
        /// ICO, and GetMainIxsEsu neither looks it up nor accepts it as a parent.
        /// </summary>
        private const string m_csUndefinedIxsEsu = "0000SE00000M";
        /// <summary>
        /// Global cache key for the ESU-to-main-ESU mapping built by GetMainIxsEsu, so the mapping
        /// is shared across sessions.
        /// </summary>
        private const string m_csMainIxsEsuCacheKey = "000000N0CHAU";

        /// <summary>
        /// The only event ids RaiseControlEvent accepts; any other id is rejected before a database
        /// context is opened.
        /// </summary>
        private readonly string[] m_casControlEventsId = {
            "gin_uda_nackonf", "gin_uda_restart", "gin_uda_zastzpr", "gin_uda_rezneci", "gin_uda_odlozpr"
        };

        private GString m_sIsepZkratkaOvm = GString.Null;
        private GString m_sIsepSidloOvm = GString.Null;
        private GInt32 m_gnIszrAis;
        private GString m_gsIszrOvm;
        private GString m_gsIszrSubjekt;
        /// <summary>
        /// Agenda-dependent values: Null here means not yet computed for the current default
        /// agenda, and SetIszrDefaultAgenda or LoadIszrDefaults recompute them when the agenda
        /// changes.
        /// </summary>
        private GString m_gsIszrTypOvmAisc = GString.Null;
        private GInt16 m_gnIszrAiseo = GInt16.Null;
        private GInt16 m_gnIszrAisc = GInt16.Null;
        private GInt16 m_nIszrIsep = GInt16.Null;
        /// <summary>
        /// Filled lazily by IszrUzivatel and not reset afterwards.
        /// </summary>
        private GString m_gsIszrUzivatel;
        /// <summary>
        /// Current default agenda, role and purpose. They start as null references;
        /// IszrDefaultsInitialized becomes true as soon as any of the three holds an object,
        /// including GString.Null.
        /// </summary>
        private GString m_gsIszrDefaultAgenda;
        private GString m_gsIszrDefaultRole;
        private GString m_gsIszrDefaultDuvodUcel;
        /// <summary>
        /// URL and ISZR certificate values; the certificate hash is cleared whenever
        /// SetIszrProperties reloads the certificate id, so it is read again for the new
        /// certificate.
        /// </summary>
        private GString m_gsIszrUrl;
        private GString m_gsIszrCertificateId;
        private GString m_gsIszrCertificateHash;
        private GString m_sIsepCertificateId = GString.Null;
        private GString m_sIsepCertificateHash = GString.Null;
        /// <summary>
        /// Tri-state cache for IszrSyncMode: 255 means not yet read, then 1 or 0.
        /// </summary>
        private byte m_byIszrSyncMode = 255;
        /// <summary>
        /// ICO and ISU that the cached ISZR properties were last loaded for; GetIszrProperties
        /// compares against them to decide whether a reload is needed.
        /// </summary>
        private GString m_gsIszrIco;
        private GString m_gsIszrIxsIsu;
        /// <summary>
        /// Lazily cached edition text and code, filled by the GinisEdition and GinisEditionCode
        /// properties.
        /// </summary>
        private string m_sGinisEdition;
        private string m_sGinisEditionCode;

        private bool m_bIszrAutoSaveDefaults = true;

        /// <summary>
        /// Filters (document type, day, paid-service type) with which the default agenda was last
        /// chosen; SetIszrDefaultAgenda stores them so callers can see which filter set produced
        /// the current agenda.
        /// </summary>
        private GString m_gsIszrPreviousIxsTyp = GString.Null;
        private GString m_gsIszrPreviousIxpDen = GString.Null;
        private GString m_gsIszrPreviousTypPhl = GString.Null;

        // Nastavení služby úloh na více počítačích
        private byte m_byMultipleZudService = 255;

        /// <summary>
        /// Konstruktor třídy GSharedLogic.
        /// </summary>
        public GSharedLogic()
        {
        }

        /// <summary>
        /// The GetIszrDefault* accessors call LoadIszrDefaults only while this is false, that is
        /// until a saved or chosen value has been stored in any of the three fields.
        /// </summary>
        private bool IszrDefaultsInitialized
        {
            get { return m_gsIszrDefaultAgenda != null || m_gsIszrDefaultRole != null || m_gsIszrDefaultDuvodUcel != null; }
        }

        private bool MultipleZudService
        {
            get
            {
                // The setting is read from the database only on first use in this instance; later
                // reads reuse the stored 0 or 1.
                if (m_byMultipleZudService == 255)
                {
                    m_byMultipleZudService = (byte) (GetMultipleZudService() != false ? 1 : 0);
                }
                return m_byMultipleZudService == 1;
            }
        }

        private bool DatabaseConnected
        {
            get
            {
                bool csCreated;
                // Reports a usable connection only when the server context returns a database
                // object, the out flag is false and the object is connected; callers use this to
                // decide whether they must open their own context.
                GDatabase database = ServerContext.GetDatabase(false, out csCreated);
                return database != null && !csCreated && database.Connected;
            }
        }

#pragma warning disable 420,420
        /// <summary>
        /// Guards m_oStoredProcedureExistsCache, which is static and shared by every instance and
        /// thread.
        /// </summary>
        private static readonly object m_coStaticLock = new object();
        /// <summary>
        /// Starts true, so the first CompletePreparedSession in the process also purges old
        /// prepared sessions; reading CleanOldPreparedSessions clears it.
        /// </summary>
        private static volatile bool m_bCleanOldPreparedSessions = true;
        /// <summary>
        /// Maps "&lt;database key&gt;#&lt;lower-cased name&gt;" to whether that stored procedure
        /// exists. It is created on the first store and entries are only ever added or overwritten,
        /// so a result is kept for the life of the process.
        /// </summary>
        private static Dictionary<string, bool> m_oStoredProcedureExistsCache = null;
#pragma warning restore 420,420

        private static bool CleanOldPreparedSessions
        {
            get
            {
                // One-shot switch: the first read returns true and flips the flag, so later reads
                // return false and the purge is not repeated on every completion.
                if (m_bCleanOldPreparedSessions)
                {
                    m_bCleanOldPreparedSessions = false;
                    return true;
                }
                return false;
            }
        }

        private static Assembly ThisAssembly
        {
            // Assembly passed with every error number raised in this class.
            get { return typeof (GSharedLogic).Assembly; }
        }

        /// <summary>
        /// Získání čísla útvaru uživatele.
        /// </summary>
        public GInt32 IszrAis
        {
            // Each read goes through GetIszrProperties with its own transaction, which reloads the
            // ISZR fields only if the user's ICO or ISU has changed since the last read.
            get { return GetIszrAis(true); }
        }

        /// <summary>
        /// Získání OVM uživatele.
        /// </summary>
        public GString IszrOvm
        {
            get { return GetIszrOvm(true); }
        }

        /// <summary>
        /// Získání zkratky OVM uživatele.
        /// </summary>
        public GString IsepZkratkaOvm
        {
            get { return GetIsepZkratkaOvm(true); }
        }

        /// <summary>
        /// Získání sídla OVM uživatele.
        /// </summary>
        public GString IsepSidloOvm
        {
            get { return GetIsepSidloOvm(true); }
        }

        /// <summary>
        /// Získání subjektu uživatele.
        /// </summary>
        public GString IszrSubjekt
        {
            get { return GetIszrSubjekt(true); }
        }

        /// <summary>
        /// Získání typu OVM uživatele.
        /// </summary>
        public GString IszrTypOvmAisc
        {
            // Agenda-dependent getters first make sure the saved defaults were loaded, then
            // compute the value for the current default agenda if it is still unset.
            get { return GetIszrTypOvmAisc(true); }
        }

        /// <summary>
        /// Získání viditelnosti dokumentů agendy pro různé OVM.
        /// </summary>
        public GInt16 IszrAiseo
        {
            get { return GetIszrAiseo(true); }
        }

        /// <summary>
        /// Získání viditelnosti úkonů agendy pro OVM uživatele.
        /// </summary>
        public GInt16 IszrAisc
        {
            get { return GetIszrAisc(true); }
        }

        /// <summary>
        /// Získání viditelnosti OVM uživatele pro ISEP.
        /// </summary>
        public GInt16 IszrIsep
        {
            get { return GetIszrIsep(true); }
        }

        /// <summary>
        /// Získání pracovníka OVM.
        /// </summary>
        public GString IszrUzivatel
        {
            get
            {
                if (m_gsIszrUzivatel == null)
                {
                    // Built once from the session's two trimmed identifiers joined by one space;
                    // for example "X1" and "Name" give "X1 Name".
                    m_gsIszrUzivatel = new GString(SessionInfo.IxsLpc.BaseValueTrimmed + " " + SessionInfo.NazevRef.BaseValueTrimmed);
                }
                return m_gsIszrUzivatel;
            }
        }

        /// <summary>
        /// Získání základní agendy, pro kterou je uživatel oprávněn.
        /// </summary>
        public GString IszrDefaultAgenda
        {
            get { return GetIszrDefaultAgenda(true); }
        }

        /// <summary>
        /// Získání základní agendové role, pro kterou je uživatel oprávněn.
        /// </summary>
        public GString IszrDefaultRole
        {
            get { return GetIszrDefaultRole(true); }
        }

        /// <summary>
        /// Získání základního důvodu a účelu agendy, pro který je uživatel oprávněn.
        /// </summary>
        public GString IszrDefaultDuvodUcel
        {
            get { return GetIszrDefaultDuvodUcel(true); }
        }

        /// <summary>
        /// Získání URL pro internetové služby agend.
        /// </summary>
        public GString IszrUrl
        {
            get
            {
                if (m_gsIszrUrl == null)
                {
                    // Read from the database parameter gin_iszr_url on first access; a blank value
                    // raises error 23200324.
                    m_gsIszrUrl = new GString(Configuration.GetDatabaseParameter("gin_iszr_url"));
                    if (m_gsIszrUrl.BaseValueTrimmed == string.Empty)
                        throw new GException(23200324, ThisAssembly);
                }
                return m_gsIszrUrl;
            }
        }

        /// <summary>
        /// Získání certifikátu pro komunikaci agend na funkci (bez dot. stránky).
        /// </summary>
        public GString IszrCertificateId
        {
            get { return GetIszrCertificateId(true); }
        }

        /// <summary>
        /// Identifikátor certifikátu, kterým je signován výstup ois pro IXP service bus
        /// </summary>
        public GString IszrCertificateHash
        {
            get { return GetIszrCertificateHash(true); }
        }

        /// <summary>
        /// Získání certifikátu pro komunikaci agend na funkci (bez dot. stránky).
        /// </summary>
        public GString IsepCertificateId
        {
            get
            {
                return GetIsepCertificateId(true);
            }
        }

        /// <summary>
        /// Identifikátor certifikátu, kterým je signován výstup ois pro IXP service bus
        /// </summary>
        public GString IsepCertificateHash
        {
            get
            {
                return GetIsepCertificateHash(true);
            }
        }

        /// <summary>
        /// Vrací True, je-li ISZR služba nastavena na synchronní volání.
        /// </summary>
        public bool IszrSyncMode
        {
            get
            {
                // Resolved once per instance. The configuration parameter Iszr-sync-mode wins when
                // it parses as a boolean; otherwise the database parameter gin_iszr_synasy is
                // used, with true as its default.
                if (m_byIszrSyncMode == 255)
                {
                    bool synasy = true;
                    if (GCommon.TryParse(Configuration.GetParameter("Iszr-sync-mode"), out synasy))
                    {
                        m_byIszrSyncMode = (byte)(synasy ? 1 : 0);
                    }
                    else
                    {
                        m_byIszrSyncMode = (byte)(Configuration.GetDatabaseParameter("gin_iszr_synasy", true) ? 1 : 0);
                    }
                }
                return m_byIszrSyncMode == 1;
            }
        }

        /// <summary>
        /// Vrací True, pokud mají být volby agenda-role-účel vždy uloženy.
        /// </summary>
        public bool IszrAutoSaveDefaults
        {
            get { return m_bIszrAutoSaveDefaults; }
            set { m_bIszrAutoSaveDefaults = value; }
        }

        /// <summary>
        /// IXS typu, se kterým byla naposledy nastavena základní agenda.
        /// </summary>
        public GString IszrPreviousIxsTyp
        {
            get { return m_gsIszrPreviousIxsTyp; }
        }

        /// <summary>
        /// IXP-Den, se kterým byla naposledy nastavena základní agenda.
        /// </summary>
        public GString IszrPreviousIxpDen
        {
            get { return m_gsIszrPreviousIxpDen; }
        }

        /// <summary>
        /// Typ placené služby, se kterým byla naposledy nastavena základní agenda.
        /// </summary>
        public GString IszrPreviousTypPhl
        {
            get { return m_gsIszrPreviousTypPhl; }
        }

        public string GinisEdition
        {
            get
            {
                if (m_sGinisEdition == null)
                {
                    // Passes !DatabaseConnected as newTransaction, so a server context is set up
                    // and torn down only when no connection is already open; the result is cached
                    // for the life of the instance.
                    m_sGinisEdition = GetGinisEdition(!DatabaseConnected);
                }
                return m_sGinisEdition;
            }
        }

        public string GinisEditionCode
        {
            get
            {
                if (m_sGinisEditionCode == null)
                {
                    // Follows the same caching and connection rule as GinisEdition, returning the
                    // edition code instead of its text.
                    m_sGinisEditionCode = GetGinisEditionCode(!DatabaseConnected);
                }
                return m_sGinisEditionCode;
            }
        }

        /// <summary>
        /// Zjištění, zda uživatel splňuje podmínky pro přístup na zadanou událost.
        /// </summary>
        /// <param name="eventId">
        /// Identifikátor události.
        /// </param>
        /// <returns>
        /// True, má-li uživatel podmínky přístupu, jinak false.
        /// </returns>
        /// <exception cref="GException">
        /// Není-li vstupní proměnná nastavena,
        /// nebo je-li délka textu vstupní proměnné větší než 15,
        /// nebo nastane chyba v databázové operaci.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public bool EventExists(string eventId)
        {
            // The public overloads without a newTransaction argument pass true, so each such call
            // runs in its own server context. The overloads that take the flag are for callers
            // that are already inside a transaction.
            return EventExists(eventId, true);
        }

        /// <summary>
        /// Zařazení události.
        /// </summary>
        /// <param name="eventId">
        /// Identifikátor události.
        /// </param>
        /// <param name="eventParameters">
        /// Parametry události.
        /// </param>
        /// <param name="porCisPri">
        /// Pořadové číslo priority. Používá se v případě, že je ID události nastaven navázaný
        /// prioritní frontu (priz_front = 1) nebo je navázaný prioritní frontu.
        /// </param>
        /// <param name="computerName">
        /// Jméno počítače.
        /// </param>
        /// <returns>
        /// Pořadové číslo události.
        /// </returns>
        /// <exception cref="GException">
        /// Není-li proměnná eventId nastavena,
        /// nebo je-li délka textu proměnné eventId větší než 15,
        /// nebo je-li délka textu proměnné eventParameters větší než 1270,
        /// nebo nastane chyba v databázové operaci.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int RaiseEvent(string eventId, string eventParameters, int porCisPri = 0, string computerName = null)
        {
            return RaiseEvent(eventId, eventParameters, porCisPri, computerName, true);
        }

        /// <summary>
        /// Zařazení plánovaného opakovaného ID události.
        /// </summary>
        /// <param name="eventId">
        /// Identifikátor události.
        /// </param>
        /// <param name="eventParameters">
        /// Parametry události.
        /// </param>
        /// <param name="porCisKud">
        /// Pořadové číslo plánovaného opakovaného ID události.
        /// </param>
        /// <param name="ixsFun">
        /// Identifikace funkce.
        /// </param>
        /// <param name="poznamka">
        /// Poznámka.
        /// </param>
        /// <param name="porCisPri">
        /// Pořadové číslo priority. Používá se v případě, že je ID události nastaven navázaný
        /// prioritní frontu (priz_front = 1) nebo je navázaný prioritní frontu.
        /// </param>
        /// <param name="computerName">
        /// Jméno počítače.
        /// </param>
        /// <returns>
        /// Pořadové číslo události.
        /// </returns>
        /// <exception cref="GException">
        /// Není-li proměnná eventId nastavena,
        /// nebo je-li délka textu proměnné eventId větší než 15,
        /// nebo je-li délka textu proměnné eventParameters větší než 1270,
        /// nebo nastane chyba v databázové operaci.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int RaiseScheduledEvent(string eventId, string eventParameters, int porCisKud, string ixsFun, string poznamka, int porCisPri = 0, string computerName = null)
        {
            return RaiseScheduledEvent(eventId, eventParameters, porCisKud, ixsFun, poznamka, porCisPri, computerName, true);
        }

        /// <summary>
        /// Zařazení plánované události s časovým zpožděním vzhledem k aktuálnímu okamžiku.
        /// </summary>
        /// <param name="eventId">
        /// Identifikační řetězec události.
        /// </param>
        /// <param name="delay">
        /// Časové zpoždění, s jakým má být událost vyvolána.
        /// </param>
        /// <param name="poznamka">
        /// Poznámka uložená společně s identifikátorem vyvolání události.
        /// </param>
        /// <param name="eventParameters">
        /// Parametry události.
        /// </param>
        /// <returns>
        /// Pořadové číslo naplánování události.
        /// </returns>
        /// <exception cref="GException">
        /// Není-li proměnná eventId nastavena,
        /// nebo je-li délka textu proměnné eventId větší než 15,
        /// nebo je-li délka textu proměnné poznamka větší než 254,
        /// nebo nastane chyba v databázové operaci.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// <see cref="GSharedLogic.Database"/>.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int RaiseDelayedEvent(string eventId, TimeSpan delay, string poznamka, string eventParameters)
        {
            return RaiseDelayedEvent(eventId, delay, poznamka, eventParameters, true);
        }

        /// <summary>
        /// Zařazení plánované události vždy pro zadané datum.
        /// </summary>
        /// <param name="eventId">
        /// Identifikační řetězec události.
        /// </param>
        /// <param name="raiseDate">
        /// Datum a čas spuštění události. Je-li dříve než za 1 minutu, posune se o 1 minutu.
        /// </param>
        /// <param name="poznamka">
        /// Poznámka uložená společně s identifikátorem vyvolání události.
        /// </param>
        /// <param name="eventParameters">
        /// Parametry události.
        /// </param>
        /// <returns>
        /// Pořadové číslo naplánování události.
        /// </returns>
        /// <exception cref="GException">
        /// Není-li proměnná eventId nastavena,
        /// nebo je-li délka textu proměnné eventId větší než 15,
        /// nebo je-li délka textu proměnné poznamka větší než 254,
        /// nebo nastane chyba v databázové operaci.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// <see cref="GSharedLogic.Database"/>.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int RaiseDelayedEvent(string eventId, DateTime raiseDate, string poznamka, string eventParameters)
        {
            return RaiseDelayedEvent(eventId, raiseDate, poznamka, eventParameters, true);
        }

        /// <summary>
        /// Zaření ID ovládací události.
        /// </summary>
        /// <param name="eventId">
        /// Identifikátor události. Musí se jendat o ID nám známých ID ovládacích událostí.
        /// </param>
        /// <param name="eventParameters">
        /// Parametry události.
        /// </param>
        /// <returns>
        /// Vrací true, byla-li událost zařazena, jinak false.
        /// </returns>
        /// <exception cref="GException">
        /// Má-li událost jiný než podporovaný identifikátor.
        /// nebo je-li délka textu proměnné eventId větší než 15,
        /// nebo je-li délka textu proměnné eventParameters větší než 1270.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public bool RaiseControlEvent(string eventId, string eventParameters)
        {
            return RaiseControlEvent(eventId, eventParameters, true);
        }

        /// <summary>
        /// Získání názvů počítačů, na kterých je spuštěna služba úloh (ID událostí).
        /// </summary>
        /// <returns>
        /// Vrací pole s názvy počítačů. Vrací prázdné pole,
        /// není-li služba ID událostí právě spuštěna.
        /// </returns>
        /// <exception cref="GException">
        /// Vyskytne-li se chyba v databázovém dotazu.
        /// </exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public string[] GetZudServiceComputerNames()
        {
            return GetZudServiceComputerNames(true);
        }

        /// <summary>
        /// The interface wrappers from here on follow the same rule and delegate with
        /// newTransaction set to true.
        /// </summary>
        public void SetIszrDefaultAgenda(GString agenda = null, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
        {
            SetIszrDefaultAgenda(true, agenda, ixsTyp, ixpDen, typPhl);
        }

        public GIszrDataset.IszrAgendyDataTable GetIszrAgendy(GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
        {
            return GetIszrAgendy(true, ixsTyp, ixpDen, typPhl);
        }

        public void SetIszrDefaultRole(GString role = null)
        {
            SetIszrDefaultRole(true, role);
        }

        public GIszrDataset.IszrRoleDataTable GetIszrRole(GString agenda)
        {
            return GetIszrRole(agenda, true);
        }

        public void SetIszrDefaultDuvodUcel(GString duvodUcel = null)
        {
            SetIszrDefaultDuvodUcel(true, duvodUcel);
        }

        public GIszrDataset.IszrDuvodUcelyDataTable GetIszrDuvodUcely(GString agenda)
        {
            return GetIszrDuvodUcely(agenda, true);
        }

        public int ObtainIszrAsyncProcessingResult(string requestId, int registerType, string serviceType,
            int ais = 0, string ovm = null, string agenda = null, string agendovaRole = null, string duvodUcel = null,
            int delayInSeconds = 600, string poznamka = null, string datumOd = null, string datumDo = null,
            string idZmeny = null, string datumPozadavku = null)
        {
            return ObtainIszrAsyncProcessingResult(true, requestId, registerType, serviceType, ais, ovm, agenda,
                agendovaRole, duvodUcel, delayInSeconds, poznamka, datumOd, datumDo, idZmeny, datumPozadavku);
        }

        public void LoadIszrDefaults()
        {
            LoadIszrDefaults(true);
        }

        public void SaveIszrDefaults()
        {
            SaveIszrDefaults(true);
        }

        public bool LicencniCertifikatExists(GString pol, GString ppol)
        {
            return LicencniCertifikatExists(pol, ppol, true);
        }

        public bool LicencniCertifikatIASExists()
        {
            return LicencniCertifikatIASExists(true);
        }

        /// <summary>
        /// Test na existenci požadovaného licenčního certifikatu.
        /// </summary>
        /// <param name="pol">POL požadovaného certifikátu.</param>
        /// <returns>True, pokud existuje certifikát s požadovaným POL, jinak false.</returns>
        /// <exception cref="GException">Vyskytne-li se chyba v databázové operaci.</exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public bool LicencniCertifikatExists(string pol)
        {
            return LicencniCertifikatExists(pol, (string[])null, false, true);
        }

        /// <summary>
        /// Test na existenci požadovaného licenčního certifikatu se všemi požadovanými POL.
        /// </summary>
        /// <param name="pol">POL požadovaného certifikátu.</param>
        /// <param name="ppol">POL povolené funkce v rámci požadovaného POL.</param>
        /// <returns>True, pokud existuje certifikát s požadovaným POL, jinak false.</returns>
        /// <exception cref="GException">Vyskytne-li se chyba v databázové operaci.</exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public bool LicencniCertifikatExistsAll(string pol, string[] ppol)
        {
            return LicencniCertifikatExists(pol, ppol, true, true);
        }

        /// <summary>
        /// Test na existenci požadovaného licenčního certifikatu s libovolnou požadovanou POL.
        /// </summary>
        /// <param name="pol">POL požadovaného certifikátu.</param>
        /// <param name="ppol">POL povolené funkce v rámci požadovaného POL.</param>
        /// <returns>True, pokud existuje certifikát s požadovaným POL, jinak false.</returns>
        /// <exception cref="GException">Vyskytne-li se chyba v databázové operaci.</exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public bool LicencniCertifikatExistsAny(string pol, string[] ppol)
        {
            return LicencniCertifikatExists(pol, ppol, false, true);
        }

        /// <summary>
        /// Získání součtu počtů licencí platných licenčních certifikátů s požadovaným POL.
        /// </summary>
        /// <param name="pol">POL požadovaného certifikátu.</param>
        /// <returns>Součet počtů licencí požadovaného POL.</returns>
        /// <exception cref="GException">Vyskytne-li se chyba v databázové operaci.</exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int LicencniCertifikatCount(string pol)
        {
            return LicencniCertifikatCount(pol, (string)null, true);
        }

        /// <summary>
        /// Získání součtu počtů licencí platných licenčních certifikátů s požadovaným POL a PPOL.
        /// </summary>
        /// <param name="pol">POL požadovaného certifikátu.</param>
        /// <param name="ppol">POL povolené funkce v rámci požadovaného POL.</param>
        /// <returns>Součet počtů licencí požadovaného POL.</returns>
        /// <exception cref="GException">Vyskytne-li se chyba v databázové operaci.</exception>
        /// <remarks>
        /// Na serveru nesmí probíhat transakce v době, kdy je metoda volána.
        /// <para/>
        /// Po dobu vykonávání metody je rezervována jedna databázová transakce a
        /// jedna určená databázová relace (connection/session).
        /// V případě chyby musí být transakce i relace uvolněna pomocí volání
        /// Database.Rollback a ServerContext.CondDbDisconnect.
        /// </remarks>
        public int LicencniCertifikatCount(string pol, string ppol)
        {
            return LicencniCertifikatCount(pol, ppol, true);
        }

        public string GetGinisEdition()
        {
            return GetGinisEdition(true);
        }

        public string GetGinisEditionCode()
        {
            return GetGinisEditionCode(true);
        }

        public new string MakeCs(string text)
        {
            // Wraps the string as a GString for the base implementation and returns its trimmed
            // text; "new" hides the inherited member for callers that hold this type.
            return base.MakeCs((GString)text).BaseValueTrimmed;
        }

        public GString GetZkrAg(GInt16 typAg)
        {
            return GetZkrAg(typAg, true);
        }

        public bool StoredProcedureExists(string name)
        {
            return StoredProcedureExists(name, null, true);
        }

        public bool ViewExists(string name)
        {
            return ViewExists(name, true);
        }

        public bool TableExists(string name)
        {
            return TableExists(name, true);
        }

        /// <summary>
        /// Explicit interface implementation, so callers holding a GSharedLogic reference see only
        /// the public overloads that take the newTransaction flag.
        /// </summary>
        bool IGSharedLogic.TableColumnExists(string tableName, string columnName)
        {
            return TableColumnExists(tableName, columnName, true);
        }

        public void GetSpVersion(string name, out int verze, out int subVerze)
        {
            GetSpVersion(name, out verze, out subVerze, true);
        }

        public bool TestMinSpVersion(string name, int verze)
        {
            return TestMinSpVersion(name, verze, true);
        }

        public bool TestMinSpVersion(string name, int verze, int subVerze)
        {
            return TestMinSpVersion(name, verze, subVerze, true);
        }

        public GInt16 FindTargetAgenda(GString ixx1, GString ixx2 = null, GString ixx3 = null)
        {
            return FindTargetAgenda(true, ixx1, ixx2, ixx3);
        }

        public GString FindTargetApplication(GInt16 typAg)
        {
            return FindTargetApplication(typAg, true);
        }

        public void StorePreparedSession(GPreparedSessionDto session)
        {
            StorePreparedSession(session, true);
        }

        public GPreparedSessionDto ObtainPreparedSession(GString sessionId)
        {
            return ObtainPreparedSession(sessionId, true);
        }

        public void CompletePreparedSession(GString sessionId)
        {
            CompletePreparedSession(sessionId, true);
        }

        public bool EventExists(string eventId, bool newTransaction)
        {
            try
            {
                // The id must be non-blank and at most 15 characters after trimming; the trimmed
                // value is the one queried and reported.
                if ((eventId == null) || ((eventId = eventId.Trim()) == string.Empty) || (eventId.Length > 15))
                {
                    throw new GArgumentException(23200684, nameof(eventId));
                }

                if (newTransaction) ReinitServerContext();

                GInt16 dbCount = new GInt16();
                // Counts rows for the id in vas.gincuda; any count above zero means the event is
                // defined.
                Database.SQL.SelectImmediate("SELECT COUNT(*) FROM vas.gincuda WHERE id_uda=?",
                    new IGDbType[] { new GString(eventId) }, new IGDbType[] { dbCount });
                return dbCount.BaseValue > 0;
            }
            catch (Exception exc)
            {
                // Every failure, including the argument check above, is wrapped in error 23200685
                // carrying the trimmed id, or an empty string for null.
                throw new GException(23200685, ThisAssembly, exc, eventId ?? string.Empty);
            }
            finally
            {
                // Disconnects only when this call opened the context; with newTransaction false
                // the caller's context stays open.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public int RaiseEvent(string eventId, string eventParameters, bool newTransaction)
        {
            // Raises without a priority or computer name, so no follow-up update of ginluda is
            // made.
            return RaiseEvent(eventId, eventParameters, 0, null, newTransaction);
        }

        public int RaiseEvent(string eventId, string eventParameters, int porCisPri, string computerName, bool newTransaction)
        {
            try
            {
                // Uses the same 15-character id rule as EventExists. Parameters are trimmed before
                // the 1270-character limit is checked, so surrounding spaces do not count toward
                // it.
                if ((eventId == null) || ((eventId = eventId.Trim()) == string.Empty) || (eventId.Length > 15))
                {
                    throw new GArgumentException(23200301);
                }
                if (eventParameters != null)
                {
                    eventParameters = eventParameters.Trim();
                    if (eventParameters.Length > 1270)
                        throw new GArgumentOutOfRangeException(23200302);
                }

                if (newTransaction)
                    ReinitServerContext();

                // The gspg_raise_event wrapper creates the event and returns its sequence number
                // in o_por_cis_uda; blank parameters are passed as a database null rather than as
                // an empty string.
                gspg_raise_event spgRaiseEvent = new gspg_raise_event(Database);
                spgRaiseEvent.a_id_uda.Value = eventId;
                if ((eventParameters == null) || (eventParameters == string.Empty))
                    spgRaiseEvent.a_cfg_uda.IsNull = true;
                else
                    spgRaiseEvent.a_cfg_uda.Value = eventParameters;
                spgRaiseEvent.Execute();
                if (!spgRaiseEvent.o_por_cis_uda.IsNull)
                {
                    // Priority and computer name are written by a separate update of the created
                    // row, and only when at least one of them is given.
                    if ((porCisPri > 0) || !string.IsNullOrWhiteSpace(computerName))
                    {
                        UpdateEventProperties(spgRaiseEvent.o_por_cis_uda.Value, porCisPri, computerName);
                    }
                }

                if (newTransaction)
                    Database.Commit();

                // A null sequence number is reported as -1; RaiseScheduledEvent and
                // RaiseControlEvent treat -1 as "no event created".
                return spgRaiseEvent.o_por_cis_uda.IsNull ? -1 : spgRaiseEvent.o_por_cis_uda.Value;
            }
            catch (Exception exc)
            {
                // The rollback runs whatever newTransaction is, so a failure here also rolls back
                // the open work of a caller that passed false.
                Database.Rollback();
                throw new GException(23200303, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Updates only the columns supplied: a priority of 0 or less leaves por_cis_pri untouched,
        /// and a blank name leaves comp_name untouched. The name is trimmed and must fit 50
        /// characters; a 51-character name raises 23200580, which is wrapped in 23200357.
        /// </summary>
        private void UpdateEventProperties(int porCisUda, int porCisPri, string computerName)
        {
            try
            {
                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                if (porCisPri > 0)
                {
                    builder.Add("por_cis_pri", new GInt32(porCisPri));
                }
                if (!string.IsNullOrWhiteSpace(computerName))
                {
                    computerName = computerName.Trim();
                    if (computerName.Length > 50)
                        throw new GArgumentOutOfRangeException(23200580, nameof(computerName));
                    builder.Add("comp_name", new GString(computerName));
                }
                builder.AddKey("por_cis_uda", new GInt32(porCisUda));
                builder.RunUpdate(Database, "ginluda", true, false);
            }
            catch (Exception exc)
            {
                throw new GException(23200357, ThisAssembly, exc);
            }
        }

        /// <summary>
        /// Raises an event on behalf of the schedule row por_cis_kud and records the link. The
        /// raise and both updates commit together when newTransaction is true.
        /// </summary>
        public int RaiseScheduledEvent(string eventId, string eventParameters, int porCisKud, string ixsFun, string poznamka,
            int porCisPri, string computerName, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                // Raised with newTransaction false and without priority or computer, so the event
                // joins this transaction; those values are written by UpdateScheduledEventInfo
                // together with the schedule link.
                int porCisUda = RaiseEvent(eventId, eventParameters, 0, null, false);
                if (porCisUda != -1)
                {
                    UpdateScheduledEventInfo(porCisUda, porCisKud, ixsFun, poznamka, porCisPri, computerName);
                    // dat_last_gen of the schedule row is set only when an event was actually
                    // created, that is when the sequence number is not -1.
                    UpdateLastRaiseDate(porCisKud);
                }

                if (newTransaction)
                    Database.Commit();

                return porCisUda;
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200304, ThisAssembly, exc, porCisKud);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Links the raised event to its schedule row. Unlike UpdateEventProperties, ixs_fun,
        /// poznamka and por_cis_pri are always written, with blank or non-positive inputs becoming
        /// database null. comp_name is lower-cased and written only when it is given.
        /// </summary>
        private void UpdateScheduledEventInfo(int porCisUda, int porCisKud, string ixsFun, string poznamka, int porCisPri,
            string computerName)
        {
            try
            {
                ixsFun = ixsFun == null ? string.Empty : ixsFun.Trim();
                poznamka = poznamka == null ? string.Empty : poznamka.Trim();
                computerName = computerName == null ? string.Empty : computerName.Trim().ToLower();

                GInsertUpdateBuilder builder = new GInsertUpdateBuilder();
                builder.Add("por_cis_kud", new GInt32(porCisKud));
                builder.Add("ixs_fun", ixsFun == string.Empty ? GString.Null : new GString(ixsFun));
                builder.Add("poznamka", poznamka == string.Empty ? GString.Null : new GString(poznamka));
                builder.Add("por_cis_pri", (porCisPri > 0) ? new GInt32(porCisPri) : GInt32.Null);
                if (computerName != string.Empty)
                {
                    builder.Add("comp_name", new GString(computerName));
                }
                builder.AddKey("por_cis_uda", new GInt32(porCisUda));
                builder.RunUpdate(Database, "ginluda", true, false);
            }
            catch (Exception exc)
            {
                throw new GException(23200305, ThisAssembly, exc);
            }
        }

        private void UpdateLastRaiseDate(int porCisKud)
        {
            try
            {
                // Uses the database's own current-time expression (DBConst.Sysdate) rather than
                // the application server clock.
                Database.SQL.Execute(string.Format("UPDATE vas.ginskud SET dat_last_gen={0} WHERE por_cis_kud=?", Database.DBConst.Sysdate),
                    new IGDbType[] { new GInt32(porCisKud) });
            }
            catch (Exception exc)
            {
                throw new GException(23200306, ThisAssembly, exc);
            }
        }

        public int RaiseDelayedEvent(string eventId, TimeSpan delay, string poznamka, string eventParameters,
            bool newTransaction)
        {
            // The delay is added to local time, then the seconds are pushed to the next whole
            // minute. For example, 10:15:20 plus 40 s gives 10:16:00, and a time already at :00
            // seconds moves a full minute ahead. Milliseconds are left unchanged.
            DateTime raiseDate = DateTime.Now + delay;
            raiseDate = raiseDate.AddSeconds(60 - raiseDate.Second); // pro jistotu se zaokrouhlí na minutu
            return RaiseDelayedEvent(eventId, raiseDate, poznamka, eventParameters, newTransaction);
        }

        public int RaiseDelayedEvent(string eventId, DateTime raiseDate, string poznamka, string eventParameters,
            bool newTransaction)
        {
            try
            {
                // Uses the same id rule as RaiseEvent. The note is trimmed and limited to 254
                // characters, while a null note stays null.
                if ((eventId == null) || ((eventId = eventId.Trim()) == string.Empty) || (eventId.Length > 15))
                {
                    throw new GArgumentException(23200315);
                }
                if (poznamka != null)
                {
                    poznamka = poznamka.Trim();
                    if (poznamka.Length > 254)
                    {
                        throw new GArgumentException(23200318);
                    }
                }

                if (newTransaction)
                    ReinitServerContext();

                GInt32 porCisKud = GetScheduledEventId();
                // A start less than one minute ahead is pushed one minute later, and a start that
                // is still in the past then fails. For example, now minus 30 s becomes now plus 30
                // s and passes; now minus 2 min becomes now minus 1 min and raises 23200425.
                if (raiseDate < (DateTime.Now + new TimeSpan(0, 1, 0)))
                    raiseDate = raiseDate.AddMinutes(1);
                if (raiseDate < DateTime.Now)
                    throw new GException(23200425, ThisAssembly);
                // The schedule is stored as an ExactlyAt(...) configuration expression holding the
                // date without fractional seconds; the remaining arguments are fixed literals.
                GString cfgUda = new GString("ExactlyAt(" + raiseDate.ToString(GDateTime.FormatWithoutFraction) + ",null,1,null,null,null)");
                Database.SQL.Execute("INSERT INTO vas.ginskud(por_cis_kud,id_uda,poznamka,cfg_uda,zmenu_prov,ixs_fun) VALUES (?,?,?,?,?,?)",
                    new IGDbType[] { porCisKud, new GString(eventId), new GString(poznamka), cfgUda, SessionInfo.IxsZmp, SessionInfo.IxsFun });
                InsertScheduledEventsParameters(porCisKud, eventParameters);
                // The control event gin_uda_nackonf is raised in the same transaction after the
                // schedule is written, so it is committed or rolled back together with the
                // schedule.
                RaiseControlEvent("gin_uda_nackonf", null, false);

                if (newTransaction)
                    Database.Commit();

                return porCisKud.BaseValue;
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200319, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Allocates the next schedule number from the single counter row (jeden = 0) of
        /// vas.ginrkud. Errors from the increment are ignored and the value is then read back; for
        /// example, counter 41 becomes 42 and 42 is returned. If no row exists yet, the update
        /// changes nothing, the select finds nothing, a row holding 1 is inserted and 1 is
        /// returned.
        /// </summary>
        private GInt32 GetScheduledEventId()
        {
            try
            {
                Database.SQL.Execute("UPDATE vas.ginrkud SET por_cis_kud_max = por_cis_kud_max + 1 WHERE jeden = 0");
            }
            catch {}
            try
            {
                GInt32 porCisKud = new GInt32();
                if (!Database.SQL.SelectImmediate("SELECT por_cis_kud_max FROM vas.ginrkud where jeden = 0", new IGDbType[] { porCisKud }))
                {
                    Database.SQL.Execute("INSERT INTO vas.ginrkud(jeden,por_cis_kud_max) VALUES (0,1)");
                    porCisKud.Value = 1;
                }
                return porCisKud;
            }
            catch (Exception exc)
            {
                throw new GException(23200320, ThisAssembly, exc);
            }
        }

        /// <summary>
        /// Splits the trimmed parameters into 254-character rows of vas.gindkud numbered from 1.
        /// For example, 600 characters give 600/254 = 2 remainder 92, so three rows holding
        /// characters 0-253, 254-507 and 508-599. Null or blank parameters insert nothing.
        /// </summary>
        private void InsertScheduledEventsParameters(GInt32 porCisKud, string eventParameters)
        {
            try
            {
                if (eventParameters != null)
                {
                    if ((eventParameters = eventParameters.Trim()) != string.Empty)
                    {
                        GInt32 porCislo = new GInt32();
                        GString configUda = new GString(254);
                        int chunkSize = 254;
                        int poolSize = 0;
                        int poolCount = eventParameters.Length / chunkSize;
                        if ((eventParameters.Length % chunkSize) > 0) poolCount++;
                        for (int cnt = 0; cnt < poolCount; cnt++)
                        {
                            poolSize = cnt * chunkSize;
                            porCislo.Value = cnt + 1;
                            // The last chunk takes the rest of the text when fewer than 254
                            // characters remain; the same GString and GInt32 objects are reused
                            // for every row.
                            configUda.Value = eventParameters.Length - poolSize < chunkSize
                                ? eventParameters.Substring(poolSize)
                                : eventParameters.Substring(poolSize, chunkSize);
                            const string csQueryPattern = "INSERT INTO vas.gindkud(por_cis_kud,por_cislo,config_uda) VALUES (?,?,?)";
                            Database.SQL.Execute(csQueryPattern, new IGDbType[] { porCisKud, porCislo, configUda });
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200321, ThisAssembly, exc);
            }
        }

        public bool RaiseControlEvent(string eventId, string eventParameters, bool newTransaction)
        {
            try
            {
                // Null becomes empty and fails the lookup, so only the exact, case-sensitive
                // trimmed ids of m_casControlEventsId are accepted.
                eventId = eventId == null ? string.Empty : eventId.Trim();
                if (Array.IndexOf(m_casControlEventsId, eventId) == -1)
                {
                    throw new GException(23200363, ThisAssembly);
                }

                if (newTransaction)
                    ReinitServerContext();

                int porCisUda = -1;
                // One event is raised per computer running the task service. When multiple-service
                // mode is off, the loop stops after the first event and leaves its computer name
                // unset; when it is on, each event is addressed to its own computer.
                string[] computerNames = GetZudServiceComputerNames(false);
                foreach (string computerName in computerNames)
                {
                    porCisUda = RaiseEvent(eventId, eventParameters, 0, null, false);
                    if (porCisUda == -1) break;
                    if (!MultipleZudService) break;
                    UpdateEventComputerName(porCisUda, computerName);
                }

                if (newTransaction)
                    Database.Commit();

                // With no running service the loop never runs, no event is created and false is
                // returned. False is also returned when a raise produced no sequence number.
                return porCisUda != -1;
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200364, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Finds running task-service instances from the login log (vas.ginllog), holding one
        /// context open for the whole query and fetch when newTransaction is true.
        /// </summary>
        public string[] GetZudServiceComputerNames(bool newTransaction)
        {
            try
            {
                string from = string.Empty;
                string where = string.Empty;
                string onlyLastService = string.Empty;
                GString computerName = new GString(50);
                List<string> computers = new List<string>();

                if (newTransaction)
                    ReinitServerContext();

                // Outside disconnect mode, extra conditions keep only logins whose database
                // session is still alive, checked against each platform's session catalogue. Other
                // database types, and disconnect mode, rely on the log table alone.
                if (!Configuration.PrizDisconnect)
                {
                    switch (Database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix:
                            where = "ginllog.sessid IN (SELECT sid FROM sysmaster:informix.syssessions) AND ";
                            // On Informix and MSSQL only the newest self-login log row for the
                            // same session id is kept.
                            onlyLastService = " AND NOT EXISTS (SELECT 1 FROM vas.ginllog c WHERE c.ixs_lpc = c.ixs_lpc_nad AND c.sessid = ginllog.sessid AND c.log_por_cislo > ginllog.log_por_cislo)";
                            break;
                        case GDBCommon.DatabaseType.Oracle:
                            from = ",sys.V_$SESSION v_session";
                            where = "ginllog.ixs_lpc = SUBSTR(v_session.client_identifier,1,12) AND v_session.sid > 0 AND TYPE = 'USER' AND ";
                            break;
                        case GDBCommon.DatabaseType.MSSQL:
                            where = "ginllog.sessid IN (SELECT sysprocesses.spid FROM sys.sysprocesses sysprocesses WHERE sysprocesses.dbid = DB_ID() AND sysprocesses.program_name LIKE 'GSSZUD01%') AND ";
                            onlyLastService = " AND NOT EXISTS (SELECT 1 FROM vas.ginllog c WHERE c.ixs_lpc = c.ixs_lpc_nad AND c.sessid = ginllog.sessid AND c.log_por_cislo > ginllog.log_por_cislo)";
                            break;
                    }
                }
                // Selects the distinct instance ids of GSSZUD01 logins that are not logged out and
                // have a non-zero session. Each login must have started after the last recorded
                // reboot, or no reboot may be recorded, and must be the newest such login for its
                // instance.
                string query = "SELECT DISTINCT ginllog.ins_id" +
                               " FROM vas.ginllog ginllog" + from +
                               " WHERE " + where + "ginllog.faze = 'GSSZUD01'" +
                               " AND ginllog.dat_logout IS NULL" +
                               " AND ginllog.ixs_lpc = ginllog.ixs_lpc_nad" +
                               " AND ginllog.sessid IS NOT NULL AND ginllog.sessid != 0" +
                               " AND EXISTS (SELECT 1 FROM vas.ginscfd a WHERE a.dat_last_reboot IS NULL OR a.dat_last_reboot < ginllog.dat_login)" +
                               " AND NOT EXISTS (SELECT 1 FROM vas.ginllog b WHERE b.ixs_lpc = b.ixs_lpc_nad AND b.faze = ginllog.faze AND b.ins_id = ginllog.ins_id AND b.log_por_cislo > ginllog.log_por_cislo)" +
                               onlyLastService;
                Database.SQL.SelectPrepare(query);
                Database.SQL.SelectOpen(computerName);
                string computerFullName = string.Empty;
                int dividerPos = 0;
                while (Database.SQL.SelectFetch())
                {
                    computerFullName = computerName.BaseValueTrimmed;
                    if (computerFullName != string.Empty)
                    {
                        // The instance id may carry a bracketed suffix, which is cut off before
                        // the name is lower-cased; for example "SRV01[2]" gives "srv01". A '[' in
                        // the first position is kept, because only positions above 0 are cut.
                        dividerPos = computerFullName.IndexOf('[');
                        if (dividerPos > 0) computerFullName = computerFullName.Substring(0, dividerPos);
                        computers.Add(computerFullName.ToLower());
                    }
                }

                if (newTransaction)
                    Database.Commit();

                return computers.ToArray();
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200365, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        private bool GetMultipleZudService()
        {
            try
            {
                GString configuration = new GString(200);
                // Reads zud_rad_rezim first at level 30 for the session's licence address, and at
                // level 10 when that value is blank. Only the trimmed value "2" means
                // multiple-service mode.
                Database.SQL.SelectImmediate("SELECT config FROM vas.ginspar WHERE uroven_cfg=30 AND subj_cfg=? AND param='zud_rad_rezim' AND aktivita=100",
                    new IGDbType[] { SessionInfo.LicAdr }, new IGDbType[] { configuration });
                if (configuration.BaseValueTrimmed == string.Empty)
                {
                    Database.SQL.SelectImmediate("SELECT config FROM vas.ginspar WHERE uroven_cfg=10 AND param='zud_rad_rezim' AND aktivita=100",
                        new IGDbType[] { configuration });
                }
                return configuration.BaseValueTrimmed == "2";
            }
            catch (Exception exc)
            {
                throw new GException(23200366, ThisAssembly, exc);
            }
        }

        private void UpdateEventComputerName(int porCisUda, string computerName)
        {
            try
            {
                Database.SQL.Execute("UPDATE vas.ginluda SET comp_name=? WHERE por_cis_uda=?",
                    new GString(computerName, 50), new GInt32(porCisUda));
            }
            catch (Exception exc)
            {
                throw new GException(23200367, ThisAssembly, exc);
            }
        }

        /// <summary>
        /// The interface entry point runs with its own server context, while the public overload
        /// defaults newTransaction to false.
        /// </summary>
        void IGSharedLogic.PolicyEnforcementPoint(string resource, string parameters)
        {
            PolicyEnforcementPoint(resource, parameters, true);
        }

        public void PolicyEnforcementPoint(string resource, string parameters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Selects every ginsgdt script whose description contains "pep=<resource>", using
                // LIKE with wildcards on both sides, so resource "ab" also matches "pep=abc". The
                // scripts run in turn, and the first failing script ends the loop with its
                // exception.
                string ixsGdtFilter = "%pep=" + resource + "%";
                foreach (string ixsGdt in Database.DbSelectStringArrayFs(21000104, FormattableStringFactory.Create("SELECT ixs_gdt FROM vas.ginsgdt WHERE popis LIKE {0}", ixsGdtFilter)))
                {
                    PolicyEnforcementPointCallGmz((GString)ixsGdt, resource, parameters);
                }
            }
            finally
            {
                // This method neither commits nor rolls back; it only releases a context that it
                // opened itself.
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Data context handed to the script evaluator, exposing the session's ICO and log sequence
        /// number.
        /// </summary>
        private class PolicyEnforcementPointContextObject : IGDto
        {
            public int LogPorCislo { get; internal set; }
            public string Ico { get; internal set; }
        }

        /// <summary>
        /// Runs one policy script: it builds the input variables, runs the script against the
        /// database with a data context, logs the outputs, and converts script errors into
        /// exceptions carrying the PEP and script ids.
        /// </summary>
        private void PolicyEnforcementPointCallGmz(GString ixsGdt, string pepId, string pepParameters)
        {
            Log.Info($"GMZ Run: {ixsGdt}");
            // Formats the script error number as "n: " for the message, and as empty text for
            // null, 0 or -1.
            string AdtErrNumberExtInfo(int? adtErrNumber) => adtErrNumber.HasValue == false ? string.Empty : adtErrNumber == 0 ? string.Empty : adtErrNumber == -1 ? string.Empty : $"{adtErrNumber}: ";
            // Input variables are fixed session values plus one Var.<name> for each "name=value"
            // item of pepParameters, split on ';' with empty items dropped; "a=1;b=2" adds Var.a
            // and Var.b. Only the text after the first '=' and before any second one is used. An
            // item without '=' throws, and so does a repeated name or a fixed name, through
            // Dictionary.Add.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["Var.log_por_cislo"] = SessionInfo.LogPorCislo.BaseValue;
            parameters["Var.ixs_gdt"] = ixsGdt;
            parameters["Var.is_zud"] = false;
            parameters["Var.ep_id"] = new GString(pepId);
            foreach (var pepParameter in pepParameters.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pepParameterParts = pepParameter.Split('=');
                parameters.Add("Var." + pepParameterParts[0], new GString(pepParameterParts[1]));
            }
            var tokenSource = new CancellationTokenSource();
            CancellationToken token = tokenSource.Token;
            // Context text attached to every error raised below; it is extended with the main
            // script name once the source manager exists.
            var context = $"PEP={pepId},GMZ={ixsGdt}";
            try
            {
                // The script source is loaded from the database by the ixs_gdt id; the reader and
                // the engine are disposed in reverse order when the run ends or fails.
                using (var scriptManager = new GAdtScriptSourceManagerDb(Database, (string)ixsGdt, true, true, false))
                {
                    context += ",SCRIPT=" + scriptManager.MainFileScriptName;
                    using (var adtScriptReader = scriptManager.MakeAdtScriptReader(scriptManager.MainFileScriptName))
                        using (GScriptEngine adtEval = new GScriptEngine(scriptManager, adtScriptReader, token, parameters, Database))
                        {
                            adtEval.AdtEvalEng.DataContext = new PolicyEnforcementPointContextObject
                            {
                                Ico = SessionInfo.Ico.BaseValueTrimmed,
                                LogPorCislo = SessionInfo.LogPorCislo.BaseValue
                            };
                            // Runs without a GUI; display requests such as prints and errors are
                            // routed to GmzDisplay.
                            adtEval.is_gui = false;
                            adtEval.OnDisplayRequred += GmzDisplay;
                            adtEval.Run();
                            // Output variables are only traced to the log; nothing is returned to
                            // the caller.
                            foreach (var kvp in adtEval.OutputVariables)
                            {
                                var value = kvp.Value.ToString();
                                Log.Trace($"GMZ OUT VAR {kvp.Key}: {value}");
                            }
                        }
                }
            }
            catch (GAdtUserThrowException exc)
            {
                // A script's own throw becomes a non-fatal exception carrying its text. Other
                // script-engine errors and any remaining exception become GException; all three
                // carry the PEP/GMZ context.
                Log.Info(exc, $"GMZ USER ERROR: {exc.AdtErrText}");
                throw new GNonFatalException(21000105, 21090050, exc, exc.AdtErrText, context, AdtErrNumberExtInfo(exc.AdtErrNumber));
            }
            catch (GAdtException exc)
            {
                Log.Info(exc, $"GMZ FATAL ERROR: {exc.ShortMessage}");
                throw new GException(21000106, 21090050, exc, exc.ShortMessage, context, AdtErrNumberExtInfo(exc.AdtErrNumber));
            }
            catch (Exception exc)
            {
                Log.Error(exc, $"GMZ FATAL ERROR: {exc.Message}");
                throw new GException(21000107, 21090050, exc, exc.Message, context, "");
            }
        }

        /// <summary>
        /// Answers the engine's display requests for a run on the server. Errors are logged and
        /// answered with Stop, all three print kinds are logged at Info, an interaction gets no
        /// response, and any other request type throws NotImplementedException.
        /// </summary>
        private GAdtDisplayResponse GmzDisplay(GAdtDisplayRequest a_request)
        {
            string messageText = a_request.messagetext;
            switch (a_request.type)
            {
                case GRequrementEnum.Error:
                    Log.Info(a_request.adt_command.Error, $"GMZ ERROR");
                    a_request.adt_command.ErrorUserResponse = GErrorUserResponseEnum.Stop;
                    return new GAdtDisplayResponse(a_request.adt_command.ErrorUserResponse);
                case GRequrementEnum.Interaction:
                    return null;
                case GRequrementEnum.Print:
                    Log.Info($"GMZ PRINT: {messageText}");
                    return null;
                case GRequrementEnum.Print_ln:
                    Log.Info($"GMZ PRINT_LN: {messageText}");
                    return null;
                case GRequrementEnum.Print_cr:
                    Log.Info($"GMZ PRINT_CR: {messageText}");
                    return null;
                default:
                    throw new NotImplementedException();
            }
        }

        #region Get & Set

        public GInt32 GetIszrAis(bool newTransaction = false)
        {
            // Each of these accessors re-checks the ICO/ISU through GetIszrProperties, which
            // reloads the ISZR fields only when the resolved ISU has changed, and then returns the
            // cached field.
            GetIszrProperties(newTransaction);
            return m_gnIszrAis;
        }

        public GString GetIszrOvm(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_gsIszrOvm;
        }

        public GString GetIsepZkratkaOvm(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_sIsepZkratkaOvm;
        }

        public GString GetIsepSidloOvm(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_sIsepSidloOvm;
        }

        public GString GetIszrSubjekt(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_gsIszrSubjekt;
        }

        public GString GetIszrTypOvmAisc(bool newTransaction = false)
        {
            // The saved defaults are loaded first, so the value is computed for the user's stored
            // agenda and not for a newly chosen one.
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            if (m_gsIszrTypOvmAisc == null)
                m_gsIszrTypOvmAisc = ObtainIszrTypOvmAisc(newTransaction);
            return m_gsIszrTypOvmAisc;
        }

        public GInt16 GetIszrAiseo(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            if (m_gnIszrAiseo.IsNull)
                m_gnIszrAiseo = ObtainIszrPristupAiseo(newTransaction);
            return m_gnIszrAiseo;
        }

        public GInt16 GetIszrAisc(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            if (m_gnIszrAisc.IsNull)
                m_gnIszrAisc = ObtainIszrPristupAisc(newTransaction);
            return m_gnIszrAisc;
        }

        public GInt16 GetIszrIsep(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            if (m_nIszrIsep.IsNull)
                m_nIszrIsep = ObtainIszrPristupISEP(newTransaction);
            return m_nIszrIsep;
        }

        public GString GetIszrDefaultAgenda(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            // If nothing was saved, or the saved agenda is no longer permitted, a default is
            // chosen from the permitted agendas without filters.
            if (m_gsIszrDefaultAgenda == null)
                SetIszrDefaultAgenda(newTransaction, null, null, null, null);
            return m_gsIszrDefaultAgenda;
        }

        public GString GetIszrDefaultRole(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            // Role and purpose are picked for the current default agenda, which the Set methods
            // resolve first through GetIszrDefaultAgenda.
            if (m_gsIszrDefaultRole == null)
                SetIszrDefaultRole(newTransaction);
            return m_gsIszrDefaultRole;
        }

        public GString GetIszrDefaultDuvodUcel(bool newTransaction = false)
        {
            if (!IszrDefaultsInitialized)
                LoadIszrDefaults(newTransaction);
            if (m_gsIszrDefaultDuvodUcel == null)
                SetIszrDefaultDuvodUcel(newTransaction);
            return m_gsIszrDefaultDuvodUcel;
        }

        public GString GetIszrCertificateId(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_gsIszrCertificateId;
        }

        public GString GetIszrCertificateHash(bool newTransaction = false)
        {
            // The hash is looked up once per certificate id; SetIszrProperties clears it when it
            // loads certificate data.
            if (m_gsIszrCertificateHash == null)
                m_gsIszrCertificateHash = GetIszrCertificateHash(GetIszrCertificateId(newTransaction), newTransaction);
            return m_gsIszrCertificateHash;
        }

        public GString GetIsepCertificateId(bool newTransaction = false)
        {
            GetIszrProperties(newTransaction);
            return m_sIsepCertificateId;
        }

        public GString GetIsepCertificateHash(bool newTransaction = false)
        {
            // Only a non-empty hash stays cached; an empty result is looked up again on the next
            // call.
            if (m_sIsepCertificateHash.IsNullOrEmpty)
                m_sIsepCertificateHash = GetIsepCertificateHash(GetIsepCertificateId(newTransaction), newTransaction);
            return m_sIsepCertificateHash;
        }

        #endregion

        #region GENERAL ISZR & ISEP

        /// <summary>
        /// Chooses the default agenda, either as given or from the permitted list. Role and purpose
        /// are reset whenever the agenda changes, so they are later chosen again for the new
        /// agenda.
        /// </summary>
        public void SetIszrDefaultAgenda(bool newTransaction, GString agenda = null, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
        {
            bool csCreated = false;
            try
            {
                // Non-blank inputs are trimmed in place, so the caller's GString objects are
                // changed.
                if (!GExtensionMethods.IsBlank(agenda, false)) agenda.Value = agenda.Value.Trim();
                if (!GExtensionMethods.IsBlank(ixsTyp, false)) ixsTyp.Value = ixsTyp.Value.Trim();
                if (!GExtensionMethods.IsBlank(ixpDen, false)) ixpDen.Value = ixpDen.Value.Trim();
                if (!GExtensionMethods.IsBlank(typPhl, false)) typPhl.Value = typPhl.Value.Trim();
                // When no agenda is given, the current default is kept if it is among the agendas
                // permitted for the filters. Otherwise the first one (ordered by agenda code and
                // name) is taken, or GString.Null when the list is empty, and role and purpose are
                // dropped.
                if ((agenda == null) || (agenda.BaseValueTrimmed == string.Empty))
                {
                    bool agendaFinded = false;
                    GIszrDataset.IszrAgendyDataTable agends = GetIszrAgendy(newTransaction, ixsTyp, ixpDen, typPhl);
                    if ((m_gsIszrDefaultAgenda != null) && (m_gsIszrDefaultAgenda.BaseValueTrimmed != string.Empty))
                    {
                        for (int cnt = 0; cnt < agends.Rows.Count; cnt++)
                        {
                            if (agends.Rows[cnt].agenda == m_gsIszrDefaultAgenda)
                            {
                                agendaFinded = true;
                                break;
                            }
                        }
                    }
                    if (!agendaFinded)
                    {
                        // Filters are remembered only when the default actually changes; keeping
                        // an existing default leaves the previous filter values in place.
                        m_gsIszrDefaultAgenda = (agends.Rows.Count > 0) ? agends[0].agenda : GString.Null;
                        m_gsIszrDefaultRole = null;
                        m_gsIszrDefaultDuvodUcel = null;
                        m_gsIszrPreviousIxsTyp = ixsTyp ?? GString.Null;
                        m_gsIszrPreviousIxpDen = ixpDen ?? GString.Null;
                        m_gsIszrPreviousTypPhl = typPhl ?? GString.Null;
                    }
                }
                else if ((m_gsIszrDefaultAgenda == null) || (agenda.BaseValueTrimmed != m_gsIszrDefaultAgenda.BaseValueTrimmed))
                {
                    // An explicit agenda that differs from the current one: csCreated records
                    // whether this call opened the context, and the helpers below run with
                    // newTransaction false inside it.
                    if (csCreated = newTransaction) ReinitServerContext();
                    // The agenda must be permitted under the same filters; otherwise error
                    // 23200331 naming the agenda is raised and wrapped in 23200827.
                    if (IszrAgendaExists(false, agenda, ixsTyp, ixpDen, typPhl))
                    {
                        // The agenda field is set before the Obtain* calls because they read it
                        // back through GetIszrDefaultAgenda; setting it afterwards would make them
                        // use the old agenda.
                        m_gsIszrDefaultAgenda = agenda;
                        m_gsIszrDefaultRole = null;
                        m_gsIszrDefaultDuvodUcel = null;
                        m_gsIszrPreviousIxsTyp = ixsTyp ?? GString.Null;
                        m_gsIszrPreviousIxpDen = ixpDen ?? GString.Null;
                        m_gsIszrPreviousTypPhl = typPhl ?? GString.Null;
                        m_gsIszrTypOvmAisc = ObtainIszrTypOvmAisc(false);
                        m_gnIszrAiseo = ObtainIszrPristupAiseo(false);
                        m_gnIszrAisc = ObtainIszrPristupAisc(false);
                        m_nIszrIsep = ObtainIszrPristupISEP(false);
                    }
                    else
                    {
                        throw new GException(23200331, ThisAssembly, agenda.BaseValueTrimmed);
                    }
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200827, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Tests membership with a DataTable.Select filter on the trimmed agenda code.
        /// </summary>
        private bool IszrAgendaExists(bool newTransaction, GString agenda, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
        {
            GIszrDataset.IszrAgendyDataTable agendy = GetIszrAgendy(newTransaction, ixsTyp, ixpDen, typPhl);
            return agendy.Select("agenda = '" + agenda.BaseValueTrimmed + "'").Length > 0;
        }

        public GIszrDataset.IszrAgendyDataTable GetIszrAgendy(bool newTransaction, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null)
        {
            try
            {
                GIszrDataset dataset = new GIszrDataset();
                // Constraint checks are switched off while rows are loaded into the typed dataset.
                dataset.EnforceConstraints = false;

                if (newTransaction) ReinitServerContext();

                // Blank filters are left out. Each filter that is used adds both a UNION branch
                // and a parameter, in the same order as the placeholders: function, phase, then
                // document type, day and paid-service type.
                bool useIxsTyp = (ixsTyp != null) && (ixsTyp.BaseValueTrimmed != string.Empty);
                bool useIxpDen = (ixpDen != null) && (ixpDen.BaseValueTrimmed != string.Empty);
                bool useTypPhl = (typPhl != null) && (typPhl.BaseValueTrimmed != string.Empty);
                List<IGDbType> queryParameters = new List<IGDbType> { SessionInfo.IxsFun, ApplicationInfo.Faze };
                if (useIxsTyp) queryParameters.Add(new GString(ixsTyp.BaseValueTrimmed));
                if (useIxpDen) queryParameters.Add(new GString(ixpDen.BaseValueTrimmed));
                if (useTypPhl) queryParameters.Add(new GString(typPhl.BaseValueTrimmed));

                // Lists the active agendas the session's function is linked to (szrvaro), narrowed
                // to those attached to the current application phase or to any given filter value.
                string query = "SELECT szrsage.agenda,szrsage.nazev,szrsage.poznamka,szrsage.s_prist_rob" +
                               " FROM vas.szrsage szrsage,vas.szrvaro szrvaro" +
                               " WHERE szrsage.agenda = szrvaro.agenda AND szrvaro.ixs_fun = ?" +
                               " AND szrvaro.agenda IN (SELECT szrvagf.agenda FROM vas.szrvagf szrvagf" +
                               " WHERE szrvagf.faze=? AND szrvagf.aktivita=100 " +
                               (useIxsTyp ? " UNION SELECT szrvagt.agenda FROM vas.szrvagt szrvagt WHERE szrvagt.ixs_typ=? AND szrvagt.aktivita=100" : string.Empty) +
                               (useIxpDen ? " UNION SELECT szrvagk.agenda FROM vas.szrvagk szrvagk WHERE szrvagk.ixp_den=? AND szrvagk.aktivita=100" : string.Empty) +
                               (useTypPhl ? " UNION SELECT szrvagp.agenda FROM vas.szrvagp szrvagp WHERE szrvagp.typ_phl=? AND szrvagp.aktivita=100" : string.Empty) +
                               ") AND szrsage.aktivita = 100 AND szrvaro.aktivita = 100 ORDER BY 1,2";
                FillDataTable(dataset.IszrAgendy, query, queryParameters.ToArray());
                // If the narrowed list is empty, all active agendas of the function are used
                // instead, so a function with any agenda rights always gets a list.
                if (dataset.IszrAgendy.Rows.Count < 1)
                    FillDataTable(dataset.IszrAgendy, "SELECT szrsage.agenda,szrsage.nazev,szrsage.poznamka,szrsage.s_prist_rob FROM vas.szrsage szrsage,vas.szrvaro szrvaro WHERE szrsage.agenda = szrvaro.agenda AND szrvaro.ixs_fun = ? AND szrsage.aktivita = 100 AND szrvaro.aktivita = 100 ORDER BY 1,2", SessionInfo.IxsFun);
                TrimDataTable(dataset.IszrAgendy);

                return dataset.IszrAgendy;
            }
            catch (Exception exc)
            {
                throw new GException(23200314, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        public void SetIszrDefaultRole(bool newTransaction, GString role = null)
        {
            // The default agenda is resolved first. Without one, a blank role becomes GString.Null
            // and an explicit role is rejected with 23200338.
            GString agenda = GetIszrDefaultAgenda(newTransaction);
            if (!GExtensionMethods.IsBlank(role, false)) role.Value = role.Value.Trim();
            if ((role == null) || (role.BaseValueTrimmed == string.Empty))
            {
                if (agenda.BaseValueTrimmed != string.Empty)
                {
                    // The first role in the list, ordered by role code, becomes the default; an
                    // empty list gives GString.Null.
                    GIszrDataset.IszrRoleDataTable roles = GetIszrRole(agenda, newTransaction);
                    if (roles.Rows.Count > 0)
                    {
                        m_gsIszrDefaultRole = roles[0].agendova_role;
                    }
                    else
                    {
                        m_gsIszrDefaultRole = GString.Null;
                    }
                }
                else
                {
                    m_gsIszrDefaultRole = GString.Null;
                }
            }
            else if ((m_gsIszrDefaultRole == null) || (role.BaseValueTrimmed != m_gsIszrDefaultRole.BaseValueTrimmed))
            {
                // An explicit role is accepted only if it belongs to the current agenda; otherwise
                // 23200339 is raised with the agenda and role. Unlike in SetIszrDefaultAgenda,
                // errors here are not wrapped.
                if (agenda.BaseValueTrimmed == string.Empty) throw new GException(23200338, ThisAssembly);
                if (IszrRoleExists(agenda, role, newTransaction))
                {
                    m_gsIszrDefaultRole = role;
                }
                else
                {
                    throw new GException(23200339, ThisAssembly, agenda, role);
                }
            }
        }

        private bool IszrRoleExists(GString agenda, GString role, bool newTransaction)
        {
            GIszrDataset.IszrRoleDataTable roles = GetIszrRole(agenda, newTransaction);
            return roles.Select("agendova_role = '" + role.BaseValueTrimmed + "'").Length > 0;
        }

        public GIszrDataset.IszrRoleDataTable GetIszrRole(GString agenda, bool newTransaction)
        {
            try
            {
                if ((agenda == null) || (agenda.BaseValueTrimmed == string.Empty)) throw new GArgumentNullException(23200322);
                GIszrDataset dataset = new GIszrDataset();
                dataset.EnforceConstraints = false;

                if (newTransaction) ReinitServerContext();

                // When the database parameter gin_iszr_funrol equals 1, only roles also granted to
                // the session's function (szrvfar) are listed; otherwise every active role of the
                // agenda is listed.
                if (Configuration.GetDatabaseParameter("gin_iszr_funrol", 0) == 1)
                {
                    FillDataTable(dataset.IszrRole, "SELECT szrsagr.agendova_role,szrsagr.nazev,szrsagr.poznamka FROM vas.szrsagr szrsagr,vas.szrsaro szrsaro WHERE szrsagr.agendova_role = szrsaro.agendova_role AND szrsagr.agenda = ? AND szrsagr.aktivita = 100 AND szrsaro.aktivita = 100 AND EXISTS ( select * from vas.szrvfar where  szrvfar.ixs_fun = ? AND szrvfar.agenda = szrsagr.agenda AND szrvfar.agendova_role = szrsagr.agendova_role AND szrvfar.aktivita = 100) ORDER BY 1", agenda, SessionInfo.IxsFun);
                }
                else
                {
                    FillDataTable(dataset.IszrRole, "SELECT szrsagr.agendova_role,szrsagr.nazev,szrsagr.poznamka FROM vas.szrsagr szrsagr,vas.szrsaro szrsaro WHERE szrsagr.agendova_role = szrsaro.agendova_role AND szrsagr.agenda = ? AND szrsagr.aktivita = 100 AND szrsaro.aktivita = 100 ORDER BY 1", agenda);
                }

                TrimDataTable(dataset.IszrRole);

                return dataset.IszrRole;
            }
            catch (Exception exc)
            {
                throw new GException(23200323, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        public void SetIszrDefaultDuvodUcel(bool newTransaction, GString duvodUcel = null)
        {
            // A blank purpose picks the first purpose of the current agenda. An explicit purpose
            // is stored as given, without being checked against GetIszrDuvodUcely.
            if (!GExtensionMethods.IsBlank(duvodUcel, false)) duvodUcel.Value = duvodUcel.Value.Trim();
            if ((duvodUcel == null) || (duvodUcel.BaseValueTrimmed == string.Empty))
            {
                GString agenda = GetIszrDefaultAgenda(newTransaction);
                if (agenda.BaseValueTrimmed != string.Empty)
                {
                    GIszrDataset.IszrDuvodUcelyDataTable duvody = GetIszrDuvodUcely(agenda, newTransaction);
                    if (duvody.Rows.Count > 0)
                    {
                        m_gsIszrDefaultDuvodUcel = duvody[0].duvod_ucel;
                    }
                    else
                    {
                        m_gsIszrDefaultDuvodUcel = GString.Null;
                    }
                }
                else
                {
                    m_gsIszrDefaultDuvodUcel = GString.Null;
                }
            }
            else
            {
                m_gsIszrDefaultDuvodUcel = duvodUcel;
            }
        }

        public GIszrDataset.IszrDuvodUcelyDataTable GetIszrDuvodUcely(GString agenda, bool newTransaction)
        {
            try
            {
                // A blank agenda raises 23200316, which is wrapped in 23200317 like any other
                // failure here.
                if ((agenda == null) || (agenda.BaseValueTrimmed == string.Empty)) throw new GArgumentNullException(23200316);
                GIszrDataset dataset = new GIszrDataset();
                dataset.EnforceConstraints = false;

                if (newTransaction) ReinitServerContext();

                FillDataTable(dataset.IszrDuvodUcely, "SELECT duvod_ucel,poznamka FROM vas.szrsduv WHERE agenda = ? AND aktivita = 100 ORDER BY 1", agenda);
                TrimDataTable(dataset.IszrDuvodUcely);

                return dataset.IszrDuvodUcely;
            }
            catch (Exception exc)
            {
                throw new GException(23200317, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        /// <summary>
        /// Schedules the asynchronous follow-up event szr_uda_zvasync for an ISZR request and
        /// returns its schedule number.
        /// </summary>
        public int ObtainIszrAsyncProcessingResult(
            bool newTransaction, string requestId, int registerType, string serviceType,
            int ais = 0, string ovm = null, string agenda = null, string agendovaRole = null, 
            string duvodUcel = null, int delayInSeconds = 600, string poznamka = null,
            string datumOd = null, string datumDo = null, string idZmeny = null, string datumPozadavku = null)
        {
            try
            {
                // requestId and serviceType must be non-blank, and registerType must be 10, 20 or
                // 30.
                if (string.IsNullOrWhiteSpace(requestId) || ((requestId = requestId.Trim()) == string.Empty))
                {
                    throw new GArgumentException(23200332, nameof(requestId));
                }

                string gudParameters;
                int porCisUda;

                switch (registerType)
                {
                    case 10:
                    case 20:
                    case 30:
                        break;
                    default:
                        throw new GArgumentException(23200325, nameof(registerType));
                }

                if (string.IsNullOrWhiteSpace(serviceType) || ((serviceType = serviceType.Trim()) == string.Empty))
                {
                    throw new GArgumentException(23200327, nameof(serviceType));
                }

                // A blank note is replaced by resource text 23230024 of this assembly.
                if (string.IsNullOrWhiteSpace(poznamka) || ((poznamka = poznamka.Trim()) == string.Empty))
                {
                    poznamka = GResources.GetResourceText(ThisAssembly, 23230024, true);
                }

                // Builds the "Name=value;" parameter string for the event, adding only the
                // optional values that are given. For example, requestId R1, registerType 10,
                // serviceType S, ais 5 and a delay of 900 give "IdPozadavku=R1; TypRegistru=10;
                // TypSluzby=S; Ais=5; CasovaProdleva=15; DatumPozadavku=<now>;".
                gudParameters = string.Format("IdPozadavku={0}; TypRegistru={1}; TypSluzby={2};", requestId, registerType, serviceType);

                if (ais > 0)
                {
                    gudParameters += string.Format(" Ais={0};", ais);
                }
                if (!string.IsNullOrWhiteSpace(ovm))
                {
                    gudParameters += string.Format(" Ovm={0};", ovm.Trim());
                }
                if (!string.IsNullOrWhiteSpace(agenda))
                {
                    gudParameters += string.Format(" Agenda={0};", agenda.Trim());
                }
                if (!string.IsNullOrWhiteSpace(agendovaRole))
                {
                    gudParameters += string.Format(" Role={0};", agendovaRole.Trim());
                }
                if (!string.IsNullOrWhiteSpace(duvodUcel))
                {
                    gudParameters += string.Format(" DuvodUcel={0};", duvodUcel.Trim());
                }
                if (!string.IsNullOrWhiteSpace(datumOd))
                {
                    gudParameters += string.Format(" DatumOd={0};", datumOd.Trim());
                }
                if (!string.IsNullOrWhiteSpace(datumDo))
                {
                    gudParameters += string.Format(" DatumDo={0};", datumDo.Trim());
                }
                if (!string.IsNullOrWhiteSpace(idZmeny))
                {
                    gudParameters += string.Format(" IdZmeny={0};", idZmeny.Trim());
                }
                // The delay is written in minutes only when it differs from 600 s and is a whole
                // number of minutes. A delay of 900 gives 15, while 600 or 90 add nothing, though
                // the event is still scheduled with the real delay.
                if ((delayInSeconds != 600) && ((delayInSeconds % 60) == 0))
                {
                    gudParameters += string.Format(" CasovaProdleva={0};", (delayInSeconds / 60).ToString());
                }
                gudParameters += string.Format(" DatumPozadavku={0};", string.IsNullOrWhiteSpace(datumPozadavku) ? DateTime.Now.ToString(GDateTime.FormatWithoutFraction) : datumPozadavku.Trim());
                // The event is scheduled delayInSeconds from now through RaiseDelayedEvent, which
                // also rounds up to a whole minute; its schedule number is the result.
                porCisUda = RaiseDelayedEvent("szr_uda_zvasync", new TimeSpan(0, 0, delayInSeconds), poznamka, gudParameters, newTransaction);
                return porCisUda;
            }
            catch (Exception exc)
            {
                throw new GException(23200334, ThisAssembly, exc);
            }
        }

        public void LoadIszrDefaults(bool newTransaction)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                GString agenda = null;
                GString role = null;
                GString ucel = null;
                // Reads the row saved for the session's function and instance. The saved agenda is
                // applied only if it is still permitted (without filters), and the
                // agenda-dependent values are then recomputed; the role is applied only if it
                // still belongs to that agenda. The purpose is taken as stored, and without a
                // saved row all three stay unset.
                if (GetIszrDefaults(out agenda, out role, out ucel))
                {
                    if (IszrAgendaExists(false, agenda))
                    {
                        m_gsIszrDefaultAgenda = agenda;
                        m_gsIszrTypOvmAisc = ObtainIszrTypOvmAisc(false);
                        m_gnIszrAiseo = ObtainIszrPristupAiseo(false);
                        m_gnIszrAisc = ObtainIszrPristupAisc(false);
                        m_nIszrIsep = ObtainIszrPristupISEP(false);
                        if (IszrRoleExists(agenda, role, false))
                        {
                            m_gsIszrDefaultRole = role;
                        }
                    }
                    m_gsIszrDefaultDuvodUcel = ucel;
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200309, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        public void SaveIszrDefaults(bool newTransaction)
        {
            try
            {
                // Nothing is written until some default has been set. An existing row is updated
                // only when one of the three values differs; otherwise a new row is inserted.
                // Unset values are stored as database null.
                if (IszrDefaultsInitialized)
                {
                    if (newTransaction) ReinitServerContext();
                    GString agenda = null; GString role = null; GString ucel = null;
                    if (GetIszrDefaults(out agenda, out role, out ucel))
                    {
                        if ((m_gsIszrDefaultAgenda != agenda) || (m_gsIszrDefaultRole != role) || (m_gsIszrDefaultDuvodUcel != ucel))
                        {
                            agenda = (m_gsIszrDefaultAgenda == null ? GString.Null : m_gsIszrDefaultAgenda);
                            role = (m_gsIszrDefaultRole == null ? GString.Null : m_gsIszrDefaultRole);
                            ucel = (m_gsIszrDefaultDuvodUcel == null ? GString.Null : m_gsIszrDefaultDuvodUcel);
                            string query = string.Format("UPDATE vas.ginnini SET dat_zmena={0},zmenu_prov=?,agenda=?,agendova_role=?,duvod_ucel=? WHERE ixs_fun=? AND ixs_ins=?", Database.DBConst.Sysdate);
                            Database.SQL.Execute(query, new IGDbType[] { SessionInfo.IxsZmp, agenda, role, ucel, SessionInfo.IxsFun, SessionInfo.IxsIns });
                            if (newTransaction) Database.Commit();
                        }
                    }
                    else
                    {
                        agenda = (m_gsIszrDefaultAgenda == null ? GString.Null : m_gsIszrDefaultAgenda);
                        role = (m_gsIszrDefaultRole == null ? GString.Null : m_gsIszrDefaultRole);
                        ucel = (m_gsIszrDefaultDuvodUcel == null ? GString.Null : m_gsIszrDefaultDuvodUcel);
                        string query = string.Format("INSERT INTO vas.ginnini(ixs_fun,ixs_ins,dat_zmena,zmenu_prov,agenda,agendova_role,duvod_ucel) VALUES (?,?,{0},?,?,?,?)", Database.DBConst.Sysdate);
                        Database.SQL.Execute(query, new IGDbType[] { SessionInfo.IxsFun, SessionInfo.IxsIns, SessionInfo.IxsZmp, agenda, role, ucel });
                        if (newTransaction) Database.Commit();
                    }
                }
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200313, ThisAssembly, exc);
            }
            finally
            {
                // Disconnects under the same condition under which the context was opened above.
                if (IszrDefaultsInitialized && newTransaction) CondDbDisconnect();
            }
        }

        private bool GetIszrDefaults(out GString agenda, out GString agendovaRole, out GString duvodUcel)
        {
            // Buffer sizes match the columns read. Values are trimmed, and the return value tells
            // whether a row exists.
            agenda = new GString(15);
            agendovaRole = new GString(15);
            duvodUcel = new GString(255);

            bool result = Database.SQL.SelectImmediate("SELECT agenda,agendova_role,duvod_ucel FROM vas.ginnini WHERE ixs_fun = ? AND ixs_ins = ?", new IGDbType[] { SessionInfo.IxsFun, SessionInfo.IxsIns }, new IGDbType[] { agenda, agendovaRole, duvodUcel });

            if (!agenda.IsNull) agenda.Value = agenda.Value.Trim();
            if (!agendovaRole.IsNull) agendovaRole.Value = agendovaRole.Value.Trim();
            if (!duvodUcel.IsNull) duvodUcel.Value = duvodUcel.Value.Trim();

            return result;
        }

        private void GetIszrProperties(bool newTransaction)
        {
            GString ico = null;
            GString ixsIsu = null;

            // The ICO comes from the EKO parameters when they are initialized; otherwise it stays
            // null and the session ICO is used for the lookup.
            if (IsEkoInitialized && EkoParams != null)
            {
                ico = EkoParams.Ico;
                if (!ico.IsNull) ico.Value = ico.Value.Trim();
            }
            // If the ICO is the one used last time and the session ISU is set, the session ISU is
            // taken directly. Otherwise the ISU is looked up in vas.ekosico by ICO and the ICO is
            // remembered.
            if ((ico == m_gsIszrIco) && (SessionInfo.IxsIsu.BaseValueTrimmed != m_csUndefinedIxsEsu))
            {
                ixsIsu = SessionInfo.IxsIsu;
                if (!ixsIsu.IsNull) ixsIsu.Value = ixsIsu.Value.Trim();
            }
            else
            {
                ixsIsu = GetIxsIsu((ico ?? SessionInfo.Ico), newTransaction);
                m_gsIszrIco = ico;
            }

            // All ISZR fields are reloaded only when the resolved ISU differs from the one they
            // were last loaded for. If the reload throws, m_gsIszrIxsIsu is not updated, so the
            // next call tries again.
            if (ixsIsu != m_gsIszrIxsIsu)
            {
                SetIszrProperties(ixsIsu, newTransaction);
                m_gsIszrIxsIsu = ixsIsu;
            }
        }

        private GString GetIxsIsu(GString ico, bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                // A context is opened only when newTransaction is requested and no connection
                // exists, so a call inside an open connection reuses it.
                if (csCreated = newTransaction && !DatabaseConnected)
                    ReinitServerContext();
                GString ixsIsu = new GString(12);
                Database.SQL.SelectImmediate("SELECT ixs_esu FROM vas.ekosico WHERE ico = ?", new IGDbType[] { ico }, new IGDbType[] { ixsIsu });
                // Without a mapping for the ICO, the session's ISU is used.
                if (ixsIsu.IsNullOrEmpty) ixsIsu = SessionInfo.IxsIsu;
                if (!ixsIsu.IsNull) ixsIsu.Value = ixsIsu.Value.Trim();
                return ixsIsu;
            }
            catch (Exception exc)
            {
                throw new GException(23200310, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        /// <param name="ixsEsu">IXS ESU původní</param>
        /// <param name="newTransaction">Zda volat v nové transakci</param>
        /// <returns>Nový ixsEsu, pokud došlo na SESU a existuje hlavní, nebo původní</returns>
        private GString GetMainIxsEsu(GString ixsEsu, bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                // Blank or undefined ESU ids are returned unchanged, without a lookup.
                if (GExtensionMethods.IsBlank(ixsEsu, true) || ixsEsu.BaseValueTrimmed == m_csUndefinedIxsEsu)
                    return ixsEsu;

                GString ixsNad = new GString(12);
                // A cached mapping is returned first; only on a miss is vas.ginsesu queried for
                // the parent ESU.
                ixsNad.Value = ServerContext.Cache.GetGlobalItem(m_csMainIxsEsuCacheKey, ixsEsu.BaseValueTrimmed, (string) null);
                if (!ixsNad.IsNullOrWhiteSpace)
                    return ixsNad;

                if (csCreated = newTransaction && !DatabaseConnected)
                    ReinitServerContext();

                Database.SQL.SelectImmediate("SELECT ixs_nad FROM vas.ginsesu WHERE ixs_esu = ?", new IGDbType[] { ixsEsu.Trimmed }, new IGDbType[] { ixsNad });
                // Without a parent, or with the undefined id as parent, the ESU maps to itself.
                // The result, whether self or parent, is cached, so the next call for this ESU
                // needs no query.
                if (ixsNad.IsNullOrWhiteSpace || ixsNad.BaseValueTrimmed == m_csUndefinedIxsEsu)
                    ixsNad.Value = ixsEsu.BaseValueTrimmed;
                else
                    ixsNad.Value = ixsNad.Value.Trim();
                ServerContext.Cache.SetGlobalItem(m_csMainIxsEsuCacheKey, ixsNad.Value, ixsEsu.BaseValueTrimmed);
                return ixsNad;
            }
            catch (Exception exc)
            {
                throw new GException(23200781, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Loads every ISU-dependent ISZR and ISEP field; GetIszrProperties calls it when the
        /// resolved ISU changes.
        /// </summary>
        private void SetIszrProperties(GString ixsIsu, bool newTransaction)
        {
            GInt32 ais = new GInt32();
            GString ovm = new GString(36);
            GString ismIxsCer = new GString(12);
            GString isepIxsCer = new GString(12);
            GString subjekt = new GString(65);
            GString revIxsEsu = new GString(12);

            bool csCreated = false;
            try
            {
                if (csCreated = newTransaction && !DatabaseConnected)
                    ReinitServerContext();

                GString zkratkaovm = new GString(16);
                // Loads the AIS, OVM, certificate ids, subject and OVM abbreviation from the ISU's
                // active record joined with its OVM.
                Database.SQL.SelectImmediate("SELECT isu.ais,isu.ovm,isu.ixs_cer,isu.subjekt,isu.ixs_cer_isep,ovm.zkratka FROM vas.szrsisu isu, vas.szrsovm ovm WHERE isu.ixs_isu = ? AND isu.aktivita = 100 AND isu.ovm = ovm.ovm",
                    new IGDbType[] { ixsIsu }, new IGDbType[] { ais, ovm, ismIxsCer, subjekt, isepIxsCer, zkratkaovm });
                m_sIsepCertificateId = isepIxsCer;
                // If the ISU has no usable AIS/OVM, the record of its main ESU is tried instead,
                // overwriting the same buffers and the ISEP certificate id.
                if (ais.IsNull || ovm.IsNullOrEmpty)
                {
                    revIxsEsu = GetMainIxsEsu(ixsIsu, newTransaction);
                    if (revIxsEsu.BaseValueTrimmed != ixsIsu.BaseValueTrimmed)
                    {
                        Database.SQL.SelectImmediate("SELECT isu.ais,isu.ovm,isu.ixs_cer,isu.subjekt,isu.ixs_cer_isep,ovm.zkratka FROM vas.szrsisu isu, vas.szrsovm ovm WHERE isu.ixs_isu = ? AND isu.aktivita = 100 AND isu.ovm = ovm.ovm",
                            new IGDbType[] { revIxsEsu }, new IGDbType[] { ais, ovm, ismIxsCer, subjekt, isepIxsCer, zkratkaovm });
                        m_sIsepCertificateId = isepIxsCer;
                    }
                }

                GString sidlo = new GString(100);
                // The seat is taken from the original ISU's ESU row, even when the other data came
                // from the main ESU.
                Database.SQL.SelectImmediate("SELECT obec FROM vas.ginsesu WHERE ixs_esu = ?",
                    new IGDbType[] { ixsIsu }, new IGDbType[] { sidlo });

                m_sIsepZkratkaOvm = zkratkaovm;
                m_sIsepSidloOvm = sidlo;

                if (!m_sIsepZkratkaOvm.IsNullOrEmpty) m_sIsepZkratkaOvm = m_sIsepZkratkaOvm.Trim();
                if (!m_sIsepSidloOvm.IsNullOrEmpty) m_sIsepSidloOvm = m_sIsepSidloOvm.Trim();
                if (!m_sIsepCertificateId.IsNullOrEmpty) m_sIsepCertificateId = m_sIsepCertificateId.Trim();

                if (!ovm.IsNull) ovm.Value = ovm.Value.Trim();
                if (!ismIxsCer.IsNull) ismIxsCer.Value = ismIxsCer.Value.Trim();
                if (!subjekt.IsNull) subjekt.Value = subjekt.Value.Trim();
            }
            catch (Exception exc)
            {
                throw new GException(23200311, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }

            // Checked after the finally block, so the context is already released. The error is
            // not wrapped and names both the ISU and the main ESU that was tried.
            if (ais.IsNull || ovm.IsNullOrEmpty)
                throw new GException(23200312, ThisAssembly)
                    {AdditionalInfo = "ixs_isu:" + ixsIsu.BaseValueTrimmed + "  ixs_nad:" + revIxsEsu.BaseValueTrimmed };

            m_gnIszrAis = ais;
            m_gsIszrOvm = ovm;
            m_gsIszrCertificateId = ismIxsCer;
            // The certificate hash is cleared so that GetIszrCertificateHash reads it for the
            // certificate id just loaded.
            m_gsIszrCertificateHash = null;
            // A blank subject falls back to the session's organisation name, cut to 65 characters;
            // an 80-character name keeps its first 65.
            if (subjekt.BaseValueTrimmed == string.Empty)
                m_gsIszrSubjekt = (SessionInfo.NazevOrj.BaseValueTrimmed.Length > 65 ? new GString(SessionInfo.NazevOrj.BaseValueTrimmed.Substring(0, 65)) : new GString(SessionInfo.NazevOrj.BaseValueTrimmed, 65));
            else
                m_gsIszrSubjekt = subjekt;
        }

        private GString ObtainIszrTypOvmAisc(bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                GString typOvmAisc = new GString(10);
                GInt32 ais = GetIszrAis(newTransaction);
                GString agenda = GetIszrDefaultAgenda(newTransaction);
                // Requires both the AIS and the default agenda; a blank or missing szrsagc value
                // is returned as GString.Null.
                if ((ais != null) && (agenda != null))
                {
                    if (csCreated = newTransaction && !DatabaseConnected)
                        ReinitServerContext();
                    Database.SQL.SelectImmediate("SELECT typ_ovm_aisc FROM vas.szrsagc WHERE ais = ? AND agenda = ? AND aktivita = 100",
                        new IGDbType[] { ais, agenda }, new IGDbType[] { typOvmAisc });
                    if (!typOvmAisc.IsNull) typOvmAisc.Value = typOvmAisc.Value.Trim();
                }
                return typOvmAisc.BaseValueTrimmed == string.Empty ? GString.Null : typOvmAisc;
            }
            catch (Exception exc)
            {
                throw new GException(23200426, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GInt16 ObtainIszrPristupAiseo(bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                GInt16 pristupAiseo = new GInt16(0);
                // Reads s_prist_aiseo from the function's active link to the default agenda; the
                // buffer starts at 0 before the query.
                GString agenda = GetIszrDefaultAgenda(newTransaction);
                if (agenda != null)
                {
                    if (csCreated = newTransaction && !DatabaseConnected)
                        ReinitServerContext();
                    Database.SQL.SelectImmediate("SELECT s_prist_aiseo FROM vas.szrvaro WHERE agenda = ? AND ixs_fun = ? AND aktivita = 100",
                        new IGDbType[] { agenda, SessionInfo.IxsFun }, new IGDbType[] { pristupAiseo });
                }
                return pristupAiseo.BaseValue == GInt16.Null ? GInt16.Null : pristupAiseo;
            }
            catch (Exception exc)
            {
                throw new GException(25600001, 25600002, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GInt16 ObtainIszrPristupAisc(bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                GInt16 pristupAisc = new GInt16(0);
                // Same lookup as ObtainIszrPristupAiseo, reading s_prist_aisc instead.
                GString agenda = GetIszrDefaultAgenda(newTransaction);
                if (agenda != null)
                {
                    if (csCreated = newTransaction && !DatabaseConnected)
                        ReinitServerContext();
                    Database.SQL.SelectImmediate("SELECT s_prist_aisc FROM vas.szrvaro WHERE agenda = ? AND ixs_fun = ? AND aktivita = 100",
                        new IGDbType[] { agenda, SessionInfo.IxsFun }, new IGDbType[] { pristupAisc });
                }
                return pristupAisc.BaseValue == GInt16.Null ? GInt16.Null : pristupAisc;
            }
            catch (Exception exc)
            {
                throw new GException(31600001, 25600002, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GInt16 ObtainIszrPristupISEP(bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                GInt16 sPristIsep = new GInt16(0);
                // Same lookup as ObtainIszrPristupAiseo, reading s_prist_isep instead.
                GString agenda = GetIszrDefaultAgenda(newTransaction);
                if (agenda != null)
                {
                    if (csCreated = newTransaction && !DatabaseConnected)
                        ReinitServerContext();
                    Database.SQL.SelectImmediate("SELECT s_prist_isep FROM vas.szrvaro WHERE agenda = ? AND ixs_fun = ? AND aktivita = 100",
                        new IGDbType[] { agenda, SessionInfo.IxsFun }, new IGDbType[] { sPristIsep });
                }
                return sPristIsep.BaseValue == GInt16.Null ? GInt16.Null : sPristIsep;
            }
            catch (Exception exc)
            {
                throw new GException(25850001, 25800001, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GString GetIszrCertificateHash(GString ixsCer, bool newTransaction)
        {
            bool csCreated = false;
            try
            {
                GString hash = new GString(254);
                // A blank certificate id gives GString.Null without a query. Otherwise the
                // fingerprint (otisk) of the active certificate row is read, and an empty value
                // also becomes GString.Null.
                if ((ixsCer != null) && (ixsCer.BaseValueTrimmed != string.Empty))
                {
                    if (csCreated = newTransaction && !DatabaseConnected)
                        ReinitServerContext();
                    Database.SQL.SelectImmediate("SELECT otisk FROM vas.wflscer WHERE ixs_cer = ? and aktivita = 100",
                        new IGDbType[] { ixsCer }, new IGDbType[] { hash });
                    if (!hash.IsNull) hash.Value = hash.Value.Trim();
                }
                return hash.BaseValueTrimmed == string.Empty ? GString.Null : hash;
            }
            catch (Exception exc)
            {
                throw new GException(23200326, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GString GetIsepCertificateHash(GString ixsCer, bool newTransaction)
        {
            // Unlike GetIszrCertificateHash, an empty fingerprint read from the database is
            // returned as it is, not turned into GString.Null.
            if (ixsCer.IsNullOrEmpty)
                return GString.Null;

            bool csCreated = false;
            try
            {
                GString hash = new GString(254);

                if (csCreated = newTransaction && !DatabaseConnected)
                    ReinitServerContext();
                Database.SQL.SelectImmediate("SELECT otisk FROM vas.wflscer WHERE ixs_cer = ? and aktivita = 100",
                    new IGDbType[] { ixsCer }, new IGDbType[] { hash });

                if (!hash.IsNullOrEmpty)
                    hash = hash.Trim();

                return hash;
            }
            catch (Exception exc)
            {
                throw new GException(25800002, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        #endregion

        public bool LicencniCertifikatExists(GString pol, GString ppol, bool newTransaction)
        {
            try
            {
                // Both codes must be non-blank. Results are cached per session under "pol#ppol"
                // (pol 10 and ppol 20 give key "10#20"), and both true and false results are
                // stored.
                if ((pol == null) || (pol.BaseValueTrimmed == string.Empty))
                    throw new GArgumentException(23200328, nameof(pol));
                if ((ppol == null) || (ppol.BaseValueTrimmed == string.Empty))
                    throw new GArgumentException(23200329, nameof(ppol));
                bool? found = SearchLicenceCache((string)pol, (string)ppol);
                if (!found.HasValue)
                {
                    if (newTransaction)
                        ReinitServerContext();
                    // Validity dates and the licence address are added by GetGinslicData; any
                    // matching row means the certificate exists.
                    found = GetGinslicData(false, FilterGinslic.pol.FilterEqual(pol), FilterGinslic.ppol.FilterEqual(ppol)).Any();
                    WriteLicenceCache((string)pol, (string)ppol, found.Value);
                }
                else
                {
                    // On a cache hit no context was opened, so newTransaction is cleared to keep
                    // finally from disconnecting.
                    newTransaction = false;
                }
                return found.Value;
            }
            catch (Exception exc)
            {
                throw new GException(23200330, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        private bool? SearchLicenceCache(string pol, string ppol)
        {
            try
            {
                // Returns null when nothing is cached for the pair, which is how a miss is told
                // apart from a stored false.
                return ServerContext.Cache.GetSessionItem(m_csIxxCacheLicencniCertifikaty, string.Join("#", pol, ppol), (bool?)null);
            }
            catch (Exception exc)
            {
                throw new GException(23200500, ThisAssembly, exc);
            }
        }

        private void WriteLicenceCache(string pol, string ppol, bool value)
        {
            try
            {
                ServerContext.Cache.SetSessionItem(m_csIxxCacheLicencniCertifikaty, value, string.Join("#", pol, ppol));
            }
            catch (Exception exc)
            {
                throw new GException(23200501, ThisAssembly, exc);
            }
        }

        public bool LicencniCertifikatIASExists(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Counts licences valid now by the database clock that have ppol 345, a positive
                // count and the installation's licence, and whose pol is 1100 or any pol listed
                // for the current phase in gincppf.
                string query = $"SELECT COUNT(*) FROM vas.ginslic c WHERE ppol = '345' AND dat_od < {Database.DBConst.Sysdate} AND dat_do > {Database.DBConst.Sysdate} AND pocet > 0 AND lic = (SELECT lic FROM vas.ginscfd) AND (pol='1100' OR pol IN (SELECT DISTINCT pol FROM vas.gincppf WHERE faze = ?))";
                return Database.SQL.SelectCount(query, ServerContext.GetApplicationInfo().Faze) > 0;
            }
            catch (Exception exc)
            {
                throw new GException(30250001, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public bool LicencniCertifikatExists(string pol, bool newTransaction)
        {
            return LicencniCertifikatExists(pol, null, false, newTransaction);
        }

        public bool LicencniCertifikatExistsAll(string pol, string[] ppol, bool newTransaction)
        {
            return LicencniCertifikatExists(pol, ppol, true, newTransaction);
        }

        public bool LicencniCertifikatExistsAny(string pol, string[] ppol, bool newTransaction)
        {
            return LicencniCertifikatExists(pol, ppol, false, newTransaction);
        }

        private bool LicencniCertifikatExists(string pol, string[] ppol, bool existsAll, bool newTransaction)
        {
            try
            {
                if ((pol == null) || ((pol = pol.Trim()) == string.Empty))
                    throw new GArgumentException(23200530, nameof(pol));
                if (newTransaction)
                    ReinitServerContext();

                List<GString> ppolStrings = new List<GString>();
                bool licenceExistsForAllPpol = false;

                // test více ppol podmínek (v tomto případě je provedeno více dotazů)
                if ((ppol != null) && (ppol.Length > 1))
                {
                    // With two or more ppol values: for existsAll, each non-blank value is checked
                    // separately through the cached overload, and the first miss returns false;
                    // for existsAny, the non-blank values are collected for one IN filter.
                    foreach (string p in ppol)
                    {
                        if (!string.IsNullOrWhiteSpace(p))
                        {
                            if (existsAll)
                            {
                                if (!LicencniCertifikatExists((GString)pol, (GString)p, false))
                                    return false;
                                licenceExistsForAllPpol = true;
                            }
                            else
                            {
                                ppolStrings.Add((GString)p);
                            }
                        }
                    }

                    // existsAll returns true once every non-blank value has passed; if all values
                    // were blank, it falls through to the pol-only query.
                    if (existsAll && licenceExistsForAllPpol) return true;
                }

                // The base filter is pol; the ppol IN filter is added only for existsAny with at
                // least one collected value.
                List<GFilter<FilterGinslic>> filters = new List<GFilter<FilterGinslic>>
                    {
                        FilterGinslic.pol.FilterEqual(pol)
                    };

                if (ppolStrings.Count > 0)
                    filters.Add(FilterGinslic.ppol.FilterIn(ppolStrings.ToArray()));

                return GetGinslicData(false, filters.ToArray()).Any();
            }
            catch (Exception exc)
            {
                throw new GException(23200531, 23200330, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public int LicencniCertifikatCount(string pol, string ppol, bool newTransaction)
        {
            try
            {
                if ((pol == null) || ((pol = pol.Trim()) == string.Empty))
                    throw new GArgumentException(23200661, nameof(pol));
                if (newTransaction)
                    ReinitServerContext();

                int result;
                // Sums the pocet column of all currently valid matching licences; two rows with 5
                // and 3 give 8, and no match gives 0. A blank ppol counts by pol alone.
                if ((ppol == null) || ((ppol = ppol.Trim()) == string.Empty))
                {
                    result = GetGinslicData(false, FilterGinslic.pol.FilterEqual(pol)).Sum(it => (int)it.pocet);
                }
                else
                {
                    result = GetGinslicData(false, FilterGinslic.pol.FilterEqual(pol), FilterGinslic.ppol.FilterEqual(ppol)).Sum(it => (int)it.pocet);
                }

                return result;
            }
            catch (Exception exc)
            {
                throw new GException(23200662, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public string GetGinisEdition(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                var edi = GetGincedi();
                // The edition text is "GINIS", followed by a space and the trimmed edi_txt when
                // that is not blank (for example "GINIS X"), or just "GINIS".
                return string.Format("GINIS{0}{1}",
                    edi.edi_txt.BaseValueTrimmed == string.Empty ? string.Empty : " ",
                    edi.edi_txt.BaseValueTrimmed);

            }
            catch (Exception exc)
            {
                throw new GException(23200424, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public string GetGinisEditionCode(bool newTransaction)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                // Returns the trimmed edition code from the same lookup.
                return GetGincedi().edi.BaseValueTrimmed;
            }
            catch (Exception exc)
            {
                throw new GException(23200619, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public class GincediDto : IGDto
        {
            public GString edi, edi_txt;
        }


        private GincediDto GetGincedi()
        {
            string select = "SELECT gincedi.edi, gincedi.edi_txt " +
                            "FROM vas.ginscfd ginscfd,vas.gincedi gincedi " +
                            "WHERE gincedi.edi = ginscfd.edi";
            // When the database passes TestMinDbVersion for the two given version ids, the row is
            // read through SelectImmediateDtoCached with gincedi and ginscfd as its table list;
            // otherwise it is read directly.
            if (ServerContext.TestMinDbVersion("524XXX002X70", "524XXX003X56"))
                return SelectImmediateDtoCached<GincediDto>("gincedi", select, new[] { "gincedi", "ginscfd" });

            return SelectImmediateDto<GincediDto>(select, new GWhereBuilder());
        }

        // Filter
        internal enum FilterGincnek
        {
            nek
        }

        // Tabulka
        public class GGincnekDto : IGDto
        {
            [GKey]
            public GString nek, nek_txt, nek_zkr;
        }

        internal List<GGincnekDto> GetGincnekData(params GFilter<FilterGincnek>[] filters)
        {
            return GetGincnekData(true, filters);
        }
        internal List<GGincnekDto> GetGincnekData(bool newTransaction, params GFilter<FilterGincnek>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                string select =
                    "SELECT nek,nek_txt,nek_zkr " +
                    "FROM vas.gincnek";
                // On databases that pass the version test, the whole table is read through the
                // cache and the filters are applied on the client; otherwise the filters become a
                // SQL where clause.
                if (ServerContext.TestMinDbVersion("524XXX002X70", "524XXX003X56"))
                    return ApplyClientFilter(FillDtoCached<GGincnekDto>("gincnek", select, int.MaxValue, null), filters);

                return FillDto<GGincnekDto>(select, VytvorWhere("gincnek", filters));
            }
            catch (GException)
            {
                // GException passes through unchanged; any other exception goes through
                // GetUnexpectedException.
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        // Filter
        public enum FilterGinslic
        {
            dat_od,
            dat_do,
            pol,
            ppol,
            pocet
        }

        // Tabulka
        public class GGinslicDto : IGDto
        {
            public GString pol, ppol;
            public GInt32 pocet;
            public GDateTime dat_od, dat_do;
        }

        internal List<GGinslicDto> GetGinslicData(params GFilter<FilterGinslic>[] filters)
        {
            return GetGinslicData(true, filters);
        }
        internal List<GGinslicDto> GetGinslicData(bool newTransaction, params GFilter<FilterGinslic>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                var datesNow = GDatabaseDateTime.Now;

                // Unless the caller filters on dat_od or dat_do, only licences valid now are
                // returned, meaning dat_od before and dat_do after the current database time.
                if (!filters.Contains(FilterGinslic.dat_od))
                    filters = filters.Add(FilterGinslic.dat_od.FilterLess(new GDateTime(datesNow)));
                if (!filters.Contains(FilterGinslic.dat_do))
                    filters = filters.Add(FilterGinslic.dat_do.FilterGreater(new GDateTime(datesNow)));

                string select =
                    "SELECT pol, ppol, dat_od, dat_do, pocet " +
                    "FROM vas.ginslic WHERE pocet > 0 AND ";

                // Cached path: the query fetches rows with a positive count, dat_do after now and
                // the session's licence address, then applies every filter, including the defaults
                // above, on the client.
                if (ServerContext.TestMinDbVersion("524XXX002X70", "524XXX003X56"))
                    return ApplyClientFilter(FillDtoCached<GGinslicDto>("ginslic", select + "dat_do>? AND " + "lic = ?",
                         new IGDbType[] { new GDateTime(GDatabaseDateTime.Now), SessionInfo.LicAdr}, int.MaxValue, new[] { "ginslic", "ginscfd" }), filters);

                // Direct path: the filters become the where clause, and the licence address is
                // added as an equality condition.
                var builder = VytvorWhere("ginslic", filters);
                builder.Add("ginslic.lic", OperatorEnum.Equals, SessionInfo.LicAdr);
                return FillDto<GGinslicDto>(select, builder);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GString GetZkrAg(GInt16 typAg, bool newTransaction)
        {
            try
            {
                if (GExtensionMethods.IsBlank(typAg, true))
                    throw new GArgumentException(23200435, nameof(typAg));
                if (newTransaction)
                    ReinitServerContext();

                GString zkrAg = new GString(3);
                Database.SQL.SelectImmediate("SELECT zkr_ag FROM vas.ginctag WHERE typ_ag = ?",
                    new IGDbType[] { typAg }, new IGDbType[] { zkrAg });
                // An unknown agenda type, or one with a blank code, yields the code "GIN".
                if (zkrAg.BaseValueTrimmed == string.Empty)
                    zkrAg.Value = "GIN";

                return zkrAg;
            }
            catch (Exception exc)
            {
                throw new GException(23200436, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }



        public bool StoredProcedureExists(GSpgLogicBase spg)
        {
            return StoredProcedureExists(spg, null, true);
        }

        public bool StoredProcedureExists(GSpgLogicBase spg, bool newTransaction)
        {
            return StoredProcedureExists(spg, null, newTransaction);
        }

        public bool StoredProcedureExists(GSpgLogicBase spg, GDatabase database, bool newTransaction)
        {
            // Builds the name from the wrapper's parts: procedure alone, owner.procedure, or
            // owner.package.procedure. A null wrapper, a blank procedure name or a package without
            // an owner give false without any query.
            if (spg == null || string.IsNullOrWhiteSpace(spg.ProcedureName))
                return false;
            if (string.IsNullOrWhiteSpace(spg.PackageName))
            {
                if (string.IsNullOrWhiteSpace(spg.OwnerName))
                    return StoredProcedureExists(spg.ProcedureName, database, newTransaction);
                return StoredProcedureExists(spg.OwnerName + "." + spg.ProcedureName, database, newTransaction);
            }
            if (string.IsNullOrWhiteSpace(spg.OwnerName))
                return false;
            return StoredProcedureExists(spg.OwnerName + "." + spg.PackageName + "." + spg.ProcedureName, database, newTransaction);
        }


        public bool StoredProcedureExists(string name, bool newTransaction)
        {
            return StoredProcedureExists(name, null, newTransaction);
        }

        public bool StoredProcedureExists(string name, GDatabase database, bool newTransaction)
        {
            // A context is opened only for the session database; a database object passed in is
            // used as it is and left open.
            bool csCreated = database == null && newTransaction;
            try
            {
                if (string.IsNullOrWhiteSpace(name))
                    return false;
                if (csCreated)
                    ReinitServerContext();
                if (database == null)
                    database = Database;

                // The cache key combines the database key with the lower-cased name, so the same
                // name on different databases is cached separately and letter case does not
                // matter.
                string cacheKey = database.SQL.DatabaseKey + "#" + name.ToLower();
                // Lookup and store each take the static lock, but the catalogue query between them
                // runs outside it, so two threads may both query and store the same result.
                lock (m_coStaticLock)
                {
                    if (m_oStoredProcedureExistsCache != null)
                    {
                        if (m_oStoredProcedureExistsCache.ContainsKey(cacheKey))
                        {
                            return m_oStoredProcedureExistsCache[cacheKey];
                        }
                    }
                }

                GString schema, package, pname;
                ParseDatabaseObjectName(name, out schema, out package, out pname);

                GInt32 result = null;
                if (!pname.IsNull)
                {
                    string query = string.Empty;
                    GWhereBuilder builder = new GWhereBuilder();

                    // Catalogue query per platform. Informix checks sysprocedures by owner and
                    // name. Oracle checks all_procedures: a standalone procedure has object_name
                    // set and procedure_name null, and a packaged one has object_name equal to the
                    // package. MSSQL checks sys.objects of type P by name only, so schema and
                    // package are not checked there.
                    switch (database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix:
                            query = "SELECT 1 FROM informix.sysprocedures WHERE ";
                            if (!schema.IsNull) builder.Add("owner = ?", schema);
                            builder.Add("procname = ?", pname);
                            break;
                        case GDBCommon.DatabaseType.Oracle:
                            query = "SELECT 1 FROM sys.all_procedures WHERE ";
                            if (!schema.IsNull) builder.Add("owner = ?", schema);
                            if (package.IsNull)
                            {
                                builder.Add("object_name = ?", pname);
                                builder.Add("procedure_name IS NULL");
                            }
                            else
                            {
                                builder.Add("object_name = ?", package);
                                builder.Add("procedure_name = ?", pname);
                            }
                            break;
                        case GDBCommon.DatabaseType.MSSQL:
                            query = "SELECT 1 FROM sys.objects WHERE ";
                            builder.Add("type = 'P'");
                            builder.Add("name = ?", pname);
                            break;
                    }

                    database.SQL.SelectImmediate(query + builder.WhereQM, builder.WhereValues, new IGDbType[] { result = new GInt32() });
                }
                // Both positive and negative results are cached.
                bool exists = !GExtensionMethods.IsBlank(result, true);
                lock (m_coStaticLock)
                {
                    if (m_oStoredProcedureExistsCache == null)
                        m_oStoredProcedureExistsCache = new Dictionary<string, bool>();
                    m_oStoredProcedureExistsCache[cacheKey] = exists;
                }
                return exists;
            }
            catch (Exception exc)
            {
                throw new GException(23200437, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        public bool ViewExists(string name, bool newTransaction)
        {
            return ViewExists(name, null, newTransaction);
        }

        public bool ViewExists(string name, GDatabase database, bool newTransaction)
        {
            bool csCreated = database == null && newTransaction;
            try
            {
                GInt16 result = new GInt16();
                GString schema = null;
                GString package = null;
                GString vname = null;

                if (csCreated)
                    ReinitServerContext();
                if (database == null)
                    database = Database;

                ParseDatabaseObjectName(name, out schema, out package, out vname);

                // Only names without a package part are looked up; a three-part name returns false
                // without a query.
                if (!vname.IsNull && package.IsNull)
                {
                    string query = string.Empty;
                    GWhereBuilder builder = new GWhereBuilder();

                    // Informix lists views in systables, Oracle uses all_views, and MSSQL matches
                    // sys.objects of type V by name only.
                    switch (database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix:
                            query = "SELECT 1 FROM informix.systables";
                            if (schema != null) builder.Add("owner = ?", schema);
                            builder.Add("tabname = ?", vname);
                            break;
                        case GDBCommon.DatabaseType.Oracle:
                            query = "SELECT 1 FROM sys.all_views";
                            if (schema != null) builder.Add("owner = ?", schema);
                            builder.Add("view_name = ?", vname);
                            break;
                        case GDBCommon.DatabaseType.MSSQL:
                            query = "SELECT 1 FROM sys.objects";
                            builder.Add("type = 'V'");
                            builder.Add("name = ?", vname);
                            break;
                    }

                    database.SQL.SelectImmediate(GAppLogic.AddWhereToSelect(query, builder), builder.WhereValues, new IGDbType[] { result });
                }
                return !GExtensionMethods.IsBlank(result, true);
            }
            catch (Exception exc)
            {
                throw new GException(30250002, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        public bool TableExists(string name, bool newTransaction)
        {
            return TableExists(name, null, newTransaction);
        }

        public bool TableExists(string name, GDatabase database, bool newTransaction)
        {
            bool csCreated = database == null && newTransaction;
            try
            {
                GInt16 result = new GInt16();
                GString schema = null;
                GString package = null;
                GString tname = null;

                if (csCreated)
                    ReinitServerContext();
                if (database == null)
                    database = Database;

                ParseDatabaseObjectName(name, out schema, out package, out tname);

                if (!tname.IsNull && package.IsNull)
                {
                    string query = string.Empty;
                    GWhereBuilder builder = new GWhereBuilder();

                    // Informix uses systables, Oracle all_tables, and MSSQL sys.objects of type U
                    // matched by name only.
                    switch (database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix:
                            query = "SELECT 1 FROM informix.systables";
                            if (schema != null) builder.Add("owner = ?", schema);
                            builder.Add("tabname = ?", tname);
                            break;
                        case GDBCommon.DatabaseType.Oracle:
                            query = "SELECT 1 FROM sys.all_tables";
                            if (schema != null) builder.Add("owner = ?", schema);
                            builder.Add("table_name = ?", tname);
                            break;
                        case GDBCommon.DatabaseType.MSSQL:
                            query = "SELECT 1 FROM sys.objects";
                            builder.Add("type = 'U'");
                            builder.Add("name = ?", tname);
                            break;
                    }

                    database.SQL.SelectImmediate(GAppLogic.AddWhereToSelect(query, builder), builder.WhereValues, new IGDbType[] { result });
                }
                return !GExtensionMethods.IsBlank(result, true);
            }
            catch (Exception exc)
            {
                throw new GException(23200440, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        public bool TableColumnExists(string tableName, string columnName, bool newTransaction = false)
        {
            return TableColumnExists(tableName, columnName, null, newTransaction);
        }

        public bool TableColumnExists(string tableName, string columnName, GDatabase database, bool newTransaction = false)
        {
            bool csCreated = database == null && newTransaction;
            try
            {
                GInt16 result = new GInt16();
                GString schema = null;
                GString package = null;
                GString tname = null;
                GString cname = null;

                if (csCreated)
                    ReinitServerContext();
                if (database == null)
                    database = Database;

                ParseDatabaseObjectName(tableName, out schema, out package, out tname);
                // The column name is folded the same way ParseDatabaseObjectName folds the table
                // name: upper case on Oracle, lower case elsewhere.
                cname = string.IsNullOrWhiteSpace(columnName) ? GString.Null : new GString(database.Setup.ActiveDatabase == GDBCommon.DatabaseType.Oracle ? columnName.Trim().ToUpper() : columnName.Trim().ToLower());

                if (!tname.IsNull && !cname.IsNull && package.IsNull)
                {
                    string query = string.Empty;
                    GWhereBuilder builder = new GWhereBuilder();

                    switch (database.Setup.ActiveDatabase)
                    {
                        case GDBCommon.DatabaseType.Informix:
                            query = "SELECT 1 FROM informix.syscolumns syscolumns, informix.systables systables";
                            builder.Add("syscolumns.tabid = systables.tabid");
                            if (schema != null) builder.Add("systables.owner = ?", schema);
                            builder.Add("systables.tabname = ?", tname);
                            builder.Add("syscolumns.colname = ?", cname);
                            break;
                        case GDBCommon.DatabaseType.Oracle:
                            query = "SELECT 1 FROM sys.all_tab_columns";
                            if (schema != null) builder.Add("owner = ?", schema);
                            builder.Add("table_name = ?", tname);
                            builder.Add("column_name = ?", cname);
                            break;
                        case GDBCommon.DatabaseType.MSSQL:
                            query = "SELECT 1 FROM sys.columns";
                            // MSSQL resolves the table with OBJECT_ID of the bare name, without
                            // the schema part.
                            builder.Add("object_id = OBJECT_ID(?)", tname);
                            builder.Add("name = ?", cname);
                            break;
                    }

                    database.SQL.SelectImmediate(GAppLogic.AddWhereToSelect(query, builder), builder.WhereValues, new IGDbType[] { result });
                }
                return !GExtensionMethods.IsBlank(result, true);
            }
            catch (Exception exc)
            {
                throw new GException(23200441, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        public void GetSpVersion(string name, out int verze, out int subVerze, bool newTransaction)
        {
            try
            {
                if ((name == null) || ((name = name.Trim()) == string.Empty))
                    throw new GArgumentException(23200438, nameof(name));
                // Drops everything up to the first dot: "vas.spg_x" becomes "spg_x" and "a.b.c"
                // becomes "b.c", while a name ending in its only dot is kept whole.
                int schemaIndex = name.IndexOf('.') + 1;
                if (schemaIndex > 0 && schemaIndex < name.Length) name = name.Substring(schemaIndex);
                if (newTransaction)
                    ReinitServerContext();

                GString key = new GString(name.ToLower());
                GString key2 = new GString(name.ToUpper());
                GString defVerze = new GString(20);
                // Looks up both the lower-case and upper-case forms and takes the greatest version
                // string recorded in vas.ginlspl.
                Database.SQL.SelectImmediate("SELECT MAX(verze) FROM vas.ginlspl WHERE db_objekt IN (?,?)",
                    new IGDbType[] { key, key2 }, new IGDbType[] { defVerze });

                // The "major.minor" text is split on dots: "3.12" gives 3 and 12, and "3" gives 3
                // and 0. An empty value, or three or more parts, gives 0 and 0, and an unparsable
                // part becomes 0.
                string[] verzes = defVerze.BaseValueTrimmed.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                verze = (verzes.Length != 0 && verzes.Length < 3 ? GCommon.Parse(verzes[0], 0) : 0);
                subVerze = (verzes.Length == 2 ? GCommon.Parse(verzes[1], 0) : 0);
            }
            catch (Exception exc)
            {
                throw new GException(23200439, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public bool TestMinSpVersion(string name, int verze, bool newTransaction)
        {
            return TestMinSpVersion(name, verze, 0, newTransaction);
        }

        public bool TestMinSpVersion(string name, int verze, int subVerze, bool newTransaction)
        {
            int dbVerze = 0;
            int dbSubVerze = 0;
            GetSpVersion(name, out dbVerze, out dbSubVerze, newTransaction);
            // Compares the major version first, then the minor: with database version 3.12, a
            // requirement of 3.5 is met because 12 >= 5, while 4.0 is not met.
            return (dbVerze > verze) || ((dbVerze == verze) && (dbSubVerze >= subVerze));
        }

        #region ParseDatabaseName

        /// <summary>
        /// Zparsuje název databázového objektu na 3 komponenty <paramref name="schema"/> . <paramref name="package"/> . <paramref name="name"/>
        /// </summary>
        /// <param name="objectName">Název databázového objektu, např. owner.name nebo schema.package.name.</param>
        /// <param name="schema">Schema, pokud je zadané.</param>
        /// <param name="package">Název balíku, pokud je zadaný.</param>
        /// <param name="name">Název procedury, funkce či tabulky.</param>
        private void ParseDatabaseObjectName(string objectName, out GString schema, out GString package, out GString name)
        {
            schema = GString.Null;
            package = GString.Null;
            name = GString.Null;

            if (objectName != null && (objectName = objectName.Trim()) != string.Empty)
            {
                // Parts are split on '.' with empty parts dropped, so "a..b" counts as two parts.
                // One part is the name, two are schema and name, and three are schema, package and
                // name; four or more leave all three Null.
                string[] parts = objectName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                switch (parts.Length)
                {
                    case 1:
                        name = new GString(parts[0].Trim());
                        break;
                    case 2:
                        schema = new GString(parts[0].Trim());
                        name = new GString(parts[1].Trim());
                        break;
                    case 3:
                        schema = new GString(parts[0].Trim());
                        package = new GString(parts[1].Trim());
                        name = new GString(parts[2].Trim());
                        break;
                }

                // Parts that are empty after trimming are marked null.
                if (!schema.IsNull && schema.Value == string.Empty) schema.IsNull = true;
                if (!package.IsNull && package.Value == string.Empty) package.IsNull = true;
                if (!name.IsNull && name.Value == string.Empty) name.IsNull = true;

                // Case is folded to match the catalogues: upper case on Oracle and lower case on
                // other platforms, so "vas.pkg.proc" gives VAS, PKG and PROC on Oracle.
                bool csLower = Database.Setup.ActiveDatabase != GDBCommon.DatabaseType.Oracle;
                if (!schema.IsNull) schema.Value = csLower ? schema.Value.ToLower() : schema.Value.ToUpper();
                if (!package.IsNull) package.Value = csLower ? package.Value.ToLower() : package.Value.ToUpper();
                if (!name.IsNull) name.Value = csLower ? name.Value.ToLower() : name.Value.ToUpper();
            }
        }

        #endregion

        #region ShareGinisControl

        public GInt16 FindTargetAgenda(bool newTransaction, GString ixx1, GString ixx2 = null, GString ixx3 = null)
        {
            try
            {
                // ixx1 is required. The agenda type is resolved from the three identifiers by the
                // procedure wrapped by gspg_ginfindtypag, with a missing ixx2 or ixx3 passed as
                // null.
                if (GExtensionMethods.IsBlank(ixx1, true))
                    throw new GArgumentNullException(23200606, nameof(ixx1));
                if (GExtensionMethods.IsBlank(ixx2, true) && !GExtensionMethods.IsBlank(ixx3, true))
                    new GArgumentNullException(23200607, nameof(ixx2));

                if (newTransaction)
                    ReinitServerContext();

                gspg_ginfindtypag spg = new gspg_ginfindtypag(Database)
                {
                    a_log_por_cislo = SessionInfo.LogPorCislo,
                    a_com_mode = new GInt16(0),
                    a_ixx_1 = ixx1,
                    a_ixx_2 = ixx2 ?? GString.Null,
                    a_ixx_3 = ixx3 ?? GString.Null
                };
                spg.Execute();
                return spg.o_typ_ag;
            }
            catch (Exception exc)
            {
                throw new GException(23200608, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public GString FindTargetApplication(GInt16 typAg, bool newTransaction)
        {
            try
            {
                if (GExtensionMethods.IsBlank(typAg, true))
                    throw new GArgumentNullException(23200609, nameof(typAg));

                if (newTransaction)
                    ReinitServerContext();

                // Resolves the application phase for an agenda type through the gspg_ginfindfaze
                // procedure wrapper.
                gspg_ginfindfaze spg = new gspg_ginfindfaze(Database)
                {
                    a_log_por_cislo = SessionInfo.LogPorCislo,
                    a_com_mode = new GInt16(0),
                    a_typ_ag = typAg
                };
                spg.Execute();
                return spg.o_faze;
            }
            catch (Exception exc)
            {
                throw new GException(23200610, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        public void StorePreparedSession(GPreparedSessionDto session, bool newTransaction)
        {
            try
            {
                if (session == null)
                    throw new GArgumentNullException(23200611, nameof(session));
                // Session id, ixx1, agenda type and phase are required, and the phase must be
                // exactly 8 characters because its characters 3-5 name the procedure called below.
                if (GExtensionMethods.IsBlank(session.sessionId, true))
                    throw new GArgumentNullException(23200612, nameof(session.sessionId));
                if (GExtensionMethods.IsBlank(session.ixx1, true))
                    throw new GArgumentNullException(23200613, nameof(session.ixx1));
                if (GExtensionMethods.IsBlank(session.typAg, true))
                    throw new GArgumentNullException(23200624, nameof(session.typAg));
                if (GExtensionMethods.IsBlank(session.faze, true))
                    throw new GArgumentNullException(23200625, nameof(session.faze));
                if (session.faze.BaseValueTrimmed.Length != 8)
                    throw new GArgumentException(23200638, nameof(session.faze));

                if (newTransaction)
                    ReinitServerContext();

                // The header and parameters are stored first. Then the phase-specific procedure
                // spg_<abc>_prepsess runs, where abc is characters 3-5 of the phase ("xxxabcyy"
                // gives spg_abc_prepsess); if that procedure does not exist, spg_gin_prepsess runs
                // instead. All of this happens in one transaction.
                StorePreparedSessionHeader(session);
                StorePreparedSessionParameters(session);

                // Nejprve je spouštěna standardizovaná procedura, pokud není, tak se volá společná globální procedura
                if (!CallPrepareSessionProcedure("spg_" + session.faze.BaseValueTrimmed.Substring(3, 3) + "_prepsess", session.sessionId))
                    CallPrepareSessionProcedure("spg_gin_prepsess", session.sessionId);
                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200614, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Calls the procedure only if vas.&lt;name&gt; exists according to StoredProcedureExists,
        /// whose process-wide cache keeps an earlier "not found" result. Returns whether the
        /// procedure was called.
        /// </summary>
        private bool CallPrepareSessionProcedure(string name, GString sessionId)
        {
            if (StoredProcedureExists("vas." + name, false))
            {
                GSpgPrepareSession spg = new GSpgPrepareSession(Database, name)
                {
                    a_log_por_cislo = SessionInfo.LogPorCislo,
                    a_com_mode = new GInt16(0),
                    a_id_prs = sessionId
                };
                spg.Execute();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Wrapper for a VAS-owned procedure named at construction. It takes the log sequence
        /// number, communication mode and prepared-session id, and maps the standard error outputs
        /// onto the base class fields.
        /// </summary>
        private class GSpgPrepareSession : GSpgLogicGinBase
        {
            #region Constructors

            public GSpgPrepareSession(GDatabase db, string name)
                : base(db)
            {
                m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
                m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
                m_oa_id_prs = new GString(40) { SourceColumn = "a_id_prs" };

                csOwnerName = "VAS";
                csPackageName = "";
                // The name is upper-cased, the owner is fixed to VAS and there is no package.
                csProcedureName = name.ToUpper();
            }

            #endregion Constructors

            #region Params

            private GInt32 m_oa_log_por_cislo;
            private GInt16 m_oa_com_mode;
            private GString m_oa_id_prs;

            public GInt32 a_log_por_cislo
            {
                get
                {
                    // A null input falls back to the session's log number when read; a null mode
                    // falls back to 0 in the same way.
                    if (m_oa_log_por_cislo.IsNull)
                        m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                    return m_oa_log_por_cislo;
                }
                set { m_oa_log_por_cislo = value; }
            }

            public GInt16 a_com_mode
            {
                get
                {
                    if (m_oa_com_mode.IsNull)
                        m_oa_com_mode.DbValue = 0;
                    return m_oa_com_mode;
                }
                set { m_oa_com_mode = value; }
            }

            public GString a_id_prs
            {
                get { return m_oa_id_prs; }
                set { m_oa_id_prs = value; }
            }

            public GInt32 o_gor_err
            {
                get { return GinErrCode; }
                set { GinErrCode = value; }
            }

            public GInt32 o_db_err
            {
                get { return GinSqlErr; }
                set { GinSqlErr = value; }
            }

            public GInt32 o_isam_err
            {
                get { return GinIsamErr; }
                set { GinIsamErr = value; }
            }

            public GString o_err_txt
            {
                get { return GinTxtErr; }
                set { GinTxtErr = value; }
            }

            public GString o_lok_err
            {
                get { return GinLokErr; }
                set { GinLokErr = value; }
            }

            #endregion Params

            #region Methods

            public void SetInParams(GString a_id_prs)
            {
                if (a_id_prs == null)
                    throw new GArgumentNullException(nameof(a_id_prs));
                m_oa_id_prs.DbValue = a_id_prs.DbValue;
            }

            public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_prs)
            {
                if (a_log_por_cislo == null)
                    throw new GArgumentNullException(nameof(a_log_por_cislo));
                if (a_com_mode == null)
                    throw new GArgumentNullException(nameof(a_com_mode));
                if (a_id_prs == null)
                    throw new GArgumentNullException(nameof(a_id_prs));
                m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
                m_oa_com_mode.DbValue = a_com_mode.DbValue;
                m_oa_id_prs.DbValue = a_id_prs.DbValue;
            }

            /// <summary>
            /// Call order matters: prepare, define the inputs and then the outputs in the
            /// procedure's parameter order, execute, and finally let CheckSpResult examine the
            /// error outputs.
            /// </summary>
            public void Execute()
            {
                SpPrepare(OwnerName, PackageName, ProcedureName);
                SpDefineInParams(a_log_por_cislo, a_com_mode, a_id_prs);
                SpDefineOutParams(o_gor_err, o_db_err, o_isam_err, o_err_txt, o_lok_err);
                SpExecute();
                CheckSpResult();
            }

            #endregion Methods
        }

        private void StorePreparedSessionHeader(GPreparedSessionDto session)
        {
            try
            {
                Database.SQL.Execute("INSERT INTO vas.ginsprs(id_prs,ixx_1,ixx_2,ixx_3,typ_ag,faze,log_por_cislo,dat_zmena) VALUES (?,?,?,?,?,?,?," + Database.DBConst.Sysdate + ")",
                    new IGDbType[]
                        {
                            session.sessionId, session.ixx1, session.ixx2 ?? GString.Null, session.ixx3 ?? GString.Null, session.typAg, session.faze, SessionInfo.LogPorCislo
                        });
            }
            catch (Exception exc)
            {
                throw new GException(23200626, ThisAssembly, exc);
            }
        }

        private void StorePreparedSessionParameters(GPreparedSessionDto session)
        {
            try
            {
                // Each pair is inserted with priz_cli = 1 using two reused buffers of 50 and 254
                // characters; ObtainPreparedSessionParameters reads back only rows with that flag.
                if (session.parameters != null && session.parameters.Count > 0)
                {
                    GString name = new GString(50);
                    GString value = new GString(254);
                    foreach (KeyValuePair<string, string> pair in session.parameters)
                    {
                        name.Value = pair.Key;
                        value.Value = pair.Value;
                        Database.SQL.ExecuteOnly("INSERT INTO vas.gindprs(id_prs,param_name,param_value,priz_cli) VALUES (?,?,?,1)",
                            new IGDbType[]
                                {
                                    session.sessionId, name, value
                                });
                    }
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200627, ThisAssembly, exc);
            }
        }

        public GPreparedSessionDto ObtainPreparedSession(GString sessionId, bool newTransaction)
        {
            return ObtainPreparedSession(null, sessionId, newTransaction);
        }

        public GPreparedSessionDto ObtainPreparedSession(GDatabase database, GString sessionId, bool newTransaction)
        {
            // Disconnects only when it used the session database with newTransaction set.
            bool csCreated = database == null && newTransaction;
            try
            {
                if (GExtensionMethods.IsBlank(sessionId, true))
                    throw new GArgumentNullException(23200615, nameof(sessionId));
                if (newTransaction)
                    ReinitServerContext();
                if (database == null)
                    database = Database;

                // A missing header returns null; parameters are read only for an existing session.
                GPreparedSessionDto session = ObtainPreparedSessionHeader(database, sessionId);
                if (session != null)
                    ObtainPreparedSessionParameters(database, session);
                return session;
            }
            catch (Exception exc)
            {
                throw new GException(23200616, ThisAssembly, exc);
            }
            finally
            {
                if (csCreated)
                    CondDbDisconnect();
            }
        }

        private GPreparedSessionDto ObtainPreparedSessionHeader(GDatabase database, GString sessionId)
        {
            try
            {
                GPreparedSessionDto session = new GPreparedSessionDto();
                session.ixx1 = new GString(254);
                session.ixx2 = new GString(50);
                session.ixx3 = new GString(50);
                session.typAg = new GInt16();
                session.faze = new GString(8);

                // The id is cloned, so the returned DTO does not share the caller's GString.
                session.sessionId = sessionId.Clone() as GString;
                if (database.SQL.SelectImmediate("SELECT ixx_1,ixx_2,ixx_3,typ_ag,faze FROM vas.ginsprs WHERE id_prs = ?",
                    new IGDbType[] { session.sessionId },
                    new IGDbType[] { session.ixx1, session.ixx2, session.ixx3, session.typAg, session.faze }))
                {
                    // Blank optional identifiers come back as null references, matching how
                    // StorePreparedSession accepts them.
                    if (session.ixx2.IsNullOrWhiteSpace) session.ixx2 = null;
                    if (session.ixx3.IsNullOrWhiteSpace) session.ixx3 = null;
                    return session;
                }
                return null;
            }
            catch (Exception exc)
            {
                throw new GException(23200628, ThisAssembly, exc);
            }
        }

        private void ObtainPreparedSessionParameters(GDatabase database, GPreparedSessionDto session)
        {
            try
            {
                GString name = new GString(50);
                GString value = new GString(254);
                database.SQL.SelectPrepare("SELECT param_name,param_value FROM vas.gindprs WHERE id_prs = ? AND priz_cli = 1",
                    new IGDbType[] { session.sessionId });
                database.SQL.SelectOpen(new IGDbType[] { name, value });
                while (database.SQL.SelectFetch())
                {
                    // The dictionary is created on the first row, so a session without parameters
                    // keeps parameters as null. Names and values are trimmed, and a repeated name
                    // throws from Dictionary.Add.
                    if (session.parameters == null) session.parameters = new Dictionary<string, string>();
                    session.parameters.Add(name.BaseValueTrimmed, value.BaseValueTrimmed);
                }
            }
            catch (Exception exc)
            {
                throw new GException(23200629, ThisAssembly, exc);
            }
        }

        public void CompletePreparedSession(GString sessionId, bool newTransaction)
        {
            try
            {
                if (GExtensionMethods.IsBlank(sessionId, true))
                    throw new GArgumentNullException(23200617, nameof(sessionId));

                if (newTransaction)
                    ReinitServerContext();

                // Nejprve je spouštěna standardizovaná procedura, pokud není, tak se volá společná globální procedura
                if (!CallPrepareSessionProcedure("spg_" + ApplicationInfo.Faze.BaseValueTrimmed.Substring(3, 3) + "_usepsess", sessionId))
                    CallPrepareSessionProcedure("spg_gin_usepsess", sessionId);
                // Procedure choice mirrors StorePreparedSession, but uses the current
                // application's phase and the _usepsess suffix. Afterwards the parameters are
                // deleted before the header.
                DeletePreparedSessionParameters(sessionId);
                DeletePreparedSessionHeader(sessionId);

                // The first completion in the process also purges prepared sessions older than 14
                // days.
                if (CleanOldPreparedSessions)
                    DeleteOldPreparedSessions();

                if (newTransaction)
                    Database.Commit();
            }
            catch (Exception exc)
            {
                Database.Rollback();
                throw new GException(23200618, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        private void DeletePreparedSessionHeader(GString sessionId)
        {
            try
            {
                Database.SQL.Execute("DELETE FROM vas.ginsprs WHERE id_prs = ?", new IGDbType[] { sessionId });
            }
            catch (Exception exc)
            {
                throw new GException(23200630, ThisAssembly, exc);
            }
        }

        private void DeletePreparedSessionParameters(GString sessionId)
        {
            try
            {
                Database.SQL.Execute("DELETE FROM vas.gindprs WHERE id_prs = ?", new IGDbType[] { sessionId });
            }
            catch (Exception exc)
            {
                throw new GException(23200631, ThisAssembly, exc);
            }
        }

        private void DeleteOldPreparedSessions()
        {
            try
            {
                // The cut-off is 14 days before the current database time: a session last changed
                // 15 days ago is removed, and one changed 13 days ago is kept. Parameters are
                // deleted before their headers because they are selected through the header table.
                GDateTime dateLimit = new GDateTime(GDatabaseDateTime.Now - TimeSpan.FromDays(14));
                Database.SQL.Execute("DELETE FROM vas.gindprs WHERE id_prs IN (SELECT id_prs FROM vas.ginsprs WHERE dat_zmena < ?)", new IGDbType[] { dateLimit });
                Database.SQL.Execute("DELETE FROM vas.ginsprs WHERE dat_zmena < ?", new IGDbType[] { dateLimit });
            }
            catch (Exception exc)
            {
                throw new GException(23200632, ThisAssembly, exc);
            }
        }

        #endregion
    }
}
