/*
 * Defines a typed DataSet with one table, Seznam, of eight columns, read and written through typed
 * SeznamRow properties. Getters parse the stored value into GInt16, GString or GDateTime. Setters
 * go through SetValue, which stores DBNull for null values and converts the rest to the column's
 * CLR type. Unlike GEkosdrrInDataSet, the string columns carry a MaxLength, and the table exposes
 * each DataColumn through a named property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the reservation depth of an organisation's year and unit (ekosdsr, table Seznam): the columns 016's GHR and GHloubkaRezervaceServis select.
    /// </summary>
    [Serializable]
    public class GEkosdsrDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GEkosdsrDataSet() : base("GEkosdsrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GEkosdsrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // rok is a 16-bit column here, matching the GInt16 row property and
                // GEkosdrrDto.rok.
                Columns.Add(new DataColumn("rok", typeof(short)));
                // The DataColumn enforces MaxLength, so storing a longer string throws
                // ArgumentException; an 11-character ico is one example. The same lengths appear
                // in the GLength attributes of the row properties and in GEkosdrrDto, so a change
                // must be made in all of them.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("uroven", typeof(string)) { MaxLength = 1 });
                // dat_zmena is the only DateTime column; its setter converts the DbValue of a
                // GDateTime to DateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("uroven2", typeof(string)) { MaxLength = 1 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call and returns null if no
            /// column of that name is in the table.
            /// </summary>
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn icoColumn => Columns["ico"];
            public DataColumn ucsColumn => Columns["ucs"];
            public DataColumn urovenColumn => Columns["uroven"];
            public DataColumn dat_zmenaColumn => Columns["dat_zmena"];
            public DataColumn zmenu_provColumn => Columns["zmenu_prov"];
            public DataColumn aktivitaColumn => Columns["aktivita"];
            public DataColumn uroven2Column => Columns["uroven2"];

            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException outside 0 to Count - 1. The cast holds
            /// because NewRowFromBuilder builds every row as SeznamRow.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The row stays detached until AddSeznamRow. No overload here takes the values
            /// directly, so callers set the properties between the two calls.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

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
            /// Clone and Copy go through CreateInstance, so copies keep this type.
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

            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            /// <summary>
            /// This 10 and the MaxLength of 10 on the column describe the same limit; the getter
            /// passes the column's value to GString.Parse.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            [GLength(12, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            [GLength(1, 0)]
            public GString uroven
            {
                get { return GString.Parse(this["uroven"], Table.Columns["uroven"].MaxLength, true); }
                set { SetValue("uroven", value); }
            }

            public GDateTime dat_zmena
            {
                // For a row whose dat_zmena was never set, GDateTime.Parse receives DBNull.
                get { return GDateTime.Parse(this["dat_zmena"], true); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            [GLength(1, 0)]
            public GString uroven2
            {
                get { return GString.Parse(this["uroven2"], Table.Columns["uroven2"].MaxLength, true); }
                set { SetValue("uroven2", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Every non-null value goes through Convert.ChangeType, which throws
                // InvalidCastException or FormatException when DbValue cannot become the column
                // type. Strings then still face the column's MaxLength check.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
