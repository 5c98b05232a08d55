/*
 * Carries the typed row and its DataRowAction to handlers of the table's four typed row events.
 * The table copies both values from the base event arguments, and they cannot be changed after
 * construction.
 */
namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamSubjektuGinsteoDataSet {
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public class SeznamSubjektuGinsteoRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// Both fields are assigned only in the constructor and exposed through read-only
            /// properties.
            /// </summary>
            private SeznamSubjektuGinsteoRow eventRow;

            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRowChangeEvent(SeznamSubjektuGinsteoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public SeznamSubjektuGinsteoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
