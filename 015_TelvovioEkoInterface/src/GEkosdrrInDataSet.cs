/*
 * Defines a typed DataSet with one table, Seznam, whose typed rows expose each column as a
 * Telvovio.General value type. Callers create a row with NewSeznamRow or the long AddSeznamRow
 * overload, fill it through the properties, and read rows back by index or by enumeration. Every
 * getter parses the raw column value into a GInt32, GInt16 or GString. Every setter goes through
 * SetValue, which stores DBNull for null values and converts the rest to the column's CLR type.
 * The table's column order, not the alphabet, fixes the parameter order of AddSeznamRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// An account entry checked against the access restrictions of its document type (table Seznam): year, organisation,
    /// unit, document type and the account words, in the order GNapovedaDatoveVety adds them; GOmezeniPristupu reads the
    /// words by name.
    /// </summary>
    [Serializable]
    public class GEkosdrrInDataSet : GDataSet
    {
        /// <summary>
        /// Created once in the constructor and returned by Seznam; it is the same object that is
        /// added to Tables.
        /// </summary>
        private SeznamDataTable tableSeznam;

        public GEkosdrrInDataSet() : base("GEkosdrrInDataSet")
        {
            // The table must exist and be in Tables before anything reads Seznam, including the
            // deserialization constructor below.
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// Runs this() first, so Seznam and its columns exist before ReadSerializedData is called
        /// with the serialized info.
        /// </summary>
        protected GEkosdrrInDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        /// <summary>
        /// Builds its own columns, so every instance has the same schema, including those made by
        /// CreateInstance. Its rows are SeznamRow because NewRowFromBuilder creates them.
        /// </summary>
        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam")
            {
                // rok is an int column here, while GEkosdrrDto and GEkosdsrDataSet hold it as a
                // 16-bit value; the row property is GInt32 to match this column.
                Columns.Add(new DataColumn("rok", typeof(int)));
                Columns.Add(new DataColumn("ico", typeof(string)));
                Columns.Add(new DataColumn("ucs", typeof(string)));
                Columns.Add(new DataColumn("drd", typeof(short)));
                // No column sets MaxLength, so the string getters pass the DataColumn default of
                // -1 to GString.Parse.
                Columns.Add(new DataColumn("uea", typeof(string)));
                Columns.Add(new DataColumn("ueb", typeof(string)));
                Columns.Add(new DataColumn("uec", typeof(string)));
                Columns.Add(new DataColumn("ued", typeof(string)));
                Columns.Add(new DataColumn("uee", typeof(string)));
                Columns.Add(new DataColumn("uef", typeof(string)));
                Columns.Add(new DataColumn("ueg", typeof(string)));
                Columns.Add(new DataColumn("ueh", typeof(string)));
                Columns.Add(new DataColumn("uei", typeof(string)));
                Columns.Add(new DataColumn("uej", typeof(string)));
                // te0 to te4 come after uej and before uek, and te5 to te9 come after uen.
                // AddSeznamRow takes its arguments in this same interleaved order, so a call must
                // list them that way too.
                Columns.Add(new DataColumn("te0", typeof(string)));
                Columns.Add(new DataColumn("te1", typeof(string)));
                Columns.Add(new DataColumn("te2", typeof(string)));
                Columns.Add(new DataColumn("te3", typeof(string)));
                Columns.Add(new DataColumn("te4", typeof(string)));
                Columns.Add(new DataColumn("uek", typeof(string)));
                Columns.Add(new DataColumn("uel", typeof(string)));
                Columns.Add(new DataColumn("uem", typeof(string)));
                Columns.Add(new DataColumn("uen", typeof(string)));
                Columns.Add(new DataColumn("te5", typeof(string)));
                Columns.Add(new DataColumn("te6", typeof(string)));
                Columns.Add(new DataColumn("te7", typeof(string)));
                Columns.Add(new DataColumn("te8", typeof(string)));
                Columns.Add(new DataColumn("te9", typeof(string)));
            }

            /// <summary>
            /// Used when the table is deserialized on its own. The base constructor restores
            /// columns and rows from info, and the column-adding constructor above does not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because every row of this table comes from NewRowFromBuilder. An
            /// index outside 0 to Count - 1 throws IndexOutOfRangeException from Rows.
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
            /// Returns a detached SeznamRow with the table's schema; it is not in Rows until
            /// AddSeznamRow adds it.
            /// </summary>
            public SeznamRow NewSeznamRow()
            {
                return (SeznamRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this table or to
            /// another one.
            /// </summary>
            public void AddSeznamRow(SeznamRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Parameters follow the column order: te0 to te4 sit between uej and uek. Passing
            /// uek's value in the te0 position stores it in te0 without any error, because all
            /// these parameters are GString.
            /// </summary>
            public SeznamRow AddSeznamRow(GInt32 rok, GString ico, GString ucs, GInt16 drd, GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej, GString te0, GString te1, GString te2, GString te3, GString te4, GString uek, GString uel, GString uem, GString uen, GString te5, GString te6, GString te7, GString te8, GString te9)
            {
                // Each assignment goes through the row's SetValue, so a null argument, or one
                // whose IsNull is true, leaves that column DBNull.
                SeznamRow row = NewSeznamRow();
                row.rok = rok;
                row.ico = ico;
                row.ucs = ucs;
                row.drd = drd;
                row.uea = uea;
                row.ueb = ueb;
                row.uec = uec;
                row.ued = ued;
                row.uee = uee;
                row.uef = uef;
                row.ueg = ueg;
                row.ueh = ueh;
                row.uei = uei;
                row.uej = uej;
                row.te0 = te0;
                row.te1 = te1;
                row.te2 = te2;
                row.te3 = te3;
                row.te4 = te4;
                row.uek = uek;
                row.uel = uel;
                row.uem = uem;
                row.uen = uen;
                row.te5 = te5;
                row.te6 = te6;
                row.te7 = te7;
                row.te8 = te8;
                row.te9 = te9;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Enumerates lazily over the live Rows collection and casts each row, in the order the
            /// rows were added.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            /// <summary>
            /// Non-generic callers get the same typed sequence.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through CreateInstance, so copies stay
            /// SeznamDataTable and their rows stay SeznamRow.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row the table creates through NewRow is built here. This is what makes the
            /// SeznamRow casts in the indexer and the enumerator hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Reports SeznamRow as the row type, matching NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        /// <summary>
        /// Wraps one row of Seznam. Each property reads by column name through this[...] and writes
        /// through SetValue, so renaming a column means renaming it both in the table and here.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly gets rows only through NewSeznamRow.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GInt32 rok
            {
                get { return GInt32.Parse(this["rok"]); }
                set { SetValue("rok", value); }
            }

            public GString ico
            {
                // Table.Columns is looked up on each read, so the row must have a Table. A row
                // from NewSeznamRow has one even before it is added.
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            public GInt16 drd
            {
                get { return GInt16.Parse(this["drd"]); }
                set { SetValue("drd", value); }
            }

            public GString uea
            {
                get { return GString.Parse(this["uea"], Table.Columns["uea"].MaxLength, true); }
                set { SetValue("uea", value); }
            }

            public GString ueb
            {
                get { return GString.Parse(this["ueb"], Table.Columns["ueb"].MaxLength, true); }
                set { SetValue("ueb", value); }
            }

            public GString uec
            {
                get { return GString.Parse(this["uec"], Table.Columns["uec"].MaxLength, true); }
                set { SetValue("uec", value); }
            }

            public GString ued
            {
                get { return GString.Parse(this["ued"], Table.Columns["ued"].MaxLength, true); }
                set { SetValue("ued", value); }
            }

            public GString uee
            {
                get { return GString.Parse(this["uee"], Table.Columns["uee"].MaxLength, true); }
                set { SetValue("uee", value); }
            }

            public GString uef
            {
                get { return GString.Parse(this["uef"], Table.Columns["uef"].MaxLength, true); }
                set { SetValue("uef", value); }
            }

            public GString ueg
            {
                get { return GString.Parse(this["ueg"], Table.Columns["ueg"].MaxLength, true); }
                set { SetValue("ueg", value); }
            }

            public GString ueh
            {
                get { return GString.Parse(this["ueh"], Table.Columns["ueh"].MaxLength, true); }
                set { SetValue("ueh", value); }
            }

            public GString uei
            {
                get { return GString.Parse(this["uei"], Table.Columns["uei"].MaxLength, true); }
                set { SetValue("uei", value); }
            }

            public GString uej
            {
                get { return GString.Parse(this["uej"], Table.Columns["uej"].MaxLength, true); }
                set { SetValue("uej", value); }
            }

            public GString te0
            {
                get { return GString.Parse(this["te0"], Table.Columns["te0"].MaxLength, true); }
                set { SetValue("te0", value); }
            }

            public GString te1
            {
                get { return GString.Parse(this["te1"], Table.Columns["te1"].MaxLength, true); }
                set { SetValue("te1", value); }
            }

            public GString te2
            {
                get { return GString.Parse(this["te2"], Table.Columns["te2"].MaxLength, true); }
                set { SetValue("te2", value); }
            }

            public GString te3
            {
                get { return GString.Parse(this["te3"], Table.Columns["te3"].MaxLength, true); }
                set { SetValue("te3", value); }
            }

            public GString te4
            {
                get { return GString.Parse(this["te4"], Table.Columns["te4"].MaxLength, true); }
                set { SetValue("te4", value); }
            }

            public GString uek
            {
                get { return GString.Parse(this["uek"], Table.Columns["uek"].MaxLength, true); }
                set { SetValue("uek", value); }
            }

            public GString uel
            {
                get { return GString.Parse(this["uel"], Table.Columns["uel"].MaxLength, true); }
                set { SetValue("uel", value); }
            }

            public GString uem
            {
                get { return GString.Parse(this["uem"], Table.Columns["uem"].MaxLength, true); }
                set { SetValue("uem", value); }
            }

            public GString uen
            {
                get { return GString.Parse(this["uen"], Table.Columns["uen"].MaxLength, true); }
                set { SetValue("uen", value); }
            }

            public GString te5
            {
                get { return GString.Parse(this["te5"], Table.Columns["te5"].MaxLength, true); }
                set { SetValue("te5", value); }
            }

            public GString te6
            {
                get { return GString.Parse(this["te6"], Table.Columns["te6"].MaxLength, true); }
                set { SetValue("te6", value); }
            }

            public GString te7
            {
                get { return GString.Parse(this["te7"], Table.Columns["te7"].MaxLength, true); }
                set { SetValue("te7", value); }
            }

            public GString te8
            {
                get { return GString.Parse(this["te8"], Table.Columns["te8"].MaxLength, true); }
                set { SetValue("te8", value); }
            }

            public GString te9
            {
                get { return GString.Parse(this["te9"], Table.Columns["te9"].MaxLength, true); }
                set { SetValue("te9", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Convert.ChangeType throws InvalidCastException, FormatException or
                // OverflowException when DbValue cannot become the column type. The int rok column
                // takes the value of a GInt32 this way.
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
