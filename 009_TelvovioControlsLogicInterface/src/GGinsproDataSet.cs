/*
 * Wraps the ginspro list in one typed table, Seznam, with ten columns covering identifiers, names,
 * an activity flag, change date and author, and a code. The constructor creates and registers the
 * table; the table builds its rows through NewRowFromBuilder, so every row in it is a SeznamRow.
 * Reads go by column name and parse the raw value into GString, GInt16 or GDateTime. Writes go
 * through SetValue, which stores DBNull for empty values and otherwise converts to the column's
 * .NET type before DataColumn checks length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginspro (table Seznam): the columns that GReaderGinspro reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsproDataSet : GDataSet
    {
        /// <summary>
        /// Created in the constructor and exposed read-only through Seznam; it is the only table
        /// this DataSet adds.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGinsproDataSet() : base("GGinsproDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Runs this() before ReadSerializedData, so the deserialized data lands in a DataSet whose
        /// Seznam table and columns already exist.
        /// </summary>
        protected GGinsproDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The MaxLength values here govern two things: DataColumn rejects longer strings
                // on assignment, so a seven-character kod throws ArgumentException, and the
                // getters pass the same number to GString.Parse. The GLength attributes on the row
                // properties repeat these widths and must be kept equal to them.
                Columns.Add(new DataColumn("ixs_pro", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("zkratka", typeof(string)) { MaxLength = 16 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("ixb_det", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixb_sez", typeof(string)) { MaxLength = 12 });
                // dat_zmena holds DateTime values; the row exposes it as GDateTime, and SetValue
                // converts incoming values back to DateTime.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("priz_vir", typeof(short)));
                Columns.Add(new DataColumn("kod", typeof(string)) { MaxLength = 6 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Casting is valid because NewRowFromBuilder is the only path by which this table
            /// makes rows; an out-of-range index throws from the underlying DataRowCollection.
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

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Deferred: the iterator walks Rows only while the caller consumes it, casting each
            /// DataRow to SeznamRow.
            /// </summary>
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
            /// Used by DataTable when it must create an empty table of the same type, for example
            /// while cloning, so the copy is again a SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every NewRow call lands here, so NewSeznamRow can cast its result.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Lets DataTable build typed row arrays of SeznamRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_pro
            {
                // Both the value and MaxLength are found by column name at each call; a renamed
                // column makes Columns return null and the getter throw.
                get { return GString.Parse(this["ixs_pro"], Table.Columns["ixs_pro"].MaxLength, true); }
                set { SetValue("ixs_pro", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(16, 0)]
            public GString zkratka
            {
                get { return GString.Parse(this["zkratka"], Table.Columns["zkratka"].MaxLength, true); }
                set { SetValue("zkratka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(12, 0)]
            public GString ixb_det
            {
                get { return GString.Parse(this["ixb_det"], Table.Columns["ixb_det"].MaxLength, true); }
                set { SetValue("ixb_det", value); }
            }

            [GLength(12, 0)]
            public GString ixb_sez
            {
                get { return GString.Parse(this["ixb_sez"], Table.Columns["ixb_sez"].MaxLength, true); }
                set { SetValue("ixb_sez", value); }
            }

            public GDateTime dat_zmena
            {
                // GDateTime.Parse receives either a DateTime or DBNull from the column.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            public GInt16 priz_vir
            {
                get { return GInt16.Parse(this["priz_vir"]); }
                set { SetValue("priz_vir", value); }
            }

            [GLength(6, 0)]
            public GString kod
            {
                // kod has the narrowest width in this table, 6 characters.
                get { return GString.Parse(this["kod"], Table.Columns["kod"].MaxLength, true); }
                set { SetValue("kod", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // The byte[] branch stores DbValue directly, because Convert.ChangeType needs
                // IConvertible and arrays lack it. For the others, Convert.ChangeType can throw: a
                // DbValue of 40000 headed for the short column priz_vir fails with
                // OverflowException, and a value with no conversion to DateTime fails for
                // dat_zmena.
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
