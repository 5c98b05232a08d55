/*
 * Holds Spihinb rows in a typed DataSet. GSpihinbDataSet owns one SpihinbDataTable, whose nine
 * columns are created in InitClass, and every row of that table is a SpihinbRow that exposes each
 * column as a G-typed property. The set, the table and each row cache references in private
 * fields, to the table and to its DataColumn objects. Any path that fills the schema without
 * running InitClass, such as a clone or deserialization, must call InitVars, which looks these up
 * again by name. Row setters turn a null or IsNull value into DBNull.Value and write only when the
 * stored value differs. ColSpihinb numbers the columns in the order InitClass adds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Pdu.Interface {

    /// <summary>
    /// historie balicku v karantene (tabulka spihinb) se jmenem zmenoveho pracovnika
    /// </summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class GSpihinbDataSet : GDataSet {

        /// <summary>
        /// Returned by the Spihinb property. InitClass sets it for a new set and InitVars sets it
        /// for a clone, so it always points at the table held in Tables under the name Spihinb.
        /// </summary>
        private SpihinbDataTable tableSpihinb;

        [DebuggerNonUserCode()]
        public GSpihinbDataSet() {
            // InitClass runs between BeginInit and EndInit, the ISupportInitialize pair of
            // DataSet, so the schema is set up as one initialisation.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode()]
        protected GSpihinbDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [DebuggerNonUserCode()]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpihinbDataTable Spihinb {
            get {
                return this.tableSpihinb;
            }
        }

        [DebuggerNonUserCode()]
        public override DataSet Clone() {
            // After base.Clone, InitVars points the clone's tableSpihinb at the table the clone's
            // own Tables holds, and rebinds that table's column fields the same way.
            GSpihinbDataSet cln = ((GSpihinbDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        [DebuggerNonUserCode()]
        internal void InitVars() {
            // The table is looked up by name; if the set holds no Spihinb table, the field becomes
            // null and the Spihinb property returns null.
            this.tableSpihinb = ((SpihinbDataTable)(base.Tables["Spihinb"]));
            if ((this.tableSpihinb != null)) {
                this.tableSpihinb.InitVars();
            }
        }

        [DebuggerNonUserCode()]
        private void InitClass() {
            this.DataSetName = "GSpihinbDataSet";
            this.Prefix = "";
            // A fixed en-US Locale keeps culture-dependent behaviour of the set, such as string
            // comparison in its table, the same on every machine.
            this.Locale = new CultureInfo("en-US");
            // Constraint checking is off, so rows load and change without ConstraintException
            // while this stays false.
            this.EnforceConstraints = false;
            this.tableSpihinb = new SpihinbDataTable();
            base.Tables.Add(this.tableSpihinb);
        }

        [Serializable()]
        public class SpihinbDataTable : DataTable, IEnumerable, IEnumerable<SpihinbRow> {

            /// <summary>
            /// Each field caches one DataColumn of base.Columns. SpihinbRow uses these fields as
            /// indexer keys, so a field left null makes that row property throw.
            /// </summary>
            private DataColumn columnixb_sip;

            private DataColumn columnpor_cislo;

            private DataColumn columntext_hist;

            private DataColumn columntyp_operace;

            private DataColumn columnvysl_operace;

            private DataColumn columnpoznamka;

            private DataColumn columndat_zmena;

            private DataColumn columnzmenu_prov;

            private DataColumn columnzmenu_prov_txt;

            [DebuggerNonUserCode()]
            public SpihinbDataTable() {
                // TableName is set before InitClass. Both InitVars methods find the table and its
                // columns by name, so the names must not change.
                this.TableName = "Spihinb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode()]
            protected SpihinbDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the columns from the stream without running
                // InitClass, so InitVars binds the column fields to them by name.
                this.InitVars();
            }

            /// <summary>
            /// The nine column properties return the cached fields; SpihinbRow reads and writes
            /// every cell through them.
            /// </summary>
            [DebuggerNonUserCode()]
            public DataColumn ixb_sipColumn {
                get {
                    return this.columnixb_sip;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn por_cisloColumn {
                get {
                    return this.columnpor_cislo;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn text_histColumn {
                get {
                    return this.columntext_hist;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn typ_operaceColumn {
                get {
                    return this.columntyp_operace;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn vysl_operaceColumn {
                get {
                    return this.columnvysl_operace;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn poznamkaColumn {
                get {
                    return this.columnpoznamka;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn dat_zmenaColumn {
                get {
                    return this.columndat_zmena;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmenu_provColumn {
                get {
                    return this.columnzmenu_prov;
                }
            }

            [DebuggerNonUserCode()]
            public DataColumn zmenu_prov_txtColumn {
                get {
                    return this.columnzmenu_prov_txt;
                }
            }

            [DebuggerNonUserCode()]
            [Browsable(false)]
            public int Count {
                get {
                    // Goes through the Rows wrapper below, so it counts whatever that collection
                    // reports for base.Rows.
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode()]
            public SpihinbRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }

            /// <summary>
            /// new hides DataTable.Rows. Code that holds this table as SpihinbDataTable gets a
            /// GDataRowCollection of SpihinbRow, while code that holds it as DataTable still gets
            /// the plain collection. Each read builds a new wrapper over base.Rows, so Count, the
            /// indexer and both enumerators each create one.
            /// </summary>
            public new GDataRowCollection<SpihinbRow> Rows {
                get {
                    return new GDataRowCollection<SpihinbRow>(base.Rows);
                }
            }

            [DebuggerNonUserCode()]
            IEnumerator IEnumerable.GetEnumerator() {
                // Both enumerators go through the typed wrapper, so foreach over the table yields
                // SpihinbRow objects.
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Virtual, so a derived table can change enumeration. The non-generic IEnumerable
            /// above does not call it and keeps using Rows directly.
            /// </summary>
            public virtual IEnumerator<SpihinbRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [DebuggerNonUserCode()]
            public override DataTable Clone() {
                // InitVars binds the copy's column fields to the columns the copy actually holds,
                // found by name.
                SpihinbDataTable cln = ((SpihinbDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode()]
            protected override DataTable CreateInstance() {
                // DataTable calls this when it needs an empty table of the same type, as Clone
                // does, so copies stay SpihinbDataTable and the cast in Clone holds.
                return new SpihinbDataTable();
            }

            [DebuggerNonUserCode()]
            internal void InitVars() {
                // Columns are looked up by name; a column missing from Columns leaves its field
                // null.
                this.columnixb_sip = base.Columns["ixb_sip"];
                this.columnpor_cislo = base.Columns["por_cislo"];
                this.columntext_hist = base.Columns["text_hist"];
                this.columntyp_operace = base.Columns["typ_operace"];
                this.columnvysl_operace = base.Columns["vysl_operace"];
                this.columnpoznamka = base.Columns["poznamka"];
                this.columndat_zmena = base.Columns["dat_zmena"];
                this.columnzmenu_prov = base.Columns["zmenu_prov"];
                this.columnzmenu_prov_txt = base.Columns["zmenu_prov_txt"];
            }

            [DebuggerNonUserCode()]
            private void InitClass() {
                // Columns are added in this order, which ColSpihinb mirrors: ixb_sip is 0 and
                // zmenu_prov_txt is 8. MappingType.Element writes each value as a child element in
                // the DataSet's XML.
                this.columnixb_sip = new DataColumn("ixb_sip", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnixb_sip);
                this.columnpor_cislo = new DataColumn("por_cislo", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnpor_cislo);
                this.columntext_hist = new DataColumn("text_hist", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntext_hist);
                this.columntyp_operace = new DataColumn("typ_operace", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columntyp_operace);
                this.columnvysl_operace = new DataColumn("vysl_operace", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnvysl_operace);
                this.columnpoznamka = new DataColumn("poznamka", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnpoznamka);
                this.columndat_zmena = new DataColumn("dat_zmena", typeof(System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columndat_zmena);
                this.columnzmenu_prov = new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov);
                this.columnzmenu_prov_txt = new DataColumn("zmenu_prov_txt", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnzmenu_prov_txt);
                // MaxLength bounds the string columns: 12 characters for ixb_sip and zmenu_prov,
                // 254 for text_hist, poznamka and zmenu_prov_txt. The row getters pass the same
                // numbers to GString.Parse. The int, short and DateTime columns keep the default
                // MaxLength.
                this.columnixb_sip.MaxLength = 12;
                this.columntext_hist.MaxLength = 254;
                this.columnpoznamka.MaxLength = 254;
                this.columnzmenu_prov.MaxLength = 12;
                this.columnzmenu_prov_txt.MaxLength = 254;
            }

            [DebuggerNonUserCode()]
            public SpihinbRow NewSpihinbRow() {
                // NewRow creates the row through NewRowFromBuilder, so the cast holds. The row
                // stays detached until it is added to the table's rows.
                return ((SpihinbRow)(this.NewRow()));
            }

            [DebuggerNonUserCode()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // DataTable calls this for every row it creates, so every row of this table is a
                // SpihinbRow.
                return new SpihinbRow(builder);
            }

            [DebuggerNonUserCode()]
            protected override Type GetRowType() {
                // Tells the base class which element type to use for the row arrays it creates.
                return typeof(SpihinbRow);
            }
        }

        public class SpihinbRow : GDataRow {

            private SpihinbDataTable tableSpihinb;

            [DebuggerNonUserCode()]
            internal SpihinbRow(DataRowBuilder rb) : 
                    base(rb) {
                // Caches the owning table to reach its column fields; every property below indexes
                // the row with them.
                this.tableSpihinb = ((SpihinbDataTable)(this.Table));
            }

            [DebuggerNonUserCode()]
            public GString ixb_sip {
                get {
                    // The raw cell, DBNull included, goes to GString.Parse with the column's
                    // MaxLength narrowed to ushort (12 here) and true.
                    return GString.Parse(this[tableSpihinb.ixb_sipColumn], ((ushort)(tableSpihinb.ixb_sipColumn.MaxLength)), true);
                }
                set {
                    // __newValue holds the cell's current value, read for the comparisons below.
                    object __newValue = this[tableSpihinb.ixb_sipColumn];
                    // Null and IsNull both mean no value: the cell becomes DBNull.Value, and a
                    // cell that already holds DBNull is left alone, so clearing an empty cell
                    // writes nothing.
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.ixb_sipColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        // Reached when the cell is not a string, DBNull included, or holds a
                        // different string. The type test runs first, so a DBNull cell never
                        // reaches the string cast. Example: cell DBNull with value ABC writes;
                        // cell ABC with value ABC writes nothing; cell ABC with value ABD writes.
                        this[tableSpihinb.ixb_sipColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt32 por_cislo {
                get {
                    // The raw cell, DBNull included, goes to GInt32.Parse; unlike the string
                    // columns, no length is passed.
                    return GInt32.Parse(this[tableSpihinb.por_cisloColumn]);
                }
                set {
                    object __newValue = this[tableSpihinb.por_cisloColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.por_cisloColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(int)) 
                                || (value.BaseValue != ((int)(__newValue))))) {
                        // Same check as ixb_sip, with the cell unboxed as int only after the type
                        // test confirms it holds one.
                        this[tableSpihinb.por_cisloColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString text_hist {
                get {
                    // Passes 254, the column's MaxLength.
                    return GString.Parse(this[tableSpihinb.text_histColumn], ((ushort)(tableSpihinb.text_histColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tableSpihinb.text_histColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.text_histColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tableSpihinb.text_histColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 typ_operace {
                get {
                    return GInt16.Parse(this[tableSpihinb.typ_operaceColumn]);
                }
                set {
                    object __newValue = this[tableSpihinb.typ_operaceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.typ_operaceColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        // Unboxing needs the exact boxed type, so the test for short before the
                        // cast keeps a DBNull cell or any other type from throwing; such a cell is
                        // simply overwritten.
                        this[tableSpihinb.typ_operaceColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GInt16 vysl_operace {
                get {
                    return GInt16.Parse(this[tableSpihinb.vysl_operaceColumn]);
                }
                set {
                    object __newValue = this[tableSpihinb.vysl_operaceColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.vysl_operaceColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(short)) 
                                || (value.BaseValue != ((short)(__newValue))))) {
                        // Same pattern as typ_operace on the other short column.
                        this[tableSpihinb.vysl_operaceColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString poznamka {
                get {
                    // Passes 254, the column's MaxLength.
                    return GString.Parse(this[tableSpihinb.poznamkaColumn], ((ushort)(tableSpihinb.poznamkaColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tableSpihinb.poznamkaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.poznamkaColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tableSpihinb.poznamkaColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this[tableSpihinb.dat_zmenaColumn]);
                }
                set {
                    object __newValue = this[tableSpihinb.dat_zmenaColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.dat_zmenaColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(System.DateTime)) 
                                || (value.BaseValue != ((System.DateTime)(__newValue))))) {
                        // The cell is unboxed as DateTime only after the type test, so a DBNull
                        // cell is overwritten without a cast.
                        this[tableSpihinb.dat_zmenaColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString zmenu_prov {
                get {
                    // Passes 12, the column's MaxLength.
                    return GString.Parse(this[tableSpihinb.zmenu_provColumn], ((ushort)(tableSpihinb.zmenu_provColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tableSpihinb.zmenu_provColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.zmenu_provColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tableSpihinb.zmenu_provColumn] = value.BaseValue;
                    }
                }
            }

            [DebuggerNonUserCode()]
            public GString zmenu_prov_txt {
                get {
                    // Passes 254, the column's MaxLength.
                    return GString.Parse(this[tableSpihinb.zmenu_prov_txtColumn], ((ushort)(tableSpihinb.zmenu_prov_txtColumn.MaxLength)), true);
                }
                set {
                    object __newValue = this[tableSpihinb.zmenu_prov_txtColumn];
                    if (((value == null) 
                                || value.IsNull)) {
                        if ((__newValue != DBNull.Value)) {
                            this[tableSpihinb.zmenu_prov_txtColumn] = DBNull.Value;
                        }
                    }
                    else if (((__newValue.GetType() != typeof(string)) 
                                || (value.BaseValue != ((string)(__newValue))))) {
                        this[tableSpihinb.zmenu_prov_txtColumn] = value.BaseValue;
                    }
                }
            }
        }
    }

    /// <summary>
    /// sloupce historie balicku pro filtry (GFilter&lt;ColSpihinb&gt;)
    /// </summary>
    public enum ColSpihinb : int {
        /// <summary>
        /// Values equal the column positions from InitClass, so adding, removing or reordering
        /// columns there means renumbering here.
        /// </summary>
        ixb_sip = 0,
        por_cislo = 1,
        text_hist = 2,
        typ_operace = 3,
        vysl_operace = 4,
        poznamka = 5,
        dat_zmena = 6,
        zmenu_prov = 7,
        zmenu_prov_txt = 8
    }
}
