/*
 * Defines a typed DataSet with one table, Seznam, that has ten columns: shorts, two length-limited
 * strings (50 and 5 characters) and one bool, gintreu. A row class exposes each column as a G
 * type. The public constructor builds the table and adds it to Tables; the serialization
 * constructor does the same and then calls ReadSerializedData. The table also exposes the
 * DataColumn for st_utaj_id_txt directly. Its overrides ensure that every row is a SeznamRow, and
 * every setter converts through SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list gincstu (table Seznam): the columns that GReaderGincstu reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGincstuDataSet : GDataSet
    {
        /// <summary>
        /// The same instance is also held in Tables, so both routes reach the same rows.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGincstuDataSet() : base("GGincstuDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() runs first, so the ten columns exist before ReadSerializedData is called.
        /// </summary>
        protected GGincstuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// <summary>
            /// Looks the column up by name on every access instead of storing it. The name lookup
            /// would return null only if the column were missing, but the constructor always adds
            /// it.
            /// </summary>
            public DataColumn st_utaj_id_txtColumn => Columns["st_utaj_id_txt"];

            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("st_utaj_id", typeof(short)));
                // A string longer than 50 characters is rejected with an ArgumentException on
                // assignment.
                Columns.Add(new DataColumn("st_utaj_id_txt", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("k_v", typeof(short)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                // zkratka is limited to 5 characters, so assigning "ABCDEF" (six characters)
                // throws ArgumentException.
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 5 });
                Columns.Add(new DataColumn("st_utaj_id_orig", typeof(short)));
                Columns.Add(new DataColumn("rezim_nakl", typeof(short)));
                Columns.Add(new DataColumn("stupen_utaj", typeof(short)));
                // gintreu is the only bool column; it is read through GBoolean rather than GInt16.
                Columns.Add(new DataColumn("gintreu", typeof(bool)));
                Columns.Add(new DataColumn("st_utaj_id_rsx", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // The cast is sound because NewRowFromBuilder builds only SeznamRow; an
                // out-of-range index throws IndexOutOfRangeException.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeznamRow NewSeznamRow()
            {
                // The row stays detached, with every column DBNull, until AddSeznamRow is called.
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                // Adding a row that already belongs to a table throws ArgumentException.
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
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row the table creates passes through here.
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

            public GInt16 st_utaj_id
            {
                get { return GInt16.Parse(this["st_utaj_id"]); }
                set { SetValue("st_utaj_id", value); }
            }

            [GLength(50, 0)]
            public GString st_utaj_id_txt
            {
                get { return GString.Parse(this["st_utaj_id_txt"], Table.Columns["st_utaj_id_txt"].MaxLength, true); }
                set { SetValue("st_utaj_id_txt", value); }
            }

            public GInt16 k_v
            {
                get { return GInt16.Parse(this["k_v"]); }
                set { SetValue("k_v", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(5, 0)]
            public GString zkratka
            {
                // The column gives a MaxLength of 5, which is passed to GString.Parse.
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GInt16 st_utaj_id_orig
            {
                get { return GInt16.Parse(this["st_utaj_id_orig"]); }
                set { SetValue("st_utaj_id_orig", value); }
            }

            public GInt16 rezim_nakl
            {
                get { return GInt16.Parse(this["rezim_nakl"]); }
                set { SetValue("rezim_nakl", value); }
            }

            public GInt16 stupen_utaj
            {
                get { return GInt16.Parse(this["stupen_utaj"]); }
                set { SetValue("stupen_utaj", value); }
            }

            public GBoolean gintreu
            {
                // GBoolean.Parse receives the raw column value, which is a bool or DBNull.
                get { return GBoolean.Parse(this["gintreu"]); }
                set { SetValue("gintreu", value); }
            }

            public GInt16 st_utaj_id_rsx
            {
                get { return GInt16.Parse(this["st_utaj_id_rsx"]); }
                set { SetValue("st_utaj_id_rsx", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: if gintreu's DbValue is the int 1, Convert.ChangeType stores true, and
                // 0 becomes false. A string DbValue such as "1" makes Convert.ChangeType throw
                // FormatException. Short columns convert the same way, so an int 40000 throws
                // OverflowException. No column here is byte[].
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
