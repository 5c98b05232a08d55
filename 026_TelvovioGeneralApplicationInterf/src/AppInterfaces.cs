/*
 * Declares the service contracts the application server offers: AIB core and logic calls,
 * authorization and authentication, asynchronous tasks and their storage, a cache split by level,
 * computer settings, configuration parameters and transport message serialization. Apart from the
 * CacheLevel enum and a delegate, the interfaces here are signatures only, so behaviour lives in
 * whatever implements them; many carry an ActivatedObject attribute naming a class by its full
 * name. Several interfaces repeat one shape with different inputs, such as IGAuthorizationProvider
 * beside IGAuthService, or IGAsyncTaskProvider beside IGAsyncTaskLogic, which share
 * GAsyncAppServerTaskDto and GAsyncTaskFilter filters. The one method body, in
 * GConfigurationExtensions, turns a generic database parameter read into a call to the matching
 * typed IGConfiguration overload.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Rozhraní serveru logiky
    /// </summary>
    public interface IGAppLogicExternal : IGAppLogic
    {
        /// <summary>
        /// Ping is the one member IGAppLogicExternal adds to IGAppLogic; IGAibCoreBase inherits it,
        /// so any AIB core implementation must answer it besides its own methods.
        /// </summary>
        GAibPingResponse Ping(GAibPingRequest request);
    }

    /// <summary>
    /// Rozhraní serveru logiky
    /// </summary>
    [ActivatedObject("Telvovio.Aib.Server.AibCore")]
    [AibModule(AibModules.AIB, 1051, 9, "AIB - interní služby")]
    public interface IGAibCoreBase : IGAppLogicExternal
    {
        /// <summary>
        /// Each config call takes the Request class nested under its own name inside AibCoreConfig
        /// and returns the sibling Response class nested there.
        /// </summary>
        AibCoreConfig.LoadConfig.Response LoadConfig(AibCoreConfig.LoadConfig.Request request);

        AibCoreConfig.SaveConfig.Response SaveConfig(AibCoreConfig.SaveConfig.Request request);

        AibCoreConfig.LoadTenants.Response LoadTenants(AibCoreConfig.LoadTenants.Request request);

        /// <summary>
        /// LoadLogs uses the top-level types LoadLogsRequest and LoadLogsResponse instead of types
        /// nested in AibCoreConfig.
        /// </summary>
        LoadLogsResponse LoadLogs(LoadLogsRequest request);

        /// <summary>
        /// The method shares its name with the class that nests its Request and Response types; in
        /// a type position C# resolves the name to that class, not to the method.
        /// </summary>
        LoadLicenseCertificate.Response LoadLicenseCertificate(LoadLicenseCertificate.Request request);

        /// <summary>
        /// GetRequestContext follows the same top-level Request and Response pairing as LoadLogs.
        /// </summary>
        GetRequestContextResponse GetRequestContext(GetRequestContextRequest request);
    }

    [SecurityCritical]
    public interface IGAppContext
    {
        /// <summary>
        /// GetAppLogic returns object, so the caller casts the result to the logic interface it
        /// passed as alType.
        /// </summary>
        object GetAppLogic(Type alType);
        void SaveTicket(string ticketId);
        /// <summary>
        /// LoadTicket takes no key, so it can only hand back what the context holds, not a ticket
        /// picked by an id given to SaveTicket.
        /// </summary>
        string LoadTicket();
        string DefaultApplication();
    }

    public interface IGAppLogicData
    {
        /// <summary>
        /// Data is typed only as object; FastFilterUsed reports the fast filter as a string, while
        /// the request side sends it as a GFastFilterDto.
        /// </summary>
        object Data { get; }
        string FastFilterUsed { get; }
        bool LimitExceeded { get; }
        /// <summary>
        /// Fragments appears on both this result and IGAppLogicDataRequest, with only a getter here
        /// and a getter and setter there.
        /// </summary>
        string[] Fragments { get; }
    }

    public interface IGAppLogicDataRequest
    {
        string[] Fragments { get; set; }

        /// <summary>
        /// Json.NET cannot create instances of the IGFilter interface by itself, so
        /// GFiltersJsonConverter is named here to read and write the Filters array; without it,
        /// deserializing a request that carries filters fails.
        /// </summary>
        [JsonConverter(typeof(GFiltersJsonConverter))]
        IGFilter[] Filters { get; set; }

        int RowStart { get; set; }
        int RowLimit { get; set; }
        IGOrderBy[] OrderBy { get; set; }
        GFastFilterDto FastFilter { get; set; }
    }

    #region IGAuthorizationProvider
    /// <summary>
    /// Interface vystavený pro GAuthorizationProvider
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GAuthorizationProvider")]
    [System.Security.SecurityCritical]
    public interface IGAuthorizationProvider
    {
        string[] GetAvailableProfiles();

        /// <summary>
        /// GetProfile hands back nine settings through out parameters, and SetProfile takes the
        /// same nine in the same order after profileName, so values read can be passed straight
        /// back when only one of them changes.
        /// </summary>
        void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName);

        void SetProfile(string profileName, GCommon.DatabaseType databaseType, string database, string dataSource, string description, GCommon.AuthenticationMode authenticationMode, GCommon.ProviderType providerType, bool useUnicode, bool isAzure, string providerName);

        /// <summary>
        /// Unlike IGAuthService.Authorize, this takes no application or login info, so the provider
        /// works from its own state; sessionInfo is an out array, assigned on every normal return
        /// as C# requires.
        /// </summary>
        GCommon.AuthorizationResult Authorize(out IGSessionInfo[] sessionInfo);

        void OpenSession();

        /// <summary>
        /// CloseSession receives useTicket as its only input, while OpenSession takes none.
        /// </summary>
        void CloseSession(bool useTicket);

        /// <summary>
        /// Returns four values through out parameters; IGAuthService.AuthenticateWebService returns
        /// the same four but also receives application and login info.
        /// </summary>
        void AuthenticateWebService(out string login, out string pdb, out string ixsExt, out string ixsIns);

        void VerifyTicket(out string ixsIns);

        /// <summary>
        /// WakeUp has the same signature here and in IGAuthService: a profile name in, ldb and pdb
        /// out.
        /// </summary>
        void WakeUp(string profileName, out string ldb, out string pdb);

        /// <summary>
        /// VerifySession and AuthenticateLdapUser answer with bool rather than an
        /// AuthorizationResult, so they report only pass or fail.
        /// </summary>
        bool VerifySession(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, IGSessionInfo sessionInfo);

        bool AuthenticateLdapUser(IGLoginInfo loginInfo);

        /// <summary>
        /// CheckWrongLoginLock and SetWrongLoginAttempts are keyed by profile and user; the setter
        /// receives whether the password was valid instead of a count, so any counting happens
        /// behind this interface.
        /// </summary>
        bool CheckWrongLoginLock(string profile, string user);

        void SetWrongLoginAttempts(string profile, string user, bool validPassword);
    }

    /// <summary>
    /// IGAuthService repeats several profile and authentication calls of IGAuthorizationProvider
    /// but passes application and login info explicitly, and adds public user, ticket, code list
    /// and parameter lookups; unlike the provider it carries no ActivatedObject attribute.
    /// </summary>
    public interface IGAuthService
    {
        ///<summary>
        /// True when service is configured and ready
        ///</summary>
        bool IsServiceReady { get; }

        string[] GetAvailableProfiles();

        void GetProfile(string profileName, out GCommon.DatabaseType databaseType, out string database, out string dataSource, out string description, out GCommon.AuthenticationMode authenticationMode, out GCommon.ProviderType providerType, out bool useUnicode, out bool isAzure, out string providerName);

        /// <summary>
        /// Authorize here receives the application and login info that
        /// IGAuthorizationProvider.Authorize takes from its own state.
        /// </summary>
        GCommon.AuthorizationResult Authorize(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, out IGSessionInfo[] sessionInfo);

        void AuthenticateWebService(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, out string login, out string pdb, out string ixsExt, out string ixsIns);

        void VerifyTicket(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo, out string ixsIns);

        void WakeUp(string profileName, out string ldb, out string pdb);

        /// <summary>
        /// GetOneShotTicket returns the ticket and, through out parameters, the ldb and pdb pair
        /// WakeUp also yields, plus ixsIns.
        /// </summary>
        IGTicket GetOneShotTicket(string profile, string user, out string ldb, out string pdb, out string ixsIns);

        /// <summary>
        /// C# requires out parameters to be assigned on every normal return, so ticket gets a value
        /// even when ticketRequested is false.
        /// </summary>
        string CreatePublicUser(string profile, IGPublicUserInfo publicUserInfo, bool ticketRequested, out IGTicket ticket);

        DataTable GetCodeList(string profile, string codeListName);

        /// <summary>
        /// Both calls are keyed by profile and login; only the second takes an answer, and only the
        /// first returns mail through an out parameter.
        /// </summary>
        string GetPublicUserQuestion(string profile, string login, out string mail);

        string GetPublicUserPassword(string profile, string login, string answer);

        void GetPublicUserLogin(string profile, string mail, out string ldb, out string pdb);

        string ObtainBeaAuthenticationPdb(string profile, string ixsExt);

        /// <summary>
        /// ChangePublicUserPassword returns nothing directly; mail comes back only as an out
        /// parameter.
        /// </summary>
        void ChangePublicUserPassword(string profile, string login, string oldPassword, string newPassword, out string mail);

        void GetMailTemplate(string profile, int mailType, out string subject, out string text);

        /// <summary>
        /// ForgottenPublicPassword and ReactivatePublicUser share one signature: a single
        /// loginOrMail input, with login, mail and a ticket as out parameters beside a string
        /// result.
        /// </summary>
        string ForgottenPublicPassword(string profile, string loginOrMail, out string login, out string mail, out IGTicket ticket);

        /// <summary>
        /// LogError takes a GExceptionInfo with a profile and a faze string, and returns a
        /// GExceptionInfo.
        /// </summary>
        GExceptionInfo LogError(string profile, string faze, GExceptionInfo exceptionInfo);

        string ReactivatePublicUser(string profile, string loginOrMail, out string login, out string mail, out IGTicket ticket);

        /// <summary>
        /// This lookup takes a profile; the matching IGConfiguration reads take none, and only
        /// GetGlobalDatabaseParameterEx there adds one.
        /// </summary>
        string GetGlobalDatabaseParameter(string profile, string name);

        GPreparedSessionDto ObtainPreparedSession(string profile, string sessionId);

        bool AuthenticateLdapUser(IGApplicationInfo applicationInfo, IGLoginInfo loginInfo);
    }
    #endregion

    /// <summary>
    /// Rozhraní serveru logiky
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GAsyncAppServer")]
    public interface IGAsyncAppServer
    {
        /// <summary>
        /// Start and Cancel both identify the task by a GString id plus a context string.
        /// </summary>
        void Start(GString id, string context);
        void Cancel(GString id, string context);
    }

    #region IGAppTaskManager
    /// <summary>
    /// Interface vystavený pro GAppTaskManager
    /// </summary>
    [System.Security.SecurityCritical]
    [ActivatedObject("Telvovio.General.ApplicationServer.GAppTaskManager")]
    public interface IGAppTaskManager
    {
        /// <summary>
        /// StartAsyncTask names the method to run by string on the given interface type and passes
        /// untyped args, so a wrong name or argument list still compiles and can only surface at
        /// run time; its string result matches the jobID that QueryAsyncTask and SignalAsyncTask
        /// accept.
        /// </summary>
        [System.Security.SecurityCritical]
        string StartAsyncTask(Type appLogicTypeInterface, string methodName, object[] args);

        /// <summary>
        /// QueryAsyncTask asks about several signal names in one call, while SignalAsyncTask sets a
        /// single named signal with an object value.
        /// </summary>
        [System.Security.SecurityCritical]
        QueryAsyncTaskResult QueryAsyncTask(string jobID, string[] signalNames);

        [System.Security.SecurityCritical]
        void SignalAsyncTask(string jobID, string signalName, object signalValue);
    }
    #endregion

    public interface IGAsyncContextTask
    {
        /// <summary>
        /// SetContextParams takes application info, login info and ticket as plain strings, not as
        /// the IGApplicationInfo and IGLoginInfo types used elsewhere.
        /// </summary>
        void SetContextParams(string applicationInfo, string loginInfo, string ticket);
    }

    /// <summary>
    /// A task that runs only on the application server, in the context it was started with.
    /// </summary>
    public interface IGAsyncAppServerTask
    {
    }

    public interface IGAsyncGinisTask
    {
        string Profile { get; }
    }

    /// <summary>
    /// IGAsyncTask extends IDisposable, so whoever holds a task is expected to dispose it;
    /// GAsyncState also has a Disposed value.
    /// </summary>
    public interface IGAsyncTask : IDisposable
    {
        /// <summary>
        /// Id, RelationId, IxsFun and ClearOnFinish have setters; the state, progress and result
        /// members are read-only.
        /// </summary>
        GString Id { get; set; }
        GString RelationId { get; set; }
        bool IsPersistent { get; }
        bool IsCancellable { get; }
        bool IsRelationOnly { get; }
        string Description { get; }
        string Category { get; }
        GString IxsFun { get; set; }
        /// <summary>
        /// Start takes its input as object, and Cancel is declared on every task even though
        /// IsCancellable can report false.
        /// </summary>
        void Start(object data);
        void Cancel();
        object Result { get; }
        /// <summary>
        /// A failure is exposed twice: as the live Exception and as GExceptionInfo, the form
        /// IGAuthService.LogError also takes.
        /// </summary>
        Exception Exception { get; }
        GExceptionInfo ExceptionInfo { get; }
        GAsyncState State { get; }
        GAsyncProgressDto LastProgress { get; }
        GDateTime LastChange { get; }
        /// <summary>
        /// Version is an int and LastChange a GDateTime, two separate markers of change; OnChanged
        /// raises a GAsyncResponseDto, the type IGAsyncTaskProvider returns from its state calls.
        /// </summary>
        int Version { get; }
        event EventHandler<GAsyncResponseDto> OnChanged;
        bool ClearOnFinish { get; set; }
        void SetSyncDto(GAsyncTaskSyncDto dto);
    }

    /// <summary>
    /// IGAsyncTaskRepeatable does not extend IGAsyncTask; SetLastProgress takes the same
    /// GAsyncProgressDto type that IGAsyncTask.LastProgress returns, so a class implementing both
    /// can have its progress set from outside.
    /// </summary>
    public interface IGAsyncTaskRepeatable
    {
        void SetLastProgress(GAsyncProgressDto progress);
    }

    #region IGAsyncTaskProvider
    /// <summary>
    /// Provider pro práci s task
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GAsyncTaskProvider")]
    public interface IGAsyncTaskProvider
    {
        /// <summary>
        /// Start consumes the same GAsyncAppServerTaskDto that IGAsyncTaskLogic creates, reads and
        /// updates, and answers with a GAsyncResponseDto like the other calls.
        /// </summary>
        GAsyncResponseDto Start(GAsyncAppServerTaskDto req);
        GAsyncResponseDto GetState(GAsyncRequestDto req);
        /// <summary>
        /// GetStates and GetInactivePersistentTasks take filters as a params array, so callers may
        /// list zero or more filters inline; GetStates also takes currVersions as its first
        /// argument.
        /// </summary>
        GAsyncResponseDto[] GetStates(GAsyncFilterDto[] currVersions, params GFilter<GAsyncTaskFilter>[] filter);
        GAsyncResponseDto[] GetInactivePersistentTasks(params GFilter<GAsyncTaskFilter>[] filters);

        GAsyncResponseDto CleanUp(GAsyncRequestDto req);
        GAsyncResponseDto Cancel(GAsyncRequestDto req);
        GAsyncTaskInfoDto GetTaskInfo(string taskType);

        /// <summary>
        /// ClearAll and CancelClearAll take a plain filter array rather than params, so callers
        /// must build the array themselves.
        /// </summary>
        void ClearAll(GFilter<GAsyncTaskFilter>[] filter);
        void CancelClearAll(GFilter<GAsyncTaskFilter>[] filter);
    }
    #endregion

    #region IGAsyncTaskLogic
    /// <summary>
    /// Provider pro řízení databázové logiky na Task
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GAsyncTaskDbLogic")]
    public interface IGAsyncTaskLogic
    {
        /// <summary>
        /// Create returns a string, the same type Read and Delete take as id.
        /// </summary>
        string Create(GAsyncAppServerTaskDto req);
        GAsyncAppServerTaskDto Read(string id, GAsyncRequestLoadingOptionsDto lo = null);
        /// <summary>
        /// With lo first and filters as params, this overload needs lo in every call; passing only
        /// filters does not match it.
        /// </summary>
        GAsyncAppServerTaskDto[] Read(GAsyncRequestLoadingOptionsDto lo, params GFilter<GAsyncTaskFilter>[] filter);
        GAsyncAppServerTaskDto Update(GAsyncAppServerTaskDto req);
        void Delete(string id);
        /// <summary>
        /// A call to Delete with no arguments binds here with an empty filter array, since the id
        /// overload needs its string.
        /// </summary>
        void Delete(params GFilter<GAsyncTaskFilter>[] filter);
    }
    #endregion

    /// <summary>
    /// Interface určený pro volání z GBroadcaster
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GBroadcaster")]
    [System.Security.SecurityCritical]
    public interface IGBroadcaster : IGObject
    {
        /// <summary>
        /// IGBroadcaster adds only this event, of the delegate type LogWrittenHandler, to IGObject.
        /// </summary>
        event LogWrittenHandler LogWritten;
    }

    #region IGApplicationCache
    /// <summary>
    /// Interface GApplicationCache
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GApplicationCache")]
    [System.Security.SecuritySafeCritical]
    public interface IGApplicationCache
    {
        /// <summary>
        /// The cache offers five families of one method shape: this one takes a CacheLevel, and
        /// four named ones cover Global, User, Session and Gpc, matching the four CacheLevel
        /// values. Add returns bool, Set returns nothing and AddOrGetExisting returns object, and
        /// each comes with no expiration, an absolute DateTimeOffset or a sliding TimeSpan.
        /// </summary>
        bool AddItem(CacheLevel level, string ixx, object item, string additionalKey = null);
        bool AddItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        bool AddItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        void SetItem(CacheLevel level, string ixx, object item, string additionalKey = null);
        void SetItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        void SetItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        object AddOrGetExistingItem(CacheLevel level, string ixx, object item, string additionalKey = null);
        object AddOrGetExistingItem(CacheLevel level, string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        object AddOrGetExistingItem(CacheLevel level, string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        /// <summary>
        /// For reference types GetItem returns T with null as the default; the next overload serves
        /// value types through T?, whose defaultValue is null when omitted.
        /// </summary>
        T GetItem<T>(CacheLevel level, string ixx, string additionalKey = null, T defaultValue = null) where T : class;
        T? GetItem<T>(CacheLevel level, string ixx, string additionalKey = null, T? defaultValue = null) where T : struct;
        /// <summary>
        /// A value of T in third place, as in GetItem&lt;int&gt;(CacheLevel.User, "k", 5), binds to
        /// this overload because 5 cannot convert to the string additionalKey of the T? overload;
        /// the result is int, not int?.
        /// </summary>
        T GetItem<T>(CacheLevel level, string ixx, T defaultValue, string additionalKey = null) where T : struct;
        object RemoveItem(CacheLevel level, string ixx, string additionalKey = null);
        /// <summary>
        /// RemoveItems returns an int, with ixx and additionalKey optional; a call with no
        /// arguments binds to the level-free overload, because this one needs a CacheLevel.
        /// </summary>
        int RemoveItems(CacheLevel level, string ixx = null, string additionalKey = null);
        int RemoveItems(string ixx = null, string additionalKey = null);

        /// <summary>
        /// The Global, User, Session and Gpc families drop the CacheLevel argument and otherwise
        /// repeat the level-parameterized methods, including the three Get overloads and the
        /// int-returning bulk remove.
        /// </summary>
        bool AddGlobalItem(string ixx, object item, string additionalKey = null);
        bool AddGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        bool AddGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        void SetGlobalItem(string ixx, object item, string additionalKey = null);
        void SetGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        void SetGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        object AddOrGetExistingGlobalItem(string ixx, object item, string additionalKey = null);
        object AddOrGetExistingGlobalItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        object AddOrGetExistingGlobalItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        T GetGlobalItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class;
        T? GetGlobalItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct;
        T GetGlobalItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct;
        object RemoveGlobalItem(string ixx, string additionalKey = null);
        int RemoveGlobalItems(string ixx = null, string additionalKey = null);

        bool AddUserItem(string ixx, object item, string additionalKey = null);
        bool AddUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        bool AddUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        void SetUserItem(string ixx, object item, string additionalKey = null);
        void SetUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        void SetUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        object AddOrGetExistingUserItem(string ixx, object item, string additionalKey = null);
        object AddOrGetExistingUserItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        object AddOrGetExistingUserItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        T GetUserItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class;
        T? GetUserItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct;
        T GetUserItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct;
        object RemoveUserItem(string ixx, string additionalKey = null);
        int RemoveUserItems(string ixx = null, string additionalKey = null);

        bool AddSessionItem(string ixx, object item, string additionalKey = null);
        bool AddSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        bool AddSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        void SetSessionItem(string ixx, object item, string additionalKey = null);
        void SetSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        void SetSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        object AddOrGetExistingSessionItem(string ixx, object item, string additionalKey = null);
        object AddOrGetExistingSessionItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        object AddOrGetExistingSessionItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        T GetSessionItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class;
        T? GetSessionItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct;
        T GetSessionItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct;
        object RemoveSessionItem(string ixx, string additionalKey = null);
        int RemoveSessionItems(string ixx = null, string additionalKey = null);

        bool AddGpcItem(string ixx, object item, string additionalKey = null);
        bool AddGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        bool AddGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        void SetGpcItem(string ixx, object item, string additionalKey = null);
        void SetGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        void SetGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        object AddOrGetExistingGpcItem(string ixx, object item, string additionalKey = null);
        object AddOrGetExistingGpcItem(string ixx, object item, DateTimeOffset absoluteExpiration, string additionalKey = null);
        object AddOrGetExistingGpcItem(string ixx, object item, TimeSpan slidingExpiration, string additionalKey = null);
        T GetGpcItem<T>(string ixx, string additionalKey = null, T defaultValue = null) where T : class;
        T? GetGpcItem<T>(string ixx, string additionalKey = null, T? defaultValue = null) where T : struct;
        T GetGpcItem<T>(string ixx, T defaultValue, string additionalKey = null) where T : struct;
        object RemoveGpcItem(string ixx, string additionalKey = null);
        int RemoveGpcItems(string ixx = null, string additionalKey = null);
    }
    #endregion

    #region IGComputerSettings
    /// <summary>
    /// Interface IGComputerSettings
    /// </summary>
    [ActivatedObject("Telvovio.General.ApplicationServer.GComputerSettings")]
    [System.Security.SecurityCritical]
    public interface IGComputerSettings
    {
        /// <summary>
        /// Settings are read and written by an ixsUna key in two scopes, shared and application;
        /// Reload and Save take no arguments, so they cannot target a single key.
        /// </summary>
        bool SaveOnClosingSession { get; set; }
        string GetSharedSetting(string ixsUna);
        void SetSharedSetting(string ixsUna, string value);
        string GetApplicationSetting(string ixsUna);
        void SetApplicationSetting(string ixsUna, string value);
        void Reload();
        void Save();
    }
    #endregion

    [SecurityCritical]
    public interface IGConfiguration
    {
        /// <summary>
        /// Every property of IGConfiguration has only a getter; values change through SetParameter,
        /// SetDatabaseParameter and the load calls.
        /// </summary>
        string GinisPath { get; }
        /// <summary>
        /// Prefix of the product schema's tables in SQL ("vas.").
        /// </summary>
        string Schema { get; }
        /// <summary>
        /// Name of the product schema ("vas"); SQL joins it to a table with a dot.
        /// </summary>
        string SYSTEM_DB { get; }
        string ApplicationType { get; }
        string IxsExt { get; }
        string SendErrorsTo { get; }
        int DbCulture { get; }
        string DefaultSkin { get; }
        int PrimaryDbState { get; }
        IGMailInfo MailInfo { get; }
        IGSmsInfo SmsInfo { get; }
        /// <summary>
        /// DropTempTables is a BitVector32, a 32-bit value read through masks or sections rather
        /// than a single flag.
        /// </summary>
        BitVector32 DropTempTables { get; }
        string TempPath { get; }
        string HistXmlUrl { get; }
        string TelvovioUrl { get; }
        string VerejnaSpravaUrl { get; }
        string SkoleniUrl { get; }
        string TeamViewerUrl { get; }
        string MetodickyPortalUrl { get; }
        /// <summary>
        /// The Priz properties are bool except PrizFtx, which is an int.
        /// </summary>
        bool PrizEle { get; }
        bool PrizIszr { get; }
        bool PrizRegDph { get; }
        bool PrizIsir { get; }
        bool PrizGdpr { get; }
        string Submodel { get; }
        bool PrizEko { get; }
        string DbProfile { get; }
        string DatabaseName { get; }
        string DatabaseGuid { get; }
        string DatabaseXxName { get; }
        string DatabaseServerName { get; }
        string DatabaseServerVersion { get; }
        string DatabaseServerVersionFull { get; }
        int DatabaseServerCompatibilityLevel { get; }
        string DatabaseTestFrom { get; }
        string ImplementerMail { get; }
        string ImplementerPhoneNo { get; }
        string ImplementationName { get; }
        string ImplementationNote { get; }
        string DebugModePassword { get; }
        int PrizFtx { get; }
        bool IASLicensed { get; }
        string ZkrAg { get; }
        string IxsTre { get; }
        bool ZudEnabled { get; }
        bool PrizDisconnect { get; }
        bool DatabaseSessionAudit { get; }
        string InstanceCompName { get; }
        bool RunningOnApplicationServer { get; }
        bool PrizMultikult { get; }
        int IdleRefreshTime { get; }
        bool PrizTotp { get; }
        bool PrizRezimUtaj { get; }
        int StupenUtaj { get; }
        bool WasLoadComplementaryDatabaseParameters { get; }
        bool WriteSpgTraceToLog { get; }

        /// <summary>
        /// GetParameter picks its overload from the compile-time type of defaultValue:
        /// GetParameter("x", 5) calls the int form, GetParameter("x", (short)5) the short form and
        /// GetParameter("x", 5m) the decimal form; the one-argument form returns string with no
        /// default.
        /// </summary>
        string GetParameter(string parameterName);
        bool GetParameter(string parameterName, bool defaultValue);
        short GetParameter(string parameterName, short defaultValue);
        int GetParameter(string parameterName, int defaultValue);
        decimal GetParameter(string parameterName, decimal defaultValue);
        DateTime GetParameter(string parameterName, DateTime defaultValue);
        string GetParameter(string parameterName, string defaultValue);
        /// <summary>
        /// SetParameter has an overload for each type GetParameter reads, and SetParameters takes a
        /// Hashtable whose keys and values are untyped.
        /// </summary>
        void SetParameter(string parameterName, bool parameterValue);
        void SetParameter(string parameterName, short parameterValue);
        void SetParameter(string parameterName, int parameterValue);
        void SetParameter(string parameterName, decimal parameterValue);
        void SetParameter(string parameterName, DateTime parameterValue);
        void SetParameter(string parameterName, string parameterValue);
        void SetParameters(Hashtable configHashtable);

        /// <summary>
        /// Database parameters follow the same typed pattern as GetParameter;
        /// GConfigurationExtensions in namespace Telvovio routes a generic call to these overloads.
        /// </summary>
        string GetDatabaseParameter(string parameterName);
        bool GetDatabaseParameter(string parameterName, bool defaultValue);
        short GetDatabaseParameter(string parameterName, short defaultValue);
        int GetDatabaseParameter(string parameterName, int defaultValue);
        decimal GetDatabaseParameter(string parameterName, decimal defaultValue);
        DateTime GetDatabaseParameter(string parameterName, DateTime defaultValue);
        string GetDatabaseParameter(string parameterName, string defaultValue);
        void SetDatabaseParameter(string parameterName, bool parameterValue);
        void SetDatabaseParameter(string parameterName, short parameterValue);
        void SetDatabaseParameter(string parameterName, int parameterValue);
        void SetDatabaseParameter(string parameterName, decimal parameterValue);
        void SetDatabaseParameter(string parameterName, DateTime parameterValue);
        void SetDatabaseParameter(string parameterName, string parameterValue);
        /// <summary>
        /// One form takes names only, the other names with default values; both return a
        /// string-to-string map.
        /// </summary>
        Dictionary<string, string> GetDatabaseParameters(params string[] parameterNames);
        Dictionary<string, string> GetDatabaseParameters(Dictionary<string, string> parameterNamesAndDefaultValues);

        /// <summary>
        /// LoadDatabaseConfiguration has three forms: a single request string, a list of parameter
        /// names, or no argument.
        /// </summary>
        void LoadDatabaseConfiguration(string request);
        void LoadDatabaseConfiguration(string[] parameterNames);
        void LoadDatabaseConfiguration();
        void LoadComplementaryDatabaseParameters();
        short GetSubmodelSubversion(string submodel);
        short GetSubmodelAktivita(string submodel);
        void ReloadDatabaseConfiguration(string ico, string ixpDen);
        bool DatabaseParameterExists(string parameterName);
        string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, bool @global, string ico = null, string lic = null, string ixsTre = null, string faze = null, string ixsIns = null, string ixpDen = null, string ixsFun = null, string ixsExt = null);
        string GetDirectDatabaseParameter(string parameterName, bool includeSessionCfg, string cfgTxt = null);
        string GetDatabaseParameterIxpDen(string parameterName, string ixpDen);
        string GetDatabaseText(string id);
        string GetDatabaseShortcut(string id);
        Dictionary<string, string> GetAllDatabaseTexts();
        Dictionary<string, string> GetAllDatabaseShortcuts();

        /// <summary>
        /// Global reads repeat the typed-default pattern of GetDatabaseParameter; only
        /// GetGlobalDatabaseParameterEx also takes a profile.
        /// </summary>
        bool GetGlobalDatabaseParameter(string parameterName, bool defaultValue);
        short GetGlobalDatabaseParameter(string parameterName, short defaultValue);
        int GetGlobalDatabaseParameter(string parameterName, int defaultValue);
        decimal GetGlobalDatabaseParameter(string parameterName, decimal defaultValue);
        DateTime GetGlobalDatabaseParameter(string parameterName, DateTime defaultValue);
        string GetGlobalDatabaseParameter(string parameterName, string defaultValue);
        string GetGlobalDatabaseParameter(string parameterName);
        string GetGlobalDatabaseParameterEx(string parameterName, string profile);
        GDbParametrDetailDto[] ReadAllDatabaseParameters();
    }

    /// <summary>
    /// With no explicit values, Global is 0, User 1, Session 2 and Gpc 3; each value has a named
    /// family of methods in IGApplicationCache.
    /// </summary>
    public  enum CacheLevel
	{
		Global,
		User,
		Session,
		Gpc
	}

    /// <summary>
    /// CreateObjectDelegate maps a Type to an instance typed as object, so the caller casts the
    /// result.
    /// </summary>
    public delegate object CreateObjectDelegate(Type type);

    [SecurityCritical]
    public interface IAppServerMessageSerializer
    {
        /// <summary>
        /// The constraint limits T to GAppServerTransportBase and its subclasses, while Serialize
        /// accepts any such message through the base type; both take an
        /// AppServerMessageSerializerContext.
        /// </summary>
        T Deserialize<T>(Stream stream, AppServerMessageSerializerContext context)
            where T : GAppServerTransportBase;

        void Serialize(Stream stream, GAppServerTransportBase message, AppServerMessageSerializerContext context);

        /// <summary>
        /// MimeType is read-only, so each serializer fixes one content type.
        /// </summary>
        string MimeType { get; }
    }

    public interface IDefinite
    {
        string Id { get; set; }
    }
}

// In namespace Telvovio (as GLogEngineExtensions): callers in Telvovio.* find it without importing the interface namespace.
namespace Telvovio
{
    /// <summary>
    /// The typed form callers name as GetDatabaseParameter&lt;T&gt;(name, default): it reads through the
    /// interface's overload for T (bool, short, int, decimal, DateTime, string).
    /// </summary>
    public static class GConfigurationExtensions
    {
        /// <summary>
        /// No IGConfiguration overload takes a T, so the method switches on the runtime type of
        /// defaultValue and calls the typed overload with the pattern variable. Example:
        /// GetDatabaseParameter(cfg, "x", 5) infers T as int, matches case int n, calls the int
        /// overload and unboxes its int result back to T.
        /// </summary>
        public static T GetDatabaseParameter<T>(this Telvovio.General.ApplicationInterface.IGConfiguration configuration, string parameterName, T defaultValue)
        {
            // Type patterns never match null, so a null default, such as a string left null, goes
            // to the default branch.
            switch (defaultValue)
            {
                // The cast goes through object because C# does not allow a direct cast from bool
                // to an unconstrained T.
                case bool b: return (T)(object)configuration.GetDatabaseParameter(parameterName, b);
                // A short default matches only its own case: patterns test the exact boxed type,
                // and a boxed short is not an int.
                case short n: return (T)(object)configuration.GetDatabaseParameter(parameterName, n);
                case int n: return (T)(object)configuration.GetDatabaseParameter(parameterName, n);
                case decimal n: return (T)(object)configuration.GetDatabaseParameter(parameterName, n);
                case System.DateTime d: return (T)(object)configuration.GetDatabaseParameter(parameterName, d);
                // Any other T also lands here; as string yields null for a non-string default, so
                // the string overload then receives null as its default.
                default: return (T)(object)configuration.GetDatabaseParameter(parameterName, defaultValue as string);
            }
        }
    }
}
