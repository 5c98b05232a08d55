/*
 * Describes one row of a contract publication plan list. GModelProvider links the row to
 * ZverejneniSmluvPlanDataSet.SeznamRow, each value is held in a G-type wrapper, and Permissions
 * carries the user's rights for the list. Only three fields are marked required, so the others may
 * stay empty.
 */
using Telvovio.General;
//using Telvovio.ControlsLogic.Interface.Dto; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Wfl.Interface
{
	[GModelProvider(typeof(ZverejneniSmluvPlanDataSet.SeznamRow))]
	public class GZverejneniSmluvPlanDto : IGDto
	{
		#region Properties

		#region Gps

		#region Ixs_zpv

		/// <summary>
		/// Required with length 12; together with ixs_zpv_txt and ixp_orig, these are the only
		/// GRequired fields.
		/// </summary>
		[GRequired]
		[GLength(12)]
		public GString ixs_zpv;

		#endregion Ixs_zpv

		#region Ixs_zpv_txt

		[GRequired]
		[GLength(50)]
		public GString ixs_zpv_txt;

		#endregion Ixs_zpv_txt

		#region Ixp_orig

		[GRequired]
		[GLength(12)]
		public GString ixp_orig;

		#endregion Ixp_orig

		#region Plan_zve

		/// <summary>
		/// Naplánování zveřejnění protistranou podpisu
		/// </summary>
		public GInt16 plan_zve;

		#endregion Plan_zve

		#region Plan_zve_txt

		/// <summary>
		/// Naplánování zveřejnění protistranou podpisu
		/// </summary>
		[GLength(50)]
		public GString plan_zve_txt;

		#endregion Plan_zve_txt

		#region Stav_zpv

		public GInt16 stav_zpv;

		#endregion Stav_zpv
		#region Stav_zpv_txt

		[GLength(50)]
		public GString stav_zpv_txt;

		#endregion Stav_zpv_txt

		#region Dat_zve

		/// <summary>
		/// The date fields declare no GLength, whereas every GString field in this class declares
		/// one.
		/// </summary>
		public GDateTime dat_zve;

		#endregion Dat_zve

		#region Termin_zve

		public GDateTime termin_zve;

		#endregion Termin_zve

		#region Ixs_zmp_zve

		[GLength(12)]
		public GString ixs_zmp_zve;

		#endregion Ixs_zmp_zve

		#region Ixs_zmp_zve_txt

		/// <summary>
		/// The longest declared length here, 254, is shared by this field and duvod_nezverejneni.
		/// </summary>
		[GLength(254)]
		public GString ixs_zmp_zve_txt;

		#endregion Ixs_zmp_zve_txt

		#region Dat_zmena

		public GDateTime dat_zmena;

		#endregion Dat_zmena

		#region Zmenu_prov

		[GLength(12)]
		public GString zmenu_prov;

		#endregion Zmenu_prov
		#region Dat_mpd0

		public GDateTime dat_mpd0;

		#endregion Dat_mpd0

		#region Id_zve

		/// <summary>
		/// Declares length 100, longer than the 12 used for the ixs and ixp fields.
		/// </summary>
		[GLength(100)]
		public GString id_zve;

		#endregion Id_zve

		#region Ixp_zve

		[GLength(12)]
		public GString ixp_zve;

		#endregion Ixp_zve

		#region Zmena

		public GInt16 zmena;

		#endregion Zmena
		#region Poradi

		public GInt16 poradi;

		#endregion Poradi
		#region Duvod_nezverejneni

		[GLength(254)]
		public GString duvod_nezverejneni;

		#endregion Duvod_nezverejneni

		#region Ktg_zve

		public GInt16 ktg_zve;

		#endregion Ktg_zve
		#region Ixs_fun_akt

		[GLength(12)]
		public GString ixs_fun_akt;

		#endregion Ixs_fun_akt

		#region Ixs_zve

		/// <summary>
		/// Named by GZverejneniSmluvService.Trans_Commit_Podat ("-1": no request on the plan yet); the plan's SELECT gives no such column.
		/// </summary>
		[GLength(12)]
		public GString ixs_zve;

		#endregion Ixs_zve

		#region TypZobrazeni

		/// <summary>
		/// A plain GInt16 with no attributes, like plan_zve, stav_zpv, zmena, poradi and ktg_zve.
		/// </summary>
		public GInt16 typZobrazeni;

		#endregion TypZobrazeni

		#endregion Gps

		#region Permissions

		/// <summary>
		/// Informace o opravněních uživatele ve vztahu k seznamu záznamů plánování zveřejnění smluv
		/// </summary>
		[GFragment(GDefaultFragment.Unknown)]
		public GZverejneniSmluvSeznamPermissionsDto Permissions { get; set; }

		#endregion Permissions

		#endregion Properties

	}
}
