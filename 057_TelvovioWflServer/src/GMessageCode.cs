using System;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Kódy textů hlášení (resource code výjimek) serveru Wfl. <c>Gin</c> a <c>Wfl</c> jsou základy skupin:
    /// <c>Wfl + 1</c> je text "argument je null" (32150001, jako v GWflspidStaticService.SchvalitAZadostOPodpis/.SpousteciUdalostATypovySpis), <c>Gin + 150144</c>
    /// je 26230144 (literál mezi voláními <c>Gin + 1500xx</c> v GWflspidStaticService.ElEditaceAZverejneni). Ostatní čísla žádný soubor
    /// neuvádí: zvolena za nejvyšším použitým kódem skupiny 321504xx.
    /// </summary>
    public static class GMessageCode
    {
        public const int Gin = 26080000;
        public const int Wfl = 32150000;
        public const int InvalidArgument_Prop_Value = 32150443;
        public const int IGWflsminLib_Vlozmin = 32150444;
        public const int IGWflsminLib_VytvoritAVlozitMiniaturu = 32150445;
        public const int IGWflsminLib_EsminCt = 32150446;
        public const int IGWflsminLib_NacteniMiniaturyDokumentu = 32150447;
        public const int IGWflDocUlo_GetIxpZodp1 = 32150448;
        public const int IGWflDocUlo_IsUlDoc1 = 32150449;
        public const int IGWflDocUlo_GetSuUmisteni = 32150450;
        public const int IGWflDocUlo_VlozDokumentuDoOperativnihoUloziste = 32150451;
        public const int IGWflDocUlo_OdstranDokumentZOperativnihoUloziste = 32150452;
        public const int IGWflDocUlo_GetDocUloInfo = 32150453;
        public const int IGWflDocUlo_SeznamDocasnychUlozist = 32150454;
        public const int IGWflDocUlo_IsZapujceno1 = 32150455;
        public const int IGWflDocUlo_DoSpgZapujcka1 = 32150456;
        public const int IGWflIntNastroje_DoSpgJeHit2 = 32150457;
        public const int IGWflDocUlo_do_spgpgad_mod = 32150458;
    }

    /// <summary>
    /// Kódy míst chyb (code výjimky) serveru Wfl. Žádný soubor je neuvádí: zvoleny za nejvyšším použitým
    /// kódem skupiny 262350xx.
    /// </summary>
    public static class GErrorCode
    {
        public const int IGWflsminLib_Vlozmin = 26235063;
        public const int IGWflsminLib_VytvoritAVlozitMiniaturu = 26235064;
        public const int IGWflsminLib_ExistujeMiniatura = 26235065;
        public const int IGWflsminLib_ExistujeMiniatura1 = 26235066;
        public const int IGWflsminLib_ExistujeMiniatura2 = 26235067;
        public const int IGWflstpLib_NtMin1 = 26235068;
        public const int IGWflstpLib_NtMin2 = 26235069;
        public const int IGWflsminLib_NacteniMiniaturyDokumentu = 26235070;
        public const int IGWflDocUlo_GetIxpZodp1 = 26235071;
        public const int IGWflDocUlo_IsUlDoc1 = 26235072;
        public const int IGWflDocUlo_GetSuUmisteni = 26235073;
        public const int IGWflDocUlo_VlozDokumentuDoOperativnihoUloziste = 26235074;
        public const int IGWflDocUlo_OdstranDokumentZOperativnihoUloziste = 26235075;
        public const int IGWflDocUlo_GetDocUloInfo = 26235076;
        public const int IGWflDocUlo_SeznamDocasnychUlozist = 26235077;
        public const int IGWflDocUlo_IsZapujceno = 26235078;
        public const int IGWflDocUlo_DoSpgZapujcka = 26235079;
        public const int IGWflDocUlo_do_spgpgad_mod = 26235080;
    }

    /// <summary>
    /// Kódy výjimek (code i resource code) elektronických podpisů a pečetí serveru Wfl; volající je předávají
    /// jako číslo. Žádný soubor je neuvádí: zvoleny za kódy <see cref="GErrorCode"/>.
    /// </summary>
    public static class GExceptionsEnum
    {
        public const int Com_UPSR_PecetVratilaChybu = 26235081;
        public const int Wfl_Ele_ErrorTimestamp = 26235082;
        public const int Wfl_NotSupportedPacket = 26235083;
        public const int Wfl_Ele_ErrorInsertSignTS = 26235084;
        public const int Wfl_ParameterIsNull = 26235085;
        public const int Wfl_ElSgn_Chyba_RequestErrorOccured = 26235086;
        public const int Gpfl_nenaplnenyDokumentNeznamZdroj = 26235087;
        public const int Glib_zachytitObecnouVyjimku = 26235088;
    }

    /// <summary>
    /// Kódy výjimek GWflSecurity (GWflSecurity.ZadostOSchvaleniCertifikatu) v pojmenování jiné generace: <c>GWflSecurity1Changeable</c>/<c>GWfl1Changeable</c>
    /// jsou kódy výjimek, <c>ews_id</c> kódy jejich textů. Žádný soubor je neuvádí: zvoleny za <see cref="GExceptionsEnum"/>
    /// a za kódy textů <see cref="GMessageCode"/>.
    /// </summary>
    public static class GWflSecurity1Changeable
    {
        public const int wflsec_error_cert_from_signature = 26235089;
        public const int wflsec_error_when_signing = 26235091;
        public const int wflsec_error_cerf_bind_alredy_exists = 26235092;
        public const int wflsec_error_cert_registred_by_system = 26235093;
    }

    public static class GWfl1Changeable
    {
        public const int wfl_global_error = 26235090;
    }

    public static class ews_id
    {
        public const int wflsec_error_cert_from_signature = 32150459;
        public const int wfl_global_error = 32150460;
        public const int wflsec_error_when_signing = 32150461;
        public const int wflsec_error_cerf_bind_alredy_exists = 32150462;
        public const int wflsec_error_cert_registred_by_system = 32150463;
    }
}
