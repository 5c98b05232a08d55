/*
 * Defines a DataSet whose single "Seznam" table has three columns, a two-character code, a
 * description of up to 60 characters and a short. Its row class reads each column by parsing the
 * raw cell and writes through SetValue, which converts to the column's DataType. Rows must be
 * created with NewSeznamRow and then added with AddSeznamRow before Count, the indexer or
 * enumeration can see them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list mpdctpr (table Seznam): the columns that GReaderMpdctpr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GMpdctprDataSet : GDataSet
    {
        /// <summary>
        /// Assigned by the parameterless constructor and exposed by Seznam, so all callers share
        /// one table instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GMpdctprDataSet() : base("GMpdctprDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The this() chain creates the table first, so the field is set before ReadSerializedData
        /// fills the set.
        /// </summary>
        protected GMpdctprDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // MaxLength 2 is enforced on assignment, so storing "ABC" in typ_pren throws
                // ArgumentException. The getter passes this same column value to GString.Parse.
                Columns.Add(new DataColumn("typ_pren", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("pop", typeof(string)) { MaxLength = 60 });
                // aktivita has no length limit. Its values are stored as short, so SetValue
                // converts every non-null input to Int16.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Safe to cast because this table builds only SeznamRow instances. A bad index
                // throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The returned row is detached until AddSeznamRow inserts it.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Throws if the row is already in this or another table.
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
                // Clone and Copy call this method, so a copied table keeps the SeznamDataTable
                // type.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Gives row arrays built by the table, such as the result of Select, the SeznamRow
                // element type.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(2, 0)]
            public GString typ_pren
            {
                // The column name literal must match the constructor exactly, otherwise the row
                // indexer throws ArgumentException.
                get { return GString.Parse(this["typ_pren"], Table.Columns["typ_pren"].MaxLength, true); }
                set { SetValue("typ_pren", value); }
            }

            [GLength(60, 0)]
            public GString pop
            {
                get { return GString.Parse(this["pop"], Table.Columns["pop"].MaxLength, true); }
                set { SetValue("pop", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: an aktivita value whose DbValue is int 1 is stored as short 1. A
                // DbValue above 32767 makes Convert.ChangeType throw OverflowException.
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
