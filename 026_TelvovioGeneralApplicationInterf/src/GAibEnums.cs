using System;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Enum pro přihlašovací param vždy
    /// </summary>
    public enum GInternalServiceMethodIncludeEnum
    {
        /// <summary>
        /// Parametr není předvyplněn
        /// </summary>
        OptOut = 0,
        /// <summary>
        /// Parametr je předvyplněn
        /// </summary>
        OptIn = 1
    }

    /// <summary>
    /// Failure is zero, so an unset value reads as failure, not success.
    /// </summary>
    public enum ChangePasswordResult
    {
        Failure = 0,
        Success,
        WrongIxsExt,
        WrongLogin,
        WrongPassword,
        Ok,
        Fatal,
        Accepted,
        NewNotAccepted,
        OldNotAccepted,
        ExternalSubjectNotValid,
        ExternalUserNotValid
    }

    #region GAibLog
    /// <summary>
    /// Výsledek provedení operace AIB dotazu
    /// </summary>
    public enum GAibLogVysledekEnum
    {
        /// <summary>
        /// EXC - Chyba
        /// </summary>
        Error,
        /// <summary>
        /// OK - Bez chyby
        /// </summary>
        OK
    }




    #endregion GAibLog


    /// <summary>
    /// Member names are written in lower case like column names; order sets the values, starting at
    /// zero.
    /// </summary>
    public enum FilterGinlsan
    {
        stack_h = 0,
        hodnota_h,
        ixs_lpc,
        hodnota,
        aktivita,
        dat_mpd,
        dat_zmena,
    }

    /// <summary>
    /// Chooses how a filter value is matched: exact, with wildcards, or as a regular expression.
    /// </summary>
    public enum FilterUse
    {
        Normal,
        Wildcard,
        RegExpression,
        // names the log configuration of 025's GLog gives in its 'use' attribute (read by Enum.Parse)
        Exact = Normal,
        WildCard = Wildcard,
        RegEx = RegExpression
    }

    public enum FilterType
    {
        Include,
        Exclude
    }

    /// <summary>
    /// Filter setting field names; keep the spelling if these names are matched as text.
    /// </summary>
    public enum FiltrSettingCollection
    {
        nazev
    }

    /// <summary>
    /// Enum pro operační výsledky
    /// </summary>
    public enum GOperationResultKind
    {
        /// <summary>
        /// The values match HTTP status codes, so a result can be cast to int and used as a status.
        /// </summary>
        Success = 200, //Success
        Info = 203, //Non-Authoritative Information
        Warning = 206, //Partial Content
        Error = 400, //Bad Request
    }

    /// <summary>
    /// Field names for calendar filters. New fields go at the end so that existing values stay the
    /// same.
    /// </summary>
    public enum GCalendarFilter
    {
        dat_od = 0,
        status_uda,
        dat_avizace,
        por_cislo,
        ixs_oka,
        ixs_nad,
        aktivita,
        ixs_fun,
        ixs_fun_puv,
        ixx
    }


    /// <summary>
    /// Field names for OAuth token filters, numbered from zero in the order written.
    /// </summary>
    public enum GOAuthTokenFilter
    {
        oauth_token = 0,
        oa_token_typ,
        oauth_service,
        service_scope,
        secret_scope,
        ixs_oap,
        flow
    }

    /// <summary>
    /// Úložiště pro zjišťování otisků certifikátů certifikátů
    /// </summary>
    public enum GCertStoreIdEnum
    {
        /// <summary>
        /// Names match the Windows system certificate store names.
        /// </summary>
        MY = 0,
        ADDRESSBOOK,
        AUTHROOT,
        CA,
        DISALLOWED,
        ROOT,
        SPC,
        TRUST,
        TRUSTEDPEOPLE,
        TRUSTEDPUBLISHER,
        TWINS
    }

    /// <summary>
    /// Typ zpřístupnění řízení certifikátního úložiště Windows.
    /// </summary>
    public enum GCertStoreStorageAccessType
    {
        /// <summary>
        /// Ordered to follow the Windows certificate store locations; the numbers follow from that
        /// order.
        /// </summary>
        CurrentService = 0,
        CurrentUser,
        CurrentUserGroupPolicy,
        LocalMachine,
        LocalMachineEnterprise,
        LocalMachineGroupPolicy,
        Services,
        Users
    }

    public enum GHashAlgEnum
    {
        /// <summary>
        /// Unknown is zero, so an unset value means no algorithm.
        /// </summary>
        Unknown = 0,
        SHA1 = 28929,
        MD5 = 28930,
        MD2 = 28931,
        SHA256 = 28932,
        SHA384 = 28933,
        SHA512 = 28934,
        RIPEMD160 = 28937,
        SHA224 = 28935,
        MD4 = 28936,
        CRC32 = 28938,
        SSL3 = 28939,
        GOST_R3411_1994 = 28940,
        WHIRLPOOL = 28941,
        POLY1305 = 28942,
        SHA3_224 = 28943,
        SHA3_256 = 28944,
        SHA3_384 = 28946,
        SHA3_512 = 28945,
        BLAKE2S_128 = 28947,
        BLAKE2S_160 = 28948,
        BLAKE2S_224 = 28949,
        BLAKE2S_256 = 28950,
        BLAKE2B_160 = 28951,
        BLAKE2B_256 = 28952,
        BLAKE2B_384 = 28953,
        BLAKE2B_512 = 28954,
        SHAKE_128 = 28955,
        SHAKE_256 = 28956,
        SHAKE_128_LEN = 28957,
        SHAKE_256_LEN = 28958,
        /// <summary>
        /// Chosen explicitly: no algorithm (unlike Unknown, which means not configured).
        /// </summary>
        None = -1,
        Haval128 = 28959
    }

    /// <summary>
    /// Možné režimy dodatečného zakonzervování objektu
    /// </summary>
    public enum GRezimObjEnum
    {
        /// <summary>
        /// zobrazení pouze
        /// </summary>
        view,
        /// <summary>
        /// zůstává v zobrazení
        /// </summary>
        save,
        /// <summary>
        /// založeno novým záznam
        /// </summary>
        insert,
        /// <summary>
        /// provedené změny
        /// </summary>
        update
    }

    /// <summary>
    /// IS DMS
    /// </summary>
    public enum GSaveDataResultEnum
    {
        /// <summary>
        /// Úspěšné uložení
        /// </summary>
        Success,
        /// <summary>
        /// Úspěšné uložení
        /// </summary>
        SuccessWithInfo,
        /// <summary>
        /// modální dotaz zda uložit
        /// </summary>
        WarningWithQuestion,
        /// <summary>
        /// nemá právo zapsat
        /// </summary>
        ErrorAccess,
        /// <summary>
        /// Chyba při zapisování dat
        /// </summary>
        ErrorData,
        /// <summary>
        /// Chyba ve vykonání akce
        /// </summary>
        ErrorAction
    }

    /// <summary>
    /// Level for log record
    /// </summary>
    public enum GLogLevel
    {
        /// <summary>
        /// Všechny úrovně
        /// </summary>
        allLevel = Int32.MinValue,
        /// <summary>
        /// Úroveň trasy
        /// </summary>
        trace = 1000,
        /// <summary>
        /// Úroveň ladění
        /// </summary>
        debug = 2000,
        /// <summary>
        /// Úroveň informace
        /// </summary>
        info = 3000,
        /// <summary>
        /// Úroveň upozornění
        /// </summary>
        warn = 4000,
        /// <summary>
        /// Úroveň chyby
        /// </summary>
        error = 5000,
        /// <summary>
        /// Úroveň selhání
        /// </summary>
        fatal = 6000,
        /// <summary>
        /// Žádné úrovně (nezobrazit nic)
        /// </summary>
        offLevel = Int32.MaxValue
    }

    /// <summary>
    /// The only field is ixs_ref; add new ones after it.
    /// </summary>
    public enum GTotpFilter
    {
        ixs_ref = 0,
    }

    /// <summary>
    /// Stav asynchronní operace
    /// </summary>
    public enum GAsyncState
    {
        /// <summary>
        /// Created is zero, so a new task starts there. Inactive marks stored tasks returned by
        /// GetInactivePersistentTasks.
        /// </summary>
        Created = 0,
        Running,
        RanToCompletion,
        Cancelled,
        Faulted,
        Disposed,
        /// <summary>
        /// Cancellation was requested but the task has not yet reached Cancelled.
        /// </summary>
        CancelSignalized,
        Inactive
    }

    /// <summary>
    /// Filtrování pro příznaky Task 
    /// </summary>
    public enum GAsyncTaskFilter
    {
        /// <summary>
        /// Each member names a field that a task filter can test.
        /// </summary>
        Id = 0,
        IxsFun,
        ClearOnFinish,
        IsRelationOnly,
        RelationId,
        State,
        Aktivita,
        IsPersistent,
        Profile,
        // further fields the client (025 GAsyncTaskClient) filters on
        Progress,
        TaskType,
        PersistenceType,
        // carried by the loading options; 027 GAsyncTaskDbLogic adds no condition for them
        CurrVersions,
        LoadWithAppInfo
    }

    /// <summary>
    /// Explicit numbers; a stored type keeps its meaning only if these stay as they are.
    /// </summary>
    public enum GAsyncTaskType
    {
        Client = 0,
        Server = 1,
        AppServer = 2
    }

    /// <summary>
    /// Values step by ten, which leaves room for levels in between without renumbering.
    /// </summary>
    public enum GPovoleniPraceSInternimUzivatelem
    {
        Zakazano = 0,
        PouzePrihlaseni = 10,
        RegistraceAPrihlaseni = 20
    }
}
