/*
 * Holds the ekosvys data in one typed table named Ekosvys, rather than Seznam, with four
 * length-limited string columns. The constructor creates and registers the table, and the table's
 * overrides make every row an EkosvysRow. The row properties parse column values into GString and
 * write back through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ekosvys (table Ekosvys): the columns that GReaderEKOSVYS reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GEkosvysDataSet : GDataSet
    {
        /// <summary>
        /// Returned by Ekosvys; it is the same instance held in Tables.
        /// </summary>
        private EkosvysDataTable tableEkosvys;

        public GEkosvysDataSet() : base("GEkosvysDataSet")
        {
            tableEkosvys = new EkosvysDataTable();
            Tables.Add(tableEkosvys);
        }

        /// <summary>
        /// Chaining to this() guarantees the table exists before ReadSerializedData runs.
        /// </summary>
        protected GEkosvysDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public EkosvysDataTable Ekosvys
        {
            get { return tableEkosvys; }
        }

        [Serializable]
        public class EkosvysDataTable : DataTable, IEnumerable<EkosvysRow>
        {
            public EkosvysDataTable() : base("Ekosvys")
            {
                // MaxLength values are enforced on assignment; an sk_ci of 12 characters throws
                // ArgumentException.
                Columns.Add(new DataColumn("sk_ci", typeof(string)) { MaxLength = 11 });
                Columns.Add(new DataColumn("id_vystavce", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ver_dav", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ver_isdoc", typeof(string)) { MaxLength = 10 });
            }

            protected EkosvysDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public EkosvysRow this[int index]
            {
                // The cast is valid because NewRowFromBuilder creates every row as an EkosvysRow.
                get { return (EkosvysRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public EkosvysRow NewEkosvysRow()
            {
                // The row stays detached, and out of Count, until AddEkosvysRow.
                return (EkosvysRow)NewRow();
            }

            public void AddEkosvysRow(EkosvysRow row)
            {
                // Throws ArgumentException if the row already belongs to a table.
                Rows.Add(row);
            }

            public IEnumerator<EkosvysRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (EkosvysRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                return new EkosvysDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table builds comes through here, so all rows are EkosvysRow.
                return new EkosvysRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EkosvysRow);
            }
        }

        public class EkosvysRow : GDataRow
        {
            internal EkosvysRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(11, 0)]
            public GString sk_ci
            {
                get { return GString.Parse(this["sk_ci"], Table.Columns["sk_ci"].MaxLength, true); }
                set { SetValue("sk_ci", value); }
            }

            [GLength(50, 0)]
            public GString id_vystavce
            {
                // The getter passes the column's MaxLength of 50; the attribute repeats it, but
                // the table definition is what the getter reads.
                get { return GString.Parse(this["id_vystavce"], Table.Columns["id_vystavce"].MaxLength, true); }
                set { SetValue("id_vystavce", value); }
            }

            [GLength(10, 0)]
            public GString ver_dav
            {
                get { return GString.Parse(this["ver_dav"], Table.Columns["ver_dav"].MaxLength, true); }
                set { SetValue("ver_dav", value); }
            }

            [GLength(10, 0)]
            public GString ver_isdoc
            {
                get { return GString.Parse(this["ver_isdoc"], Table.Columns["ver_isdoc"].MaxLength, true); }
                set { SetValue("ver_isdoc", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // A null reference and an IsNull value both become DBNull.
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
