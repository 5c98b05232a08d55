/*
 * Defines a typed table whose rows hold a long, fixed sequence of string, short-integer, date and
 * date-time columns, many in pairs whose names end in _o and _n, plus a typed row class that
 * exposes several of those cells as GString properties. Rows enter the table through AddSeznamRow,
 * which turns each typed argument into its DbValue, places the values by position into the row's
 * ItemArray and appends the row to Rows. Each SeznamRow keeps a reference to its owning
 * SeznamDataTable so its properties can reach that table's column objects. Getters parse the raw
 * cell into a GString bounded by the column's MaxLength. Setters write DBNull for a null or IsNull
 * value, write the BaseValue string otherwise, and skip the write when the cell already holds that
 * value.
 */
namespace Telvovio.Eko.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GUcthrozDataSet : global::Telvovio.General.GDataSet, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SeznamDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable, global::Telvovio.General.GeneratedBy.GDataSetGenerator478, global::System.Collections.Generic.IEnumerable<SeznamRow> {
            
            /// <summary>
            /// Builds a complete row in one call: every argument is reduced to its DbValue, or null
            /// when the argument itself is null, and the resulting array is copied positionally
            /// into a fresh row, which is then appended to this table. Because the copy goes by
            /// position, the order of the parameters must stay exactly in step with the order of
            /// the table's columns; adding, removing or reordering a column without changing this
            /// list shifts every later value into the wrong column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow(global::Telvovio.General.GString xuete, global::Telvovio.General.GString ixs_roz, global::Telvovio.General.GString uea, global::Telvovio.General.GString ueb, global::Telvovio.General.GString uec, global::Telvovio.General.GString ued, global::Telvovio.General.GString uee, global::Telvovio.General.GString uef, global::Telvovio.General.GString ueg, global::Telvovio.General.GString ueh, global::Telvovio.General.GString uei, global::Telvovio.General.GString uej, global::Telvovio.General.GString te0, global::Telvovio.General.GString te1, global::Telvovio.General.GString te2, global::Telvovio.General.GString te3, global::Telvovio.General.GString te4, global::Telvovio.General.GString uek, global::Telvovio.General.GString uel, global::Telvovio.General.GString uem, global::Telvovio.General.GString uen, global::Telvovio.General.GString te5, global::Telvovio.General.GString te6, global::Telvovio.General.GString te7, global::Telvovio.General.GString te8, global::Telvovio.General.GString te9, global::Telvovio.General.GString lic, global::Telvovio.General.GString uroven_kon, global::Telvovio.General.GInt16 aktivita_uct_o, global::Telvovio.General.GInt16 aktivita_uct_n, global::Telvovio.General.GInt16 aktivita_roz_o, global::Telvovio.General.GInt16 aktivita_roz_n, global::Telvovio.General.GString zkratka_o, global::Telvovio.General.GString zkratka_n, global::Telvovio.General.GString nazev_o, global::Telvovio.General.GString nazev_n, global::Telvovio.General.GString kod_o, global::Telvovio.General.GString kod_n, global::Telvovio.General.GDate dat_od_o, global::Telvovio.General.GDate dat_od_n, global::Telvovio.General.GDate dat_do_o, global::Telvovio.General.GDate dat_do_n, global::Telvovio.General.GDateTime dat_zmena_o, global::Telvovio.General.GDateTime dat_zmena_n, global::Telvovio.General.GString zmenu_prov_o, global::Telvovio.General.GString zmenu_prov_n, global::Telvovio.General.GString bupsrr_o, global::Telvovio.General.GString bupsrr_n, global::Telvovio.General.GString o_uea_o, global::Telvovio.General.GString o_uea_n, global::Telvovio.General.GString o_ueb_o, global::Telvovio.General.GString o_ueb_n, global::Telvovio.General.GString o_uec_o, global::Telvovio.General.GString o_uec_n, global::Telvovio.General.GString o_ued_o, global::Telvovio.General.GString o_ued_n, global::Telvovio.General.GString o_uee_o, global::Telvovio.General.GString o_uee_n, global::Telvovio.General.GString o_uef_o, global::Telvovio.General.GString o_uef_n, global::Telvovio.General.GString o_ueg_o, global::Telvovio.General.GString o_ueg_n, global::Telvovio.General.GString o_ueh_o, global::Telvovio.General.GString o_ueh_n, global::Telvovio.General.GString o_uei_o, global::Telvovio.General.GString o_uei_n, global::Telvovio.General.GString o_uej_o, global::Telvovio.General.GString o_uej_n, global::Telvovio.General.GString o_te0_o, global::Telvovio.General.GString o_te0_n, global::Telvovio.General.GString o_te1_o, global::Telvovio.General.GString o_te1_n, global::Telvovio.General.GString o_te2_o, global::Telvovio.General.GString o_te2_n, global::Telvovio.General.GString o_te3_o, global::Telvovio.General.GString o_te3_n, global::Telvovio.General.GString o_te4_o, global::Telvovio.General.GString o_te4_n, global::Telvovio.General.GString o_uek_o, global::Telvovio.General.GString o_uek_n, global::Telvovio.General.GString o_uel_o, global::Telvovio.General.GString o_uel_n, global::Telvovio.General.GString o_uem_o, global::Telvovio.General.GString o_uem_n, global::Telvovio.General.GString o_uen_o, global::Telvovio.General.GString o_uen_n, global::Telvovio.General.GString o_te5_o, global::Telvovio.General.GString o_te5_n, global::Telvovio.General.GString o_te6_o, global::Telvovio.General.GString o_te6_n, global::Telvovio.General.GString o_te7_o, global::Telvovio.General.GString o_te7_n, global::Telvovio.General.GString o_te8_o, global::Telvovio.General.GString o_te8_n, global::Telvovio.General.GString o_te9_o, global::Telvovio.General.GString o_te9_n, global::Telvovio.General.GString ixs_indir_o, global::Telvovio.General.GString ixs_indir_n, global::Telvovio.General.GString exp_cmd_o, global::Telvovio.General.GString exp_cmd_n, global::Telvovio.General.GInt16 exp_stav_o, global::Telvovio.General.GInt16 exp_stav_n, global::Telvovio.General.GInt16 zd_o, global::Telvovio.General.GInt16 zd_n, global::Telvovio.General.GInt16 priz_nekumul_o, global::Telvovio.General.GInt16 priz_nekumul_n, global::Telvovio.General.GString uroven_ginis, global::Telvovio.General.GString uroven_dos, global::Telvovio.General.GInt16 uroven_num, global::Telvovio.General.GInt16 poradi, global::Telvovio.General.GString zmenu_prov_txt, global::Telvovio.General.GString soubor_o, global::Telvovio.General.GString soubor_n, global::Telvovio.General.GString popis_o, global::Telvovio.General.GString popis_n) {
                // NewRow creates the row with each column's default value but does not attach it;
                // the row is detached until Rows.Add below. The cast only succeeds if this table
                // yields SeznamRow instances, otherwise InvalidCastException is thrown before
                // anything is added.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // One entry per parameter, in parameter order. A null argument becomes a null
                // entry rather than DBNull, so, for example, passing null for uea leaves the third
                // entry null, while passing a GString whose DbValue is DBNull stores DBNull. The
                // GDate arguments read DbValue directly, the others through a GDbType cast; both
                // forms yield the value that goes into the cell.
                object[] columnValuesArray = new object[] {
                        ((xuete != null) 
                                ? ((global::Telvovio.General.GDbType)(xuete)).DbValue
                                : null),
                        ((ixs_roz != null) 
                                ? ((global::Telvovio.General.GDbType)(ixs_roz)).DbValue
                                : null),
                        ((uea != null) 
                                ? ((global::Telvovio.General.GDbType)(uea)).DbValue
                                : null),
                        ((ueb != null) 
                                ? ((global::Telvovio.General.GDbType)(ueb)).DbValue
                                : null),
                        ((uec != null) 
                                ? ((global::Telvovio.General.GDbType)(uec)).DbValue
                                : null),
                        ((ued != null) 
                                ? ((global::Telvovio.General.GDbType)(ued)).DbValue
                                : null),
                        ((uee != null) 
                                ? ((global::Telvovio.General.GDbType)(uee)).DbValue
                                : null),
                        ((uef != null) 
                                ? ((global::Telvovio.General.GDbType)(uef)).DbValue
                                : null),
                        ((ueg != null) 
                                ? ((global::Telvovio.General.GDbType)(ueg)).DbValue
                                : null),
                        ((ueh != null) 
                                ? ((global::Telvovio.General.GDbType)(ueh)).DbValue
                                : null),
                        ((uei != null) 
                                ? ((global::Telvovio.General.GDbType)(uei)).DbValue
                                : null),
                        ((uej != null) 
                                ? ((global::Telvovio.General.GDbType)(uej)).DbValue
                                : null),
                        ((te0 != null) 
                                ? ((global::Telvovio.General.GDbType)(te0)).DbValue
                                : null),
                        ((te1 != null) 
                                ? ((global::Telvovio.General.GDbType)(te1)).DbValue
                                : null),
                        ((te2 != null) 
                                ? ((global::Telvovio.General.GDbType)(te2)).DbValue
                                : null),
                        ((te3 != null) 
                                ? ((global::Telvovio.General.GDbType)(te3)).DbValue
                                : null),
                        ((te4 != null) 
                                ? ((global::Telvovio.General.GDbType)(te4)).DbValue
                                : null),
                        ((uek != null) 
                                ? ((global::Telvovio.General.GDbType)(uek)).DbValue
                                : null),
                        ((uel != null) 
                                ? ((global::Telvovio.General.GDbType)(uel)).DbValue
                                : null),
                        ((uem != null) 
                                ? ((global::Telvovio.General.GDbType)(uem)).DbValue
                                : null),
                        ((uen != null) 
                                ? ((global::Telvovio.General.GDbType)(uen)).DbValue
                                : null),
                        ((te5 != null) 
                                ? ((global::Telvovio.General.GDbType)(te5)).DbValue
                                : null),
                        ((te6 != null) 
                                ? ((global::Telvovio.General.GDbType)(te6)).DbValue
                                : null),
                        ((te7 != null) 
                                ? ((global::Telvovio.General.GDbType)(te7)).DbValue
                                : null),
                        ((te8 != null) 
                                ? ((global::Telvovio.General.GDbType)(te8)).DbValue
                                : null),
                        ((te9 != null) 
                                ? ((global::Telvovio.General.GDbType)(te9)).DbValue
                                : null),
                        ((lic != null) 
                                ? ((global::Telvovio.General.GDbType)(lic)).DbValue
                                : null),
                        ((uroven_kon != null) 
                                ? ((global::Telvovio.General.GDbType)(uroven_kon)).DbValue
                                : null),
                        ((aktivita_uct_o != null) 
                                ? ((global::Telvovio.General.GDbType)(aktivita_uct_o)).DbValue
                                : null),
                        ((aktivita_uct_n != null) 
                                ? ((global::Telvovio.General.GDbType)(aktivita_uct_n)).DbValue
                                : null),
                        ((aktivita_roz_o != null) 
                                ? ((global::Telvovio.General.GDbType)(aktivita_roz_o)).DbValue
                                : null),
                        ((aktivita_roz_n != null) 
                                ? ((global::Telvovio.General.GDbType)(aktivita_roz_n)).DbValue
                                : null),
                        ((zkratka_o != null) 
                                ? ((global::Telvovio.General.GDbType)(zkratka_o)).DbValue
                                : null),
                        ((zkratka_n != null) 
                                ? ((global::Telvovio.General.GDbType)(zkratka_n)).DbValue
                                : null),
                        ((nazev_o != null) 
                                ? ((global::Telvovio.General.GDbType)(nazev_o)).DbValue
                                : null),
                        ((nazev_n != null) 
                                ? ((global::Telvovio.General.GDbType)(nazev_n)).DbValue
                                : null),
                        ((kod_o != null) 
                                ? ((global::Telvovio.General.GDbType)(kod_o)).DbValue
                                : null),
                        ((kod_n != null) 
                                ? ((global::Telvovio.General.GDbType)(kod_n)).DbValue
                                : null),
                        ((dat_od_o != null) 
                                ? (dat_od_o.DbValue)
                                : null),
                        ((dat_od_n != null) 
                                ? (dat_od_n.DbValue)
                                : null),
                        ((dat_do_o != null) 
                                ? (dat_do_o.DbValue)
                                : null),
                        ((dat_do_n != null) 
                                ? (dat_do_n.DbValue)
                                : null),
                        ((dat_zmena_o != null) 
                                ? ((global::Telvovio.General.GDbType)(dat_zmena_o)).DbValue
                                : null),
                        ((dat_zmena_n != null) 
                                ? ((global::Telvovio.General.GDbType)(dat_zmena_n)).DbValue
                                : null),
                        ((zmenu_prov_o != null) 
                                ? ((global::Telvovio.General.GDbType)(zmenu_prov_o)).DbValue
                                : null),
                        ((zmenu_prov_n != null) 
                                ? ((global::Telvovio.General.GDbType)(zmenu_prov_n)).DbValue
                                : null),
                        ((bupsrr_o != null) 
                                ? ((global::Telvovio.General.GDbType)(bupsrr_o)).DbValue
                                : null),
                        ((bupsrr_n != null) 
                                ? ((global::Telvovio.General.GDbType)(bupsrr_n)).DbValue
                                : null),
                        ((o_uea_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uea_o)).DbValue
                                : null),
                        ((o_uea_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uea_n)).DbValue
                                : null),
                        ((o_ueb_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueb_o)).DbValue
                                : null),
                        ((o_ueb_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueb_n)).DbValue
                                : null),
                        ((o_uec_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uec_o)).DbValue
                                : null),
                        ((o_uec_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uec_n)).DbValue
                                : null),
                        ((o_ued_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ued_o)).DbValue
                                : null),
                        ((o_ued_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ued_n)).DbValue
                                : null),
                        ((o_uee_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uee_o)).DbValue
                                : null),
                        ((o_uee_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uee_n)).DbValue
                                : null),
                        ((o_uef_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uef_o)).DbValue
                                : null),
                        ((o_uef_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uef_n)).DbValue
                                : null),
                        ((o_ueg_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueg_o)).DbValue
                                : null),
                        ((o_ueg_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueg_n)).DbValue
                                : null),
                        ((o_ueh_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueh_o)).DbValue
                                : null),
                        ((o_ueh_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_ueh_n)).DbValue
                                : null),
                        ((o_uei_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uei_o)).DbValue
                                : null),
                        ((o_uei_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uei_n)).DbValue
                                : null),
                        ((o_uej_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uej_o)).DbValue
                                : null),
                        ((o_uej_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uej_n)).DbValue
                                : null),
                        ((o_te0_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te0_o)).DbValue
                                : null),
                        ((o_te0_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te0_n)).DbValue
                                : null),
                        ((o_te1_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te1_o)).DbValue
                                : null),
                        ((o_te1_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te1_n)).DbValue
                                : null),
                        ((o_te2_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te2_o)).DbValue
                                : null),
                        ((o_te2_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te2_n)).DbValue
                                : null),
                        ((o_te3_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te3_o)).DbValue
                                : null),
                        ((o_te3_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te3_n)).DbValue
                                : null),
                        ((o_te4_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te4_o)).DbValue
                                : null),
                        ((o_te4_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te4_n)).DbValue
                                : null),
                        ((o_uek_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uek_o)).DbValue
                                : null),
                        ((o_uek_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uek_n)).DbValue
                                : null),
                        ((o_uel_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uel_o)).DbValue
                                : null),
                        ((o_uel_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uel_n)).DbValue
                                : null),
                        ((o_uem_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uem_o)).DbValue
                                : null),
                        ((o_uem_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uem_n)).DbValue
                                : null),
                        ((o_uen_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uen_o)).DbValue
                                : null),
                        ((o_uen_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_uen_n)).DbValue
                                : null),
                        ((o_te5_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te5_o)).DbValue
                                : null),
                        ((o_te5_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te5_n)).DbValue
                                : null),
                        ((o_te6_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te6_o)).DbValue
                                : null),
                        ((o_te6_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te6_n)).DbValue
                                : null),
                        ((o_te7_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te7_o)).DbValue
                                : null),
                        ((o_te7_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te7_n)).DbValue
                                : null),
                        ((o_te8_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te8_o)).DbValue
                                : null),
                        ((o_te8_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te8_n)).DbValue
                                : null),
                        ((o_te9_o != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te9_o)).DbValue
                                : null),
                        ((o_te9_n != null) 
                                ? ((global::Telvovio.General.GDbType)(o_te9_n)).DbValue
                                : null),
                        ((ixs_indir_o != null) 
                                ? ((global::Telvovio.General.GDbType)(ixs_indir_o)).DbValue
                                : null),
                        ((ixs_indir_n != null) 
                                ? ((global::Telvovio.General.GDbType)(ixs_indir_n)).DbValue
                                : null),
                        ((exp_cmd_o != null) 
                                ? ((global::Telvovio.General.GDbType)(exp_cmd_o)).DbValue
                                : null),
                        ((exp_cmd_n != null) 
                                ? ((global::Telvovio.General.GDbType)(exp_cmd_n)).DbValue
                                : null),
                        ((exp_stav_o != null) 
                                ? ((global::Telvovio.General.GDbType)(exp_stav_o)).DbValue
                                : null),
                        ((exp_stav_n != null) 
                                ? ((global::Telvovio.General.GDbType)(exp_stav_n)).DbValue
                                : null),
                        ((zd_o != null) 
                                ? ((global::Telvovio.General.GDbType)(zd_o)).DbValue
                                : null),
                        ((zd_n != null) 
                                ? ((global::Telvovio.General.GDbType)(zd_n)).DbValue
                                : null),
                        ((priz_nekumul_o != null) 
                                ? ((global::Telvovio.General.GDbType)(priz_nekumul_o)).DbValue
                                : null),
                        ((priz_nekumul_n != null) 
                                ? ((global::Telvovio.General.GDbType)(priz_nekumul_n)).DbValue
                                : null),
                        ((uroven_ginis != null) 
                                ? ((global::Telvovio.General.GDbType)(uroven_ginis)).DbValue
                                : null),
                        ((uroven_dos != null) 
                                ? ((global::Telvovio.General.GDbType)(uroven_dos)).DbValue
                                : null),
                        ((uroven_num != null) 
                                ? ((global::Telvovio.General.GDbType)(uroven_num)).DbValue
                                : null),
                        ((poradi != null) 
                                ? ((global::Telvovio.General.GDbType)(poradi)).DbValue
                                : null),
                        ((zmenu_prov_txt != null) 
                                ? ((global::Telvovio.General.GDbType)(zmenu_prov_txt)).DbValue
                                : null),
                        ((soubor_o != null) 
                                ? ((global::Telvovio.General.GDbType)(soubor_o)).DbValue
                                : null),
                        ((soubor_n != null) 
                                ? ((global::Telvovio.General.GDbType)(soubor_n)).DbValue
                                : null),
                        ((popis_o != null) 
                                ? ((global::Telvovio.General.GDbType)(popis_o)).DbValue
                                : null),
                        ((popis_n != null) 
                                ? ((global::Telvovio.General.GDbType)(popis_n)).DbValue
                                : null)};
                // ItemArray assigns entry i to column i; a null entry leaves that column at the
                // value NewRow gave it, so omitted arguments keep the column default instead of
                // being cleared. An array longer than the column collection, or an entry that the
                // column's DataType cannot hold, makes this assignment throw, and the row is then
                // never added.
                rowSeznamRow.ItemArray = columnValuesArray;
                // Adding is the step that checks the table's constraints such as AllowDBNull and
                // uniqueness; if one fails, Add throws and the row stays detached. After a
                // successful add the row's RowState is Added.
                this.Rows.Add(rowSeznamRow);
                // The same instance that is now in Rows is returned, so later property writes on
                // it change the row held by the table.
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Appends a row that holds only the defaults NewRow supplies, for callers that fill
            /// the cells afterwards through the row's properties. Any column that rejects its
            /// default, for instance a non-null column without a default, makes the add throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeznamRow AddSeznamRow() {
                // Same cast as in the full overload: the instance must be a SeznamRow or
                // InvalidCastException is raised here.
                SeznamRow rowSeznamRow = ((SeznamRow)(this.NewRow()));
                // No values are set before adding, so constraint checks run against the defaults
                // alone.
                this.Rows.Add(rowSeznamRow);
                // Returning the attached row lets the caller assign cells at once; each assignment
                // then raises the table's column-change events on a row already in Rows.
                return rowSeznamRow;
            }
            
            /// <summary>
            /// Gives the table typed foreach support over its rows in Rows order. Virtual, so a
            /// derived table may replace how rows are enumerated.
            /// </summary>
            public virtual global::System.Collections.Generic.IEnumerator<SeznamRow> GetEnumerator() {
                // Cast is lazy: each row is cast as the enumerator reaches it, so a row that is
                // not a SeznamRow throws InvalidCastException only at that point, after earlier
                // rows were already yielded. An empty table yields nothing.
                return global::System.Linq.Enumerable.Cast<SeznamRow>(this.Rows).GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
        public partial class SeznamRow : global::Telvovio.General.GDataRow, global::Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// The owning table, typed so properties can reach its named column objects such as
            /// xueteColumn without a lookup by name. Set once in the constructor and never
            /// reassigned.
            /// </summary>
            private SeznamDataTable tableSeznam;
            
            /// <summary>
            /// Internal, so rows are created only through a DataRowBuilder, which the table
            /// supplies when NewRow is called; outside code obtains rows through AddSeznamRow or
            /// NewRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The base constructor has already bound this row to its table, so Table is
                // available here; if the table is not a SeznamDataTable this cast throws and the
                // row is never created.
                this.tableSeznam = ((SeznamDataTable)(this.Table));
            }
            
            /// <summary>
            /// A GString view of the xuete cell. Reading parses whatever the cell holds, DBNull
            /// included; writing stores either DBNull or a plain string, and writes only when the
            /// stored value would change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(148, 0)]
            public global::Telvovio.General.GString xuete {
                // Reads the current cell version; on a deleted row the indexer throws instead of
                // returning a value.
                get {
                    // The limit comes from the column's MaxLength at run time, not from the
                    // attribute above. The cast to ushort is unchecked, so the DataColumn default
                    // of -1 becomes 65535, while a MaxLength of 148 passes through as 148.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.xueteColumn], ((ushort)(this.tableSeznam.xueteColumn.MaxLength)), true);
                }
                // Writes reach the cell only when needed, so assigning the value it already holds
                // raises no column-change events and does not move an unchanged row to Modified.
                set {
                    // The current value is read first only for comparison. The indexer returns
                    // DBNull.Value rather than null for an empty cell, so calling GetType on it
                    // below cannot fail.
                    object currentValue = this[this.tableSeznam.xueteColumn];
                    // A null reference and a GString reporting IsNull are handled alike: both
                    // clear the cell.
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // DBNull.Value is a single shared instance, so comparing references is
                        // enough to tell whether the cell is already empty; only a cell holding
                        // data is overwritten.
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.xueteColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the plain string that the column stores; the GString
                        // wrapper itself never goes into the cell.
                        string data = value.BaseValue;
                        // Two checks decide whether to write. If the cell holds DBNull, its type
                        // is not string and the write happens. If it holds a string, the
                        // comparison is ordinal and case-sensitive: stored "ABC" with new "ABC"
                        // skips the write, while stored "ABC" with new "abc" writes.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            // If the column has a MaxLength, DataColumn rejects a longer string
                            // with an exception at this assignment and the cell keeps its previous
                            // value.
                            this[this.tableSeznam.xueteColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the ixs_roz cell, read and written by the same rules as xuete but
            /// against ixs_rozColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ixs_roz {
                get {
                    // Parses the cell with the column's MaxLength as the bound; a DBNull cell is
                    // handed to Parse unchanged, so the result reflects whatever Parse makes of
                    // DBNull.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.ixs_rozColumn], ((ushort)(this.tableSeznam.ixs_rozColumn.MaxLength)), true);
                }
                set {
                    // The value captured here serves both branches: the clear branch compares it
                    // against DBNull and the write branch compares it as a string.
                    object currentValue = this[this.tableSeznam.ixs_rozColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ixs_rozColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        // Writes when the cell was empty or held different text; for example,
                        // stored DBNull and new "X" writes "X", and stored "X" with new "X" leaves
                        // the row untouched.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.ixs_rozColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the uea cell; the same get and set rules as the properties above
            /// apply, with uea also filled at position three by the full AddSeznamRow overload.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString uea {
                get {
                    // Unlike AddSeznamRow, which stores DbValue, this getter reads the raw cell
                    // and parses it into a GString on each access; repeated reads create new
                    // instances.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueaColumn], ((ushort)(this.tableSeznam.ueaColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ueaColumn];
                    // Assigning null clears the cell the same way as assigning a GString whose
                    // IsNull is true, so callers need not build an empty GString to clear uea.
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // The DBNull check prevents a needless write when the cell is already
                        // empty, so clearing an empty cell twice changes nothing.
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueaColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        // Because the check compares with != on strings, equality is by content,
                        // not by reference.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.ueaColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the ueb cell, following the same parse-on-read and
            /// write-only-on-change rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(4, 0)]
            public global::Telvovio.General.GString ueb {
                get {
                    // MaxLength is read from ubColumn on every access, so a change to the column's
                    // MaxLength affects later reads at once.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.uebColumn], ((ushort)(this.tableSeznam.uebColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uebColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uebColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // The string taken here is what gets stored and compared; the wrapper's
                        // other state is not kept in the row.
                        string data = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.uebColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the uec cell with the same get and set behaviour as the other
            /// GString properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString uec {
                get {
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.uecColumn], ((ushort)(this.tableSeznam.uecColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uecColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uecColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        // Compared against the current cell; a stored string "12" and a new "012"
                        // differ, so the write goes ahead.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.uecColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the ued cell; reads parse the cell and writes store DBNull or the
            /// BaseValue string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString ued {
                get {
                    // The ushort bound passed to Parse comes from uedColumn; a MaxLength of -1
                    // yields 65535 as with the other columns.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.uedColumn], ((ushort)(this.tableSeznam.uedColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uedColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uedColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // Only reached when the value is neither null nor IsNull, so BaseValue is
                        // read from a GString holding data.
                        string data = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.uedColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the uee cell, with the same read and conditional write rules.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(12, 0)]
            public global::Telvovio.General.GString uee {
                get {
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.ueeColumn], ((ushort)(this.tableSeznam.ueeColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.ueeColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        // Assigning DBNull to the indexer is what empties the cell; it is skipped
                        // when the cell is already DBNull.
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.ueeColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.ueeColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the uef cell, read and written like the other GString properties
            /// of this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(3, 0)]
            public global::Telvovio.General.GString uef {
                get {
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.uefColumn], ((ushort)(this.tableSeznam.uefColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uefColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uefColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        // Skipping an equal value keeps RowState as it was; a row still Unchanged
                        // after such an assignment will not appear among the table's modified
                        // rows.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.uefColumn] = data;
                        }
                    }
                }
            }
            
            /// <summary>
            /// A GString view of the ueg cell; as with every property here, a write happens only
            /// when the cell is not already equal to the new value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::Telvovio.General.GLengthAttribute(16, 0)]
            public global::Telvovio.General.GString ueg {
                get {
                    // Reads go through tableSeznam, so the row must still belong to the table it
                    // was created for; the cached column objects are those of that table.
                    return  global::Telvovio.General.GString.Parse(this[this.tableSeznam.uegColumn], ((ushort)(this.tableSeznam.uegColumn.MaxLength)), true);
                }
                set {
                    object currentValue = this[this.tableSeznam.uegColumn];
                    if ((value == null) 
                                || ((global::Telvovio.General.GDbType)value).IsNull) {
                        if ((currentValue != global::System.DBNull.Value)) {
                            this[this.tableSeznam.uegColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        string data = value.BaseValue;
                        // Writes the new string when the cell held DBNull or other text; for
                        // example, stored "A1" with new "A2" writes "A2", stored "A1" with new
                        // "A1" does nothing.
                        if (((currentValue.GetType() != typeof(string)) 
                                    || (data != ((string)(currentValue))))) {
                            this[this.tableSeznam.uegColumn] = data;
                        }
                    }
                }
            }
        }
    }
}
