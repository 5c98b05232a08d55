/*
 * Provides the typed DataSet for table ddpcvsm: a short typ_vsm and a text typ_vsm_txt limited to
 * 50 characters. The ddpcvsmDataTable class fixes the schema and makes every row a ddpcvsmRow.
 * ddpcvsmRow parses cells into GInt16 or GString on read and sends writes through SetValue. Rows
 * are built with NewddpcvsmRow and attached with AddddpcvsmRow, after which they can be indexed or
 * enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ddpcvsm (table ddpcvsm): the columns that GReaderDdpcvsm reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GDdpcvsmDataSet : GDataSet
    {
        /// <summary>
        /// Assigned once in the public constructor, which the serialization constructor also runs,
        /// so ddpcvsm is never null.
        /// </summary>
        private ddpcvsmDataTable tableddpcvsm;

        public GDdpcvsmDataSet() : base("GDdpcvsmDataSet")
        {
            tableddpcvsm = new ddpcvsmDataTable();
            Tables.Add(tableddpcvsm);
        }

        protected GDdpcvsmDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public ddpcvsmDataTable ddpcvsm
        {
            get { return tableddpcvsm; }
        }

        [Serializable]
        public class ddpcvsmDataTable : DataTable, IEnumerable<ddpcvsmRow>
        {
            public ddpcvsmDataTable() : base("ddpcvsm")
            {
                Columns.Add(new DataColumn("typ_vsm", typeof(short)));
                // Setting MaxLength to 50 makes DataTable reject longer strings: assigning a
                // 60-character value throws ArgumentException.
                Columns.Add(new DataColumn("typ_vsm_txt", typeof(string)) { MaxLength = 50 });
            }

            protected ddpcvsmDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public ddpcvsmRow this[int index]
            {
                get { return (ddpcvsmRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ddpcvsmRow NewddpcvsmRow()
            {
                return (ddpcvsmRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row is already in a table.
            /// </summary>
            public void AddddpcvsmRow(ddpcvsmRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Deleted rows are yielded too, and reading their cells throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public IEnumerator<ddpcvsmRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (ddpcvsmRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new ddpcvsmDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ddpcvsmRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ddpcvsmRow);
            }
        }

        public class ddpcvsmRow : GDataRow
        {
            internal ddpcvsmRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_vsm
            {
                get { return GInt16.Parse(this["typ_vsm"]); }
                set { SetValue("typ_vsm", value); }
            }

            /// <summary>
            /// The attribute repeats the 50 given as the column's MaxLength. The two are set
            /// separately, so a change to one does not reach the other.
            /// </summary>
            [GLength(50, 0)]
            public GString typ_vsm_txt
            {
                // Reads MaxLength, here 50, from the column on every call and passes it with the
                // raw cell to GString.Parse.
                get { return GString.Parse(this["typ_vsm_txt"], Table.Columns["typ_vsm_txt"].MaxLength, true); }
                set { SetValue("typ_vsm_txt", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a typ_vsm_txt value of 60 characters passes Convert.ChangeType
                // unchanged, but the assignment then throws ArgumentException because of the
                // 50-character MaxLength.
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
