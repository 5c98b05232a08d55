/*
 * Builds a serializable DataSet with one table, Seznam, of six columns: four strings, one DateTime
 * and one short. Each row is wrapped in SeznamRow with typed properties. The constructor creates
 * the table and adds it to Tables, and Seznam returns it. None of the string columns sets
 * MaxLength, so no length is enforced on write, and the getters pass the DataColumn default of -1
 * to GString.Parse. Setters route through SetValue, which stores DBNull for null or IsNull input
 * and a converted value otherwise.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list wflsutv (table Seznam): the columns that GReaderWflsutv reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GWflsutvDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflsutvDataSet() : base("GWflsutvDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() builds and registers the Seznam table before ReadSerializedData is called.
        /// </summary>
        protected GWflsutvDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // No MaxLength is given here, so each string column keeps the default of -1 and
                // accepts strings of any length.
                Columns.Add(new DataColumn("utvar", typeof(string)));
                Columns.Add(new DataColumn("utvar_txt", typeof(string)));
                Columns.Add(new DataColumn("mvokr", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
            }

            /// <summary>
            /// DataTable's own deserialization constructor restores the columns, so the column list
            /// in the public constructor does not run on this path.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The index range is 0 to Count - 1, and the cast to SeznamRow relies on
            /// NewRowFromBuilder.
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
            /// Rows.Add throws ArgumentException when the row belongs to another table or is
            /// already in this one.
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
            /// Keeps the copies that DataTable makes, such as through Clone, typed as
            /// SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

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

            /// <summary>
            /// Neither this property nor the other string properties has a GLength attribute, which
            /// matches the columns having no MaxLength.
            /// </summary>
            public GString utvar
            {
                get { return GString.Parse(this["utvar"], Table.Columns["utvar"].MaxLength, true); }
                set { SetValue("utvar", value); }
            }

            public GString utvar_txt
            {
                get { return GString.Parse(this["utvar_txt"], Table.Columns["utvar_txt"].MaxLength, true); }
                set { SetValue("utvar_txt", value); }
            }

            public GString mvokr
            {
                get { return GString.Parse(this["mvokr"], Table.Columns["mvokr"].MaxLength, true); }
                set { SetValue("mvokr", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            /// <summary>
            /// Reads the DateTime column through GDateTime.Parse; on write, SetValue converts the
            /// wrapped DbValue to DateTime.
            /// </summary>
            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: for dat_zmena, a DbValue that is already a DateTime passes through
                // ChangeType unchanged. A DbValue with no IConvertible conversion to the column
                // type makes ChangeType throw InvalidCastException.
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
