using Telvovio.General;

namespace Telvovio.Eko.Interface
{
	/// <summary>
	/// Table UCTSDRV, Eko
	/// </summary>
	[GTable("Seznam")]
	public class GUctsdrvDto : IGDto
	{
		/// <summary>
		/// UEA
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		[GLength(3)]
		public GString uea;
		/// <summary>
		/// UEB
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		[GLength(4)]
		public GString ueb;
		/// <summary>
		/// KTG_UEAB
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GInt16 ktg_ueab;
		  
		/// <summary>
		/// UEA_VAZ
		/// </summary>
		[GLength(3)]
		public GString uea_vaz;
		/// <summary>
		/// UROVEN_NUM1
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GInt16 uroven_num1;
		/// <summary>
		/// UROVEN_NUM2
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GInt16 uroven_num2;
		/// <summary>
		/// UEA_REG
		/// </summary>
		[GLength(3)]
		public GString uea_reg;
		/// <summary>
		/// UEB_REG
		/// </summary>
		[GLength(4)]
		public GString ueb_reg;
		/// <summary>
		/// AKTIVITA
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GInt16 aktivita;
		/// <summary>
		/// DAT_ZMENA
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GDateTime dat_zmena;
		/// <summary>
		/// ZMENU_PROV
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		[GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		/// UEX_REG
		/// </summary>
		[GLength(32)]
		public GString uex_reg;
		/// <summary>
		/// UEB_VAZ
		/// </summary>
		[GLength(4)]
		public GString ueb_vaz;
		/// <summary>
		/// PRIZ_STAV
		/// </summary>
		[GRequired(GRquEnum.PresenceCompletenessValid)]
		public GInt16 priz_stav;
		/// <summary>
		/// ICO
		/// </summary>
		[GLength(10)]
		public GString ico;
		/// <summary>
		/// UCS
		/// </summary>
		[GLength(10)]
		public GString ucs;
		/// <summary>
		/// ROK_OD
		/// </summary>
		public GInt16 rok_od;
		/// <summary>
		/// ROK_DO
		/// </summary>
		public GInt16 rok_do;
		/// <summary>
		/// POPIS
		/// </summary>
		public GString popis;
		/// <summary>
		/// KTG_UEAB_TXT
		/// </summary>
		public GString ktg_ueab_txt;
	}
}
