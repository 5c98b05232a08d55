/*
 * Row shape for mzatsml. Unlike the sibling DTOs, it derives from GIconCalculatorDto and
 * implements IGWflMinimalDetailDto, so it can be passed wherever those types are expected. It
 * holds the GDecimal totals c_celk_sml_bez and c_celk_sml_s, several dates, and the columns
 * zmenu_prov and zmenu_prov_txt. Its key columns are marked only by comments.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface
{
	[GTable("mzatsml", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatsmlDto : GIconCalculatorDto, IGWflMinimalDetailDto
    {
        public GInt32 log_por_cislo; //PK
		public GInt64 ikc; //PK
		public GInt32 por_cis; //PK
        public GString ixs_sml; // FK -> mzassez.ixs
        public GString identifikace; //(mzassez.0)
        [GLength(50)] public GString id_sml_ci;
        [GLength(50)] public GString id_sml_go;
        public GInt16 priz_uve;
        [GLength(254)] public GString uverejnil;
        public GDateTime dat_uve;
        
        public GDecimal c_celk_sml_bez;
        public GDecimal c_celk_sml_s;
        public GDateTime dat_podpis;
        [GLength(128)] public GString evid_cislo_sml;
        public GInt16 neurc_doba;
        public GInt16 uver_jinak;
        [GLength(254)] public GString odkaz_sml;
        public GInt16 platnost;
        public GDateTime dat_odu;
        [GLength(254)] public GString oduverejnil;
        public GDateTime dat_zmena;
        public GString zmenu_prov;
        public GString zmenu_prov_txt;

		/// <summary>
		/// ixp is the only auto-property in the class; every other member is a public field.
		/// </summary>
		public GString ixp { get; set; }


		#region dočasně (protože zatím není GBool a tak)

		/// <summary>
		/// Each of the four GInt16 columns priz_uve, neurc_doba, uver_jinak and platnost has one
		/// GString _an twin in this region, kept as a separate field.
		/// </summary>
		public GString priz_uve_an;
        public GString neurc_doba_an;
        public GString uver_jinak_an;
        public GString platnost_an;
        #endregion
    }
}
