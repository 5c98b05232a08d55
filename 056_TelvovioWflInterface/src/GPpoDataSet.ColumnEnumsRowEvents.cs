/*
 * Extends the dataset class with four kinds of members: enums that give fixed integer positions to
 * the column names of nine tables, typed string accessors on GtpSeznamTPRow, an event-argument
 * class per table that pairs a typed row with the System.Data.DataRowAction that touched it, and a
 * handler delegate per table for those arguments. The row accessors are the only members with
 * logic. Each one reads its column through GString.Parse, bounded by the column's MaxLength. It
 * writes back either DBNull or the underlying string, and skips the assignment when the stored
 * value already matches. The argument classes set their two fields once and expose them only
 * through getters.
 */
namespace Telvovio.Wfl.Interface {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class GPpoDataSet : Telvovio.General.GDataSet, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
        
        /// <summary>
        /// Values run from 0 to 3 in the listed order, so (int)ColGDokumentyOdeslane.dat_odes is 2.
        /// The same names appear in other enums here with different numbers, so a value from one
        /// enum only has meaning for its own table.
        /// </summary>
        public enum ColGDokumentyOdeslane {
            
            ixp = 0,
            
            zpusob_dor = 1,
            
            dat_odes = 2,
            
            poc_soub = 3,
        }
        
        /// <summary>
        /// This enum has the same shape as the one above, except that puvod is inserted at 1. That
        /// shifts zpusob_dor to 2 and poc_soub to 4, so code that indexes by these numbers must use
        /// the enum of the right table.
        /// </summary>
        public enum ColGDokumentyPrijate {
            
            ixp = 0,
            
            puvod = 1,
            
            zpusob_dor = 2,
            
            dat_mpd0 = 3,
            
            poc_soub = 4,
        }
        
        /// <summary>
        /// Eight names are numbered 0 to 7. dat_zmena is 3 here, whereas the same name is 9 in
        /// ColGSeznamElSouboruDokumentu and 15 in ColGTpPrijate.
        /// </summary>
        public enum ColGDokumentyZmenene {
            
            ixp = 0,
            
            nazev = 1,
            
            typ_ag = 2,
            
            dat_zmena = 3,
            
            akt_znacka = 4,
            
            zmena_txt = 5,
            
            poznamka = 6,
            
            zmenu_prov_txt = 7,
        }
        
        /// <summary>
        /// This is the only enum in this class without an ixp entry; its six names run from
        /// ob_jmeno at 0 to dic at 5.
        /// </summary>
        public enum ColGPpoEsuDetail {
            
            ob_jmeno = 0,
            
            ulice = 1,
            
            obec = 2,
            
            psc = 3,
            
            ico = 4,
            
            dic = 5,
        }
        
        /// <summary>
        /// Eleven names run from typ_akce at 0 to faze at 10. typ_obj_txt at 4 and typ_obj at 6 are
        /// separate entries with separate numbers.
        /// </summary>
        public enum ColGPpoHistAdm {
            
            typ_akce = 0,
            
            aktivita = 1,
            
            datum = 2,
            
            nazev = 3,
            
            typ_obj_txt = 4,
            
            sxs = 5,
            
            typ_obj = 6,
            
            ip_adr = 7,
            
            login_uziv = 8,
            
            nazev_rf = 9,
            
            faze = 10,
        }
        
        /// <summary>
        /// Fifteen names are numbered 0 to 14. Inserting a name anywhere but at the end renumbers
        /// every later entry, so any stored or cast integer tied to this enum would then point at a
        /// different name.
        /// </summary>
        public enum ColGSeznamElSouboruDokumentu {
            
            ixb = 0,
            
            ixs_ulo = 1,
            
            ser_cislo = 2,
            
            soubor = 3,
            
            velikost = 4,
            
            soubor_h = 5,
            
            soubor_h2 = 6,
            
            alg_h = 7,
            
            alg_h2 = 8,
            
            dat_zmena = 9,
            
            typ_elp = 10,
            
            zmenu_prov = 11,
            
