/*
 * Row shape for mzatdon, keyed like mzatdin by log_por_cislo, ikc and por_cis. Alongside the key
 * it carries a binary file_don with its name, link and version number, plus a datovy_otisk of
 * length 128.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatdon", DbRefresh = false, DbFromVersion = "390.0.0")]
    public class GMzatdonDto : IGDtoWithCompositeKey
    {
        [GKey]
        public GInt32 log_por_cislo; //PK
        [GKey(Order = 1)]
		public GInt64 ikc; //PK
        [GKey(Order = 2)]
		public GInt32 por_cis; //PK
        
        public GString ixs_don;
        public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString id_don_ci;
        [GLength(50)] public GString id_don_go;
        [GLength(254)] public GString url_don;
        public GBlob file_don;
        [GLength(500)] public GString nazev_don;
        public GInt16 typ_doza;
        public GString typ_doza_txt;
        [GLength(500)] public GString popis_don;
        public GDateTime dat_vlo_pro;
        public GInt16 priz_uve;
        [GLength(254)] public GString uverejnil;
        public GDateTime dat_odu_pro;
        [GLength(254)] public GString oduverejnil;
        public GInt32 cislo_verze;
        [GLength(128)] public GString datovy_otisk;
        public GInt16 smazat;
        public GDateTime dat_zmena;
        public GString soubor_jmeno;
        public GString ixs_sdo;

        /// <summary>
        /// priz_uve and smazat each have a GString twin ending in _an next to the GInt16 column;
        /// the two forms are separate fields, and nothing here keeps them in step.
        /// </summary>
        public GString priz_uve_an;
        public GString smazat_an;
    }
}
