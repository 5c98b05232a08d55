namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Message codes of the list builders of another generator (GAdmDataListFactory.SeznamyGinsskrWflsssk) that name
    /// them without their number. No source gives the numbers: these are our own block (33009201…),
    /// like ErrorCodes; no resource holds their texts.
    /// </summary>
    internal static class GT21AdmPicker
    {
        /// <summary>A filter the list does not know (its name is the parameter).</summary>
        public const int GFiltry = 33009201;
        /// <summary>Where the list's SELECT runs.</summary>
        public const int VytvoreniSeznamu = 33009202;
        /// <summary>Where a code list of the object is read.</summary>
        public const int CiselnikEnumObjektu = 33009203;
    }

    /// <summary>
    /// Caption codes of those lists (our own block 33009301…, as GT21AdmPicker).
    /// </summary>
    internal static class GUiResourceKeys
    {
        public const int slo_uzly = 33009301;
        public const int kategorie_predpisu = 33009302;
        public const int usu_rozhodci_ovm = 33009303;
        public const int stavy_zasobniku_ePodatelny = 33009304;
        public const int koordinace_trid_subjektu = 33009305;
    }

    /// <summary>Table names that those lists pass to SetCaptions.</summary>
    internal static class GTableName
    {
        public const string ginsskr = "ginsskr";
        public const string ginsspn = "ginsspn";
        public const string ginsspu = "ginsspu";
        public const string ginvpod = "ginvpod";
        public const string spivktg = "spivktg";
        public const string wflsepo = "wflsepo";
        public const string wflsssk = "wflsssk";
        public const string wflvtra = "wflvtra";
    }

    // Columns of the tables of those lists, by name (their filters, computed and key columns).
    internal enum GGinsskrField { ixs_skr, skar_znak, skar_znak_txt, ixs_spu, ixs_spu_txt, ixs_spu_zkratka, dat_od, dat_do, aktivita, aktivita_txt }
    internal enum GGinsspnField { ixs_spn, ico, aktivita }
    internal enum GGinsspuField { ixs_spu, dat_od, dat_do, aktivita }
    internal enum GGinvpodField { ixs_su, ixs_su_txt, ixs_su_pre, ixs_su_pre_txt }
    internal enum GSpivktgField { ixs_spi, ktg_typ, aktivita }
    internal enum GWflvtraField { ixs_tra, ixs_typ, aktivita }
    internal enum GWflssskField { ixs_slo, typ_slo_upvs, typ_slo_upvs_txt, aktivita }
    internal enum GWflsepoField { stav_epod, stav_epod_txt, por_cislo }
}
