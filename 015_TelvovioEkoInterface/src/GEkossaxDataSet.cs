/*
 * Holds classification sets in a typed table, Seznam, whose string columns carry fixed lengths
 * declared twice: as DataColumn.MaxLength in the table and as GLength on the row properties. The
 * table exposes each DataColumn through a named property and builds every row as SeznamRow, so the
 * casts in the indexer, NewSeznamRow and the enumerator hold. String getters pass the column's
 * MaxLength to GString.Parse, and the GInt16 and GDateTime getters pass true as a second argument.
 * Setters go through SetValue, which stores DBNull for a null or IsNull value and otherwise
 * converts DbValue to the column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the classification sets of a year (ekossax, table Seznam): the columns 016's GCfs selects.
    /// </summary>
    [Serializable]
    public class GEkossaxDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and returned by Seznam; the same instance is held in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkossaxDataSet() : base("GEkossaxDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the columns and their MaxLength values exist
        /// before ReadSerializedData runs.
        /// </summary>
        protected GEkossaxDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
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
                // DataTable enforces MaxLength on string columns, so assigning a 13-character
                // ixs_sax, even through SetValue, throws ArgumentException. The GLength attributes
                // on the row properties carry the same numbers, so change both together.
                Columns.Add(new DataColumn("ixs_sax", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ktg_sax", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("rok", typeof(short)));
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call and returns the same
            /// DataColumn the constructor added.
            /// </summary>
            public DataColumn ixs_saxColumn => Columns["ixs_sax"];
            public DataColumn ktg_saxColumn => Columns["ktg_sax"];
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn popisColumn => Columns["popis"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];

            /// <summary>
            /// An index outside 0 to Count - 1 makes Rows throw IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that already belongs to this or another
            /// table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in insertion order, including Deleted rows whose properties throw when
            /// read.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy create their table through CreateInstance, so copies keep the typed
            /// rows and the MaxLength settings.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row made by NewRow, a load or an import is created here as a SeznamRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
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

            [GLength(12, 0)]
            public GString ixs_sax
            {
                get { return GString.Parse(this["ixs_sax"], Table.Columns["ixs_sax"].MaxLength, true); }
                set { SetValue("ixs_sax", value); }
            }

            [GLength(12, 0)]
            public GString ktg_sax
            {
                get { return GString.Parse(this["ktg_sax"], Table.Columns["ktg_sax"].MaxLength, true); }
                set { SetValue("ktg_sax", value); }
            }

            public GInt16 rok
            {
                // The raw value, DBNull for an unset year, goes to GInt16.Parse together with
                // true.
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            [GLength(50, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"], true); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GInt16 with DbValue 2024 becomes the short 2024 in rok; for popis,
                // DbValue is converted to String, and a result longer than 50 characters is
                // rejected by the column with ArgumentException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
