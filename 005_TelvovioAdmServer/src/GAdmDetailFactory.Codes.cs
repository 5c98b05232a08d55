// Codes and names the detail pieces use that no part held. Codes named with their number carry it; the
// configuration levels and parameter value types are the values GGinspar and the list factory switch on; the
// message and caption codes without numbers are our own block (33009701…, 33009801…): no source gives them.

namespace Telvovio.Adm.Server
{
    /// <summary>Message and caption codes, named with their number.</summary>
    public static class MsgCodes
    {
        public const int MSG33000497 = 33000497;
        public const int MSG33000501 = 33000501;
        public const int MSG33000832 = 33000832;
        public const int RES33000004 = 33000004;
        public const int RES33000260 = 33000260;
    }

    /// <summary>Key names of the detail requests.</summary>
    public static class Consts
    {
        public const string typ_obj = "typ_obj";
    }

    /// <summary>Configuration levels (uroven_cfg) of ginspar, as GetTypObj maps them.</summary>
    public enum GTypUrovnenCfgEnum
    {
        GlobalUrovent = 10,
        OrjUrovent = 35,
        InstUrovent = 40,
    }

    /// <summary>Value types of a parameter (gincpar.typ_par): 0 a value typed in, 10 one of the values listed in ginchop.</summary>
    public enum GTypeHodnotyParamEnum
    {
        OffON = 0,
        VyberOvalue = 10,
    }

    public enum EAdS_REZIM
    {
        JIZ_ZADAN = 33009701,
    }

    public enum EAdS_SRVSVYB
    {
        PARAMETR_U_ADT_JIZ_ZADAN = 33009702,
    }

    public enum EAdS_SRVVTYP
    {
        PAR_U_ADT_JIZ_ZADAN = 33009703,
    }

    public enum EAdS_SRVVTIP
    {
        PARAMETR_U_ADT_JIZ_ZADAN = 33009704,
    }

    public enum EAdS_SRVVPRR
    {
        PARAMETR_U_ADT_JIZ_ZADAN = 33009705,
    }

    public enum EAdS_GINSREF
    {
        NOVE_HESLO_NESPLNUJE_POZADAVEK_SILY = 33009706,
        CHYBI_DOMENOVA = 33009707,
    }

    public enum EAdS_SESLOVO
    {
        NOVE_HESLO = 33009708,
    }

    public enum EAdS_GLOBAL
    {
        CHYBI_VSTUPNI_DATA = 33009709,
    }

    public enum EAdC_GINSREF
    {
        HESLO = 33009801,
        HESLO_KONTROL = 33009802,
        LOGIN_HOME = 33009803,
        LOGIN_ENTRA = 33009804,
    }
}
