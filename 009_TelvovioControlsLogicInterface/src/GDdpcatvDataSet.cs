/*
 * Holds the rows of the list table ddpcatv in a DataSet that has one table with a short code
 * column, alg_typ, and two text columns with length caps. The DataSet constructor creates the
 * table and registers it. The table's overrides make every row it builds a ddpcatvRow. The row
 * properties wrap raw column values in GInt16 and GString on read, and unwrap them through
 * SetValue on write. Deserialization runs the normal constructor first, so the table exists before
 * the stored data is read into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcatv (table ddpcatv): the columns that GReaderDdpcatv reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcatvDataSet : GDataSet
    {
        /// <summary>
        /// Set once by the constructor; the ddpcatv property always returns this same instance.
        /// </summary>
        private ddpcatvDataTable tableddpcatv;

        public GDdpcatvDataSet() : base("GDdpcatvDataSet")
        {
            tableddpcatv = new ddpcatvDataTable();
            Tables.Add(tableddpcatv);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the ddpcatv table is already in Tables when
        /// ReadSerializedData runs.
        /// </summary>
        protected GDdpcatvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public ddpcatvDataTable ddpcatv
        {
            get { return tableddpcatv; }
        }

        [Serializable]
        public class ddpcatvDataTable : DataTable, IEnumerable<ddpcatvRow>
        {
            public ddpcatvDataTable() : base("ddpcatv")
            {
                Columns.Add(new DataColumn("alg_typ", typeof(short)));
                // The DataTable enforces MaxLength 50, so assigning a 60-character string to
                // alg_typ_txt throws ArgumentException. The getter also passes this 50 to
                // GString.Parse.
                Columns.Add(new DataColumn("alg_typ_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_xml", typeof(string)) { MaxLength = 254 });
            }

            /// <summary>
            /// Adds no columns; the base constructor rebuilds them from the serialized stream.
            /// </summary>
            protected ddpcatvDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public ddpcatvRow this[int index]
            {
                // The cast holds because NewRowFromBuilder makes every row of this table a
                // ddpcatvRow. An index outside 0 to Count-1 throws.
                get { return (ddpcatvRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ddpcatvRow NewddpcatvRow()
            {
                return (ddpcatvRow)NewRow();
            }

            public void AddddpcatvRow(ddpcatvRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<ddpcatvRow> GetEnumerator()
            {
                // Lazy: each row is cast as the caller reaches it, and nothing is copied up front.
                foreach (DataRow row in Rows)
                    yield return (ddpcatvRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // DataTable.Clone and Copy create their new table through this method, so a copy
                // is still a ddpcatvDataTable.
                return new ddpcatvDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // NewRow ends up here, which is what makes the casts in NewddpcatvRow and the
                // indexer valid.
                return new ddpcatvRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ddpcatvRow);
            }
        }

        public class ddpcatvRow : GDataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder.
            /// </summary>
            internal ddpcatvRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 alg_typ
            {
                get { return GInt16.Parse(this["alg_typ"]); }
                set { SetValue("alg_typ", value); }
            }

            [GLength(50, 0)]
            public GString alg_typ_txt
            {
                // The length is read from the column, so it follows the MaxLength set in the table
                // constructor.
                get { return GString.Parse(this["alg_typ_txt"], Table.Columns["alg_typ_txt"].MaxLength, true); }
                set { SetValue("alg_typ_txt", value); }
            }

            [GLength(254, 0)]
            public GString k_xml
            {
                get { return GString.Parse(this["k_xml"], Table.Columns["k_xml"].MaxLength, true); }
                set { SetValue("k_xml", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For alg_typ, Convert.ChangeType turns a DbValue such as int 7 into short 7. A
                // value outside the short range, such as 40000, throws OverflowException.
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
