/*
 * Defines a typed DataSet whose table, SeznamRealizatoru, has seven nullable columns: five strings
 * with no length limit, one short and one int. SeznamRealizatoruRow reads each column as a
 * GString, GInt16 or GInt32 and writes back through SetValue. SetValue stores DBNull for a null
 * value and converts anything else to the column's type. The table makes every row a
 * SeznamRealizatoruRow, and rows are built with NewSeznamRealizatoruRow before being attached with
 * AddSeznamRealizatoruRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Realizers (function and realizer number of the organisation) offered and bound to a case: the columns of
    /// GNavazaniRealizatori's SELECTs.
    /// </summary>
    [Serializable]
    public class SeznamRealizatoruDataSet : GDataSet
    {
        /// <summary>
        /// The table is created once in the constructor and exposed by SeznamRealizatoru.
        /// </summary>
        private SeznamRealizatoruDataTable tableSeznamRealizatoru;

        public SeznamRealizatoruDataSet() : base("SeznamRealizatoruDataSet")
        {
            tableSeznamRealizatoru = new SeznamRealizatoruDataTable();
            Tables.Add(tableSeznamRealizatoru);
        }

        protected SeznamRealizatoruDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Because of the this() chain, the table is in Tables before ReadSerializedData reads
            // into it.
            ReadSerializedData(info, context);
        }

        public SeznamRealizatoruDataTable SeznamRealizatoru
        {
            get { return tableSeznamRealizatoru; }
        }

        [Serializable]
        public class SeznamRealizatoruDataTable : DataTable, IEnumerable<SeznamRealizatoruRow>
        {
            public SeznamRealizatoruDataTable() : base("SeznamRealizatoru")
            {
                // None of these string columns sets MaxLength, so the getters pass the default of
                // -1 to GString.Parse.
                Columns.Add(new DataColumn("ixs_fun", typeof(string)));
                Columns.Add(new DataColumn("cis_real", typeof(string)));
                Columns.Add(new DataColumn("nazev_rf", typeof(string)));
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("nazevR", typeof(string)));
                Columns.Add(new DataColumn("priz_kom", typeof(short)));
                // defaultRealizator is an int column, read as GInt32. priz_kom is short, read as
                // GInt16.
                Columns.Add(new DataColumn("defaultRealizator", typeof(int)));
            }

            protected SeznamRealizatoruDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRealizatoruRow this[int index]
            {
                // The cast holds for rows created through NewRowFromBuilder. An index that is out
                // of range throws.
                get { return (SeznamRealizatoruRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRealizatoruRow NewSeznamRealizatoruRow()
            {
                // The returned row is detached, with all columns DBNull, until
                // AddSeznamRealizatoruRow attaches it.
                return (SeznamRealizatoruRow)NewRow();
            }

            public void AddSeznamRealizatoruRow(SeznamRealizatoruRow row)
            {
                // A row that already belongs to a table throws ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRealizatoruRow> GetEnumerator()
            {
                // Deleted rows that are still pending are yielded as well. Changing Rows during
                // the loop throws.
                foreach (DataRow row in Rows)
                    yield return (SeznamRealizatoruRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy produce a SeznamRealizatoruDataTable through this method.
                return new SeznamRealizatoruDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of the table is built here, so all rows are SeznamRealizatoruRow.
                return new SeznamRealizatoruRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRealizatoruRow);
            }
        }

        public class SeznamRealizatoruRow : GDataRow
        {
            internal SeznamRealizatoruRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixs_fun
            {
                // The MaxLength passed here is -1, because the column has no limit.
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            public GString cis_real
            {
                get { return GString.Parse(this["cis_real"], Table.Columns["cis_real"].MaxLength, true); }
                set { SetValue("cis_real", value); }
            }

            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString nazevR
            {
                get { return GString.Parse(this["nazevR"], Table.Columns["nazevR"].MaxLength, true); }
                set { SetValue("nazevR", value); }
            }

            public GInt16 priz_kom
            {
                // The two number getters call Parse without the second argument that the string
                // getters pass.
                get { return GInt16.Parse(this["priz_kom"]); }
                set { SetValue("priz_kom", value); }
            }

            public GInt32 defaultRealizator
            {
                get { return GInt32.Parse(this["defaultRealizator"]); }
                set { SetValue("defaultRealizator", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A byte[] column takes DbValue as it is, without conversion. Other columns go
                // through Convert.ChangeType. Example: a GInt32 of 1 on defaultRealizator is
                // stored as int 1, and a value that cannot be converted throws before anything is
                // stored.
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
