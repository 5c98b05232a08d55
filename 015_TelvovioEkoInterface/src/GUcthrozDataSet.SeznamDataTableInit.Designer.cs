#pragma warning disable 1591

namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
#pragma warning restore 1591

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, Telvovio.General.GeneratedBy.GDataSetGenerator478, System.Collections.Generic.IEnumerable<SeznamRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnxuete = new global::System.Data.DataColumn("xuete", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnxuete);
                this.columnixs_roz = new global::System.Data.DataColumn("ixs_roz", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_roz);
                this.columnuea = new global::System.Data.DataColumn("uea", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuea);
                this.columnueb = new global::System.Data.DataColumn("ueb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueb);
                this.columnuec = new global::System.Data.DataColumn("uec", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuec);
                this.columnued = new global::System.Data.DataColumn("ued", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnued);
                this.columnuee = new global::System.Data.DataColumn("uee", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuee);
                this.columnuef = new global::System.Data.DataColumn("uef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuef);
                this.columnueg = new global::System.Data.DataColumn("ueg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueg);
                this.columnueh = new global::System.Data.DataColumn("ueh", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnueh);
                this.columnuei = new global::System.Data.DataColumn("uei", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuei);
                this.columnuej = new global::System.Data.DataColumn("uej", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuej);
                this.columnte0 = new global::System.Data.DataColumn("te0", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte0);
                this.columnte1 = new global::System.Data.DataColumn("te1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte1);
                this.columnte2 = new global::System.Data.DataColumn("te2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte2);
                this.columnte3 = new global::System.Data.DataColumn("te3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte3);
                this.columnte4 = new global::System.Data.DataColumn("te4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte4);
                this.columnuek = new global::System.Data.DataColumn("uek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuek);
                this.columnuel = new global::System.Data.DataColumn("uel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuel);
                this.columnuem = new global::System.Data.DataColumn("uem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuem);
                this.columnuen = new global::System.Data.DataColumn("uen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuen);
                this.columnte5 = new global::System.Data.DataColumn("te5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte5);
                this.columnte6 = new global::System.Data.DataColumn("te6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte6);
                this.columnte7 = new global::System.Data.DataColumn("te7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte7);
                this.columnte8 = new global::System.Data.DataColumn("te8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte8);
                this.columnte9 = new global::System.Data.DataColumn("te9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnte9);
                this.columnlic = new global::System.Data.DataColumn("lic", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlic);
                this.columnuroven_kon = new global::System.Data.DataColumn("uroven_kon", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_kon);
                this.columnaktivita_uct_o = new global::System.Data.DataColumn("aktivita_uct_o", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_uct_o);
                this.columnaktivita_uct_n = new global::System.Data.DataColumn("aktivita_uct_n", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_uct_n);
                this.columnaktivita_roz_o = new global::System.Data.DataColumn("aktivita_roz_o", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_roz_o);
                this.columnaktivita_roz_n = new global::System.Data.DataColumn("aktivita_roz_n", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaktivita_roz_n);
                this.columnzkratka_o = new global::System.Data.DataColumn("zkratka_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka_o);
                this.columnzkratka_n = new global::System.Data.DataColumn("zkratka_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzkratka_n);
                this.columnnazev_o = new global::System.Data.DataColumn("nazev_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_o);
                this.columnnazev_n = new global::System.Data.DataColumn("nazev_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnazev_n);
                this.columnkod_o = new global::System.Data.DataColumn("kod_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_o);
                this.columnkod_n = new global::System.Data.DataColumn("kod_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkod_n);
                this.columndat_od_o = new global::System.Data.DataColumn("dat_od_o", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od_o);
                this.columndat_od_n = new global::System.Data.DataColumn("dat_od_n", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_od_n);
                this.columndat_do_o = new global::System.Data.DataColumn("dat_do_o", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do_o);
                this.columndat_do_n = new global::System.Data.DataColumn("dat_do_n", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_do_n);
                this.columndat_zmena_o = new global::System.Data.DataColumn("dat_zmena_o", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_o);
                this.columndat_zmena_n = new global::System.Data.DataColumn("dat_zmena_n", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndat_zmena_n);
                this.columnzmenu_prov_o = new global::System.Data.DataColumn("zmenu_prov_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_o);
                this.columnzmenu_prov_n = new global::System.Data.DataColumn("zmenu_prov_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_n);
                this.columnbupsrr_o = new global::System.Data.DataColumn("bupsrr_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbupsrr_o);
                this.columnbupsrr_n = new global::System.Data.DataColumn("bupsrr_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbupsrr_n);
                this.columno_uea_o = new global::System.Data.DataColumn("o_uea_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uea_o);
                this.columno_uea_n = new global::System.Data.DataColumn("o_uea_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uea_n);
                this.columno_ueb_o = new global::System.Data.DataColumn("o_ueb_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueb_o);
                this.columno_ueb_n = new global::System.Data.DataColumn("o_ueb_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueb_n);
                this.columno_uec_o = new global::System.Data.DataColumn("o_uec_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uec_o);
                this.columno_uec_n = new global::System.Data.DataColumn("o_uec_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uec_n);
                this.columno_ued_o = new global::System.Data.DataColumn("o_ued_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ued_o);
                this.columno_ued_n = new global::System.Data.DataColumn("o_ued_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ued_n);
                this.columno_uee_o = new global::System.Data.DataColumn("o_uee_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uee_o);
                this.columno_uee_n = new global::System.Data.DataColumn("o_uee_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uee_n);
                this.columno_uef_o = new global::System.Data.DataColumn("o_uef_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uef_o);
                this.columno_uef_n = new global::System.Data.DataColumn("o_uef_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uef_n);
                this.columno_ueg_o = new global::System.Data.DataColumn("o_ueg_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueg_o);
                this.columno_ueg_n = new global::System.Data.DataColumn("o_ueg_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueg_n);
                this.columno_ueh_o = new global::System.Data.DataColumn("o_ueh_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueh_o);
                this.columno_ueh_n = new global::System.Data.DataColumn("o_ueh_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_ueh_n);
                this.columno_uei_o = new global::System.Data.DataColumn("o_uei_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uei_o);
                this.columno_uei_n = new global::System.Data.DataColumn("o_uei_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uei_n);
                this.columno_uej_o = new global::System.Data.DataColumn("o_uej_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uej_o);
                this.columno_uej_n = new global::System.Data.DataColumn("o_uej_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uej_n);
                this.columno_te0_o = new global::System.Data.DataColumn("o_te0_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te0_o);
                this.columno_te0_n = new global::System.Data.DataColumn("o_te0_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te0_n);
                this.columno_te1_o = new global::System.Data.DataColumn("o_te1_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te1_o);
                this.columno_te1_n = new global::System.Data.DataColumn("o_te1_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te1_n);
                this.columno_te2_o = new global::System.Data.DataColumn("o_te2_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te2_o);
                this.columno_te2_n = new global::System.Data.DataColumn("o_te2_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te2_n);
                this.columno_te3_o = new global::System.Data.DataColumn("o_te3_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te3_o);
                this.columno_te3_n = new global::System.Data.DataColumn("o_te3_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te3_n);
                this.columno_te4_o = new global::System.Data.DataColumn("o_te4_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te4_o);
                this.columno_te4_n = new global::System.Data.DataColumn("o_te4_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te4_n);
                this.columno_uek_o = new global::System.Data.DataColumn("o_uek_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uek_o);
                this.columno_uek_n = new global::System.Data.DataColumn("o_uek_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uek_n);
                this.columno_uel_o = new global::System.Data.DataColumn("o_uel_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uel_o);
                this.columno_uel_n = new global::System.Data.DataColumn("o_uel_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uel_n);
                this.columno_uem_o = new global::System.Data.DataColumn("o_uem_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uem_o);
                this.columno_uem_n = new global::System.Data.DataColumn("o_uem_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uem_n);
                this.columno_uen_o = new global::System.Data.DataColumn("o_uen_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uen_o);
                this.columno_uen_n = new global::System.Data.DataColumn("o_uen_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_uen_n);
                this.columno_te5_o = new global::System.Data.DataColumn("o_te5_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te5_o);
                this.columno_te5_n = new global::System.Data.DataColumn("o_te5_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te5_n);
                this.columno_te6_o = new global::System.Data.DataColumn("o_te6_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te6_o);
                this.columno_te6_n = new global::System.Data.DataColumn("o_te6_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te6_n);
                this.columno_te7_o = new global::System.Data.DataColumn("o_te7_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te7_o);
                this.columno_te7_n = new global::System.Data.DataColumn("o_te7_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te7_n);
                this.columno_te8_o = new global::System.Data.DataColumn("o_te8_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te8_o);
                this.columno_te8_n = new global::System.Data.DataColumn("o_te8_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te8_n);
                this.columno_te9_o = new global::System.Data.DataColumn("o_te9_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te9_o);
                this.columno_te9_n = new global::System.Data.DataColumn("o_te9_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columno_te9_n);
                this.columnixs_indir_o = new global::System.Data.DataColumn("ixs_indir_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_indir_o);
                this.columnixs_indir_n = new global::System.Data.DataColumn("ixs_indir_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_indir_n);
                this.columnexp_cmd_o = new global::System.Data.DataColumn("exp_cmd_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_cmd_o);
                this.columnexp_cmd_n = new global::System.Data.DataColumn("exp_cmd_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_cmd_n);
                this.columnexp_stav_o = new global::System.Data.DataColumn("exp_stav_o", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_stav_o);
                this.columnexp_stav_n = new global::System.Data.DataColumn("exp_stav_n", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnexp_stav_n);
                this.columnzd_o = new global::System.Data.DataColumn("zd_o", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzd_o);
                this.columnzd_n = new global::System.Data.DataColumn("zd_n", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzd_n);
                this.columnpriz_nekumul_o = new global::System.Data.DataColumn("priz_nekumul_o", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nekumul_o);
                this.columnpriz_nekumul_n = new global::System.Data.DataColumn("priz_nekumul_n", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriz_nekumul_n);
                this.columnuroven_ginis = new global::System.Data.DataColumn("uroven_ginis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_ginis);
                this.columnuroven_dos = new global::System.Data.DataColumn("uroven_dos", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_dos);
                this.columnuroven_num = new global::System.Data.DataColumn("uroven_num", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuroven_num);
                this.columnporadi = new global::System.Data.DataColumn("poradi", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnporadi);
                this.columnzmenu_prov_txt = new global::System.Data.DataColumn("zmenu_prov_txt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                this.columnsoubor_o = new global::System.Data.DataColumn("soubor_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_o);
                this.columnsoubor_n = new global::System.Data.DataColumn("soubor_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsoubor_n);
                this.columnpopis_o = new global::System.Data.DataColumn("popis_o", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_o);
                this.columnpopis_n = new global::System.Data.DataColumn("popis_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis_n);
                this.columnxuete.AllowDBNull = false;
                this.columnxuete.MaxLength = 148;
                this.columnixs_roz.AllowDBNull = false;
                this.columnixs_roz.MaxLength = 12;
                this.columnuea.AllowDBNull = false;
                this.columnuea.MaxLength = 3;
                this.columnueb.AllowDBNull = false;
                this.columnueb.MaxLength = 4;
                this.columnuec.AllowDBNull = false;
                this.columnuec.MaxLength = 12;
                this.columnued.AllowDBNull = false;
                this.columnued.MaxLength = 12;
                this.columnuee.AllowDBNull = false;
                this.columnuee.MaxLength = 12;
                this.columnuef.AllowDBNull = false;
                this.columnuef.MaxLength = 3;
                this.columnueg.AllowDBNull = false;
                this.columnueg.MaxLength = 16;
                this.columnueh.AllowDBNull = false;
                this.columnueh.MaxLength = 4;
                this.columnuei.AllowDBNull = false;
                this.columnuei.MaxLength = 4;
                this.columnuej.AllowDBNull = false;
                this.columnuej.MaxLength = 12;
                this.columnte0.AllowDBNull = false;
                this.columnte0.MaxLength = 16;
                this.columnte1.AllowDBNull = false;
                this.columnte1.MaxLength = 16;
                this.columnte2.AllowDBNull = false;
                this.columnte2.MaxLength = 16;
                this.columnte3.AllowDBNull = false;
                this.columnte3.MaxLength = 6;
                this.columnte4.AllowDBNull = false;
                this.columnte4.MaxLength = 12;
                this.columnlic.AllowDBNull = false;
                this.columnlic.MaxLength = 4;
                this.columnuroven_kon.AllowDBNull = false;
                this.columnuroven_kon.MaxLength = 1;
                this.columnzkratka_o.MaxLength = 16;
                this.columnzkratka_n.MaxLength = 16;
                this.columnnazev_o.MaxLength = 50;
                this.columnnazev_n.MaxLength = 50;
                this.columnkod_o.MaxLength = 30;
                this.columnkod_n.MaxLength = 30;
                this.columnzmenu_prov_o.MaxLength = 12;
                this.columnzmenu_prov_n.MaxLength = 12;
                this.columnbupsrr_o.MaxLength = 6;
                this.columnbupsrr_n.MaxLength = 6;
                this.columno_uea_o.MaxLength = 3;
                this.columno_uea_n.MaxLength = 3;
                this.columno_ueb_o.MaxLength = 4;
                this.columno_ueb_n.MaxLength = 4;
                this.columno_uec_o.MaxLength = 12;
                this.columno_uec_n.MaxLength = 12;
                this.columno_ued_o.MaxLength = 12;
                this.columno_ued_n.MaxLength = 12;
                this.columno_uee_o.MaxLength = 12;
                this.columno_uee_n.MaxLength = 12;
                this.columno_uef_o.MaxLength = 3;
                this.columno_uef_n.MaxLength = 3;
                this.columno_ueg_o.MaxLength = 16;
                this.columno_ueg_n.MaxLength = 16;
                this.columno_ueh_o.MaxLength = 4;
                this.columno_ueh_n.MaxLength = 4;
                this.columno_uei_o.MaxLength = 4;
                this.columno_uei_n.MaxLength = 4;
                this.columno_uej_o.MaxLength = 12;
                this.columno_uej_n.MaxLength = 12;
                this.columno_te0_o.MaxLength = 16;
                this.columno_te0_n.MaxLength = 16;
                this.columno_te1_o.MaxLength = 16;
                this.columno_te1_n.MaxLength = 16;
                this.columno_te2_o.MaxLength = 16;
                this.columno_te2_n.MaxLength = 16;
                this.columno_te3_o.MaxLength = 6;
                this.columno_te3_n.MaxLength = 6;
                this.columno_te4_o.MaxLength = 12;
                this.columno_te4_n.MaxLength = 12;
                this.columnixs_indir_o.MaxLength = 12;
                this.columnixs_indir_n.MaxLength = 12;
                this.columnexp_cmd_o.MaxLength = 1;
                this.columnexp_cmd_n.MaxLength = 1;
                this.columnpopis_o.MaxLength = 254;
                this.columnpopis_n.MaxLength = 254;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow NewSeznamRow() {
                return ((SeznamRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SeznamRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SeznamRowChanged != null)) {
                    this.SeznamRowChanged(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SeznamRowChanging != null)) {
                    this.SeznamRowChanging(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SeznamRowDeleted != null)) {
                    this.SeznamRowDeleted(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SeznamRowDeleting != null)) {
                    this.SeznamRowDeleting(this, new SeznamRowChangeEvent(((SeznamRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSeznamRow(SeznamRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                GUcthrozDataSet ds = new GUcthrozDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SeznamDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            global::System.Xml.Schema.XmlSchema schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }

            public new Telvovio.General.GDataRowCollection<SeznamRow> Rows {
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                get {
                    return new Telvovio.General.GDataRowCollection<SeznamRow>(base.Rows);
                }
            }
        }
    }
}

#pragma warning restore 1591
