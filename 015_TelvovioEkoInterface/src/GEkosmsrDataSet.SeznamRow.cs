/*
 * Wraps one row of the Seznam table in typed properties that convert between cell values and the G
 * types. Each getter hands the raw cell to a Parse method of GInt16, GString or GDateTime. Each
 * setter maps null or IsNull to DBNull and otherwise stores BaseValue, writing only when the
 * stored value would change, so an equal assignment raises no change events. Rows receive their
 * table when DataTable creates them through SeznamDataTable.NewRowFromBuilder. Every accessor
 * depends on that table's cached column fields having been bound by InitClass or InitVars.
 */
#pragma warning disable CS1591
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS0108
#pragma warning disable CS0618

namespace Telvovio.Eko.Interface {
    
    public partial class GEkosmsrDataSet {
    
    /// <summary>
    ///Represents strongly named DataRow class.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
    public class SeznamRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Typed table captured once at construction; accessors read its cached DataColumn fields
        /// instead of looking columns up by name.
        /// </summary>
        private SeznamDataTable tableSeznam;
        
        /// <summary>
        /// Called only through SeznamDataTable.NewRowFromBuilder, so Table is a SeznamDataTable and
        /// the cast succeeds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SeznamRow(global::System.Data.DataRowBuilder rb) : 
                base(rb) {
            this.tableSeznam = ((SeznamDataTable)(this.Table));
        }
        
