/*
 * Holds a single six-column table named wflvzep. It is kept in a readonly field that the GWflvzep
 * property returns directly, with no name lookup. The table builds every row as a GWflvzepRow,
 * which exposes only typ_ag_prim as a read-only GInt16. Other columns are read through the plain
 * DataRow indexer.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Agendy zástupu: řádky vas.wflvzep v pořadí sloupců, jak je 057 GWflvzep.JeZastup vybírá.
    /// </summary>
    [Serializable]
    public class GWflvzepDataSet : GDataSet {

        /// <summary>
        /// Assigned once in the parameterless constructor. The serialization constructor chains to
        /// it, so the field always refers to the table added to Tables there.
        /// </summary>
        private readonly GWflvzepDataTable tableGWflvzep;

        public GWflvzepDataSet() {
            this.DataSetName = "GWflvzepDataSet";
            this.tableGWflvzep = new GWflvzepDataTable();
            base.Tables.Add(this.tableGWflvzep);
        }

        /// <summary>
        /// this() creates the table and its columns before ReadSerializedData is called.
        /// </summary>
        protected GWflvzepDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() {
            this.ReadSerializedData(info, context);
        }

        public GWflvzepDataTable GWflvzep {
            get {
                return this.tableGWflvzep;
            }
        }

        public class GWflvzepDataTable : DataTable {

            public GWflvzepDataTable() {
                // The table name is wflvzep, not the property name GWflvzep, so lookups through
                // Tables must use wflvzep.
                this.TableName = "wflvzep";
                base.Columns.Add(new DataColumn("ixs_fun", typeof(string), null, MappingType.Element));
                base.Columns.Add(new DataColumn("ixs_ref", typeof(string), null, MappingType.Element));
                // typ_ag_prim is the column the row's typed accessor reads; renaming it or
                // changing its type here must be matched in GWflvzepRow.
                base.Columns.Add(new DataColumn("typ_ag_prim", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("aktivita", typeof(short), null, MappingType.Element));
                base.Columns.Add(new DataColumn("dat_zmena", typeof(DateTime), null, MappingType.Element));
                base.Columns.Add(new DataColumn("zmenu_prov", typeof(string), null, MappingType.Element));
            }

            protected GWflvzepDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
            }

            protected override Type GetRowType() {
                return typeof(GWflvzepRow);
            }

            /// <summary>
            /// Every row built by this table is a GWflvzepRow, which lets callers cast rows to
            /// reach typ_ag_prim.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GWflvzepRow(builder);
            }
        }

        public class GWflvzepRow : DataRow {

            internal GWflvzepRow(DataRowBuilder builder) : base(builder) {
            }

            public GInt16 typ_ag_prim {
                get {
                    // Passes the raw cell, DBNull when no value is set, straight to GInt16.Parse.
                    // There is no setter, so the value is changed through the DataRow indexer.
                    return GInt16.Parse(this["typ_ag_prim"]);
                }
            }
        }
    }
}
