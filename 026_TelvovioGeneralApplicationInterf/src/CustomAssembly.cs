using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Security;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing;
using Telvovio.General;
using System.Net;
using Telvovio.General.ApplicationServer;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// serverové objekty vracející dataset se musí chovat tak, že pokud je detail založen sám o sobě (tedy tím, že ho zakládá nadřízený objekt (např. stablest)), pak pokud nemá uživatel oprávnění, tak 
    /// detail nemůže vyplnit data: nastavi se mu buď evn_popi nebo evn_por_pri na 0
    /// a pokud je master w ro + sloupec detailu je detail_master, pak neplní detail
    /// </summary>
    /// <param name="a_pozadavek"></param>
    /// <returns></returns>
    public delegate GDataDetailResponse Make_detail(GDataDetailRequest a_pozadavek);
    /// <summary>
    /// Both DTO types must be reference types with a public parameterless constructor, so the
    /// handler can create empty request and response DTOs.
    /// </summary>
    public delegate GDetailResponse<TDtoResp, TDtoReq> Make_detail<TDtoResp, TDtoReq>(GDetailRequest<TDtoReq> a_pozadavek)
        where TDtoResp : class, IGDto, new() where TDtoReq : class, IGDto, new();

    public enum PublicUserLoginRegistrationTypeEnum
    {
        /// <summary>
        /// Ginis is pinned to 0, and the remaining login types follow by position (DatoveSchranky =
        /// 1 … VysocinaId = 4). Reordering them changes the stored or compared numbers, so new
        /// types belong at the end.
        /// </summary>
        Ginis = 0,
        DatoveSchranky,
        MojeId,
        EIdentita,
        VysocinaId
    };
    
    public enum PatchInstallerResult
    {
        /// <summary>
        /// Ok is 0 so that a zero result means success and any non-zero value means failure.
        /// Unknown (-1) also counts as a failure.
        /// </summary>
        Ok = 0,
        InvalidParameter,           // Invalid parameter
        InvalidPath,                // Invalid patch or target path
        DatabaseConnectFail,        // Cannot establish database connection
        SqlError,                   // SQL error
        BlobError,                  // Blob manipulation error
        CannotCreateDirectory,      // Cannot create directory
        CannotCreateFile,           // Cannot create file
        CannotOverwriteFile,        // Cannot overwrite file
        UnsupportedAlgorithm,       // Unsupported patch hash algorithm
        ComputeHashFail,            // Compute patch hash fail
        ComputePatchFail,           // Compute patch fail
        ApplyPatchFail,             // Apply patch fail
        StorePatchFail,             // Store patch fail
        EmptyFile,                  // Invalid file size
        TooSmallFile,               // Invalid file size
        TooLongFile,                // Invalid file size
        DifferentFile,              // File is different
        IdenticalFile,              // File is identical
        FileNotFound,               // File not found in db
        PatchNotFound,              // Patch not found in db
        InvalidOrder,               // Invalid order
        InvalidSize,                // Invalid patch size
        InvalidHash,                // Invalid patch hash
        NothingToDo,                // Nothing to do
        PatchExists, // Patch already exists
        // Results of the server patch installer (GPatchInstaller) that the members above do not name.
        FileAccessError,
        FileMissingError,
        FileSizeInfoError,
        NoChangesSave,
        NoChangesSaveFile,
        NothingChanged,
        PatchTooLarge,
        NecessaryPatchesMissing,
        PatchesDestroyed,
        AppliedPatchSizeError,
        AppliedPatchHashError,
        IntegratingPatchError,
        NoFilesAvailable,
        /// <summary>
        /// Unknown is the only member given an explicit value besides Ok. Every member between them
        /// takes its number from its position (InvalidParameter = 1, PatchExists = 24), so
        /// inserting or reordering members shifts those numbers. A new result is safest added just
        /// before Unknown.
        /// </summary>
        Unknown = -1                // Unknown error
    };

    public enum SetDefaultTypeEnum
    {
        /// <summary>
        /// Neither member has an explicit value, so BeforeSaveToDb is 0 and is what an unset value
        /// means.
        /// </summary>
        BeforeSaveToDb,
        BeforeShowNewWindow
    };

    /// <summary>
    /// Interface pro zjistovani XOP atachementu v jednotlivych implementacich
    /// </summary>
    public interface IGXOPFile
    {
        string Name { get; }
        string ContentType { get; }
    }

    public interface IGXOPFilesSource
    {
        /// <summary>
        /// XOPFiles and ElementName together describe the attachments carried under one element.
        /// </summary>
        IEnumerable<IGXOPFile> XOPFiles { get; }
        string ElementName { get; }

    }

    /// <summary>
    /// Úložiště obyčejných kolekcí do databáze
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GSettingCollectionsAL")]
    [SecurityCritical]
    public interface IGSettingCollectionsAL
    {
        void UlozProfily(string sxs, GSettingCollectionDataSet.KolekceDataTable data);

        /// <summary>
        /// Načte profily dle zadaného filtru
        /// </summary>
        /// <param name="sxs"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        GSettingCollectionDataSet.KolekceDataTable NactiProfily(string sxs, params GFilter<FiltrSettingCollection>[] filters);
        void SmazVse(string sxs);
    }

    /// <summary>
    /// Nabídka často používaných funkcí na serveru
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GSharedLogic")]
    [SecurityCritical]
    public interface IGSharedLogic
    {
        GInt32 IszrAis { get; }
        GString IszrOvm { get; }
        GString IsepZkratkaOvm { get; }
        GString IsepSidloOvm { get; }
        GString IszrSubjekt { get; }
        GString IszrTypOvmAisc { get; }
        GInt16 IszrAiseo { get; }
        GInt16 IszrAisc { get; }
        GInt16 IszrIsep { get; }
        GString IszrUzivatel { get; }
        GString IszrDefaultAgenda { get; }
        GString IszrDefaultRole { get; }
        GString IszrDefaultDuvodUcel { get; }
        GString IszrUrl { get; }
        GString IszrCertificateId { get; }
        GString IszrCertificateHash { get; }
        GString IsepCertificateId { get; }
        GString IsepCertificateHash { get; }
        bool IszrSyncMode { get; }
        bool IszrAutoSaveDefaults { get; set; }
        GString IszrPreviousIxsTyp { get; }
        GString IszrPreviousIxpDen { get; }
        GString IszrPreviousTypPhl { get; }
        string GinisEdition { get; }
        string GinisEditionCode { get; }
        bool EventExists(string eventId);
        /// <summary>
        /// porCisPri = 0 and computerName = null are the values used when a caller omits them. The
        /// int returned is the raise result; its meaning is not given here.
        /// </summary>
        int RaiseEvent(string eventId, string eventParameters, int porCisPri = 0, string computerName = null);
        int RaiseScheduledEvent(string eventId, string eventParameters, int porCisKud, string ixsFun, string poznamka, int porCisPri = 0, string computerName = null);
        /// <summary>
        /// The delay is measured from when the call is made. The DateTime overload below takes an
        /// absolute raise time instead.
        /// </summary>
        int RaiseDelayedEvent(string eventId, TimeSpan delay, string poznamka, string eventParameters);
        int RaiseDelayedEvent(string eventId, DateTime raiseDate, string poznamka, string eventParameters);
        bool RaiseControlEvent(string eventId, string eventParameters);
        string[] GetZudServiceComputerNames();

        void PolicyEnforcementPoint(string resource, string parameters);
        /// <summary>
        /// All four parameters are optional and default to null. A call with no arguments relies on
        /// the implementation's handling of null.
        /// </summary>
        void SetIszrDefaultAgenda(GString agenda = null, GString ixsTyp = null, GString ixpDen = null, GString typPhl = null);
        GIszrDataset.IszrAgendyDataTable GetIszrAgendy(GString ixsTyp = null, GString ixpDen = null, GString typPhl = null);
        void SetIszrDefaultRole(GString role = null);
        GIszrDataset.IszrRoleDataTable GetIszrRole(GString agenda);
        void SetIszrDefaultDuvodUcel(GString duvodUcel = null);
        GIszrDataset.IszrDuvodUcelyDataTable GetIszrDuvodUcely(GString agenda);

        /// <summary>
        /// delayInSeconds defaults to 600, which is 10 minutes. The date arguments are passed as
        /// strings, not DateTime, so their format is set by the caller.
        /// </summary>
        int ObtainIszrAsyncProcessingResult(string requestId, int registerType, string serviceType, int ais = 0, string ovm = null,
                                            string agenda = null, string agendovaRole = null, string duvodUcel = null,
                                            int delayInSeconds = 600, string poznamka = null, string datumOd = null, string datumDo = null, string idZmeny = null, string datumPozadavku = null);
        void LoadIszrDefaults();
        void SaveIszrDefaults();
        bool LicencniCertifikatExists(GString pol, GString ppol);
        bool LicencniCertifikatExists(GString pol, GString ppol, bool newTransaction);
        bool LicencniCertifikatIASExists();

        bool LicencniCertifikatExists(string pol);
        bool LicencniCertifikatExists(string pol, bool newTransaction);
        /// <summary>
        /// The All and Any variants differ only in how the ppol array is combined: every item must
        /// match, or at least one must.
        /// </summary>
        bool LicencniCertifikatExistsAll(string pol, string[] ppol);
        bool LicencniCertifikatExistsAny(string pol, string[] ppol);
        int LicencniCertifikatCount(string pol);
        int LicencniCertifikatCount(string pol, string ppol);

        string GetGinisEdition();
        /// <summary>
        /// Ošetřuje čeština v řetězci tak že je vymění za entity. 
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        string MakeCs(string text);
        /// <summary>
        /// Vrací zkratku typu agendy.
        /// </summary>
        /// <param name="typAg"></param>
        /// <returns></returns>
        GString GetZkrAg(GInt16 typAg);
        GString GetZkrAg(GInt16 typAg, bool newTransaction);

        bool StoredProcedureExists(string name);
        bool ViewExists(string name);
        bool TableExists(string name);
        bool TableColumnExists(string tableName, string columnName);
        void GetSpVersion(string name, out int verze, out int subVerze);
        bool TestMinSpVersion(string name, int verze);
        bool TestMinSpVersion(string name, int verze, int subVerze);

        /// <summary>
        /// urči typ agendy podle identifikátorů
        /// </summary>
        /// <param name="ixx1"></param>
        /// <param name="ixx2"></param>
        /// <param name="ixx3"></param>
        /// <returns></returns>
        GInt16 FindTargetAgenda(GString ixx1, GString ixx2 = null, GString ixx3 = null);

        /// <summary>
        /// Najdi aplikaci prisluchajici danemu typu agendy
        /// </summary>
        GString FindTargetApplication(GInt16 typAg);

        void StorePreparedSession(GPreparedSessionDto session);
        GPreparedSessionDto ObtainPreparedSession(GString sessionId);
        void CompletePreparedSession(GString sessionId);
    }

    /// <summary>
    /// Nastavení odesílání SMS
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GSmsInfo")]
    [SecuritySafeCritical]
    public interface IGSmsInfo
    {
        GCommon.SmsGatewayType GatewayType { get; }
        string Url { get; set; }
        string User { get; set; }
        string Password { get; set; }
        GPhoneNumbers To { get; set; }
        string SmsNumberPrefix { get; }
        int SmsNumberOfDigits { get; }
        string EmailTo { get; set; }
    }

    /// <summary>
    /// Logování transakčních událostí v klientských aplikacích
    /// </summary>
    [SecurityCritical]
    [ActivatedObject("Telvovio.General.ApplicationServer.GTransactionProtocol")]
    public interface IGTransactionProtocol
    {
        GInt32 Write(GString id, GString txt);
        GInt32 Write(GString id, GString txt, GTransactionProtocolItem[] items);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GTransactionProtocolItem[] items);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GTransactionProtocolItem[] items);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GTransactionProtocolItem[] items);
        GInt32 Write(GString id, GString txt, GInt32 ktgEvn, GInt16 typEvn, GInt16 resEvn, GInt32 klasEvn, GInt16 typSubj, GString sxsSubj, GString tabName, GInt16 prizZobr, GTransactionProtocolItem[] items);
    }

    public interface IGXrgWebService : IGObject
    {
        string GetRequestSchemaFileName(string messageName, string requestNamespace);
        DataSet GetRequestDataset(string messageName, string requestNamespace);
        DataSet ProcessRequest(string messageName, string requestNamespace, DataSet requestDataSet);
    }

    /// <summary>
    /// Služba informující o stavu klientské aplikace server.
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GWebApplicationServerLogic")]
    [SecurityCritical]
    public interface IGWebApplicationServerLogic
    {
        void UpdateApplicationStatus(int idleCounter);
    }

    /// <summary>
    /// Služba pro logování webových služeb
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GWebServiceServerLogic")]
    [SecurityCritical]
    public interface IGWebServiceServerLogic
    {
        void LogWebServiceBegin(string methodName, string archiveKey, int requestRows, string note);
        void LogWebServiceEnd(string methodName, string archiveKey, int responseRows, string note);
        string ObtainIxsExt();
        bool FindIxsExt(string inputIxsExt, out string ixsExt);

        /// <summary>
        /// urlDelimiter defaults to ':'. It is the separator the proxy setting is split on, so a
        /// proxy url with a different separator needs it passed explicitly.
        /// </summary>
        IWebProxy GetWsProxy(string authTypePrameterName, string urlPrameterName, string userPrameterName, string passwordPrameterName, char urlDelimiter = ':');
        IWebProxy GetWsProxy(string authTypePrameterName, string urlPrameterName, string userPrameterName, string passwordPrameterName, int authType, string url, string user, string password, char urlDelimiter = ':');
        IWebProxy GetWsProxy(int authType, string url, string user, string password, char urlDelimiter = ':');
        /// <summary>
        /// Zašle chybovou zprávu
        /// </summary>
        bool SendError(GException exception);
        /// <summary>
        /// získá klíč úložiště Azure
        /// </summary>
        /// <returns></returns>
        string GetAzureStorageAccountKey();
    }

    /// <summary>
    /// Služba pro podporu TOTP
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GTotpSupport")]
    [SecurityCritical]
    public interface IGTotpSupport
    {
        /// <summary>
        /// Key, KeyString, KeyImage and KeyImageBase64 expose the same current key in different
        /// forms. Only HasKey tells whether there is one.
        /// </summary>
        byte[] Key { get; } // aktuální klíč
        string KeyString { get; } // aktuální klíč
        Image KeyImage { get; } // aktuální klíč
        string KeyImageBase64 { get; } // aktuální klíč

        bool HasKey { get; }

        int KeyLength { get; } // požadovaná/nastavená délka klíče
        int CodeLength { get; } // požadovaná/nastavená délka kódu
        int MaxVerifyAttempts { get; } // požadovaný/nastavený počet pokusů o ověření
        bool KeyEnabled { get; }

        /// <summary>
        /// CreateKey and SetKey change the key only on this object. UpdateKey is the separate call
        /// that writes it to the database.
        /// </summary>
        void CreateKey();
        void SetKey(byte[] key); // manuální nastavení klíče
        void SetKey(string key); // manuální nastavení klíče
        bool Verify(string code);
        /// <summary>
        /// lastAttempt lets the caller mark the final try within MaxVerifyAttempts. The attempt
        /// count itself is not tracked by this signature.
        /// </summary>
        bool Verify(string code, bool lastAttempt, IGSessionInfo sessionInfo);
        bool Verify(string key, string code, bool lastAttempt, IGSessionInfo sessionInfo);

        /// <summary>
        /// The session is described by separate strings instead of an IGSessionInfo, so all of
        /// these values must come from the same login.
        /// </summary>
        bool Verify(string code, bool lastAttempt, string faze, string user, string licence, int logPorCislo, string datumPrihlaseni, string profile, string loginDb, string passwordDb);

        void ReadKey();
        void UpdateKey(); // aktualizace klíče (do db)
        void DeleteKey(); // odstranění klíče (z db)
        void EnableKey(); // povolení TOTP
        void DisableKey(); // zakázání TOTP

        /// <summary>
        /// Zápis obrázku aktuálního klíče do filePath.
        /// </summary>
        /// <param name="filePath"></param>
        void GetKeyImage(string filePath);


        bool VerifyApplicationTrust(string code, string nonce);

        string GetApplicationTrust();


        /// <summary>
        /// level defaults to 0 in all the expert-mode calls, so OpenExpertMode, TryOpenExpertMode
        /// and ExpertModeOpened must be given the same level to refer to the same mode.
        /// </summary>
        string GetExpertModeEntryCode(string licAdr, string faze, UInt16 level = 0);
        void OpenExpertMode(string entryCode, UInt16 level = 0);
        /// <summary>
        /// This is the non-throwing counterpart of OpenExpertMode: a failure is reported by the
        /// return value.
        /// </summary>
        bool TryOpenExpertMode(string entryCode, UInt16 level = 0);
        void CloseExpertMode();

        bool ExpertModeOpened(UInt16 level = 0);
        bool ExpertModeEnabled();

    }

    /// <summary>
    /// Operace spojené s uživatelským nastavením
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GUserSettings")]
    [SecurityCritical]
    public interface IGUserSettings
    {
        bool SaveOnClosingSession { get; set; }
        string Skin { get; set; }

        string GetUserSetting(string userSettingKey);
        void SetUserSetting(string userSettingKey, string userSettingValue);

        /// <summary>
        /// These overloads take a list of keys for a single value, in parallel with the single-key
        /// form.
        /// </summary>
        string GetUserSetting(List<string> userSettingKey);
        void SetUserSetting(List<string> userSettingKey, string userSettingValue);

        string GetUserSetting(string userSettingKey, string parameterName);
        void SetUserSetting(string userSettingKey, string parameterName, string parameterValue);
        /// <summary>
        /// Reload and Save are explicit steps. Set calls alone are not stated to reach storage
        /// unless SaveOnClosingSession applies.
        /// </summary>
        void Reload();
        void Save();
    }

    /// <summary>
    /// Správa serverového kontextu
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GServerContext")]
    public interface IGServerContext
    {
        /// <summary>
        /// Vrací informace o běžící aplikaci
        /// </summary>
        IGApplicationInfo ApplicationInfo { [SecuritySafeCritical] get; }
        /// <summary>
        /// Vrací informace o přihlášení
        /// </summary>
        IGLoginInfo LoginInfo { [SecuritySafeCritical] get; }
        IGSessionInfo SessionInfo { [SecuritySafeCritical] get; }
        IGConfiguration Configuration { [SecuritySafeCritical] get; }
        IGUserSettings UserSettings { [SecuritySafeCritical] get; }
        IGComputerSettings ComputerSettings { [SecurityCritical]  get; }
        IGLogEngine Log { [SecuritySafeCritical] get; }
        IGIdleInspector IdleInspector { [SecurityCritical] get; }
        IGSharedLogic SharedLogic { [SecurityCritical] get; }

        /// <summary>
        /// Without tryGetExisting, CreateObject is the plain creating form. The three-argument
        /// overload can return an instance already registered under objectId.
        /// </summary>
        [SecurityCritical]
        object CreateObject(string objectId, string typeName);
        [SecurityCritical]
        void ReplaceObject(string objectId, object clientInstance);
        [SecurityCritical]
        object CreateObject(string objectId, string typeName, bool tryGetExisting);
        [SecurityCritical]
        object GetObject(string objectId);
        [SecurityCritical]
        void ReleaseObject(string objectId);

        /// <summary>
        /// CreatePool takes the application info, so it must run before objects are created from
        /// the pool. ReleasePool ends that lifetime.
        /// </summary>
        [SecurityCritical]
        void CreatePool(IGApplicationInfo applicationInfo);
        [SecurityCritical]
        void ReleasePool();

        /// <summary>
        /// Shared objekt je Singleton objekt.
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        [SecurityCritical]
        object CreateSharedObject(string objectId, string typeName);
        /// <summary>
        /// Shared objekt je Singleton objekt.
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        [SecurityCritical]
        object CreateSharedObject(string objectId, string typeName, bool allowExisting);
        /// <summary>
        /// Vraci do pouziti existujici objekt z poolu jestli existuje
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        [SecurityCritical]
        object GetSharedObject(string objectId);
        /// <summary>
        /// Shared objects are singletons under objectId. Releasing one affects every user of that
        /// id, not only the caller.
        /// </summary>
        [SecurityCritical]
        void ReleaseSharedObject(string objectId);

        /// <summary>
        /// Shared objekt je Singleton objekt.
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        [SecurityCritical]
        object CreateDatabaseDependantSharedObject(string objectId, string typeName);
        /// <summary>
        /// Shared objekt je Singleton objekt.
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        [SecurityCritical]
        object CreateDatabaseDependantSharedObject(string objectId, string typeName, bool allowExisting);
        /// <summary>
        /// Vraci do pouziti existujici objekt z poolu jestli existuje
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        [SecurityCritical]
        object GetDatabaseDependantSharedObject(string objectId);
        /// <summary>
        /// This is the database-dependent counterpart of ReleaseSharedObject and uses its own set
        /// of ids.
        /// </summary>
        [SecurityCritical]
        void ReleaseDatabaseDependantSharedObject(string objectId);

        /// <summary>
        /// Inicializuje kontext pro zadany uzivatelsky proces
        /// </summary>
        [SecurityCritical]
        void InitializeFrom(string userProcessId);

        /// <summary>
        /// Zaloguje chybu.
        /// </summary>
        /// <returns>True pokud se zalogovalo</returns>
        [SecuritySafeCritical]
        bool LogError(GException exception);
        /// <summary>
        /// serCisErr returns the number under which the error was logged. It is meaningful only
        /// when the method returns true.
        /// </summary>
        [SecuritySafeCritical]
        bool LogError(GException exception, out GInt32 serCisErr);
        /// <summary>
        /// Zaloguje chybu.
        /// </summary>
        [SecuritySafeCritical]
        GExceptionInfo LogError(GExceptionInfo exceptionInfo);
    }
    /// <summary>
    /// Secured vault server
    /// </summary>
    public interface IGServerSecuredVault : IGSecuredVault
    {
        /// <summary>
        /// defaultValue is the value used when the path gives no secret.
        /// </summary>
        IPasswordSecret GetPasswordSecret(string path, string defaultValue);
    }


    /// <summary>
    /// Level obsahu, který je do zprávy povolen.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// The levels start at 1 and grow with the amount of detail, so a numeric comparison such
        /// as level &lt;= Info selects Error, Warning and Info. There is no member for 0, so
        /// default(LogLevel) is not a named level.
        /// </summary>
        Error = 1,
        Warning = 2,
        Info = 3,
        Verbose = 4
    }

    public enum LogSide
    {
        Client = 0,
        Server = 1
    }

    [SecurityCritical]
    public delegate void LogWrittenHandler(Int64 outputId, GLogMessage logMessage, bool listenerMessage);

    public enum LogWriter
    {
        /// <summary>
        /// Xml is 0, so an unset LogWriter field or a default value means the Xml writer. TxtAppend
        /// is 4, and later writers must be appended after it to keep the existing numbers.
        /// </summary>
        Xml = 0,
        Txt,
        System,
        Debug,
        TxtAppend,
        Dnp
    }

    public enum MoreFilesMode
    {
        /// <summary>
        /// None is 0, so an uninitialised MoreFilesMode means no extra files are split out.
        /// </summary>
        None = 0,
        LogPorCislo,
        Referent,
        Process
    }

    public interface IRestful<TDto> where TDto : IDefinite
    {
        IEnumerable<TDto> List(Dictionary<string, object> parameters);
        TDto Get(string id);
        TDto Create(TDto embryo);
        TDto Update(TDto item);
        string Delete(string id);
    }

    public interface IRestricted
    {
        /// <summary>
        /// Permissions is a long, which leaves room for up to 64 permission bits.
        /// </summary>
        long Permissions { get; }
    }

    /// <summary>
    /// unknown is -1, not 0, so default(TypeOfCertificate) is client rather than unknown. Code that
    /// needs "not yet known" must set unknown explicitly.
    /// </summary>
    public enum TypeOfCertificate { unknown = -1, client = 0, server = 1 }

    /// <summary>
    /// The values are single bits, so the kinds of characters can be combined. For example, L | N =
    /// 5 and L | U | N | S = 15. None = 0 means no kind is set. New members need the next unused
    /// bit (16), not the next integer.
    /// </summary>
    [Flags]
    public enum PasswordCharType
    {
        None = 0,
        /// <summary>
        /// The number passed to GDescription is a lookup key for the display text, not a flag
        /// value. Editing it changes only the description.
        /// </summary>
        [GDescription(typeof(PasswordCharType), 31400003)]
        L = 1,
        [GDescription(typeof(PasswordCharType), 31400015)]
        U = 2,
        [GDescription(typeof(PasswordCharType), 31400016)]
        N = 4,
        [GDescription(typeof(PasswordCharType), 31400017)]
        S = 8
    };
}

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Filtr kalendáře
    /// </summary>
    public enum GCalendaEventsFilter
    {
        /// <summary>
        /// These member names are spelled like data identifiers. Renaming one changes what ToString
        /// and Enum.Parse produce or accept.
        /// </summary>
        aktivita,
        ixs_fun
    }

    public enum GCalendarGincudsEnum
    {
        /// <summary>
        /// The values are spaced by 10 (0, 10, 20, 30) and are set explicitly, so reordering the
        /// members does not change them. A new state can take an in-between value without
        /// renumbering.
        /// </summary>
        BeznaPisemnost = 0,
        NavrhDuleziteUdalosti = 10,
        PrijataUdalost = 20,
        OdmitnutaUdalost = 30
    }

    public enum GGeneralCalendarNotificationFilter
    {
        /// <summary>
        /// The same applies to these names: a rename changes their string form.
        /// </summary>
        ixs_oka,
        dat_avizace
    }
}
