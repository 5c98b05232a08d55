/*
 * Carries rows of a typed DataSet whose single table has six string columns, each capped by a
 * MaxLength. The dataset builds and caches the table, the table builds and caches its columns, and
 * each row caches its table and exposes every column as a GString property. Because Clone and
 * deserialization produce instances whose fields InitClass has not set for their current tables,
 * each level re-binds its cached references by name in InitVars. Setters write a cell only when
 * the value differs, and the limits make the table reject longer strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {

    /// <summary>
    /// One issued IXS series (ginsser), columns as GGinsser.NactiDetailIxsSer selects them.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    public class DetailIxsSerDataSet : GDataSet {

        /// <summary>
        /// Returned by the DetailIxsSer property; it must point at the table this instance's Tables
        /// actually holds, which InitVars restores after Clone.
        /// </summary>
        private DetailIxsSerDataTable tableDetailIxsSer;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DetailIxsSerDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Runs the public constructor first, so ReadSerializedData finds the DetailIxsSer table
        /// and its six columns already in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DetailIxsSerDataSet(SerializationInfo info, StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.Browsable(false)]
        public DetailIxsSerDataTable DetailIxsSer {
            get {
                return this.tableDetailIxsSer;
            }
        }

        /// <summary>
        /// base.Clone fills the copy with its own table object, so the copy's cached field is
        /// re-read by name before the copy goes back to the caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DetailIxsSerDataSet cln = ((DetailIxsSerDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// A missing DetailIxsSer table leaves the field null and skips the column binding, rather
        /// than throwing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableDetailIxsSer = ((DetailIxsSerDataTable)(base.Tables["DetailIxsSer"]));
            if ((this.tableDetailIxsSer != null)) {
                this.tableDetailIxsSer.InitVars();
            }
        }

        /// <summary>
        /// The en-US locale fixes the culture for string comparison and sorting in this dataset
        /// independent of the thread culture, and all of these settings are in place before the
        /// table is added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DetailIxsSerDataSet";
            this.Prefix = "";
            this.Namespace = "http://www.vendor.example/TR/data/Gin.DetailIxsSer/1.0";
            this.Locale = new System.Globalization.CultureInfo("en-US");
            this.EnforceConstraints = true;
            this.tableDetailIxsSer = new DetailIxsSerDataTable();
            base.Tables.Add(this.tableDetailIxsSer);
            // m_ixsxme takes the table name with a Gin. prefix, and the two numbers that follow
            // equal the 1.0 that ends Namespace.
            this.m_ixsxme = "Gin.DetailIxsSer";
            this.m_xmeta_ver = 1;
            this.m_xmeta_subver = 0;
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DetailIxsSerDataTable : DataTable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<DetailIxsSerRow> {

            /// <summary>
            /// The six column fields are bound together either by InitClass or by InitVars; each
            /// accessor below returns its field, which is null until one of those has run.
            /// </summary>
            private DataColumn columnixs_ser;

            private DataColumn columnautor;

            private DataColumn columnpopis;

            private DataColumn columnfile_name;

            private DataColumn columnverze;

            private DataColumn columnsub_verze;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ixs_serColumn {
                get {
                    return this.columnixs_ser;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn autorColumn {
                get {
                    return this.columnautor;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn popisColumn {
                get {
                    return this.columnpopis;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn file_nameColumn {
                get {
                    return this.columnfile_name;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn verzeColumn {
                get {
                    return this.columnverze;
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn sub_verzeColumn {
                get {
                    return this.columnsub_verze;
                }
            }

            /// <summary>
            /// Counts via the typed Rows wrapper, which is built again on each call.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the base row at that position; an index outside 0 to Count - 1 throws
            /// IndexOutOfRangeException from the base collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailIxsSerRow this[int index] {
                get {
                    return ((DetailIxsSerRow)(base.Rows[index]));
                }
            }

            /// <summary>
            /// The table name is set first because the dataset's InitVars finds the table by it;
            /// BeginInit and EndInit bracket the column setup.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailIxsSerDataTable() {
                this.TableName = "DetailIxsSer";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// The base constructor restores the six columns and their limits from the serialized
            /// data, so only the fields are re-bound; InitClass here would add duplicate names and
            /// throw DuplicateNameException.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected DetailIxsSerDataTable(SerializationInfo info, StreamingContext context) :
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Non-generic enumeration walks base.Rows directly, while foreach on the typed table
            /// picks the public generic GetEnumerator below.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return base.Rows.GetEnumerator();
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DetailIxsSerDataTable cln = ((DetailIxsSerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Gives the base DataTable an empty instance of this class when it copies the table,
            /// for example in Clone.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DetailIxsSerDataTable();
            }

            /// <summary>
            /// DataColumnCollection's string indexer returns null for an unknown name, so a schema
            /// lacking, say, sub_verze leaves that field null instead of failing here.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnixs_ser = base.Columns["ixs_ser"];
                this.columnautor = base.Columns["autor"];
                this.columnpopis = base.Columns["popis"];
                this.columnfile_name = base.Columns["file_name"];
                this.columnverze = base.Columns["verze"];
                this.columnsub_verze = base.Columns["sub_verze"];
            }

            /// <summary>
            /// Columns are added in this order, so ixs_ser has ordinal 0 and sub_verze ordinal 5;
            /// each is a stored string column written as an XML element.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnixs_ser = new System.Data.DataColumn("ixs_ser", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnixs_ser);
                this.columnautor = new System.Data.DataColumn("autor", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnautor);
                this.columnpopis = new System.Data.DataColumn("popis", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnpopis);
                this.columnfile_name = new System.Data.DataColumn("file_name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnfile_name);
                this.columnverze = new System.Data.DataColumn("verze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnverze);
                this.columnsub_verze = new System.Data.DataColumn("sub_verze", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnsub_verze);
                // MaxLength applies to string columns: assigning a 13-character ixs_ser, a
                // 101-character autor, a 255-character popis or file_name, or a 151-character
                // verze or sub_verze makes the table throw ArgumentException.
                this.columnixs_ser.MaxLength = 12;
                this.columnautor.MaxLength = 100;
                this.columnpopis.MaxLength = 254;
                this.columnfile_name.MaxLength = 254;
                this.columnverze.MaxLength = 150;
                this.columnsub_verze.MaxLength = 150;
            }

            /// <summary>
            /// Returns a detached row built through NewRowFromBuilder; it is not part of the table
            /// until added to Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DetailIxsSerRow NewDetailIxsSerRow() {
                return ((DetailIxsSerRow)(this.NewRow()));
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DetailIxsSerRow(builder);
            }

            /// <summary>
            /// Tells the base DataTable which row class this table creates.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DetailIxsSerRow);
            }

            /// <summary>
            /// Each access wraps base.Rows in a new GDataRowCollection, so the wrapper itself is
            /// not a stable reference.
            /// </summary>
            public new GDataRowCollection<DetailIxsSerRow> Rows {
                get {
                    return new GDataRowCollection<DetailIxsSerRow>(base.Rows);
                }
            }

            public virtual System.Collections.Generic.IEnumerator<DetailIxsSerRow> GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class DetailIxsSerRow : GDataRow {

            /// <summary>
            /// Owner table cached when the row is built, so every property reaches its column field
            /// without a name lookup.
            /// </summary>
            private DetailIxsSerDataTable tableDetailIxsSer;

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DetailIxsSerRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableDetailIxsSer = ((DetailIxsSerDataTable)(this.Table));
            }

            /// <summary>
            /// The attribute's 12 is the same figure InitClass sets as ixs_ser's MaxLength.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(12, 0)]
            public GString ixs_ser {
                get {
                    // Hands the raw cell, DBNull when empty, and the column's MaxLength of 12 to
                    // GString.Parse.
                    return GString.Parse(this[this.tableDetailIxsSer.ixs_serColumn], (ushort)this.tableDetailIxsSer.ixs_serColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.ixs_serColumn];
                    // Null and IsNull both mean clear; DBNull is written only if the cell holds
                    // something, so clearing an empty cell raises no column-change events.
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.ixs_serColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        // The type test short-circuits before the (string) cast, which would throw
                        // InvalidCastException on DBNull; so an empty cell always takes the new
                        // value, and an equal string, such as "S1" over "S1", skips the write.
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            // The write goes through the DataRow indexer, so a value longer than
                            // 12 characters throws ArgumentException and the cell keeps its old
                            // value.
                            this[this.tableDetailIxsSer.ixs_serColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// 100, the attribute's figure, equals autor's MaxLength; a 100-character value is
            /// stored, a 101-character one is rejected on write.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(100, 0)]
            public GString autor {
                get {
                    return GString.Parse(this[this.tableDetailIxsSer.autorColumn], (ushort)this.tableDetailIxsSer.autorColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.autorColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.autorColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailIxsSer.autorColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// popis and file_name below share the 254 limit; only the column each setter reads and
            /// writes differs.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString popis {
                get {
                    return GString.Parse(this[this.tableDetailIxsSer.popisColumn], (ushort)this.tableDetailIxsSer.popisColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.popisColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.popisColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailIxsSer.popisColumn] = newValue;
                        }
                    }
                }
            }

            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(254, 0)]
            public GString file_name {
                get {
                    return GString.Parse(this[this.tableDetailIxsSer.file_nameColumn], (ushort)this.tableDetailIxsSer.file_nameColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.file_nameColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.file_nameColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailIxsSer.file_nameColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// verze and sub_verze both allow 150 characters, per the attribute and InitClass.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(150, 0)]
            public GString verze {
                get {
                    return GString.Parse(this[this.tableDetailIxsSer.verzeColumn], (ushort)this.tableDetailIxsSer.verzeColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.verzeColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.verzeColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailIxsSer.verzeColumn] = newValue;
                        }
                    }
                }
            }

            /// <summary>
            /// sub_verze follows the same clear-or-compare rule as the properties above: a null
            /// GString clears a filled cell, and an unchanged string leaves the row untouched.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Telvovio.General.GLengthAttribute(150, 0)]
            public GString sub_verze {
                get {
                    return GString.Parse(this[this.tableDetailIxsSer.sub_verzeColumn], (ushort)this.tableDetailIxsSer.sub_verzeColumn.MaxLength, true);
                }
                set {
                    object rowValue = this[this.tableDetailIxsSer.sub_verzeColumn];
                    if (value == null || value.IsNull) {
                        if (rowValue != System.DBNull.Value) {
                            this[this.tableDetailIxsSer.sub_verzeColumn] = System.DBNull.Value;
                        }
                    } else {
                        string newValue = value.BaseValue;
                        bool valueChanged = (rowValue.GetType() != typeof(string) || newValue != (string)rowValue);
                        if (valueChanged) {
                            this[this.tableDetailIxsSer.sub_verzeColumn] = newValue;
                        }
                    }
                }
            }
        }
    }
}
