/*
 * Keeps the szrsagr list rows in a DataSet with one Seznam table of ten columns: nine bounded
 * strings and the short aktivita. The constructor creates and registers that table, and
 * deserialization reuses the constructor before ReadSerializedData. The table makes every new row
 * a SeznamRow, so its indexer, enumerator and Select results are typed. Row properties look their
 * column up by name, parse it with GString or GInt16 and the column's own MaxLength, and write
 * through SetValue. SetValue turns null into DBNull and converts everything else to the column
 * type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list szrsagr (table Seznam): the columns that GReaderSzrsagr reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSzrsagrDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor; the Seznam property returns this same instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GSzrsagrDataSet() : base("GSzrsagrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            // Registers the table with the dataset; adding a table that already belongs to a
            // dataset throws ArgumentException.
            Tables.Add(tableSeznam);
        }

        protected GSzrsagrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // tableSeznam already exists at this point because : this() runs first.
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
                // These MaxLength values are enforced on assignment; for example, a 16-character
                // agenda throws ArgumentException. Each value is repeated in a GLength attribute
                // below, and the two must change together.
                Columns.Add(new DataColumn("agenda", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("agendova_role", typeof(string)) { MaxLength = 15 });
                // agenda_nazev, nazev and poznamka accept up to 65535 characters, while the 254
                // and 255 limits below apply to their own columns only.
                Columns.Add(new DataColumn("agenda_nazev", typeof(string)) { MaxLength = 65535 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 65535 });
                Columns.Add(new DataColumn("nazev_aro", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("seznam_udaju", typeof(string)) { MaxLength = 255 });
                Columns.Add(new DataColumn("seznam_udaju_ros", typeof(string)) { MaxLength = 255 });
                Columns.Add(new DataColumn("duvod_ucel", typeof(string)) { MaxLength = 255 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 65535 });
                // aktivita is the only non-string column and has no length limit.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// The base restores the columns from the serialized data. Rows find their columns by
            /// name on each access, so no fields need restoring here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast cannot fail because NewRowFromBuilder builds every row; an index at or
                // past Count throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                // Includes rows deleted but not yet accepted.
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row is detached and gets this table's columns; it is not counted until
                // AddSeznamRow.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Adding a row that already belongs to a table throws ArgumentException.
                Rows.Add(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Lazy enumeration; pending Deleted rows are yielded, and reading their fields
                // throws DeletedRowInaccessibleException.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Lets Clone and Copy return a SeznamDataTable.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                // Makes DataTable's row arrays, such as Select results, typed as SeznamRow.
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(15, 0)]
            public GString agenda
            {
                // The length given to Parse comes from the column, so it always equals the
                // MaxLength of 15 set in the table constructor.
                get { return GString.Parse(this["agenda"], Table.Columns["agenda"].MaxLength, true); }
                set { SetValue("agenda", value); }
            }

            [GLength(15, 0)]
            public GString agendova_role
            {
                get { return GString.Parse(this["agendova_role"], Table.Columns["agendova_role"].MaxLength, true); }
                set { SetValue("agendova_role", value); }
            }

            [GLength(65535, 0)]
            public GString agenda_nazev
            {
                get { return GString.Parse(this["agenda_nazev"], Table.Columns["agenda_nazev"].MaxLength, true); }
                set { SetValue("agenda_nazev", value); }
            }

            [GLength(65535, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(254, 0)]
            public GString nazev_aro
            {
                // Here the column's MaxLength of 254 is passed to Parse.
                get { return GString.Parse(this["nazev_aro"], Table.Columns["nazev_aro"].MaxLength, true); }
                set { SetValue("nazev_aro", value); }
            }

            [GLength(255, 0)]
            public GString seznam_udaju
            {
                get { return GString.Parse(this["seznam_udaju"], Table.Columns["seznam_udaju"].MaxLength, true); }
                set { SetValue("seznam_udaju", value); }
            }

            [GLength(255, 0)]
            public GString seznam_udaju_ros
            {
                get { return GString.Parse(this["seznam_udaju_ros"], Table.Columns["seznam_udaju_ros"].MaxLength, true); }
                set { SetValue("seznam_udaju_ros", value); }
            }

            [GLength(255, 0)]
            public GString duvod_ucel
            {
                get { return GString.Parse(this["duvod_ucel"], Table.Columns["duvod_ucel"].MaxLength, true); }
                set { SetValue("duvod_ucel", value); }
            }

            [GLength(65535, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                // No length applies; GInt16.Parse receives the raw value, DBNull included.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: a 300-character duvod_ucel passes ChangeType to string but then exceeds
                // MaxLength 255, so DataTable throws ArgumentException. For aktivita, a DbValue of
                // int 40000 throws OverflowException in ChangeType. A null or IsNull value stores
                // DBNull. A byte[] column is assigned DbValue without ChangeType.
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
