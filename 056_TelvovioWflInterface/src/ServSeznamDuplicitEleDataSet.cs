/*
 * Carries rows of eight columns in a typed DataSet whose one table is kept in a readonly field and
 * returned from that field instead of being looked up by name. The table makes DataTable build
 * ServSeznamDuplicitEleRow objects and offers both an Add for prepared rows and an Add that
 * creates, attaches and returns an empty row. Row properties derive directly from DataRow and
 * store DBNull both for a null reference and for a G value whose IsNull is true.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Servisní seznam elektronických obrazů s duplicitní verzí souboru (nebo s problémem procesu B): sloupce výběrů 057 GWflElObraz.
    /// </summary>
    [Serializable]
    public class ServSeznamDuplicitEleDataSet : GDataSet {

        /// <summary>
        /// Assigned once in the constructor, so the ServSeznamDuplicitEle property keeps returning
        /// that table object even if Tables is changed later.
        /// </summary>
        private readonly ServSeznamDuplicitEleDataTable tableServSeznamDuplicitEle;

        public ServSeznamDuplicitEleDataSet() {
            this.DataSetName = "ServSeznamDuplicitEleDataSet";
            // The field is set before the table is added, so the field and Tables refer to the
            // same object.
            this.tableServSeznamDuplicitEle = new ServSeznamDuplicitEleDataTable();
            base.Tables.Add(this.tableServSeznamDuplicitEle);
        }

        /// <summary>
        /// this() runs first, so the field already holds a table when ReadSerializedData is called.
        /// </summary>
        protected ServSeznamDuplicitEleDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public ServSeznamDuplicitEleDataTable ServSeznamDuplicitEle {
            get {
                return this.tableServSeznamDuplicitEle;
            }
        }

        public class ServSeznamDuplicitEleDataTable : DataTable, System.Collections.Generic.IEnumerable<ServSeznamDuplicitEleRow> {
            public ServSeznamDuplicitEleDataTable() {
                this.TableName = "ServSeznamDuplicitEle";
                // The four-argument DataColumn constructor with a null expression makes each
                // column an ordinary stored column; MappingType.Element writes it as an XML
                // element.
                base.Columns.Add(new DataColumn("ixp", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixb", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ulo", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("s_sgn", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("soubor", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("nazev", typeof(string), null, MappingType.Element));
            }

            protected ServSeznamDuplicitEleDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            /// <summary>
            /// Includes rows deleted but not yet accepted.
            /// </summary>
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public ServSeznamDuplicitEleRow this[int index] {
                get {
                    return (ServSeznamDuplicitEleRow)this.Rows[index];
                }
            }

            protected override Type GetRowType() {
                return typeof(ServSeznamDuplicitEleRow);
            }

            /// <summary>
            /// Source of every row this table creates, so the casts in the indexer and enumerator
            /// hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new ServSeznamDuplicitEleRow(builder);
            }

            public ServSeznamDuplicitEleRow NewServSeznamDuplicitEleRow() {
                return (ServSeznamDuplicitEleRow)this.NewRow();
            }

            /// <summary>
            /// For a row built with NewServSeznamDuplicitEleRow and filled in; adding it twice
            /// throws ArgumentException.
            /// </summary>
            public void AddServSeznamDuplicitEleRow(ServSeznamDuplicitEleRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// The row is attached while all its columns are still DBNull, so every later
            /// assignment changes a row already in the table, whose RowState stays Added until
            /// changes are accepted.
            /// </summary>
            public ServSeznamDuplicitEleRow AddServSeznamDuplicitEleRow() {
                ServSeznamDuplicitEleRow row = this.NewServSeznamDuplicitEleRow();
                this.Rows.Add(row);
                return row;
            }

            public System.Collections.Generic.IEnumerator<ServSeznamDuplicitEleRow> GetEnumerator() {
                foreach (ServSeznamDuplicitEleRow row in this.Rows) {
                    yield return row;
                }
            }

            System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
                return this.GetEnumerator();
            }
        }

        public class ServSeznamDuplicitEleRow : DataRow {

            internal ServSeznamDuplicitEleRow(DataRowBuilder builder) : base(builder) {
            }

            public GString ixp {
                get {
                    // Parse gets the raw field, which is DBNull when the column is empty.
                    return GString.Parse(this["ixp"]);
                }
                set {
                    // A non-null GString with IsNull true is also stored as DBNull; the object
                    // cast gives both branches of the conditional one type.
                    this["ixp"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixb {
                get {
                    return GString.Parse(this["ixb"]);
                }
                set {
                    this["ixb"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString ixs_ulo {
                get {
                    return GString.Parse(this["ixs_ulo"]);
                }
                set {
                    this["ixs_ulo"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 s_sgn {
                get {
                    return GInt16.Parse(this["s_sgn"]);
                }
                set {
                    // Same mapping for GInt16 into the short column.
                    this["s_sgn"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GInt16 aktivita {
                get {
                    return GInt16.Parse(this["aktivita"]);
                }
                set {
                    this["aktivita"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString soubor {
                get {
                    return GString.Parse(this["soubor"]);
                }
                set {
                    this["soubor"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GDateTime dat_zmena {
                get {
                    return GDateTime.Parse(this["dat_zmena"]);
                }
                set {
                    // The column is DateTime, so DbValue must convert to it or DataRow throws
                    // ArgumentException.
                    this["dat_zmena"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }

            public GString nazev {
                get {
                    return GString.Parse(this["nazev"]);
                }
                set {
                    // The property name must match the column added in the table constructor, or
                    // this[name] throws ArgumentException.
                    this["nazev"] = (value == null || value.IsNull) ? (object)DBNull.Value : value.DbValue;
                }
            }
        }
    }
}
