/*
 * Declares the row shape of the ControlsResults table. The row has one key, por_cis_dkon, followed
 * by numeric codes, dates and text values. Every field except ac carries GRequired, and most text
 * fields have a length cap.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    [GTable("ControlsResults")]
    public class GControlsSystemDto : IGDto
    {
        #region members

        /// <summary>
        /// por_cis_dkon is the only GKey, so it alone identifies a row; por_cis_kon is an ordinary
        /// required value.
        /// </summary>
        [GKey, GRequired]
        public Telvovio.General.GInt32 por_cis_dkon;

        [GRequired]
        public Telvovio.General.GInt32 por_cis_kon;
        
		/// <summary>
		/// Several integer codes sit next to a text field of the same stem: typ_koch, typ_kobj,
		/// typ_vkon and zav_kon each have a matching _txt field.
		/// </summary>
		[GRequired]
        public Telvovio.General.GInt32 typ_koch;
        
		[GRequired]
        public Telvovio.General.GDateTime dat_kon;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString typ_koch_txt;
        
		[GRequired, GLength(12)]
        public Telvovio.General.GString ixs_alv;
        
		[GRequired, GLength(15)]
        public Telvovio.General.GString typ_aku;
        
		[GRequired]
        public Telvovio.General.GInt32 typ_kobj;
        
		[GRequired, GLength(50)]
        public Telvovio.General.GString typ_kobj_txt;
        
		[GRequired]
        public Telvovio.General.GInt32 typ_ag;
        
		/// <summary>
		/// zkr_ag is capped at 3 characters.
		/// </summary>
		[GRequired, GLength(3)]
        public Telvovio.General.GString zkr_ag;
        
		[GRequired]
        public Telvovio.General.GInt32 typ_vkon;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString typ_vkon_txt;
        
		[GRequired]
        public Telvovio.General.GInt32 zav_kon;
        
		[GRequired, GLength(50)]
        public Telvovio.General.GString zav_kon_txt;
        
		[GRequired]
        public Telvovio.General.GDateTime dat_od;
        
		[GRequired]
        public Telvovio.General.GDateTime dat_do;
        
		/// <summary>
		/// ixx_1 allows 254 characters, while ixx_2 and ixx_3 allow only 50.
		/// </summary>
		[GRequired, GLength(254)]
        public Telvovio.General.GString ixx_1;
        
		[GRequired, GLength(50)]
        public Telvovio.General.GString ixx_2;
        
		[GRequired, GLength(50)]
        public Telvovio.General.GString ixx_3;

        /// <summary>
        /// The short GString name resolves through the using directive to the same type as the
        /// fully qualified fields.
        /// </summary>
        [GRequired, GLength(12)]
		public GString ixs_fun_akt;

        [GRequired, GLength(200)]
		public GString nazev_rf;
        
		[GRequired]
        public Telvovio.General.GDateTime dat_navedomi;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString txt_1;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString txt_2;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString txt_3;
        
		/// <summary>
		/// txt allows 1024 characters, four times the 254 allowed for txt_1 to txt_3.
		/// </summary>
		[GRequired, GLength(1024)]
        public Telvovio.General.GString txt;
        
		[GRequired, GLength(12)]
        public Telvovio.General.GString ixb_pri;
        
		[GRequired, GLength(50)]
        public Telvovio.General.GString popis_pri;
        
		[GRequired]
        public Telvovio.General.GInt32 por_cis_oav;
        
		[GRequired]
        public Telvovio.General.GDateTime dat_avi;
        
		/// <summary>
		/// ac is the only field without GRequired, so the attributes make it the one optional
		/// value.
		/// </summary>
		[GLength(50)]
        public Telvovio.General.GString ac;
        
		[GRequired, GLength(254)]
        public Telvovio.General.GString mail;

        #endregion members
    }
}
