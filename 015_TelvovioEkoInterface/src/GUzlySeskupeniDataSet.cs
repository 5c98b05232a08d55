/*
 * Defines a typed DataSet whose single table, Seznam, holds nine columns, all of them strings with
 * a fixed MaxLength. SeznamRow exposes each column as a GString. Each getter parses the column
 * with its own MaxLength, and each setter goes through SetValue, which stores DBNull for a null
 * value and a string otherwise. SeznamDataTable makes every row a SeznamRow, and rows join the
 * table through NewSeznamRow followed by AddSeznamRow. Deserialization rebuilds the same schema
 * first and only then reads the data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Nodes of a grouping (vas.ekosose with its type ekoctyg, table Seznam), as GObecneSeskupeni reads them: k_s is type$level; the validity of the node (_s) and of its membership in the parent (ekodses, _d) as rokmes yyyymm.
    /// </summary>
    [Serializable]
    public class GUzlySeskupeniDataSet : GDataSet
    {
        /// <summary>
        /// The table is created once in the constructor and returned by Seznam, and it is never
        /// replaced.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GUzlySeskupeniDataSet() : base("GUzlySeskupeniDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GUzlySeskupeniDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because the constructor chains to this(), Seznam is already in Tables when
            // ReadSerializedData runs.
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // The order of the Add calls gives the positions in ItemArray: ixs_ose is 0, k_s
                // is 1 and ixs_kto is 8.
                Columns.Add(new DataColumn("ixs_ose", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("k_s", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("typ_ose_txt", typeof(string)) { MaxLength = 100 });
                // All four rokmes columns are strings of at most 10 characters, not dates. Any
                // ordering or comparison of them is done on text.
                Columns.Add(new DataColumn("rokmes_od_s", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("rokmes_do_s", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("rokmes_od_d", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("rokmes_do_d", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ixs_kto", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks up its column by name on every call and returns null if the name
            /// is unknown.
            /// </summary>
            public DataColumn ixs_oseColumn => Columns["ixs_ose"];
            public DataColumn k_sColumn => Columns["k_s"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn typ_ose_txtColumn => Columns["typ_ose_txt"];
            public DataColumn rokmes_od_sColumn => Columns["rokmes_od_s"];
            public DataColumn rokmes_do_sColumn => Columns["rokmes_do_s"];
            public DataColumn rokmes_od_dColumn => Columns["rokmes_od_d"];
            public DataColumn rokmes_do_dColumn => Columns["rokmes_do_d"];
            public DataColumn ixs_ktoColumn => Columns["ixs_kto"];

            public SeznamRow this[int index]
            {
                // The cast holds for rows that NewRowFromBuilder created. An index that is out of
                // range throws.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The new row is detached, with every column DBNull, until AddSeznamRow attaches
                // it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Adding a row that is already in a table throws ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows are yielded lazily and include deleted rows that are still pending.
                // Changing Rows during the loop throws.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy create their result through this method, so it keeps the
                // SeznamDataTable type.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of the table is built here, which lets the casts in the indexer and
                // the enumerator rely on SeznamRow.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// Each GLength value equals the MaxLength set on its column in the constructor.
            /// </summary>
            [GLength(12, 0)]
            public GString ixs_ose
            {
                get { return GString.Parse(this["ixs_ose"], Table.Columns["ixs_ose"].MaxLength, true); }
                set { SetValue("ixs_ose", value); }
            }

            [GLength(30, 0)]
            public GString k_s
            {
                // k_s is parsed with the MaxLength of 30 taken from the column.
                get { return GString.Parse(this["k_s"], Table.Columns["k_s"].MaxLength, true); }
                set { SetValue("k_s", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(100, 0)]
            public GString typ_ose_txt
            {
                get { return GString.Parse(this["typ_ose_txt"], Table.Columns["typ_ose_txt"].MaxLength, true); }
                set { SetValue("typ_ose_txt", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_od_s
            {
                // The rokmes values come back as GString, so a caller has to interpret the text
                // itself.
                get { return GString.Parse(this["rokmes_od_s"], Table.Columns["rokmes_od_s"].MaxLength, true); }
                set { SetValue("rokmes_od_s", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_do_s
            {
                get { return GString.Parse(this["rokmes_do_s"], Table.Columns["rokmes_do_s"].MaxLength, true); }
                set { SetValue("rokmes_do_s", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_od_d
            {
                get { return GString.Parse(this["rokmes_od_d"], Table.Columns["rokmes_od_d"].MaxLength, true); }
                set { SetValue("rokmes_od_d", value); }
            }

            [GLength(10, 0)]
            public GString rokmes_do_d
            {
                get { return GString.Parse(this["rokmes_do_d"], Table.Columns["rokmes_do_d"].MaxLength, true); }
                set { SetValue("rokmes_do_d", value); }
            }

            [GLength(12, 0)]
            public GString ixs_kto
            {
                get { return GString.Parse(this["ixs_kto"], Table.Columns["ixs_kto"].MaxLength, true); }
                set { SetValue("ixs_kto", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Every column here is a string, so a value that is not null is always converted
                // to string. A DbValue that cannot be converted makes Convert.ChangeType throw,
                // and nothing is stored.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
