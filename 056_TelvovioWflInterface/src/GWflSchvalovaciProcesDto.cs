/*
 * Flat IGDto mirroring a SchvalovaciProcesRow of the typed SchvalovaciProcesDataSet.
 * FromSchvalovaciProcesRow pulls values column by column into the auto-properties, and
 * ToSchvalovaciProcesRow pushes the same set back. A DTO loaded from one row and written to
 * another therefore carries the mapped columns across unchanged. Both methods are plain
 * assignments with no conversion, validation or null handling of their own; any such behaviour
 * comes from the G types and the row's accessors. The two methods map 68 of the 72 properties, and
 * the other four are left as the caller sets them.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface {
	/// <summary>
	/// The attribute only names the row type. The conversion itself is done by the two methods at
	/// the end of the class.
	/// </summary>
	[GModelProvider(typeof(SchvalovaciProcesDataSet.SchvalovaciProcesRow))]
	public class GWflSchvalovaciProcesDto : General.IGDto {
		/// <summary>
		/// s_odes_epk and radek_sab appear in neither mapping method. Loading from a row leaves
		/// their previous values and writing to a row ignores them, so any code that needs them
		/// must set them separately.
		/// </summary>
		public GInt32 s_odes_epk { get; set; }
		public GInt32 radek_sab { get; set; }

		/// <summary>
		/// The GLength attributes annotate string properties only. Neither mapping method reads
		/// them, so no length is checked or trimmed in this class.
		/// </summary>
		[GLength(12, 0)]
		public GString ixp { get; set; }
		[GLength(12, 0)]
		public GString ixs_fun_komu { get; set; }
		public GInt16 priz_opak { get; set; }
		public GInt16 priz_den_poz_prac { get; set; }
		public GInt16 priz_dnu_pozad { get; set; }
		public GString id_alg { get; set; }
		public GInt16 typ_pozad_pod { get; set; }
		public GInt16 typ_pozad_pod_v { get; set; }
		[GLength(50, 0)]
		public GString wflctpp_typ_pozad_pod_txt { get; set; }
		[GLength(254, 0)]
		public GString typ_pozad_pod_txt { get; set; }
		/// <summary>
		/// dat_pozad, dat_vyrizeni and the other GDateTime properties are assigned as-is in both
		/// directions, with no time zone or calendar adjustment here.
		/// </summary>
		public GDateTime dat_pozad { get; set; }
		public GInt16 zpus_vyriz { get; set; }
		[GLength(50, 0)]
		public GString zpus_vyriz_txt { get; set; }
		public GDateTime dat_vyrizeni { get; set; }
		public GInt32 el_priloh { get; set; }
		[GLength(200, 0)]
		public GString fun_od_rf { get; set; }
		[GLength(200, 0)]
		public GString fun_komu_rf { get; set; }
		[GLength(200, 0)]
		public GString fun_komu_ref { get; set; }
		public GInt32 ser_cislo { get; set; }
		public GInt16 sch_pov { get; set; }
		[GLength(12, 0)]
		public GString ixb_el_obrazu { get; set; }
		public GInt16 ser_cislo_el_obraz { get; set; }
		public GInt16 rezim_sch { get; set; }
		public GInt16 sch_uroven { get; set; }
		public GInt16 plat_vyriz { get; set; }
		public GInt16 hist { get; set; }
		public GInt16 aktivita { get; set; }
		public GInt16 aktivita_spd { get; set; }
		public GInt16 priorita { get; set; }
		public GInt16 s_pri { get; set; }
		public GInt16 priz_radek_spd { get; set; }
		[GLength(12, 0)]
		public GString zmenu_prov { get; set; }
		public GInt16 priz_edit_termin { get; set; }
		public GDateTime dat_vyriz_plan { get; set; }
		/// <summary>
		/// dat_vyriz_plan and dat_vyriz_plan0 are separate properties copied independently, and
		/// neither is derived from the other.
		/// </summary>
		public GDateTime dat_vyriz_plan0 { get; set; }
		public GDateTime dat_zmena_wflspid { get; set; }
		[GLength(50, 0)]
		public GString el_obraz { get; set; }
		[GLength(200, 0)]
		public GString zmenu_prov_rf { get; set; }
		[GLength(200, 0)]
		public GString ixs_zmp_od_nazevrf { get; set; }
		[GLength(200, 0)]
		public GString ixs_zmp_vyriz_nazevrf { get; set; }
		[GLength(200, 0)]
		public GString ixs_zmp_vyriz_nazevref { get; set; }
		[GLength(12, 0)]
		public GString ixs_zmp_od { get; set; }
		[GLength(12, 0)]
		public GString ixs_zmp_vyriz { get; set; }
		public GDateTime dat_zmena { get; set; }
		[GLength(12, 0)]
		public GString ixs_fun_od { get; set; }
		[GLength(12, 0)]
		public GString ixs_spd { get; set; }
		[GLength(12, 0)]
		public GString ixs_ssa { get; set; }
		[GLength(12, 0)]
		public GString ixs_sro { get; set; }
		[GLength(12, 0)]
		public GString ixb_vyriz_epk { get; set; }
		[GLength(254, 0)]
		public GString vyrizeni_txt { get; set; }
		[GLength(254, 0)]
		public GString vyrizeni_txt_tooltip { get; set; }
		[GLength(254, 0)]
		public GString nazev_role { get; set; }
		public GInt32 stav_schvproc { get; set; }
		[GLength(100, 0)]
		public GString stav_schvproc_txt { get; set; }
		[GLength(254, 0)]
		public GString elp_popis { get; set; }
		[GLength(100, 0)]
		public GString nazev_sablony { get; set; }
		[GLength(12, 0)]
		public GString ixb_elp { get; set; }
		public GInt16 krg_rsp { get; set; }
		[GLength(50, 0)]
		public GString krg_rsp_txt { get; set; }
		[GLength(12, 0)]
		public GString ixp_prim { get; set; }
		public GInt32 ser_cislo_elp { get; set; }
		[GLength(12, 0)]
		public GString ixb_el { get; set; }
		[GLength(12, 0)]
		public GString ixs_dpo { get; set; }
		public GInt32 ser_cislo_el { get; set; }
		[GLength(1, 0)]
		public GString uzo { get; set; }
		public GInt32 dnu_pozad { get; set; }
		[GLength(1, 0)]
		public GString wflspid_uzo { get; set; }
		public GInt32 priz_fikce_vyrizen { get; set; }
		public GInt32 akce_epk { get; set; }
		public GInt32 priz_konv { get; set; }

		/// <summary>
		/// Overwrites the 68 mapped properties from the row in declaration order. A null row throws
		/// on the first read, before any property changes. If a row accessor throws partway
		/// through, the properties already copied keep their new values and the later ones keep
		/// their old values.
		/// </summary>
		public void FromSchvalovaciProcesRow(SchvalovaciProcesDataSet.SchvalovaciProcesRow from) {
			ixp = from.ixp;
			ixs_fun_komu = from.ixs_fun_komu;
			priz_opak = from.priz_opak;
			priz_den_poz_prac = from.priz_den_poz_prac;
			priz_dnu_pozad = from.priz_dnu_pozad;
			id_alg = from.id_alg;
			typ_pozad_pod = from.typ_pozad_pod;
			typ_pozad_pod_v = from.typ_pozad_pod_v;
			wflctpp_typ_pozad_pod_txt = from.wflctpp_typ_pozad_pod_txt;
			typ_pozad_pod_txt = from.typ_pozad_pod_txt;
			dat_pozad = from.dat_pozad;
			zpus_vyriz = from.zpus_vyriz;
			zpus_vyriz_txt = from.zpus_vyriz_txt;
			dat_vyrizeni = from.dat_vyrizeni;
			el_priloh = from.el_priloh;
			fun_od_rf = from.fun_od_rf;
			fun_komu_rf = from.fun_komu_rf;
			ser_cislo = from.ser_cislo;
			sch_pov = from.sch_pov;
			ixb_el_obrazu = from.ixb_el_obrazu;
			ser_cislo_el_obraz = from.ser_cislo_el_obraz;
			rezim_sch = from.rezim_sch;
			sch_uroven = from.sch_uroven;
			plat_vyriz = from.plat_vyriz;
			hist = from.hist;
			aktivita = from.aktivita;
			aktivita_spd = from.aktivita_spd;
			priorita = from.priorita;
			s_pri = from.s_pri;
			priz_radek_spd = from.priz_radek_spd;
			zmenu_prov = from.zmenu_prov;
			priz_edit_termin = from.priz_edit_termin;
			dat_vyriz_plan = from.dat_vyriz_plan;
			dat_vyriz_plan0 = from.dat_vyriz_plan0;
			dat_zmena_wflspid = from.dat_zmena_wflspid;
			el_obraz = from.el_obraz;
			zmenu_prov_rf = from.zmenu_prov_rf;
			ixs_zmp_od_nazevrf = from.ixs_zmp_od_nazevrf;
			ixs_zmp_vyriz_nazevrf = from.ixs_zmp_vyriz_nazevrf;
			ixs_zmp_od = from.ixs_zmp_od;
			ixs_zmp_vyriz = from.ixs_zmp_vyriz;
			dat_zmena = from.dat_zmena;
			ixs_fun_od = from.ixs_fun_od;
			ixs_spd = from.ixs_spd;
			ixs_ssa = from.ixs_ssa;
			ixs_sro = from.ixs_sro;
			ixb_vyriz_epk = from.ixb_vyriz_epk;
			vyrizeni_txt = from.vyrizeni_txt;
			vyrizeni_txt_tooltip = from.vyrizeni_txt_tooltip;
			nazev_role = from.nazev_role;
			stav_schvproc = from.stav_schvproc;
			stav_schvproc_txt = from.stav_schvproc_txt;
			elp_popis = from.elp_popis;
			nazev_sablony = from.nazev_sablony;
			ixb_elp = from.ixb_elp;
			krg_rsp = from.krg_rsp;
			krg_rsp_txt = from.krg_rsp_txt;
			ixp_prim = from.ixp_prim;
			ser_cislo_elp = from.ser_cislo_elp;
			ixb_el = from.ixb_el;
			ixs_dpo = from.ixs_dpo;
			ser_cislo_el = from.ser_cislo_el;
			uzo = from.uzo;
			dnu_pozad = from.dnu_pozad;
			wflspid_uzo = from.wflspid_uzo;
			priz_fikce_vyrizen = from.priz_fikce_vyrizen;
			akce_epk = from.akce_epk;
			priz_konv = from.priz_konv;
		}

		/// <summary>
		/// Mirror of FromSchvalovaciProcesRow, covering the same 68 properties in the same order,
		/// so a new column must be added to both methods to travel both ways. For example, after
		/// FromSchvalovaciProcesRow(a) and then ToSchvalovaciProcesRow(b), row b holds a's values
		/// in every mapped column. Writes go through the row's setters, so an exception midway
		/// leaves the earlier columns of the row already updated.
		/// </summary>
		public void ToSchvalovaciProcesRow(SchvalovaciProcesDataSet.SchvalovaciProcesRow to) {
			to.ixp = ixp;
			to.ixs_fun_komu = ixs_fun_komu;
			to.priz_opak = priz_opak;
			to.priz_den_poz_prac = priz_den_poz_prac;
			to.priz_dnu_pozad = priz_dnu_pozad;
			to.id_alg = id_alg;
			to.typ_pozad_pod = typ_pozad_pod;
			to.typ_pozad_pod_v = typ_pozad_pod_v;
			to.wflctpp_typ_pozad_pod_txt = wflctpp_typ_pozad_pod_txt;
			to.typ_pozad_pod_txt = typ_pozad_pod_txt;
			to.dat_pozad = dat_pozad;
			to.zpus_vyriz = zpus_vyriz;
			to.zpus_vyriz_txt = zpus_vyriz_txt;
			to.dat_vyrizeni = dat_vyrizeni;
			to.el_priloh = el_priloh;
			to.fun_od_rf = fun_od_rf;
			to.fun_komu_rf = fun_komu_rf;
			to.ser_cislo = ser_cislo;
			to.sch_pov = sch_pov;
			to.ixb_el_obrazu = ixb_el_obrazu;
			to.ser_cislo_el_obraz = ser_cislo_el_obraz;
			to.rezim_sch = rezim_sch;
			to.sch_uroven = sch_uroven;
			to.plat_vyriz = plat_vyriz;
			to.hist = hist;
			to.aktivita = aktivita;
			to.aktivita_spd = aktivita_spd;
			to.priorita = priorita;
			to.s_pri = s_pri;
			to.priz_radek_spd = priz_radek_spd;
			to.zmenu_prov = zmenu_prov;
			to.priz_edit_termin = priz_edit_termin;
			to.dat_vyriz_plan = dat_vyriz_plan;
			to.dat_vyriz_plan0 = dat_vyriz_plan0;
			to.dat_zmena_wflspid = dat_zmena_wflspid;
			to.el_obraz = el_obraz;
			to.zmenu_prov_rf = zmenu_prov_rf;
			to.ixs_zmp_od_nazevrf = ixs_zmp_od_nazevrf;
			to.ixs_zmp_vyriz_nazevrf = ixs_zmp_vyriz_nazevrf;
			to.ixs_zmp_od = ixs_zmp_od;
			to.ixs_zmp_vyriz = ixs_zmp_vyriz;
			to.dat_zmena = dat_zmena;
			to.ixs_fun_od = ixs_fun_od;
			to.ixs_spd = ixs_spd;
			to.ixs_ssa = ixs_ssa;
			to.ixs_sro = ixs_sro;
			to.ixb_vyriz_epk = ixb_vyriz_epk;
			to.vyrizeni_txt = vyrizeni_txt;
			to.vyrizeni_txt_tooltip = vyrizeni_txt_tooltip;
			to.nazev_role = nazev_role;
			to.stav_schvproc = stav_schvproc;
			to.stav_schvproc_txt = stav_schvproc_txt;
			to.elp_popis = elp_popis;
			to.nazev_sablony = nazev_sablony;
			to.ixb_elp = ixb_elp;
			to.krg_rsp = krg_rsp;
			to.krg_rsp_txt = krg_rsp_txt;
			to.ixp_prim = ixp_prim;
			to.ser_cislo_elp = ser_cislo_elp;
			to.ixb_el = ixb_el;
			to.ixs_dpo = ixs_dpo;
			to.ser_cislo_el = ser_cislo_el;
			to.uzo = uzo;
			to.dnu_pozad = dnu_pozad;
			to.wflspid_uzo = wflspid_uzo;
			to.priz_fikce_vyrizen = priz_fikce_vyrizen;
			to.akce_epk = akce_epk;
			to.priz_konv = priz_konv;
		}
	}
}
