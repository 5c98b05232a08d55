/*
 * Holds one DataTable named Seznam with eight columns, three length-limited strings and five
 * shorts, and gives typed access to its rows. The outer set creates the table once and returns it
 * through Seznam. The table builds each of its rows as a SeznamRow. Each row property parses its
 * column into a GString or GInt16 on read, and writes back through SetValue, which stores DBNull
 * for a missing value and converts any other value to the column's data type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list intsext (table Seznam): the columns that GReaderIntsext reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GIntsextDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the default constructor; the deserializing constructor runs that
        /// constructor first, so Seznam never returns an unset field.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GIntsextDataSet() : base("GIntsextDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Through this(), the Seznam table exists and is in Tables before ReadSerializedData is
        /// called.
        /// </summary>
        protected GIntsextDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The string getters pass these MaxLength values to GString.Parse. They equal the
                // GLength attributes on the matching row properties, so a length changed here must
                // also change there.
                Columns.Add(new DataColumn("ixs_ext", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("mutace_ess", typeof(string)) { MaxLength = 50 });
                // The short columns carry no length; their getters hand only the raw value to
                // GInt16.Parse.
                Columns.Add(new DataColumn("priz_no_is", typeof(short)));
                Columns.Add(new DataColumn("priz_ess", typeof(short)));
                Columns.Add(new DataColumn("priz_ruc_pre_do_ea", typeof(short)));
                Columns.Add(new DataColumn("je_sed_list", typeof(short)));
            }

            /// <summary>
            /// Columns come from the serialized schema through the base constructor, not from the
            /// list in the default constructor.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // Safe to cast because NewRowFromBuilder creates every row of this table as a
                // SeznamRow.
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The row returned is detached; it joins the table only through AddSeznamRow.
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
                // Rows are cast one at a time as the caller advances the enumerator.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy on a DataTable call this, so copies keep the SeznamDataTable type and
            /// its typed rows.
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

            [GLength(12, 0)]
            public GString ixs_ext
            {
                // Example: ixs_ext passes its column's MaxLength of 12 as the length argument.
                get { return GString.Parse(this["ixs_ext"], Table.Columns["ixs_ext"].MaxLength, true); }
                set { SetValue("ixs_ext", value); }
            }

            [GLength(50, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(50, 0)]
            public GString mutace_ess
            {
                // mutace_ess passes the MaxLength of 50 set on its column.
                get { return GString.Parse(this["mutace_ess"], Table.Columns["mutace_ess"].MaxLength, true); }
                set { SetValue("mutace_ess", value); }
            }

            public GInt16 priz_no_is
            {
                get { return GInt16.Parse(this["priz_no_is"]); }
                set { SetValue("priz_no_is", value); }
            }

            public GInt16 priz_ess
            {
                get { return GInt16.Parse(this["priz_ess"]); }
                set { SetValue("priz_ess", value); }
            }

            public GInt16 priz_ruc_pre_do_ea
            {
                get { return GInt16.Parse(this["priz_ruc_pre_do_ea"]); }
                set { SetValue("priz_ruc_pre_do_ea", value); }
            }

            public GInt16 je_sed_list
            {
                get { return GInt16.Parse(this["je_sed_list"]); }
                set { SetValue("je_sed_list", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: if DbValue is the int 0 for priz_ess, Convert.ChangeType stores the
                // short 0. An int beyond the range of short throws OverflowException.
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
