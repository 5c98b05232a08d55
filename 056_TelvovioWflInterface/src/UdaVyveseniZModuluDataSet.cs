/*
 * Typed DataSet with one six-column table, "VyveseniZModulu", reached by name through the
 * VyveseniZModulu property. Its rows are VyveseniZModuluRow objects whose properties convert
 * between G value types and column values. Rows can be added empty or filled in one call with the
 * six-argument AddVyveseniZModuluRow. The serialization constructor chains to the default one so
 * the table exists before GDataSet's ReadSerializedData runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the files a module posts on the notice board: the columns GUdaVyveseniZModulu fills and stores in vas.udespri.
    /// </summary>
    [Serializable]
    public class UdaVyveseniZModuluDataSet : GDataSet
    {
        public UdaVyveseniZModuluDataSet() : base("UdaVyveseniZModuluDataSet")
        {
            Tables.Add(new VyveseniZModuluDataTable());
        }

        protected UdaVyveseniZModuluDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public VyveseniZModuluDataTable VyveseniZModulu
        {
            // Returns null if no table of that name is present, because DataTableCollection's name
            // indexer yields null for a missing name.
            get { return (VyveseniZModuluDataTable)Tables["VyveseniZModulu"]; }
        }

        [Serializable]
        public class VyveseniZModuluDataTable : DataTable, IEnumerable<VyveseniZModuluRow>
        {
            /// <summary>
            /// No defaults or length limits are set, so every column of a new row starts as DBNull.
            /// </summary>
            public VyveseniZModuluDataTable() : base("VyveseniZModulu")
            {
                foreach (KeyValuePair<string, Type> c in new Dictionary<string, Type> {
                    {"ixb", typeof(string)}, {"poznamka", typeof(string)}, {"el_obraz", typeof(int)},
                    {"soubor", typeof(string)}, {"ixs_ulo", typeof(string)}, {"ser_cislo", typeof(int)} })
                    Columns.Add(c.Key, c.Value);
            }

            protected VyveseniZModuluDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public VyveseniZModuluRow this[int index] { get { return (VyveseniZModuluRow)Rows[index]; } }

            public int Count { get { return Rows.Count; } }

            public VyveseniZModuluRow NewVyveseniZModuluRow() { return (VyveseniZModuluRow)NewRow(); }

            public void AddVyveseniZModuluRow(VyveseniZModuluRow row) { Rows.Add(row); }

            /// <summary>
            /// All six values are set through the row's properties while the row is still detached,
            /// so a value its column cannot convert throws before Rows.Add and leaves the table
            /// unchanged. A null argument becomes DBNull in its column.
            /// </summary>
            public VyveseniZModuluRow AddVyveseniZModuluRow(GString ixb, GString poznamka, GInt32 el_obraz, GString soubor, GString ixs_ulo, GInt32 ser_cislo)
            {
                VyveseniZModuluRow row = NewVyveseniZModuluRow();
                row.ixb = ixb;
                row.poznamka = poznamka;
                row.el_obraz = el_obraz;
                row.soubor = soubor;
                row.ixs_ulo = ixs_ulo;
                row.ser_cislo = ser_cislo;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// Each yielded row is cast; the cast holds because NewRowFromBuilder creates every
            /// row.
            /// </summary>
            public IEnumerator<VyveseniZModuluRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (VyveseniZModuluRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

            /// <summary>
            /// Makes Clone and Copy yield this typed table rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new VyveseniZModuluDataTable(); }

            /// <summary>
            /// The only row factory for this table, which keeps the casts in the indexer and
            /// enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new VyveseniZModuluRow(builder); }

            protected override Type GetRowType() { return typeof(VyveseniZModuluRow); }
        }

        /// <summary>
        /// String getters hand the column's MaxLength and true to GString.Parse. Setters write
        /// DBNull for a null reference and DbValue otherwise.
        /// </summary>
        public class VyveseniZModuluRow : GDataRow
        {
            internal VyveseniZModuluRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixb { get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); } set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString poznamka { get { return GString.Parse(this["poznamka"], Table.Columns["poznamka"].MaxLength, true); } set { this["poznamka"] = value == null ? DBNull.Value : value.DbValue; } }
            /// <summary>
            /// el_obraz is an int column.
            /// </summary>
            public GInt32 el_obraz { get { return GInt32.Parse(this["el_obraz"]); } set { this["el_obraz"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString soubor { get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); } set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; } }
            public GString ixs_ulo { get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); } set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; } }
            public GInt32 ser_cislo { get { return GInt32.Parse(this["ser_cislo"]); } set { this["ser_cislo"] = value == null ? DBNull.Value : value.DbValue; } }
        }
    }
}