        /// <summary>
        /// First key column, short and non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 rok {
            // Passes the raw cell, a boxed short or DBNull, to GInt16.Parse. Like every getter
            // here, it throws on a deleted row because the DataRow indexer cannot read a deleted
            // row's current values.
            get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznam.rokColumn]);
            }
            // Reads the current cell first so it can skip writes that change nothing; each
            // assignment through the DataRow indexer raises the table's column and row change
            // events, including SeznamRowChanging and SeznamRowChanged.
            set {
                global::System.Object obj = this[this.tableSeznam.rokColumn];
                // A null reference and a GInt16 whose IsNull is set are treated alike and clear
                // the cell; DBNull is written only when the cell holds something else.
                if ((value == null || value.IsNull)) {
                    if ((obj != global::System.Convert.DBNull)) {
                        this[this.tableSeznam.rokColumn] = global::System.Convert.DBNull;
                    }
                }
                else {
                    // Example: cell 5 and value 5 give a short that matches, so nothing is
                    // written; cell DBNull and value 5 fail the type test, so 5 is stored.
                    short val = value.BaseValue;
                    // The type test comes first so the (short) unboxing never runs on DBNull,
                    // where it would throw.
                    if ((obj.GetType() != typeof(short) || (val != ((short)(obj))))) {
                        this[this.tableSeznam.rokColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        /// GLengthAttribute(10, 0) matches the MaxLength of 10 that InitClass sets on this key
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(10, 0)]
        public Telvovio.General.GString ico {
            get {
                // Passes the column's MaxLength, 10 here, cast to ushort, to GString.Parse
                // together with true.
                return Telvovio.General.GString.Parse(this[this.tableSeznam.icoColumn], (ushort)this.tableSeznam.icoColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.icoColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.icoColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					// string != compares contents ordinally and case-sensitively, so writing "A1"
					// over "A1" is skipped while "a1" over "A1" is written.
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.icoColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Key column, non-null and limited to 10 characters like ico.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(10, 0)]
        public Telvovio.General.GString ucs {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.ucsColumn], (ushort)this.tableSeznam.ucsColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.ucsColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.ucsColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.ucsColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Key column without a MaxLength, so its getter passes (ushort)(-1), which is 65535 in the
        /// default unchecked context.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uetex_od {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uetex_odColumn], (ushort)this.tableSeznam.uetex_odColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uetex_odColumn];
				// Clearing a key column leaves DBNull in a column InitClass marks non-null;
				// whether that is rejected depends on the table's constraint checking.
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uetex_odColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uetex_odColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Fifth key column, non-null, also without a length limit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uetex_do {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uetex_doColumn], (ushort)this.tableSeznam.uetex_doColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uetex_doColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uetex_doColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					// Changing a key value changes how
					// FindByrokicoucsuetex_oduetex_douetex2_oduetex2_do finds the row: after
					// setting uetex_do from X to Y, the lookup must pass Y.
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uetex_doColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// First of the nullable, unlimited string columns: null or an IsNull value simply leaves
        /// DBNull, which the column allows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te0_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te0_mskColumn], (ushort)this.tableSeznam.te0_mskColumn.MaxLength, true);
			}
			set {
				// The cell is read before any test, so the setter also throws on a deleted row,
				// just as the getter does.
				global::System.Object obj = this[this.tableSeznam.te0_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te0_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te0_mskColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// te1_msk to te4_msk repeat the te0_msk pattern, each on its own column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te1_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te1_mskColumn], (ushort)this.tableSeznam.te1_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te1_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te1_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te1_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te2_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te2_mskColumn], (ushort)this.tableSeznam.te2_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te2_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te2_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te2_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te3_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te3_mskColumn], (ushort)this.tableSeznam.te3_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te3_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te3_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te3_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te4_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te4_mskColumn], (ushort)this.tableSeznam.te4_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te4_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te4_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te4_mskColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// uea_msk through uen_msk form a run of fourteen nullable string columns, each following
        /// the te0_msk pattern.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uea_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uea_mskColumn], (ushort)this.tableSeznam.uea_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uea_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uea_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					// The cell is rewritten when it held DBNull, since DBNull is not a string,
					// even if the new text is empty.
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uea_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString ueb_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.ueb_mskColumn], (ushort)this.tableSeznam.ueb_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.ueb_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.ueb_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.ueb_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uec_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uec_mskColumn], (ushort)this.tableSeznam.uec_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uec_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uec_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uec_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString ued_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.ued_mskColumn], (ushort)this.tableSeznam.ued_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.ued_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.ued_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.ued_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uee_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uee_mskColumn], (ushort)this.tableSeznam.uee_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uee_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uee_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uee_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uef_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uef_mskColumn], (ushort)this.tableSeznam.uef_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uef_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uef_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uef_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString ueg_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.ueg_mskColumn], (ushort)this.tableSeznam.ueg_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.ueg_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.ueg_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.ueg_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString ueh_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.ueh_mskColumn], (ushort)this.tableSeznam.ueh_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.ueh_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.ueh_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.ueh_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uei_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uei_mskColumn], (ushort)this.tableSeznam.uei_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uei_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uei_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uei_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uej_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uej_mskColumn], (ushort)this.tableSeznam.uej_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uej_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uej_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uej_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uek_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uek_mskColumn], (ushort)this.tableSeznam.uek_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uek_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uek_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uek_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uel_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uel_mskColumn], (ushort)this.tableSeznam.uel_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uel_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uel_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uel_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uem_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uem_mskColumn], (ushort)this.tableSeznam.uem_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uem_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uem_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uem_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uen_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uen_mskColumn], (ushort)this.tableSeznam.uen_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uen_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uen_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uen_mskColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// te5_msk to te9_msk come after the ue run in column order, so in ColSeznam and the
        /// AddSeznamRow arguments they sit between uen_msk and dat_zmena.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te5_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te5_mskColumn], (ushort)this.tableSeznam.te5_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te5_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te5_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te5_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te6_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te6_mskColumn], (ushort)this.tableSeznam.te6_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te6_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te6_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te6_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te7_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te7_mskColumn], (ushort)this.tableSeznam.te7_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te7_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te7_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te7_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te8_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te8_mskColumn], (ushort)this.tableSeznam.te8_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te8_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te8_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te8_mskColumn] = val;
					}
				}
			}
		}
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString te9_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.te9_mskColumn], (ushort)this.tableSeznam.te9_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.te9_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.te9_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.te9_mskColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// The only DateTime property; its column is non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GDateTime dat_zmena {
            get {
                // GDateTime.Parse receives a boxed DateTime or DBNull.
                return Telvovio.General.GDateTime.Parse(this[this.tableSeznam.dat_zmenaColumn]);
            }
            set {
                global::System.Object obj = this[this.tableSeznam.dat_zmenaColumn];
                if ((value == null || value.IsNull)) {
                    if ((obj != global::System.Convert.DBNull)) {
                        this[this.tableSeznam.dat_zmenaColumn] = global::System.Convert.DBNull;
                    }
                }
                else {
                    System.DateTime val = value.BaseValue;
                    // DateTime != compares ticks and ignores Kind, so assigning 10:00 UTC over a
                    // stored 10:00 local value writes nothing and the stored value is kept.
                    if ((obj.GetType() != typeof(System.DateTime) || ((System.DateTime)val != ((System.DateTime)(obj))))) {
                        this[this.tableSeznam.dat_zmenaColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        /// Non-null and limited to 12 characters, matching its GLengthAttribute(12, 0).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString zmenu_prov {
            get {
                // Here the MaxLength passed on is 12.
                return Telvovio.General.GString.Parse(this[this.tableSeznam.zmenu_provColumn], (ushort)this.tableSeznam.zmenu_provColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.zmenu_provColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.zmenu_provColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.zmenu_provColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Non-null short outside the key, following the same conversion rules as rok.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GInt16 aktivita {
            get {
                return Telvovio.General.GInt16.Parse(this[this.tableSeznam.aktivitaColumn]);
            }
            set {
                global::System.Object obj = this[this.tableSeznam.aktivitaColumn];
                if ((value == null || value.IsNull)) {
                    if ((obj != global::System.Convert.DBNull)) {
                        this[this.tableSeznam.aktivitaColumn] = global::System.Convert.DBNull;
                    }
                }
                else {
                    short val = value.BaseValue;
                    // The type test again guards the unboxing, so a DBNull cell is simply
                    // overwritten.
                    if ((obj.GetType() != typeof(short) || (val != ((short)(obj))))) {
                        this[this.tableSeznam.aktivitaColumn] = val;
                    }
                }
            }
        }
        
        /// <summary>
        /// Limited to 12 characters yet allowed to hold DBNull, the only nullable column with a
        /// MaxLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Telvovio.General.GLengthAttribute(12, 0)]
        public Telvovio.General.GString nks_msk {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.nks_mskColumn], (ushort)this.tableSeznam.nks_mskColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.nks_mskColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.nks_mskColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					// A non-null value is stored as its BaseValue string, compared first with the
					// current cell.
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.nks_mskColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Sixth key column, non-null, with no MaxLength.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uetex2_od {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uetex2_odColumn], (ushort)this.tableSeznam.uetex2_odColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uetex2_odColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uetex2_odColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uetex2_odColumn] = val;
					}
				}
			}
		}
        
        /// <summary>
        /// Last key column and last property; its position matches the final ColSeznam member and
        /// the final AddSeznamRow argument.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Telvovio.General.GString uetex2_do {
            get {
                return Telvovio.General.GString.Parse(this[this.tableSeznam.uetex2_doColumn], (ushort)this.tableSeznam.uetex2_doColumn.MaxLength, true);
			}
			set {
				global::System.Object obj = this[this.tableSeznam.uetex2_doColumn];
				if ((value == null || value.IsNull)) {
					if ((obj != global::System.Convert.DBNull)) {
						this[this.tableSeznam.uetex2_doColumn] = global::System.Convert.DBNull;
					}
				}
				else {
					string val = value.BaseValue;
					if ((obj.GetType() != typeof(string) || ((string)val != ((string)(obj))))) {
						this[this.tableSeznam.uetex2_doColumn] = val;
					}
				}
			}
		}
	}
	}
}
