/*
 * Defines a typed DataSet with one table, Seznam, holding eighteen fixed string and short columns,
 * and a row class that reads and writes each column through the GString and GInt16 types. The
 * DataSet constructor builds the table and registers it in Tables. The table's overrides make
 * DataTable create SeznamRow objects, which is what lets the indexer, NewSeznamRow and the
 * enumerator cast safely. A caller makes a detached row with NewSeznamRow, fills it through the
 * typed properties and attaches it with AddSeznamRow. Each getter reads the column's MaxLength
 * from the table at call time, and all setters go through one shared SetValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    /// <summary>
    /// Typed DataSet of the list sslsspz (table Seznam): the columns that GReaderSslsspz reads from its rows and filters on.
    /// </summary>
    [Serializable]
    public class GSslsspzDataSet : GDataSet
    {
        /// <summary>
        /// The single table instance, created in the constructor and returned by Seznam; it is the
        /// same object that sits in Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// The string passed to the base becomes the DataSet's name. The table is created and added
        /// here, so every other constructor that chains to this one starts with Seznam already in
        /// Tables.
        /// </summary>
        public GSslsspzDataSet() : base("GSslsspzDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Chains to the public constructor first, so the Seznam table and its columns exist before
        /// ReadSerializedData fills them from info.
        /// </summary>
        protected GSslsspzDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            /// The order and types of these columns fix the table's schema. String columns with a
            /// MaxLength make DataRow reject longer values on assignment with an ArgumentException.
            /// skar_lhuta_txt and poznamka get no MaxLength, so theirs stays at the DataColumn
            /// default of -1.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("spis_pl", typeof(string)) { MaxLength = 5 });
                Columns.Add(new DataColumn("spis_znak", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("skar_znak", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("skar_lhuta_txt", typeof(string)));
                Columns.Add(new DataColumn("skar_lhuta", typeof(short)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("cs2_spis_znak", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("skar_lhuta_spra", typeof(short)));
                Columns.Add(new DataColumn("skar_znak_zkr", typeof(string)) { MaxLength = 2 });
                Columns.Add(new DataColumn("typ_spis_z", typeof(short)));
                Columns.Add(new DataColumn("spis_znak_comma", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("ixs_spu", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("spis_znak_nad", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("num_pod", typeof(short)));
                Columns.Add(new DataColumn("spis_plan_spis_znak", typeof(string)) { MaxLength = 55 });
            }

            /// <summary>
            /// Columns and rows come back through the DataTable base from the serialized data; no
            /// columns are added here.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a SeznamRow;
            /// an index outside 0 to Count-1 throws from the DataRowCollection.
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
            /// NewRow goes through NewRowFromBuilder, so the result is a SeznamRow with this
            /// table's schema. It stays detached and is not counted or enumerated until
            /// AddSeznamRow attaches it.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws an ArgumentException if the row already belongs to a table, for
            /// example when the same row is added twice.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Casts each row as it is reached, using yield, so nothing is copied before iteration
            /// starts.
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
            /// DataTable calls this when it needs a new table of the same kind, as in Clone or
            /// Copy, so the copy is a SeznamDataTable and keeps the typed members.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Makes every row created by this table a SeznamRow; the casts in the indexer,
            /// NewSeznamRow and GetEnumerator depend on it.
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
            /// GLength repeats the column's MaxLength of 5. The getter takes the length from the
            /// column instead, so changing one without the other makes them disagree.
            /// </summary>
            [GLength(5, 0)]
            public GString spis_pl
            {
                // Parse receives the raw cell, which is DBNull for an empty cell, together with
                // the column's MaxLength, 5 here, and true.
                get { return GString.Parse(this["spis_pl"], Table.Columns["spis_pl"].MaxLength, true); }
                set { SetValue("spis_pl", value); }
            }

            [GLength(50, 0)]
            public GString spis_znak
            {
                get { return GString.Parse(this["spis_znak"], Table.Columns["spis_znak"].MaxLength, true); }
                set { SetValue("spis_znak", value); }
            }

            /// <summary>
            /// Short columns are read with GInt16.Parse, which takes no length. On write, SetValue
            /// converts to Int16, so a DbValue of 40000 makes Convert.ChangeType throw
            /// OverflowException.
            /// </summary>
            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            [GLength(2, 0)]
            public GString skar_znak
            {
                get { return GString.Parse(this["skar_znak"], Table.Columns["skar_znak"].MaxLength, true); }
                set { SetValue("skar_znak", value); }
            }

            public GString skar_lhuta_txt
            {
                // This column has no MaxLength and no GLength attribute, so the getter passes -1.
                get { return GString.Parse(this["skar_lhuta_txt"], Table.Columns["skar_lhuta_txt"].MaxLength, true); }
                set { SetValue("skar_lhuta_txt", value); }
            }

            public GInt16 skar_lhuta
            {
                get { return GInt16.Parse(this["skar_lhuta"]); }
                set { SetValue("skar_lhuta", value); }
            }

            [GLength(100, 0)]
            public GString nazev
            {
                get { return GString.Parse(this["nazev"], Table.Columns["nazev"].MaxLength, true); }
                set { SetValue("nazev", value); }
            }

            [GLength(254, 0)]
            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { SetValue("popis", value); }
            }

            public GString poznamka
            {
                // poznamka is the other unlimited string column; -1 is passed here as well.
                get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); }
                set { SetValue("poznamka", value); }
            }

            [GLength(254, 0)]
            public GString cs2_spis_znak
            {
                get { return GString.Parse(this["cs2_spis_znak"], Table.Columns["cs2_spis_znak"].MaxLength, true); }
                set { SetValue("cs2_spis_znak", value); }
            }

            public GInt16 skar_lhuta_spra
            {
                get { return GInt16.Parse(this["skar_lhuta_spra"]); }
                set { SetValue("skar_lhuta_spra", value); }
            }

            [GLength(2, 0)]
            public GString skar_znak_zkr
            {
                get { return GString.Parse(this["skar_znak_zkr"], Table.Columns["skar_znak_zkr"].MaxLength, true); }
                set { SetValue("skar_znak_zkr", value); }
            }

            public GInt16 typ_spis_z
            {
                get { return GInt16.Parse(this["typ_spis_z"]); }
                set { SetValue("typ_spis_z", value); }
            }

            [GLength(50, 0)]
            public GString spis_znak_comma
            {
                get { return GString.Parse(this["spis_znak_comma"], Table.Columns["spis_znak_comma"].MaxLength, true); }
                set { SetValue("spis_znak_comma", value); }
            }

            [GLength(12, 0)]
            public GString ixs_spu
            {
                get { return GString.Parse(this["ixs_spu"], Table.Columns["ixs_spu"].MaxLength, true); }
                set { SetValue("ixs_spu", value); }
            }

            [GLength(50, 0)]
            public GString spis_znak_nad
            {
                get { return GString.Parse(this["spis_znak_nad"], Table.Columns["spis_znak_nad"].MaxLength, true); }
                set { SetValue("spis_znak_nad", value); }
            }

            public GInt16 num_pod
            {
                get { return GInt16.Parse(this["num_pod"]); }
                set { SetValue("num_pod", value); }
            }

            [GLength(55, 0)]
            public GString spis_plan_spis_znak
            {
                // The longest key-like column, with MaxLength 55; a 56-character value is rejected
                // when SetValue assigns it.
                get { return GString.Parse(this["spis_plan_spis_znak"], Table.Columns["spis_plan_spis_znak"].MaxLength, true); }
                set { SetValue("spis_plan_spis_znak", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Example: setting aktivita from a GInt16 holding 1 stores (short)1. Setting nazev
                // to a 120-character GString passes ChangeType, but the cell assignment throws
                // because nazev has MaxLength 100. The byte[] branch stores DbValue without
                // conversion.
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
