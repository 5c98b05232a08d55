/*
 * Typed DataSet for history rows with a single table, Seznam, holding string, short and DateTime
 * columns. The table constructor fixes the schema, and the DataTable overrides ensure that NewRow,
 * Clone and Copy all work with SeznamRow. Each row property reads its column by name into a G
 * wrapper, and all writes go through SetValue, which stores DBNull for an empty value and
 * otherwise converts to the column's type. Rows are built with NewSeznamRow and then added, and
 * are read by index or enumerated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// History of a data box (vas.gindads) that IGGinsads.SeznamHist lists: the columns GGinsads selects, aktivita_ds the state text it fills in, zmenu_prov_rf the name of who changed the row.
    /// </summary>
    [Serializable]
    public class GGindadsDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor; Seznam returns this same instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GGindadsDataSet() : base("GGindadsDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The table is created by this() before ReadSerializedData is called.
        /// </summary>
        protected GGindadsDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                Columns.Add(new DataColumn("id_ds", typeof(string)));
                // dat_od, dat_do and dat_zmena are DateTime columns, so their setters convert
                // DbValue with Convert.ChangeType to DateTime, and their getters hand the raw
                // value or DBNull to GDateTime.Parse.
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("dbstatus", typeof(string)));
                Columns.Add(new DataColumn("typ_ds", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)));
                // aktivita_ds and zmenu_prov_rf are plain string columns with no length limit, so
                // their getters pass MaxLength -1.
                Columns.Add(new DataColumn("aktivita_ds", typeof(string)));
                Columns.Add(new DataColumn("zmenu_prov_rf", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table as a
            /// SeznamRow.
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
            /// The row must have been created by NewSeznamRow on this same table.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields lazily from Rows, so rows added before the loop reaches them are included,
            /// and each row is cast to SeznamRow.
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
            /// Clone and Copy call this, so the copy is again a SeznamDataTable with this schema.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Called through NewRow; this is the only place SeznamRow instances are made.
            /// </summary>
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

            public GString id_ds
            {
                get { return GString.Parse(this["id_ds"], Table.Columns["id_ds"].MaxLength, true); }
                set { SetValue("id_ds", value); }
            }

            public GDateTime dat_od
            {
                // The getter passes the stored value as it is, so an unset dat_od reaches
                // GDateTime.Parse as DBNull.
                get { return GDateTime.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDateTime dat_do
            {
                get { return GDateTime.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            public GString dbstatus
            {
                get { return GString.Parse(this["dbstatus"], Table.Columns["dbstatus"].MaxLength, true); }
                set { SetValue("dbstatus", value); }
            }

            public GInt16 typ_ds
            {
                get { return GInt16.Parse(this["typ_ds"]); }
                set { SetValue("typ_ds", value); }
            }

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

            public GString aktivita_ds
            {
                get { return GString.Parse(this["aktivita_ds"], Table.Columns["aktivita_ds"].MaxLength, true); }
                set { SetValue("aktivita_ds", value); }
            }

            public GString zmenu_prov_rf
            {
                get { return GString.Parse(this["zmenu_prov_rf"], Table.Columns["zmenu_prov_rf"].MaxLength, true); }
                set { SetValue("zmenu_prov_rf", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Null or IsNull stores DBNull; other values are converted to the column's
                // DataType, so a DbValue of 2 becomes short 2 in typ_ds, and one outside the short
                // range throws OverflowException.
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
