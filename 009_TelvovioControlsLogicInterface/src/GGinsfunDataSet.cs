/*
 * Defines the typed shape of the list ginsfun: one table, Seznam, with fifteen columns that are
 * all strings except aktivita, which is a short. The set builds and registers the table in its
 * public constructor and exposes it through Seznam. The table's overrides make DataTable's row
 * creation, cloning and serialization produce SeznamRow and SeznamDataTable instances. Each row
 * property reads its cell through GString.Parse or GInt16.Parse and writes through SetValue, so
 * null handling and type conversion for all fifteen columns sit in that one method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list ginsfun (table Seznam): the columns that GReaderGinsfun reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GGinsfunDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinsfunDataSet() : base("GGinsfunDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to this() so that the table is created and added before ReadSerializedData is
        /// called with the same info and context.
        /// </summary>
        protected GGinsfunDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The ixs_ columns share a 12-character limit, while the nazev columns range from
                // 25 to 200; a setter given longer text makes DataTable throw ArgumentException.
                Columns.Add(new DataColumn("ixs_fun", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("nazev_ref", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_su", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("ixs_orj", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_orj", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("ixs_ref", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_zmp", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("cs_nazev", typeof(string)) { MaxLength = 25 });
                Columns.Add(new DataColumn("nazev_rf", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("ixs_spi", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_spi", typeof(string)) { MaxLength = 50 });
                // ico is the only string column without MaxLength, so it keeps -1, accepts any
                // length, and its getter passes -1 to GString.Parse.
                Columns.Add(new DataColumn("ico", typeof(string)));
            }

            /// <summary>
            /// Deserializing the table on its own restores columns and rows from info through
            /// DataTable's own constructor; the column list in the public constructor does not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Count includes rows whose RowState is Deleted until AcceptChanges, so a loop from 0
            /// to Count - 1 over the indexer can reach rows whose values cannot be read.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The new row is detached, all fifteen cells hold DBNull.Value, and nothing is in Rows
            /// until AddSeznamRow is called.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// The cast on each row cannot fail, because NewRowFromBuilder is the only way this
            /// table creates rows.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            /// <summary>
            /// Returns the same typed iterator, so the generic and non-generic enumerations yield
            /// the same rows in the same order.
            /// </summary>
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
            public GString ixs_fun
            {
                // Passes 12, the MaxLength of ixs_fun, and true to GString.Parse with the raw
                // cell; the GLength attribute above carries the same 12.
                get { return GString.Parse(this["ixs_fun"], Table.Columns["ixs_fun"].MaxLength, true); }
                set { SetValue("ixs_fun", value); }
            }

            [GLength(25, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(200, 0)]
            public GString nazev_ref
            {
                // nazev_ref and nazev_rf both allow 200 characters but are separate columns, so
                // setting one leaves the other unchanged.
                get { return GString.Parse(this["nazev_ref"], Table.Columns["nazev_ref"].MaxLength, true); }
                set { SetValue("nazev_ref", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                // aktivita is the only short column here, so only this setter can fail the
                // SetValue conversion with OverflowException, for example for a DbValue of 40000.
                set { SetValue("aktivita", value); }
            }

            [GLength(12, 0)]
            public GString ixs_su
            {
                get { return GString.Parse(this["ixs_su"], Table.Columns["ixs_su"].MaxLength, true); }
                set { SetValue("ixs_su", value); }
            }

            [GLength(25, 0)]
            public GString nazev_su
            {
                get { return GString.Parse(this["nazev_su"], Table.Columns["nazev_su"].MaxLength, true); }
                set { SetValue("nazev_su", value); }
            }

            [GLength(12, 0)]
            public GString ixs_orj
            {
                get { return GString.Parse(this["ixs_orj"], Table.Columns["ixs_orj"].MaxLength, true); }
                set { SetValue("ixs_orj", value); }
            }

            [GLength(25, 0)]
            public GString nazev_orj
            {
                get { return GString.Parse(this["nazev_orj"], Table.Columns["nazev_orj"].MaxLength, true); }
                set { SetValue("nazev_orj", value); }
            }

            [GLength(12, 0)]
            public GString ixs_ref
            {
                get { return GString.Parse(this["ixs_ref"], Table.Columns["ixs_ref"].MaxLength, true); }
                set { SetValue("ixs_ref", value); }
            }

            [GLength(12, 0)]
            public GString ixs_zmp
            {
                get { return GString.Parse(this["ixs_zmp"], Table.Columns["ixs_zmp"].MaxLength, true); }
                set { SetValue("ixs_zmp", value); }
            }

            [GLength(25, 0)]
            public GString cs_nazev
            {
                get { return GString.Parse(this["cs_nazev"], Table.Columns["cs_nazev"].MaxLength, true); }
                set { SetValue("cs_nazev", value); }
            }

            [GLength(200, 0)]
            public GString nazev_rf
            {
                get { return GString.Parse(this["nazev_rf"], Table.Columns["nazev_rf"].MaxLength, true); }
                set { SetValue("nazev_rf", value); }
            }

            [GLength(12, 0)]
            public GString ixs_spi
            {
                get { return GString.Parse(this["ixs_spi"], Table.Columns["ixs_spi"].MaxLength, true); }
                set { SetValue("ixs_spi", value); }
            }

            [GLength(50, 0)]
            public GString nazev_spi
            {
                get { return GString.Parse(this["nazev_spi"], Table.Columns["nazev_spi"].MaxLength, true); }
                set { SetValue("nazev_spi", value); }
            }

            public GString ico
            {
                // No GLength attribute is declared on ico, matching its column, which has no
                // MaxLength.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For the fourteen string columns, ChangeType converts DbValue to string. So a
                // GString of 30 characters given to nazev, which is capped at 25, gets through the
                // conversion and is then rejected by the column with ArgumentException.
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
