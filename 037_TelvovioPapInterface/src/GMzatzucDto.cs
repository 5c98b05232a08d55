/*
 * Row shape for mzatzuc with a four-part key marked by GKey: log_por_cislo, then ikc, por_cis and
 * ixs_zuc at Orders 1 to 3. Besides the key, it carries a GInt16 typ_poza with its text, as in
 * GMzactpoDto, along with address, amount, date and rejection columns.
 */
using Telvovio.General;
using Telvovio.Report.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatzuc", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzucDto : IGDtoWithCompositeKey
    {
        [GKey] public GInt32 log_por_cislo; //PK
		[GKey(Order = 1)] public GInt64 ikc; //PK
        [GKey(Order = 2)] public GInt32 por_cis; //PK
        [GKey(Order = 3)] public GString ixs_zuc; //PK -> mzassez.ixs
        public GString identifikace; //(GIkd.dxc)
        [GLength(50)] public GString id_dod_ci;
        [GLength(50)] public GString id_zuc_ci;
        [GLength(50)] public GString ico_zuc;
        [GLength(254)] public GString uverejnil;
        public GDateTime dat_uve;
        public GInt16 uverejnit;
        [GLength(254)] public GString ured_nazev_dod;
        public GInt16 typ_poza;
        public GString typ_poza_txt;
        [GLength(20)] public GString dic_zuc;
        /// <summary>
        /// dat_narozen is a GDate here but a GDateTime in GMzatssuDto, so values copied between the
        /// two pass through different types.
        /// </summary>
        public GDate dat_narozen;
        [GLength(254)] public GString obec;
        [GLength(50)] public GString cast_obce;
        [GLength(100)] public GString ulice;
        [GLength(50)] public GString cislo_popisne;
        [GLength(5)] public GString psc;
        [GLength(5)] public GString stat;
        public GDecimal c_zuc_s;
        public GDecimal c_zuc_bez;
        public GInt16 sdruzeni;
        [GLength(50)] public GString ved_uc_ico_zuc;
        [GLength(254)] public GString ved_uc_ured_naz;
        public GDateTime dat_podani;
        public GInt16 vyr_ods_odmi;
        public GInt16 duv_vyra;
        public GString duv_vyra_txt;
        public GInt16 vyr_mimo_cena;
        [GLength(254)] public GString vyr_mimo_odu;
        public GDateTime dat_zmena;

        // dočasně (protože zatím není GBool a tak)
        public GString sdruzeni_an;
        /// <summary>
        /// These strings, together with sdruzeni_an above, each pair with the GInt16 column of the
        /// same stem, and nothing here keeps the pairs consistent.
        /// </summary>
        public GString vyr_ods_odmi_an;
        public GString vyr_mimo_cena_an;
        public GString uverejnit_an;
    }
}
