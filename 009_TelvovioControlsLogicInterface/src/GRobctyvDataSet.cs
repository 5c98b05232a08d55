/*
 * Holds a typed three-column table, typ_vztahu, its text and k_v, inside a GDataSet, and exposes
 * rows as GInt16 and GString properties. The set creates and registers one RobctyvDataTable. That
 * table overrides NewRowFromBuilder, CreateInstance and GetRowType so that rows, clones and row
 * arrays built by the DataTable base are all of the typed classes. Every row setter funnels into
 * one SetValue, which turns null into DBNull and converts other values to the column's type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list robctyv (table Robctyv): the columns that GReaderRobctyv.eldenia reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GRobctyvDataSet : GDataSet
    {
        private RobctyvDataTable tableRobctyv;

        public GRobctyvDataSet() : base("GRobctyvDataSet")
        {
            tableRobctyv = new RobctyvDataTable();
            Tables.Add(tableRobctyv);
        }

        /// <summary>
        /// this() runs before ReadSerializedData, so Robctyv is already non-null and in Tables when
        /// that call starts.
        /// </summary>
        protected GRobctyvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public RobctyvDataTable Robctyv
        {
            get { return tableRobctyv; }
        }

        [Serializable]
        public class RobctyvDataTable : DataTable, IEnumerable<RobctyvRow>
        {
            public RobctyvDataTable() : base("Robctyv")
            {
                // typ_vztahu and k_v are Int16 columns, and the setters convert incoming values to
                // Int16. A value outside -32768..32767 therefore makes Convert.ChangeType throw
                // OverflowException.
                Columns.Add(new DataColumn("typ_vztahu", typeof(short)));
                Columns.Add(new DataColumn("typ_vztahu_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
            }

            protected RobctyvDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casts without a check. An index outside 0..Count-1 throws from the underlying Rows
            /// collection.
            /// </summary>
            public RobctyvRow this[int index]
            {
                get { return (RobctyvRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public RobctyvRow NewRobctyvRow()
            {
                return (RobctyvRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws if the row already belongs to a table. The row must come from
            /// NewRobctyvRow on this same table and be added only once.
            /// </summary>
            public void AddRobctyvRow(RobctyvRow row)
            {
                Rows.Add(row);
            }

            public IEnumerator<RobctyvRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (RobctyvRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new RobctyvDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RobctyvRow(builder);
            }

            /// <summary>
            /// Lets row arrays that the DataTable base builds, such as the result of Select, be
            /// typed as RobctyvRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(RobctyvRow);
            }
        }

        public class RobctyvRow : GDataRow
        {
            internal RobctyvRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt16 typ_vztahu
            {
                get { return GInt16.Parse(this["typ_vztahu"]); }
                set { SetValue("typ_vztahu", value); }
            }

            [GLength(50, 0)]
            public GString typ_vztahu_txt
            {
                get { return GString.Parse(this["typ_vztahu_txt"], Table.Columns["typ_vztahu_txt"].MaxLength, true); }
                set { SetValue("typ_vztahu_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // byte[] columns take DbValue unchanged. Every other non-null value is converted
                // to the column's DataType, so a string column receives a string and a short
                // column a short.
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
