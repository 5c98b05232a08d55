namespace Telvovio.Eko.Interface {
    public partial class GUcthrozDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {

        /// <summary>
        ///Represents the method that handles row change events of the <see cref="SeznamDataTable"/>.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public delegate void SeznamRowChangeEventHandler(object sender, SeznamRowChangeEvent e);


        /// <summary>
        ///Represents columns collection for the <see cref="SeznamDataTable"/>.
        ///</summary>
        public enum ColSeznam {

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.xuete"/>.
            ///</summary>
            xuete,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ixs_roz"/>.
            ///</summary>
            ixs_roz,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uea"/>.
            ///</summary>
            uea,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ueb"/>.
            ///</summary>
            ueb,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uec"/>.
            ///</summary>
            uec,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ued"/>.
            ///</summary>
            ued,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uee"/>.
            ///</summary>
            uee,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uef"/>.
            ///</summary>
            uef,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ueg"/>.
            ///</summary>
            ueg,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ueh"/>.
            ///</summary>
            ueh,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uei"/>.
            ///</summary>
            uei,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uej"/>.
            ///</summary>
            uej,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te0"/>.
            ///</summary>
            te0,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te1"/>.
            ///</summary>
            te1,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te2"/>.
            ///</summary>
            te2,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te3"/>.
            ///</summary>
            te3,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te4"/>.
            ///</summary>
            te4,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uek"/>.
            ///</summary>
            uek,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uel"/>.
            ///</summary>
            uel,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uem"/>.
            ///</summary>
            uem,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uen"/>.
            ///</summary>
            uen,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te5"/>.
            ///</summary>
            te5,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te6"/>.
            ///</summary>
            te6,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te7"/>.
            ///</summary>
            te7,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te8"/>.
            ///</summary>
            te8,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.te9"/>.
            ///</summary>
            te9,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.lic"/>.
            ///</summary>
            lic,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uroven_kon"/>.
            ///</summary>
            uroven_kon,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.aktivita_uct_o"/>.
            ///</summary>
            aktivita_uct_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.aktivita_uct_n"/>.
            ///</summary>
            aktivita_uct_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.aktivita_roz_o"/>.
            ///</summary>
            aktivita_roz_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.aktivita_roz_n"/>.
            ///</summary>
            aktivita_roz_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zkratka_o"/>.
            ///</summary>
            zkratka_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zkratka_n"/>.
            ///</summary>
            zkratka_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.nazev_o"/>.
            ///</summary>
            nazev_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.nazev_n"/>.
            ///</summary>
            nazev_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.kod_o"/>.
            ///</summary>
            kod_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.kod_n"/>.
            ///</summary>
            kod_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_od_o"/>.
            ///</summary>
            dat_od_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_od_n"/>.
            ///</summary>
            dat_od_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_do_o"/>.
            ///</summary>
            dat_do_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_do_n"/>.
            ///</summary>
            dat_do_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_zmena_o"/>.
            ///</summary>
            dat_zmena_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.dat_zmena_n"/>.
            ///</summary>
            dat_zmena_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zmenu_prov_o"/>.
            ///</summary>
            zmenu_prov_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zmenu_prov_n"/>.
            ///</summary>
            zmenu_prov_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.bupsrr_o"/>.
            ///</summary>
            bupsrr_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.bupsrr_n"/>.
            ///</summary>
            bupsrr_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uea_o"/>.
            ///</summary>
            o_uea_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uea_n"/>.
            ///</summary>
            o_uea_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueb_o"/>.
            ///</summary>
            o_ueb_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueb_n"/>.
            ///</summary>
            o_ueb_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uec_o"/>.
            ///</summary>
            o_uec_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uec_n"/>.
            ///</summary>
            o_uec_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ued_o"/>.
            ///</summary>
            o_ued_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ued_n"/>.
            ///</summary>
            o_ued_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uee_o"/>.
            ///</summary>
            o_uee_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uee_n"/>.
            ///</summary>
            o_uee_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uef_o"/>.
            ///</summary>
            o_uef_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uef_n"/>.
            ///</summary>
            o_uef_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueg_o"/>.
            ///</summary>
            o_ueg_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueg_n"/>.
            ///</summary>
            o_ueg_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueh_o"/>.
            ///</summary>
            o_ueh_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_ueh_n"/>.
            ///</summary>
            o_ueh_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uei_o"/>.
            ///</summary>
            o_uei_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uei_n"/>.
            ///</summary>
            o_uei_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uej_o"/>.
            ///</summary>
            o_uej_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uej_n"/>.
            ///</summary>
            o_uej_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te0_o"/>.
            ///</summary>
            o_te0_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te0_n"/>.
            ///</summary>
            o_te0_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te1_o"/>.
            ///</summary>
            o_te1_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te1_n"/>.
            ///</summary>
            o_te1_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te2_o"/>.
            ///</summary>
            o_te2_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te2_n"/>.
            ///</summary>
            o_te2_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te3_o"/>.
            ///</summary>
            o_te3_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te3_n"/>.
            ///</summary>
            o_te3_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te4_o"/>.
            ///</summary>
            o_te4_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te4_n"/>.
            ///</summary>
            o_te4_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uek_o"/>.
            ///</summary>
            o_uek_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uek_n"/>.
            ///</summary>
            o_uek_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uel_o"/>.
            ///</summary>
            o_uel_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uel_n"/>.
            ///</summary>
            o_uel_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uem_o"/>.
            ///</summary>
            o_uem_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uem_n"/>.
            ///</summary>
            o_uem_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uen_o"/>.
            ///</summary>
            o_uen_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_uen_n"/>.
            ///</summary>
            o_uen_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te5_o"/>.
            ///</summary>
            o_te5_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te5_n"/>.
            ///</summary>
            o_te5_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te6_o"/>.
            ///</summary>
            o_te6_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te6_n"/>.
            ///</summary>
            o_te6_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te7_o"/>.
            ///</summary>
            o_te7_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te7_n"/>.
            ///</summary>
            o_te7_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te8_o"/>.
            ///</summary>
            o_te8_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te8_n"/>.
            ///</summary>
            o_te8_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te9_o"/>.
            ///</summary>
            o_te9_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.o_te9_n"/>.
            ///</summary>
            o_te9_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ixs_indir_o"/>.
            ///</summary>
            ixs_indir_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.ixs_indir_n"/>.
            ///</summary>
            ixs_indir_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.exp_cmd_o"/>.
            ///</summary>
            exp_cmd_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.exp_cmd_n"/>.
            ///</summary>
            exp_cmd_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.exp_stav_o"/>.
            ///</summary>
            exp_stav_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.exp_stav_n"/>.
            ///</summary>
            exp_stav_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zd_o"/>.
            ///</summary>
            zd_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zd_n"/>.
            ///</summary>
            zd_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.priz_nekumul_o"/>.
            ///</summary>
            priz_nekumul_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.priz_nekumul_n"/>.
            ///</summary>
            priz_nekumul_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uroven_ginis"/>.
            ///</summary>
            uroven_ginis,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uroven_dos"/>.
            ///</summary>
            uroven_dos,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.uroven_num"/>.
            ///</summary>
            uroven_num,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.poradi"/>.
            ///</summary>
            poradi,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.zmenu_prov_txt"/>.
            ///</summary>
            zmenu_prov_txt,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.soubor_o"/>.
            ///</summary>
            soubor_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.soubor_n"/>.
            ///</summary>
            soubor_n,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.popis_o"/>.
            ///</summary>
            popis_o,

            /// <summary>
            ///Represents the strongly named DataColumn <see cref="SeznamDataTable.popis_n"/>.
            ///</summary>
            popis_n,
        }
    }
}
