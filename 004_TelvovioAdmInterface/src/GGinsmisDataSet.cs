/*
 * Carries a single room record as one table, Seznam, with ten columns, plus a typed row class that
 * reads and writes each column as a GString, GInt16 or GDateTime. Getters parse the raw cell:
 * string columns go through GetString with the column's MaxLength, and the others go through the
 * type's Parse. Setters go through SetValue, which stores DBNull for null or IsNull and otherwise
 * converts DbValue to the column's .NET type. Rows are created with NewSeznamRow and attached with
 * AddSeznamRow, because the row constructor is internal.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Typed DataSet of one room (vas.ginsmis), table Seznam: the detail that IGMistnosti.DetailMistnosti
    /// returns and the row that CreateModifyMistnosti saves. Columns and lengths as GGinsmisDto.
    /// </summary>
    [Serializable]
    public class GGinsmisDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GGinsmisDataSet() : base("GGinsmisDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// The default constructor runs first, so Seznam exists and tableSeznam is set before
        /// ReadSerializedData is called.
        /// </summary>
        protected GGinsmisDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable
        {
            public SeznamDataTable() : base("Seznam")
            {
                // The table sets no PrimaryKey or constraint, so it accepts two rows with the same
                // ico, budova_kod, segment_kod and mistnost_kod.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                Columns.Add(new DataColumn("budova_kod", typeof(string)) { MaxLength = 8 });
                Columns.Add(new DataColumn("segment_kod", typeof(string)) { MaxLength = 8 });
                Columns.Add(new DataColumn("mistnost_kod", typeof(string)) { MaxLength = 8 });
                Columns.Add(new DataColumn("mistnost_naz", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("mistnost_druh", typeof(short)));
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("poznamka", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Casts the row at index. An index outside 0 to Rows.Count - 1 throws
            /// IndexOutOfRangeException from the row collection.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow calls NewRowFromBuilder below, so this cast always succeeds. The row is
            /// detached until AddSeznamRow adds it.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row of this table is built here as a SeznamRow, which is why the indexer and
            /// NewSeznamRow can cast.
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

            /// <summary>
            /// The first GLength figure, 10, equals the MaxLength of the ico column. The same
            /// pairing holds for the other sized string properties.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GetString("ico"); }
                set { SetValue("ico", value); }
            }

            [GLength(8, 0)]
            public GString budova_kod
            {
                get { return GetString("budova_kod"); }
                set { SetValue("budova_kod", value); }
            }

            [GLength(8, 0)]
            public GString segment_kod
            {
                get { return GetString("segment_kod"); }
                set { SetValue("segment_kod", value); }
            }

            [GLength(8, 0)]
            public GString mistnost_kod
            {
                get { return GetString("mistnost_kod"); }
                set { SetValue("mistnost_kod", value); }
            }

            [GLength(50, 0)]
            public GString mistnost_naz
            {
                get { return GetString("mistnost_naz"); }
                set { SetValue("mistnost_naz", value); }
            }

            /// <summary>
            /// The getter passes the raw cell to GInt16.Parse without any length. After SetValue
            /// has cleared the column, that cell is DBNull.Value.
            /// </summary>
            public GInt16 mistnost_druh
            {
                get { return GInt16.Parse(this["mistnost_druh"]); }
                set { SetValue("mistnost_druh", value); }
            }

            public GDateTime dat_od
            {
                get { return GDateTime.Parse(this["dat_od"]); }
                set { SetValue("dat_od", value); }
            }

            public GDateTime dat_do
            {
                get { return GDateTime.Parse(this["dat_do"]); }
                set { SetValue("dat_do", value); }
            }

            [GLength(254, 0)]
            public GString poznamka
            {
                get { return GetString("poznamka"); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            private GString GetString(string column)
            {
                // Passes the column's own MaxLength to GString.Parse. For example, mistnost_kod
                // gets 8 and mistnost_naz gets 50, so the parse length always follows the table
                // definition.
                return GString.Parse(this[column], Table.Columns[column].MaxLength, true);
            }

            // A null or IsNull value clears the column; otherwise the base value is stored.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType throws if DbValue cannot become the column type; for example,
                // 40000 into the short column mistnost_druh gives OverflowException. A string
                // longer than MaxLength is rejected with an ArgumentException when it is assigned.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