            typ_sgn = 12,
            
            sgn_txt = 13,
            
            aktivita = 14,
        }
        
        /// <summary>
        /// This is the largest enum here, with 25 names from ixp at 0 to pri_cislo at 24. A name
        /// ending in _txt sits beside its plain form, for example typ_elp at 22 and typ_elp_txt at
        /// 23, and each has its own number.
        /// </summary>
        public enum ColGTpOdeslane {
            
            ixp = 0,
            
            nazev = 1,
            
            akt_znacka = 2,
            
            s_fyz = 3,
            
            s_ele = 4,
            
            s_sgn = 5,
            
            dat_zmena = 6,
            
            zmenu_prov_pid_txt = 7,
            
            dat_odes = 8,
            
            esu_txt = 9,
            
            lic_mail = 10,
            
            por_cislo_mail = 11,
            
            zpusob_dor_txt = 12,
            
            ixs_ulo = 13,
            
            ixb = 14,
            
            ser_cislo = 15,
            
            soubor = 16,
            
            velikost = 17,
            
            hash1 = 18,
            
            hash2 = 19,
            
            alg_hash1 = 20,
            
            alg_hash2 = 21,
            
            typ_elp = 22,
            
            typ_elp_txt = 23,
            
            pri_cislo = 24,
        }
        
        /// <summary>
        /// Twenty names are numbered 0 to 19, with aktivita_txt at 17 and aktivita at 19 kept apart
        /// by por_cis at 18.
        /// </summary>
        public enum ColGTpPrijate {
            
            ixp = 0,
            
            nazev = 1,
            
            akt_znacka = 2,
            
            esu_txt = 3,
            
            zpusob_dor_txt = 4,
            
            dat_mpd0 = 5,
            
            ixb = 6,
            
            ixs_ulo = 7,
            
            ser_cislo = 8,
            
            soubor = 9,
            
            velikost = 10,
            
            hash1 = 11,
            
            hash2 = 12,
            
            alg_hash1 = 13,
            
            alg_hash2 = 14,
            
            dat_zmena = 15,
            
            typ_elp = 16,
            
            aktivita_txt = 17,
            
            por_cis = 18,
            
            aktivita = 19,
        }
        
        /// <summary>
        /// Thirteen names are numbered 0 to 12. Positions 7 to 12 (aktivita_txt, soubor, hash1,
        /// hash2, alg_hash1, alg_hash2) carry the same names as the string properties of
        /// GtpSeznamTPRow below.
        /// </summary>
        public enum ColGtpSeznamTP {
            
            ixp = 0,
            
            vec = 1,
            
            ixb = 2,
            
            dat_od = 3,
            
            dat_do = 4,
            
            dat_zmena = 5,
            
            zmenu_prov_txt = 6,
            
            aktivita_txt = 7,
            
            soubor = 8,
            
            hash1 = 9,
            
            hash2 = 10,
            
            alg_hash1 = 11,
            
