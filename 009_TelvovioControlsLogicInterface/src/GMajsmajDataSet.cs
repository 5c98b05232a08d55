/*
 * Defines a DataSet that holds one table named "Seznam" with fourteen columns, and a row class
 * that exposes each column as a typed G-value property. To write data, a caller creates a row with
 * NewSeznamRow, fills it through the setters and then adds it with AddSeznamRow. To read, it uses
 * the indexer, Count or foreach. Every setter goes through SetValue, which converts the value to
 * the column's DataType. Getters parse the raw cell and pass string columns' MaxLength along. The
 * DataTable overrides make ADO.NET build SeznamDataTable and SeznamRow instances for new rows,
 * clones and arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list majsmaj (table Seznam): the columns that GReaderMajsmaj.hist reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GMajsmajDataSet : GDataSet
    {
        /// <summary>
        /// The set's only table. It is assigned once in the parameterless constructor and returned
        /// by Seznam, so every caller works on the same instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GMajsmajDataSet() : base("GMajsmajDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chaining to this() creates and registers the Seznam table before ReadSerializedData
        /// runs, so tableSeznam is set for a deserialized set as well.
        /// </summary>
        protected GMajsmajDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // ADO.NET enforces MaxLength when a string is stored, so a 13-character value in
                // ixs_maj (limit 12) throws ArgumentException. The same number sits in the
                // property's GLength attribute, but the getter reads the column's MaxLength, so
                // change both together.
                Columns.Add(new DataColumn("ixs_maj", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("inv_cis", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("mat_cis", typeof(string)) { MaxLength = 20 });
                Columns.Add(new DataColumn("drh_id", typeof(short)));
                Columns.Add(new DataColumn("drh_zkr", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("ueab_evi", typeof(string)) { MaxLength = 7 });
                Columns.Add(new DataColumn("c", typeof(decimal)));
                Columns.Add(new DataColumn("nks", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("stredisko", typeof(string)) { MaxLength = 6 });
                Columns.Add(new DataColumn("vyr_cis", typeof(string)) { MaxLength = 40 });
                Columns.Add(new DataColumn("dat_zar", typeof(DateTime)));
                // ico and ucs get no MaxLength, so they keep the default of -1, which means no
                // limit in ADO.NET. That -1 is what their getters pass to GString.Parse.
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("ucs", typeof(string)));
            }

            /// <summary>
            /// Runs when the table itself is deserialized. Its columns then come from the
            /// serialized schema, not from the public constructor.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast holds because NewRowFromBuilder makes every row of this table a
                // SeznamRow. An index outside 0 to Count-1 throws IndexOutOfRangeException from
                // Rows.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // NewRow builds the row through NewRowFromBuilder, so the cast succeeds. The row
                // stays detached and absent from Count until it is passed to AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Rows.Add throws if the row already belongs to this or another table, or if a
                // constraint rejects it.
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

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy create the new table through this method, so a copy is
                // still a SeznamDataTable and keeps typed access.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // ADO.NET uses this type when it builds row arrays, so the result of Select can be
                // cast to SeznamRow[].
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_maj
            {
                // Both literals must match the column name given in the constructor. A mistyped
                // name makes the row indexer throw ArgumentException.
                get { return GString.Parse(this["ixs_maj"], Table.Columns["ixs_maj"].MaxLength, true); }
                set { SetValue("ixs_maj", value); }
            }

            [GLength(12, 0)]
            public GString inv_cis
            {
                get { return GString.Parse(this["inv_cis"], Table.Columns["inv_cis"].MaxLength, true); }
                set { SetValue("inv_cis", value); }
            }

            [GLength(20, 0)]
            public GString mat_cis
            {
                get { return GString.Parse(this["mat_cis"], Table.Columns["mat_cis"].MaxLength, true); }
                set { SetValue("mat_cis", value); }
            }

            public GInt16 drh_id
            {
                // Non-string columns have no length to pass, so the raw cell, which may be
                // DBNull.Value, goes straight to the matching type's Parse.
                get { return GInt16.Parse(this["drh_id"]); }
                set { SetValue("drh_id", value); }
            }

            [GLength(16, 0)]
            public GString drh_zkr
            {
                get { return GString.Parse(this["drh_zkr"], Table.Columns["drh_zkr"].MaxLength, true); }
                set { SetValue("drh_zkr", value); }
            }

            [GLength(254, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(7, 0)]
            public GString ueab_evi
            {
                get { return GString.Parse(this["ueab_evi"], Table.Columns["ueab_evi"].MaxLength, true); }
                set { SetValue("ueab_evi", value); }
            }

            public GDecimal c
            {
                get { return GDecimal.Parse(this["c"]); }
                set { SetValue("c", value); }
            }

            [GLength(12, 0)]
            public GString nks
            {
                get { return GString.Parse(this["nks"], Table.Columns["nks"].MaxLength, true); }
                set { SetValue("nks", value); }
            }

            [GLength(6, 0)]
            public GString stredisko
            {
                get { return GString.Parse(this["stredisko"], Table.Columns["stredisko"].MaxLength, true); }
                set { SetValue("stredisko", value); }
            }

            [GLength(40, 0)]
            public GString vyr_cis
            {
                get { return GString.Parse(this["vyr_cis"], Table.Columns["vyr_cis"].MaxLength, true); }
                set { SetValue("vyr_cis", value); }
            }

            public GDateTime dat_zar
            {
                get { return GDateTime.Parse(this["dat_zar"]); }
                set { SetValue("dat_zar", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Worked case: setting drh_id converts DbValue to short. A DbValue of int 40000
                // would make Convert.ChangeType throw OverflowException, and a value that is not
                // IConvertible throws InvalidCastException.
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
