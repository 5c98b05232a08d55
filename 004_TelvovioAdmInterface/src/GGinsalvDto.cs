using Telvovio.General;
using Telvovio.Ginis.DbModel;
namespace Telvovio.Adm.Interface
{
	/// <summary>
	/// Prirazeni vstupu a vystupu formulare
	/// </summary>
	[GTable("ginsalv", DbRefresh = false, DbFromVersion = "524.03.16.")]
	public class GGinsalvDto : General.IGDto
	{
		#region Zakladat vlastnosti
		/// <summary>
		///  ixs_alv
		/// </summary>
		[GKey, GRequired, GLength(12)]
		public GString ixs_alv;
		/// <summary>
		///  id_ses:formulare
		/// </summary>
		[GLength(16)]
		public GString id_ses;
		/// <summary>
		///  nazev
		/// </summary>
		[GRequired, GLength(254)]
		public GString nazev;
		/// <summary>
		///  dat_modif
		/// </summary>
		[GRequired]
		public GDateTime dat_modif;
		/// <summary>
		///  rokmes_od
		/// </summary>
		[GRequired, GLength(6)]
		public GString rokmes_od;
		/// <summary>
		///  rokmes_do
		/// </summary>
		[GRequired, GLength(6)]
		public GString rokmes_do;
		/// <summary>
		///  tema
		/// </summary>
		[GRequired, GLength(15)]
		public GString tema;
		/// <summary>
		///  typ_alg
		/// </summary>
		[GLength(20)]
		public GString typ_alg;
		/// <summary>
		///  typ_vyst
		/// </summary>
		[GRequired, GLength(3)]
		public GString typ_vyst;
		/// <summary>
		///  typ_alv
		/// </summary>
		[GRequired, GLength(3)]
		public GString typ_alv;
		/// <summary>
		///  priz_sor
		/// </summary>
		[GRequired]
		public GInt16 priz_sor;
		/// <summary>
		///  verze_db_min
		/// </summary>
		[GRequired]
		public GInt16 verze_db_min;
		/// <summary>
		///  submodel
		/// </summary>
		[GRequired, GLength(3)]
		public GString submodel;
		/// <summary>
		///  sub_verze_db_min
		/// </summary>
		[GRequired]
		public GInt16 sub_verze_db_min;
		/// <summary>
		///  ixs_str
		/// </summary>
		[GRequired, GLength(12)]
		public GString ixs_str;
		/// <summary>
		///  xmeta_ver
		/// </summary>
		public GInt16 xmeta_ver;
		/// <summary>
		///  xmeta_subver
		/// </summary>
		public GInt16 xmeta_subver;
		/// <summary>
		///  maker
		/// </summary>
		[GRequired, GLength(4)]
		public GString maker;
		/// <summary>
		///  file_name
		/// </summary>
		[GRequired, GLength(12)]
		public GString file_name;
		/// <summary>
		///  aktivita
		/// </summary>
		[GRequired]
		public GInt16 aktivita;
		/// <summary>
		///  poznamka
		/// </summary>
		[GLength(254)]
		public GString poznamka;
		/// <summary>
		///  dat_zmena
		/// </summary>
		[GRequired]
		public GDateTime dat_zmena;
		/// <summary>
		///  zmenu_prov
		/// </summary>
		[GRequired, GLength(12)]
		public GString zmenu_prov;
		/// <summary>
		///  priz_dist
		/// </summary>
		[GRequired]
		public GInt16 priz_dist;
		/// <summary>
		///  ixs_frm
		/// </summary>
		[GLength(12)]
		public GString ixs_frm;
		/// <summary>
		///  ixs_xme
		/// </summary>
		[GLength(12)]
		public GString ixs_xme;
		/// <summary>
		///  xmeta
		/// </summary>
		[GLength(8)]
		public GString xmeta;
		/// <summary>
		///  ktg_typ
		/// </summary>
		[GRequired]
		public GInt16 ktg_typ;
		/// <summary>
		///  ixs_typ
		/// </summary>
		[GLength(12)]
		public GString ixs_typ;
		/// <summary>
		///  priz_vazby
		/// </summary>
		[GRequired]
		public GInt16 priz_vazby;
		/// <summary>
		///  zpus_uloz
		/// </summary>
		[GRequired]
		public GInt16 zpus_uloz;
		/// <summary>
		///  priz_zmeny
		/// </summary>
		[GRequired]
		public GInt16 priz_zmeny;
		/// <summary>
		///  priz_dotaz
		/// </summary>
		[GRequired]
		public GInt16 priz_dotaz;
		/// <summary>
		///  priz_podr
		/// </summary>
		[GRequired]
		public GInt16 priz_podr;
		/// <summary>
		///  filtr_alv
		/// </summary>
		[GLength(25)]
		public GString filtr_alv;
		/// <summary>
		///  dat_mpd
		/// </summary>
		[GRequired]
		public GDateTime dat_mpd;
		/// <summary>
		///  priz_podp
		/// </summary>
		[GRequired]
		public GInt16 priz_podp;
		/// <summary>
		///  priz_deb
		/// </summary>
		[GRequired]
		public GInt16 priz_deb;
		/// <summary>
		///  priz_ipa
		/// </summary>
		[GRequired]
		public GInt16 priz_ipa;
		/// <summary>
		///  ixs_vkz
		/// </summary>
		[GLength(12)]
		public GString ixs_vkz;
		/// <summary>
		///  form_vyst
		/// </summary>
		[GLength(10)]
		public GString form_vyst;
		/// <summary>
		///  priz_odloz
		/// </summary>
		[GRequired]
		public GInt16 priz_odloz;
		/// <summary>
		///  priz_zud
		/// </summary>
		[GRequired]
		public GInt16 priz_zud;
		/// <summary>
		///  revize_db_min
		/// </summary>
		[GLength(12)]
		public GString revize_db_min;
		/// <summary>
		///  ixs_dpo
		/// </summary>
		[GLength(12)]
		public GString ixs_dpo;
		/// <summary>
		/// výsledek build service
		/// </summary>
		[GLength(30)]
		public GString compiler_version;
		/// <summary>
		/// výsledek build service
		/// </summary>
		public GInt32 compile_version;
		/// <summary>
		/// výsledek build service
		/// </summary>
		public GInt32 compile_build;
		/// <summary>
		/// výsledek build service
		/// </summary>
		public GInt32 compile_revision;
		#endregion
	}
}