            alg_hash2 = 12,
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GtpSeznamTPRow : Telvovio.General.GDataRow, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
            /// <summary>
            /// This pattern is repeated by every accessor of this row. The getter wraps the raw
            /// cell in a GString. The setter turns a null or null-flagged GString into DBNull and
            /// any other value into its plain string, and writes only when the cell would actually
            /// change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Telvovio.General.GString aktivita_txt {
                get {
                    // The raw cell, which may be DBNull, goes to GString.Parse together with the
                    // column's MaxLength narrowed to ushort. DataColumn.MaxLength is -1 when no
                    // limit is set, and in an unchecked context that cast yields 65535. So an
                    // unlimited column reaches Parse with a bound of 65535.
                    return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.aktivita_txtColumn], (ushort)this.tableGtpSeznamTP.aktivita_txtColumn.MaxLength, true);
                }
                set {
                    // The current cell is read first because both branches compare against it.
                    // Skipping a redundant assignment also keeps the DataRow indexer from raising
                    // its column-change events for a value that has not changed.
                    object value_baseValue = this[this.tableGtpSeznamTP.aktivita_txtColumn];
                    // Two inputs count as a database null: a GString reference that compares equal
                    // to null, and a GString whose conversion to GDbType reports IsNull. The left
                    // test is evaluated first, so IsNull is consulted only when that comparison is
                    // false.
                    if ((value == ((Telvovio.General.GString)null))
                                || (((Telvovio.General.GDbType)(value)).IsNull)) {
                        // Clearing a cell that already holds DBNull is skipped, so setting null
                        // twice performs at most one write.
                        if ((value_baseValue != global::System.DBNull.Value)) {
                            this[this.tableGtpSeznamTP.aktivita_txtColumn] = global::System.DBNull.Value;
                        }
                    }
                    else {
                        // BaseValue supplies the string that is actually stored; the GString
                        // wrapper itself is never placed in the row, and the setter does no length
                        // check of its own.
                        string value_value = value.BaseValue;
                        // A write happens when the stored cell is not a string, which covers
                        // DBNull, or when the text differs by ordinal comparison. For example,
                        // cell DBNull with value "x" writes; cell "x" with value "x" does nothing;
                        // cell "x" with value "X" writes.
                        if ((((value_baseValue.GetType() != typeof(string)) 
                                    || (value_value != ((string)(value_baseValue)))))) {
                            this[this.tableGtpSeznamTP.aktivita_txtColumn] = value_value;
                        }
                    }
                }
            }

			/// <summary>
			/// This uses the same get and set pattern as aktivita_txt, bound to souborColumn. A
			/// copy of this block must change every column reference in both getter and setter, or
			/// reads and writes would reach different columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString soubor {
				get {
					return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.souborColumn], (ushort)this.tableGtpSeznamTP.souborColumn.MaxLength, true);
				}
				set {
					object value_baseValue = this[this.tableGtpSeznamTP.souborColumn];
					if ((value == ((Telvovio.General.GString)null))
								|| (((Telvovio.General.GDbType)(value)).IsNull)) {
						if ((value_baseValue != global::System.DBNull.Value)) {
							this[this.tableGtpSeznamTP.souborColumn] = global::System.DBNull.Value;
						}
					}
					else {
						string value_value = value.BaseValue;
						if ((((value_baseValue.GetType() != typeof(string)) 
									|| (value_value != ((string)(value_baseValue)))))) {
							this[this.tableGtpSeznamTP.souborColumn] = value_value;
						}
					}
				}
			}
	
			/// <summary>
			/// hash1 stores its value as a plain string cell like the other accessors, with reads
			/// bounded by hash1Column.MaxLength.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString hash1 {
				get {
					return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.hash1Column], (ushort)this.tableGtpSeznamTP.hash1Column.MaxLength, true);
				}
				set {
					object value_baseValue = this[this.tableGtpSeznamTP.hash1Column];
					if ((value == ((Telvovio.General.GString)null))
								|| (((Telvovio.General.GDbType)(value)).IsNull)) {
						if ((value_baseValue != global::System.DBNull.Value)) {
							this[this.tableGtpSeznamTP.hash1Column] = global::System.DBNull.Value;
						}
					}
					else {
						string value_value = value.BaseValue;
						if ((((value_baseValue.GetType() != typeof(string)) 
									|| (value_value != ((string)(value_baseValue)))))) {
							this[this.tableGtpSeznamTP.hash1Column] = value_value;
						}
					}
				}
			}
	
			/// <summary>
			/// hash2 mirrors hash1 on hash2Column. The two are independent cells, so setting one
			/// never touches the other.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString hash2 {
				get {
					return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.hash2Column], (ushort)this.tableGtpSeznamTP.hash2Column.MaxLength, true);
				}
				set {
					object value_baseValue = this[this.tableGtpSeznamTP.hash2Column];
					if ((value == ((Telvovio.General.GString)null))
								|| (((Telvovio.General.GDbType)(value)).IsNull)) {
						if ((value_baseValue != global::System.DBNull.Value)) {
							this[this.tableGtpSeznamTP.hash2Column] = global::System.DBNull.Value;
						}
					}
					else {
						string value_value = value.BaseValue;
						if ((((value_baseValue.GetType() != typeof(string)) 
									|| (value_value != ((string)(value_baseValue)))))) {
							this[this.tableGtpSeznamTP.hash2Column] = value_value;
						}
					}
				}
			}
	
			/// <summary>
			/// alg_hash1 repeats the pattern on alg_hash1Column, with the same null handling and
			/// skip-if-equal write.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString alg_hash1 {
				get {
					return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.alg_hash1Column], (ushort)this.tableGtpSeznamTP.alg_hash1Column.MaxLength, true);
				}
				set {
					object value_baseValue = this[this.tableGtpSeznamTP.alg_hash1Column];
					if ((value == ((Telvovio.General.GString)null))
								|| (((Telvovio.General.GDbType)(value)).IsNull)) {
						if ((value_baseValue != global::System.DBNull.Value)) {
							this[this.tableGtpSeznamTP.alg_hash1Column] = global::System.DBNull.Value;
						}
					}
					else {
						string value_value = value.BaseValue;
						if ((((value_baseValue.GetType() != typeof(string)) 
									|| (value_value != ((string)(value_baseValue)))))) {
							this[this.tableGtpSeznamTP.alg_hash1Column] = value_value;
						}
					}
				}
			}
	
			/// <summary>
			/// alg_hash2 is the last string accessor of this row. Like the others, it hands the raw
			/// cell to GString.Parse unchanged, so how DBNull is presented on read is decided
			/// there.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public Telvovio.General.GString alg_hash2 {
				get {
					return Telvovio.General.GString.Parse(this[this.tableGtpSeznamTP.alg_hash2Column], (ushort)this.tableGtpSeznamTP.alg_hash2Column.MaxLength, true);
				}
				set {
					object value_baseValue = this[this.tableGtpSeznamTP.alg_hash2Column];
					if ((value == ((Telvovio.General.GString)null))
								|| (((Telvovio.General.GDbType)(value)).IsNull)) {
						if ((value_baseValue != global::System.DBNull.Value)) {
							this[this.tableGtpSeznamTP.alg_hash2Column] = global::System.DBNull.Value;
						}
					}
					else {
						string value_value = value.BaseValue;
						if ((((value_baseValue.GetType() != typeof(string)) 
									|| (value_value != ((string)(value_baseValue)))))) {
							this[this.tableGtpSeznamTP.alg_hash2Column] = value_value;
						}
					}
				}
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GDokumentyPrijateRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the typed row the event concerns. Only the constructor sets it, and
			/// Row exposes it read-only.
			/// </summary>
			private GDokumentyPrijateRow eventRow;
			/// <summary>
			/// This field holds the DataRowAction, such as Add, Change or Delete, that describes
			/// what happened to eventRow.
			/// </summary>
			private global::System.Data.DataRowAction eventAction;
            
			/// <summary>
			/// The constructor stores both arguments as given with no checks, so a null row passed
			/// here comes back from Row as null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyPrijateRowChangeEvent(GDokumentyPrijateRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyPrijateRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GDokumentyOdeslaneRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field stores the sent-document row, typed as GDokumentyOdeslaneRow so that
			/// handlers can read its columns without casting from DataRow.
			/// </summary>
			private GDokumentyOdeslaneRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			/// <summary>
			/// Both fields are assigned once here and have no setters, so Row and Action report the
			/// same pair for the lifetime of the object.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyOdeslaneRowChangeEvent(GDokumentyOdeslaneRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyOdeslaneRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GSeznamElSouboruDokumentuRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the GSeznamElSouboruDokumentuRow the event concerns; Row returns
			/// this same reference.
			/// </summary>
			private GSeznamElSouboruDokumentuRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GSeznamElSouboruDokumentuRowChangeEvent(GSeznamElSouboruDokumentuRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GSeznamElSouboruDokumentuRow Row {
				get {
					return this.eventRow;
				}
			}
            
			/// <summary>
			/// Action reports the DataRowAction given at construction; any filtering on it is left
			/// to the handler.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GDokumentyZmeneneRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the typed row for GDokumentyZmeneneRow events, paired with the
			/// action in the next field.
			/// </summary>
			private GDokumentyZmeneneRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyZmeneneRowChangeEvent(GDokumentyZmeneneRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GDokumentyZmeneneRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GPpoHistAdmRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// The same row-and-action pair as in the other argument classes, here for
			/// GPpoHistAdmRow.
			/// </summary>
			private GPpoHistAdmRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoHistAdmRowChangeEvent(GPpoHistAdmRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoHistAdmRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}
		
		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GPpoEsuDetailRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the row for GPpoEsuDetailRow changes; nothing in this class checks
			/// it against the action.
			/// </summary>
			private GPpoEsuDetailRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoEsuDetailRowChangeEvent(GPpoEsuDetailRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GPpoEsuDetailRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GTpPrijateRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the row for GTpPrijateRow changes, which the Row property returns
			/// unchanged.
			/// </summary>
			private GTpPrijateRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GTpPrijateRowChangeEvent(GTpPrijateRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GTpPrijateRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GTpOdeslaneRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the row for GTpOdeslaneRow changes, which the Row property returns
			/// unchanged.
			/// </summary>
			private GTpOdeslaneRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GTpOdeslaneRowChangeEvent(GTpOdeslaneRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GTpOdeslaneRow Row {
				get {
					return this.eventRow;
				}
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

		/// <summary>
		///Row event argument class.
		///</summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public class GtpSeznamTPRowChangeEvent : global::System.EventArgs, Telvovio.General.GeneratedBy.GDataSetGenerator478 {
            
			/// <summary>
			/// This field holds the row for GtpSeznamTPRow changes, the row type whose string
			/// accessors are defined above.
			/// </summary>
			private GtpSeznamTPRow eventRow;
			private global::System.Data.DataRowAction eventAction;
            
			/// <summary>
			/// As in each argument class here, row and action are stored as given, in that order,
			/// and never reassigned.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GtpSeznamTPRowChangeEvent(GtpSeznamTPRow row, global::System.Data.DataRowAction action) {
				this.eventRow = row;
				this.eventAction = action;
			}
            
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public GtpSeznamTPRow Row {
				get {
					return this.eventRow;
				}
			}
            
			/// <summary>
			/// The stored action is exposed read-only; with no setter, a handler cannot change the
			/// action that later handlers of the same event see.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			public global::System.Data.DataRowAction Action {
				get {
					return this.eventAction;
				}
			}
		}

        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GDokumentyOdeslaneRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GDokumentyOdeslaneRowChangeEventHandler(object sender, GDokumentyOdeslaneRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GDokumentyPrijateRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GDokumentyPrijateRowChangeEventHandler(object sender, GDokumentyPrijateRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GDokumentyZmeneneRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GDokumentyZmeneneRowChangeEventHandler(object sender, GDokumentyZmeneneRowChangeEvent e);

	/// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GPpoEsuDetailRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GPpoEsuDetailRowChangeEventHandler(object sender, GPpoEsuDetailRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GPpoHistAdmRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GPpoHistAdmRowChangeEventHandler(object sender, GPpoHistAdmRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GSeznamElSouboruDokumentuRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GSeznamElSouboruDokumentuRowChangeEventHandler(object sender, GSeznamElSouboruDokumentuRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GTpOdeslaneRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GTpOdeslaneRowChangeEventHandler(object sender, GTpOdeslaneRowChangeEvent e);

		/// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GTpPrijateRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GTpPrijateRowChangeEventHandler(object sender, GTpPrijateRowChangeEvent e); 
        
        /// <summary>
        ///Represents the method that will handle the 
        ///<see cref="GtpSeznamTPRowChanged" /> event.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "490.1.0.0")]
		public delegate void GtpSeznamTPRowChangeEventHandler(object sender, GtpSeznamTPRowChangeEvent e);
	
	}
}
