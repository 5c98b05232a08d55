/*
 * Builds a dataset with one table, Seznam, whose eight columns hold three identifiers of up to 12
 * characters, phone, mail and a note of up to 254 characters, a change time and who made the
 * change. Each SeznamRow property reads its column through GString.Parse, using the column's
 * MaxLength as the length, or through GDateTime.Parse. Every property writes through the shared
 * SetValue, which stores DBNull for null or IsNull values and otherwise converts DbValue to the
 * column's type. The table creates only SeznamRow rows, which is what lets its indexer and
 * enumerator cast every row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Contact details of a document addressee (vas.wfldkou) that IGWfldkou lists and saves; lengths as GWfldkouDto.
    /// </summary>
    [Serializable]
    public class GWfldkouDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the parameterless constructor, which the serialization constructor also
        /// runs; the Seznam property returns it.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GWfldkouDataSet() : base("GWfldkouDataSet")
        {
            tableSeznam = new SeznamDataTable();
            // Registering the table in Tables makes it part of the dataset's contents as well as
            // reachable through the field.
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The parameterless constructor runs first, so the Seznam table and its columns exist
        /// before ReadSerializedData is handed the serialization info.
        /// </summary>
        protected GWfldkouDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
                // The MaxLength set here is what the row getters pass to GString.Parse, and it
                // matches the GLength value on the property. Assigning a longer string to the
                // column throws ArgumentException.
                Columns.Add(new DataColumn("ixb", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixp", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_esu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("tel", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("mail", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                // dat_zmena is a DateTime column, so it has no MaxLength and its property carries
                // no GLength attribute.
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SeznamRow.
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
            /// Returns a detached SeznamRow with this table's schema; it joins the table only when
            /// passed to AddSeznamRow.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table, so each row can be added once.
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
            /// DataTable builds new empty instances through this, for example in Clone, so copies
            /// stay SeznamDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// DataTable calls this for every row it creates, through NewRow or while loading data,
            /// which is why the casts to SeznamRow succeed.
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

            [GLength(12, 0)]
            public GString ixb
            {
                // The column's MaxLength, 12 for ixb, is read from the table on each call and
                // passed to GString.Parse with the stored value, which may be DBNull.
                get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); }
                set { SetValue("ixb", value); }
            }

            [GLength(12, 0)]
            public GString ixp
            {
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                set { SetValue("ixp", value); }
            }

            [GLength(12, 0)]
            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            [GLength(254, 0)]
            public GString tel
            {
                get { return GString.Parse(this["tel"], Table.Columns["tel"].MaxLength, true); }
                set { SetValue("tel", value); }
            }

            [GLength(254, 0)]
            public GString mail
            {
                get { return GString.Parse(this["mail"], Table.Columns["mail"].MaxLength, true); }
                set { SetValue("mail", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GDateTime dat_zmena
            {
                // Parsed without a length; the stored value is a DateTime or DBNull.
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // For a string column such as tel, the last branch converts DbValue with
                // Convert.ChangeType. A byte[] column takes DbValue as it is, because arrays are
                // not IConvertible and Convert.ChangeType could not produce one. Every call
                // assigns the column, even when it already holds an equal value. A value that
                // cannot be converted, or a string longer than the column's MaxLength, makes the
                // assignment throw.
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
