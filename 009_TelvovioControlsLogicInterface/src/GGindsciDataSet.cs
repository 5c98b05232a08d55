/*
 * Gives the list gindsci a fixed typed shape: one table, Seznam, whose seven columns are set in
 * the table constructor. Its string columns are capped by MaxLength and its numeric columns are
 * typed as short. Rows come from NewSeznamRow, are filled through properties that wrap each column
 * in GString or GInt16, and join the table through AddSeznamRow. The overrides of CreateInstance,
 * NewRowFromBuilder and GetRowType keep every clone and every row of the table typed. All setters
 * share SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gindsci (table Seznam): the columns that GGinscisCiselnik selects from vas.gindsci (the extra columns of a code list).
    /// </summary>
    [Serializable]
    public class GGindsciDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGindsciDataSet() : base("GGindsciDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GGindsciDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("ixs_cis", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("por_cislo", typeof(short)));
                Columns.Add(new DataColumn("por_pk", typeof(short)));
                Columns.Add(new DataColumn("sloupec", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("dat_typ", typeof(short)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// Runs when the table is deserialized on its own; DataTable's serialization
            /// constructor restores the columns from the stored schema, so the column list in the
            /// public constructor does not run here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException when index is negative or not below
            /// Count.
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
            /// The row must come from NewSeznamRow of this table and must not be added yet; adding
            /// it twice, or adding a row of another table, throws ArgumentException.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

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
            /// DataTable.Clone and Copy call CreateInstance, so their result is again a
            /// SeznamDataTable with the seven columns and can be cast back.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// DataTable uses this type when it creates row arrays, so the arrays that Select
            /// returns hold SeznamRow elements.
            /// </summary>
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
            public GString ixs_cis
            {
                // GString.Parse receives the column's MaxLength, 12 here, together with the raw
                // value, which is DBNull.Value for an unset column; the GLength attribute above
                // repeats the same limit.
                get { return GString.Parse(this["ixs_cis"], Table.Columns["ixs_cis"].MaxLength, true); }
                set { SetValue("ixs_cis", value); }
            }

            public GInt16 por_cislo
            {
                get { return GInt16.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            public GInt16 por_pk
            {
                get { return GInt16.Parse(this["por_pk"]); }
                set { SetValue("por_pk", value); }
            }

            [GLength(254, 0)]
            public GString sloupec
            {
                get { return GString.Parse(this["sloupec"], Table.Columns["sloupec"].MaxLength, true); }
                set { SetValue("sloupec", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 dat_typ
            {
                get { return GInt16.Parse(this["dat_typ"]); }
                set { SetValue("dat_typ", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] values bypass Convert.ChangeType, which needs IConvertible, an interface
                // an array does not implement. Every other value is converted, so a short column
                // given a DbValue of the int 3 stores the short 3.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else if (Table.Columns[column].DataType == typeof(byte[]))
                    this[column] = value.DbValue;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
