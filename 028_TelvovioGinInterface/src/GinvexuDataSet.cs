/*
 * Holds the subjects linked to an external account in one typed table whose columns are fixed in
 * the table constructor, and reads and writes them through G-typed properties on GinvexuRow.
 * Getters parse the raw cell, DBNull included, on every read. Setters hand the G value to
 * SetValue, which stores DBNull or the value converted to the column's CLR type. The table's
 * NewRowFromBuilder makes every row a GinvexuRow, and the casts in the indexer and enumerator
 * depend on that.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Subjects linked to an external account (vas.ginvexu) that IGExtPrihlUcet reads and saves: the columns GExtPrihlUcet selects, ixs_esu_zobr the subject shown as text, typ_esu its type.
    /// </summary>
    [Serializable]
    public class GinvexuDataSet : GDataSet
    {
        /// <summary>
        /// Set only by the parameterless constructor, which the deserializing constructor also
        /// runs, so Ginvexu returns this table from the moment of construction.
        /// </summary>
        private GinvexuDataTable tableGinvexu;

        public GinvexuDataSet() : base("GinvexuDataSet")
        {
            tableGinvexu = new GinvexuDataTable();
            Tables.Add(tableGinvexu);
        }

        /// <summary>
        /// The table is created and added by this() before ReadSerializedData is handed the stream.
        /// </summary>
        protected GinvexuDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public GinvexuDataTable Ginvexu
        {
            get { return tableGinvexu; }
        }

        [Serializable]
        public class GinvexuDataTable : DataTable, IEnumerable<GinvexuRow>
        {
            public GinvexuDataTable() : base("Ginvexu")
            {
                // ixs_esu, ixs_exu and zmenu_prov are capped at 12 characters, matching their
                // GLength(12, 0). ixs_esu_zobr and poznamka keep the DataColumn default of -1, so
                // their getters pass -1 to GString.Parse.
                Columns.Add(new DataColumn("ixs_esu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("por_cislo", typeof(short)));
                Columns.Add(new DataColumn("ixs_exu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixs_esu_zobr", typeof(string)));
                // typ_esu is a short column, so SetValue converts a GInt16 DbValue to short with
                // Convert.ChangeType.
                Columns.Add(new DataColumn("typ_esu", typeof(short)));
            }

            protected GinvexuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Indexes the base Rows. An index at or past Count throws IndexOutOfRangeException.
            /// </summary>
            public GinvexuRow this[int index]
            {
                get { return (GinvexuRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public GinvexuRow NewGinvexuRow()
            {
                return (GinvexuRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row that belongs to another table or is
            /// already added, so only a detached row from NewGinvexuRow of this table can go in.
            /// </summary>
            public void AddGinvexuRow(GinvexuRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields rows lazily in Rows order, including rows marked Deleted until AcceptChanges.
            /// </summary>
            public IEnumerator<GinvexuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (GinvexuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy build the copy through this, so the copy is again a GinvexuDataTable
            /// whose NewRowFromBuilder yields GinvexuRow.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GinvexuDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new GinvexuRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(GinvexuRow);
            }
        }

        /// <summary>
        /// The constructor is internal, so only the table creates rows of this type.
        /// </summary>
        public class GinvexuRow : GDataRow
        {
            internal GinvexuRow(DataRowBuilder rb) : base(rb)
            {
            }

            [GLength(12, 0)]
            public GString ixs_esu
            {
                get { return GString.Parse(this["ixs_esu"], Table.Columns["ixs_esu"].MaxLength, true); }
                set { SetValue("ixs_esu", value); }
            }

            public GInt16 por_cislo
            {
                get { return GInt16.Parse(this["por_cislo"]); }
                set { SetValue("por_cislo", value); }
            }

            [GLength(12, 0)]
            public GString ixs_exu
            {
                get { return GString.Parse(this["ixs_exu"], Table.Columns["ixs_exu"].MaxLength, true); }
                set { SetValue("ixs_exu", value); }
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

            public GString poznamka
            {
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { SetValue("dat_zmena", value); }
            }

            [GLength(12, 0)]
            public GString zmenu_prov
            {
                get { return GString.Parse(this["zmenu_prov"], Table.Columns["zmenu_prov"].MaxLength, true); }
                set { SetValue("zmenu_prov", value); }
            }

            /// <summary>
            /// ixs_esu_zobr has no MaxLength, so -1 reaches GString.Parse and the column enforces
            /// no length on write.
            /// </summary>
            public GString ixs_esu_zobr
            {
                get { return GString.Parse(this["ixs_esu_zobr"], Table.Columns["ixs_esu_zobr"].MaxLength, true); }
                set { SetValue("ixs_esu_zobr", value); }
            }

            public GInt16 typ_esu
            {
                get { return GInt16.Parse(this["typ_esu"]); }
                set { SetValue("typ_esu", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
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
