/*
 * Holds the versions of classification categories in one typed table, Seznam, with category and
 * version codes, an ixs_sgx code, an activity flag, a name, an abbreviation, a note and a change
 * stamp per row. Most string columns carry a MaxLength that is repeated as GLength on the matching
 * row property, and each string getter hands that MaxLength to GString.Parse. Rows are created
 * only through NewRowFromBuilder, so the table's casts to SeznamRow hold. Writes go through
 * SetValue, which clears a column for a null or IsNull value and otherwise converts DbValue to the
 * column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the versions of the classification categories (ekossgx, table Seznam): the columns 016's GCfs selects.
    /// </summary>
    [Serializable]
    public class GEkossgxDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and returned by Seznam; it is the instance held in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkossgxDataSet() : base("GEkossgxDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the nine columns and their lengths exist
        /// before ReadSerializedData runs.
        /// </summary>
        protected GEkossgxDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ItemArray order runs from ktg_sax at 0 to poznamka at 8. DataTable enforces each
                // MaxLength, so a 13-character ktg_sax or verze_ktg_sax throws ArgumentException
                // on assignment. Keep these lengths equal to the GLength attributes on the row
                // properties.
                Columns.Add(new DataColumn("ktg_sax", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("verze_ktg_sax", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_sgx", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                // nazev allows 50 and zkratka 16 characters; poznamka has no MaxLength, so it
                // keeps the default of -1, and its getter passes -1 to GString.Parse.
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("poznamka", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call and returns the DataColumn
            /// the constructor added.
            /// </summary>
            public DataColumn ktg_saxColumn => Columns["ktg_sax"];
            public DataColumn verze_ktg_saxColumn => Columns["verze_ktg_sax"];
            public DataColumn ixs_sgxColumn => Columns["ixs_sgx"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];
            public DataColumn nazevColumn => Columns["nazev"];
            public DataColumn zkratkaColumn => Columns["zkratka"];
            public DataColumn poznamkaColumn => Columns["poznamka"];

            /// <summary>
            /// An index outside 0 to Count - 1 makes Rows throw IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table; create it with NewSeznamRow on this table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows in insertion order, including Deleted rows whose properties throw
            /// DeletedRowInaccessibleException when read.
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
            /// Clone and Copy make their table through CreateInstance, so copies stay
            /// SeznamDataTable with the same lengths.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// NewRow, loads and ImportRow all create rows here, so every row in Rows is a
            /// SeznamRow.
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
            public GString ktg_sax
            {
                get { return GString.Parse(this["ktg_sax"], Table.Columns["ktg_sax"].MaxLength, true); }
                set { SetValue("ktg_sax", value); }
            }

            [GLength(12, 0)]
            public GString verze_ktg_sax
            {
                get { return GString.Parse(this["verze_ktg_sax"], Table.Columns["verze_ktg_sax"].MaxLength, true); }
                set { SetValue("verze_ktg_sax", value); }
            }

            [GLength(12, 0)]
            public GString ixs_sgx
            {
                get { return GString.Parse(this["ixs_sgx"], Table.Columns["ixs_sgx"].MaxLength, true); }
                set { SetValue("ixs_sgx", value); }
            }

            public GInt16 aktivita
            {
                // A short such as 1 comes back as a GInt16; DBNull is passed to GInt16.Parse along
                // with true.
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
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

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GString poznamka
            {
                // Passes -1 as the length, because the poznamka column sets no MaxLength.
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a GString whose DbValue is a 16-character text fits zkratka, while a
                // 17-character one makes the column throw ArgumentException; a GInt16 with DbValue
                // 1 is stored in aktivita as short 1.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
