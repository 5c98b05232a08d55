using System;

namespace Telvovio.General.ApplicationInterface
{
    using System;

    #region AIB

    /// <summary>
    /// Identifikátory převodníků AIB
    /// </summary>
    [Serializable]
    public enum AibModules 
    {
        /// <summary>
        /// Modul neurčen
        /// </summary>
        UNKNOWN = 0,

        /// <summary>
        /// Modul pro ISDS
        /// </summary>
        ISDS = 1,

        /// <summary>
        /// Modul pro ISDS pro výpisy z obchodního rejstříku
        /// </summary>
        ISDS_VODZ = 2,

        /// <summary>
        /// Values are explicit and the enum is Serializable. The number is what gets stored or
        /// sent, so a number must never be given to another module.
        /// </summary>
        TIME_STAMP = 3,

        RAK = 4,

        NEN = 5,

        ISZR = 6,

        IISSP = 7,

        ISOSS = 8,

        EDSSMVS = 9,

        PPF = 10,

        ISIR = 11,

        SECUSTAMP602 = 12,

        ADIS = 13,

        SIGN = 14,

        CNB = 15,

        PRONOM = 16,

        WSDMS = 17,
        
        ISEP = 18,
        
        RS = 19,

        EHPNB2B = 20,

        EHPN = 21,

        ZPPORTAL = 22,

        /// <summary>
        /// Used by the AibModule attribute on IGAibCoreBase to mark the internal services module.
        /// </summary>
        AIB = 23,

        ARES = 24,

        FIDOO = 25,

        MPSV = 26,

        NOTARIUS = 27,

        PAYMENT_TERMINAL = 28,

        INVENTARIZUJ = 29,

        NATHAN = 30,

        EKLEP = 31,

        IISSP_CSUIS = 32,

        ISZR_YAMACO = 33,

        LANG_MODEL = 34,

        AZURE_OPENAI = 35,

        AZURE_OPENAI_AI_SEARCH = 36,

        ISOSSV2 = 37,

        REST_PUBLISHER = 38,

        /// <summary>
        /// Add new modules after the last number instead of filling gaps.
        /// </summary>
        BANK_GATEWAY = 39,
        mNotification = 40,

        /// <summary>
        /// Vzdělávací služby
        /// </summary>
        VzdelavaciSluzby = 41,

        /// <summary>
        /// Moduly spisové služby (AIB konektory 056, např. IGKonektorKZMU)
        /// </summary>
        Ginis = 42,

        /// <summary>
        /// Names the web services of the AIB gateway (031) use for the modules above.
        /// </summary>
        TimeStamp = TIME_STAMP,
        IisspRisRe = IISSP,
        Isoss = ISOSS,
        IsiasAis = EDSSMVS,
        Ppf = PPF,
        IdkNiaCtrlIn = SECUSTAMP602,
        Adis = ADIS,
        Sign = SIGN,
        Cnb = CNB,
        Pronom = PRONOM,
        Isep = ISEP,
        RS_WebSluzba = RS,
        EhpnB2B = EHPNB2B,
        DataOperations = AIB,
        ModuleAib = AIB,
    }

	#endregion AIB


}
