/*
 * Holds rows of 55 columns in one typed table, Seznam. The columns are rok, ico, ucs and drd, then
 * 28 string columns in pairs from uea_0/uea_1 to uen_0/uen_1, then 20 in pairs from te0_0/te0_1 to
 * te9_0/te9_1, then uroven, uroven2 and aktivita. The data set builds the table in its
 * constructor, and the table creates only SeznamRow instances, so its casts hold. Each row
 * property reads through a Parse call of a G type, passing MaxLength for strings. It writes
 * through a private SetValue, which stores DBNull for null or IsNull and otherwise converts to the
 * column type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Typed DataSet of the access restrictions of an organisation's year (ekosdrr, table Seznam): the columns of GEkosdrrDto.
    /// </summary>
    [Serializable]
    public class GEkosdrrDataSet : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and added to Tables; the Seznam property hands out this same
        /// instance.
        /// </summary>
        private SeznamDataTable tableSeznam;

        /// <summary>
        /// The table is built and registered here, so Seznam is never null after construction.
        /// </summary>
        public GEkosdrrDataSet() : base("GEkosdrrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        /// <summary>
        /// this() creates the table and sets the field first, so ReadSerializedData works on an
        /// existing Seznam table.
        /// </summary>
        protected GEkosdrrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Read-only: callers may add or change rows of this table but cannot replace the table
        /// itself.
        /// </summary>
        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            /// <summary>
            /// Columns are added in a fixed order, giving ordinals 0 to 54. rok is 0, ico 1, ucs 2
            /// and drd 3; the ue pairs take 4 to 31 and the te pairs 32 to 51. uroven is 52,
            /// uroven2 53 and aktivita 54. Inserting a column in between shifts every later ordinal
            /// and breaks anything that reads rows by position.
            /// </summary>
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("rok", typeof(short)));
                // Assigning an 11-character string to ico makes DataTable throw ArgumentException,
                // because MaxLength is 10.
                Columns.Add(new DataColumn("ico", typeof(string)) { MaxLength = 10 });
                // ucs accepts at most 12 characters; a 13-character value is rejected with
                // ArgumentException when it is set.
                Columns.Add(new DataColumn("ucs", typeof(string)) { MaxLength = 12 });
                // drd is a short like rok, so SetValue converts its value to Int16, and a value
                // above 32767 throws OverflowException.
                Columns.Add(new DataColumn("drd", typeof(short)));
                // The ue columns come in _0 and _1 pairs for each letter from a to n, which makes
                // 14 letters and 28 columns. None sets MaxLength, so each keeps the default of -1.
                Columns.Add(new DataColumn("uea_0", typeof(string)));
                Columns.Add(new DataColumn("uea_1", typeof(string)));
                Columns.Add(new DataColumn("ueb_0", typeof(string)));
                Columns.Add(new DataColumn("ueb_1", typeof(string)));
                Columns.Add(new DataColumn("uec_0", typeof(string)));
                Columns.Add(new DataColumn("uec_1", typeof(string)));
                Columns.Add(new DataColumn("ued_0", typeof(string)));
                Columns.Add(new DataColumn("ued_1", typeof(string)));
                Columns.Add(new DataColumn("uee_0", typeof(string)));
                Columns.Add(new DataColumn("uee_1", typeof(string)));
                Columns.Add(new DataColumn("uef_0", typeof(string)));
                Columns.Add(new DataColumn("uef_1", typeof(string)));
                Columns.Add(new DataColumn("ueg_0", typeof(string)));
                Columns.Add(new DataColumn("ueg_1", typeof(string)));
                Columns.Add(new DataColumn("ueh_0", typeof(string)));
                Columns.Add(new DataColumn("ueh_1", typeof(string)));
                Columns.Add(new DataColumn("uei_0", typeof(string)));
                Columns.Add(new DataColumn("uei_1", typeof(string)));
                Columns.Add(new DataColumn("uej_0", typeof(string)));
                Columns.Add(new DataColumn("uej_1", typeof(string)));
                Columns.Add(new DataColumn("uek_0", typeof(string)));
                Columns.Add(new DataColumn("uek_1", typeof(string)));
                Columns.Add(new DataColumn("uel_0", typeof(string)));
                Columns.Add(new DataColumn("uel_1", typeof(string)));
                Columns.Add(new DataColumn("uem_0", typeof(string)));
                Columns.Add(new DataColumn("uem_1", typeof(string)));
                Columns.Add(new DataColumn("uen_0", typeof(string)));
                Columns.Add(new DataColumn("uen_1", typeof(string)));
                // The te columns repeat the pair pattern with the digits 0 to 9, giving 20 columns
                // without MaxLength.
                Columns.Add(new DataColumn("te0_0", typeof(string)));
                Columns.Add(new DataColumn("te0_1", typeof(string)));
                Columns.Add(new DataColumn("te1_0", typeof(string)));
                Columns.Add(new DataColumn("te1_1", typeof(string)));
                Columns.Add(new DataColumn("te2_0", typeof(string)));
                Columns.Add(new DataColumn("te2_1", typeof(string)));
                Columns.Add(new DataColumn("te3_0", typeof(string)));
                Columns.Add(new DataColumn("te3_1", typeof(string)));
                Columns.Add(new DataColumn("te4_0", typeof(string)));
                Columns.Add(new DataColumn("te4_1", typeof(string)));
                Columns.Add(new DataColumn("te5_0", typeof(string)));
                Columns.Add(new DataColumn("te5_1", typeof(string)));
                Columns.Add(new DataColumn("te6_0", typeof(string)));
                Columns.Add(new DataColumn("te6_1", typeof(string)));
                Columns.Add(new DataColumn("te7_0", typeof(string)));
                Columns.Add(new DataColumn("te7_1", typeof(string)));
                Columns.Add(new DataColumn("te8_0", typeof(string)));
                Columns.Add(new DataColumn("te8_1", typeof(string)));
                Columns.Add(new DataColumn("te9_0", typeof(string)));
                Columns.Add(new DataColumn("te9_1", typeof(string)));
                // Both uroven columns take at most one character; DataTable rejects a
                // two-character string with ArgumentException.
                Columns.Add(new DataColumn("uroven", typeof(string)) { MaxLength = 1 });
                Columns.Add(new DataColumn("uroven2", typeof(string)) { MaxLength = 1 });
                // aktivita is the last column, at ordinal 54, and the only short column after the
                // string blocks.
                Columns.Add(new DataColumn("aktivita", typeof(short)));
            }

            /// <summary>
            /// Runs on deserialization: the base constructor restores the columns from the
            /// serialized info, and the column list above does not run.
            /// </summary>
            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// Every column has an accessor, in the same order as the constructor. Each one looks
            /// its column up by name on every call and returns null if the name is missing.
            /// </summary>
            public DataColumn rokColumn => Columns["rok"];
            public DataColumn icoColumn => Columns["ico"];
            public DataColumn ucsColumn => Columns["ucs"];
            public DataColumn drdColumn => Columns["drd"];
            /// <summary>
            /// The string in each accessor is the only link to the column added in the constructor,
            /// so renaming a column means changing both.
            /// </summary>
            public DataColumn uea_0Column => Columns["uea_0"];
            public DataColumn uea_1Column => Columns["uea_1"];
            public DataColumn ueb_0Column => Columns["ueb_0"];
            public DataColumn ueb_1Column => Columns["ueb_1"];
            public DataColumn uec_0Column => Columns["uec_0"];
            public DataColumn uec_1Column => Columns["uec_1"];
            public DataColumn ued_0Column => Columns["ued_0"];
            public DataColumn ued_1Column => Columns["ued_1"];
            public DataColumn uee_0Column => Columns["uee_0"];
            public DataColumn uee_1Column => Columns["uee_1"];
            public DataColumn uef_0Column => Columns["uef_0"];
            public DataColumn uef_1Column => Columns["uef_1"];
            public DataColumn ueg_0Column => Columns["ueg_0"];
            public DataColumn ueg_1Column => Columns["ueg_1"];
            public DataColumn ueh_0Column => Columns["ueh_0"];
            public DataColumn ueh_1Column => Columns["ueh_1"];
            public DataColumn uei_0Column => Columns["uei_0"];
            public DataColumn uei_1Column => Columns["uei_1"];
            public DataColumn uej_0Column => Columns["uej_0"];
            public DataColumn uej_1Column => Columns["uej_1"];
            public DataColumn uek_0Column => Columns["uek_0"];
            public DataColumn uek_1Column => Columns["uek_1"];
            public DataColumn uel_0Column => Columns["uel_0"];
            public DataColumn uel_1Column => Columns["uel_1"];
            public DataColumn uem_0Column => Columns["uem_0"];
            public DataColumn uem_1Column => Columns["uem_1"];
            public DataColumn uen_0Column => Columns["uen_0"];
            public DataColumn uen_1Column => Columns["uen_1"];
            /// <summary>
            /// The te accessors use the same name lookup as the ue ones, from te0_0 at ordinal 32
            /// onward.
            /// </summary>
            public DataColumn te0_0Column => Columns["te0_0"];
            public DataColumn te0_1Column => Columns["te0_1"];
            public DataColumn te1_0Column => Columns["te1_0"];
            public DataColumn te1_1Column => Columns["te1_1"];
            public DataColumn te2_0Column => Columns["te2_0"];
            public DataColumn te2_1Column => Columns["te2_1"];
            public DataColumn te3_0Column => Columns["te3_0"];
            public DataColumn te3_1Column => Columns["te3_1"];
            public DataColumn te4_0Column => Columns["te4_0"];
            public DataColumn te4_1Column => Columns["te4_1"];
            public DataColumn te5_0Column => Columns["te5_0"];
            public DataColumn te5_1Column => Columns["te5_1"];
            public DataColumn te6_0Column => Columns["te6_0"];
            public DataColumn te6_1Column => Columns["te6_1"];
            public DataColumn te7_0Column => Columns["te7_0"];
            public DataColumn te7_1Column => Columns["te7_1"];
            public DataColumn te8_0Column => Columns["te8_0"];
            public DataColumn te8_1Column => Columns["te8_1"];
            public DataColumn te9_0Column => Columns["te9_0"];
            public DataColumn te9_1Column => Columns["te9_1"];
            /// <summary>
            /// These return the two columns whose MaxLength is 1.
            /// </summary>
            public DataColumn urovenColumn => Columns["uroven"];
            public DataColumn uroven2Column => Columns["uroven2"];
            public DataColumn aktivitaColumn => Columns["aktivita"];

            /// <summary>
            /// The cast holds because NewRowFromBuilder creates only SeznamRow. An index outside
            /// 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            /// <summary>
            /// Includes rows marked deleted, as Rows does, until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row with all 55 columns. It is not counted or enumerated until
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
            /// Yields lazily, casting each DataRow in Rows to SeznamRow as the caller advances.
            /// </summary>
            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            /// <summary>
            /// The non-generic form forwards to the typed enumerator, so a plain IEnumerable
            /// foreach sees the same rows.
            /// </summary>
            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable.Clone uses this, so a clone is a SeznamDataTable whose rows stay typed.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            /// <summary>
            /// Every row built by NewRow or during loading comes from here, which makes the casts
            /// in the indexer and enumerator valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            /// <summary>
            /// Tells DataTable which type its row arrays hold; it must agree with
            /// NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        /// <summary>
        /// Typed view of one row. Each property pairs a Parse in its getter with SetValue in its
        /// setter, both keyed by the column name string.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside the assembly gets rows only through the table, whose
            /// NewRowFromBuilder calls this.
            /// </summary>
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            /// <summary>
            /// The getter passes the raw value, DBNull included, to GInt16.Parse with a true flag;
            /// SetValue stores the value as Int16.
            /// </summary>
            public GInt16 rok
            {
                get { return GInt16.Parse(this["rok"], true); }
                set { SetValue("rok", value); }
            }

            /// <summary>
            /// GLength(10, 0) mirrors MaxLength 10 on the ico column, and the getter passes the
            /// same 10 to GString.Parse.
            /// </summary>
            [GLength(10, 0)]
            public GString ico
            {
                get { return GString.Parse(this["ico"], Table.Columns["ico"].MaxLength, true); }
                set { SetValue("ico", value); }
            }

            /// <summary>
            /// GLength(12, 0) mirrors the MaxLength of ucs, and the getter hands 12 to
            /// GString.Parse.
            /// </summary>
            [GLength(12, 0)]
            public GString ucs
            {
                get { return GString.Parse(this["ucs"], Table.Columns["ucs"].MaxLength, true); }
                set { SetValue("ucs", value); }
            }

            /// <summary>
            /// drd is handled like rok: GInt16.Parse with a true flag on read, and conversion to
            /// Int16 on write.
            /// </summary>
            public GInt16 drd
            {
                get { return GInt16.Parse(this["drd"], true); }
                set { SetValue("drd", value); }
            }

            /// <summary>
            /// The column is unbounded, so the getter passes MaxLength -1 to GString.Parse; the
            /// same holds for every ue and te property below.
            /// </summary>
            public GString uea_0
            {
                get { return GString.Parse(this["uea_0"], Table.Columns["uea_0"].MaxLength, true); }
                set { SetValue("uea_0", value); }
            }

            /// <summary>
            /// Each _1 property names its own column twice. If a copied property kept the _0 name,
            /// it would read and write its partner's column instead.
            /// </summary>
            public GString uea_1
            {
                get { return GString.Parse(this["uea_1"], Table.Columns["uea_1"].MaxLength, true); }
                set { SetValue("uea_1", value); }
            }

            public GString ueb_0
            {
                get { return GString.Parse(this["ueb_0"], Table.Columns["ueb_0"].MaxLength, true); }
                set { SetValue("ueb_0", value); }
            }

            public GString ueb_1
            {
                get { return GString.Parse(this["ueb_1"], Table.Columns["ueb_1"].MaxLength, true); }
                set { SetValue("ueb_1", value); }
            }

            public GString uec_0
            {
                get { return GString.Parse(this["uec_0"], Table.Columns["uec_0"].MaxLength, true); }
                set { SetValue("uec_0", value); }
            }

            public GString uec_1
            {
                get { return GString.Parse(this["uec_1"], Table.Columns["uec_1"].MaxLength, true); }
                set { SetValue("uec_1", value); }
            }

            public GString ued_0
            {
                get { return GString.Parse(this["ued_0"], Table.Columns["ued_0"].MaxLength, true); }
                set { SetValue("ued_0", value); }
            }

            public GString ued_1
            {
                get { return GString.Parse(this["ued_1"], Table.Columns["ued_1"].MaxLength, true); }
                set { SetValue("ued_1", value); }
            }

            public GString uee_0
            {
                get { return GString.Parse(this["uee_0"], Table.Columns["uee_0"].MaxLength, true); }
                set { SetValue("uee_0", value); }
            }

            public GString uee_1
            {
                get { return GString.Parse(this["uee_1"], Table.Columns["uee_1"].MaxLength, true); }
                set { SetValue("uee_1", value); }
            }

            public GString uef_0
            {
                get { return GString.Parse(this["uef_0"], Table.Columns["uef_0"].MaxLength, true); }
                set { SetValue("uef_0", value); }
            }

            public GString uef_1
            {
                get { return GString.Parse(this["uef_1"], Table.Columns["uef_1"].MaxLength, true); }
                set { SetValue("uef_1", value); }
            }

            /// <summary>
            /// ueg_0 and ueg_1 sit at ordinals 16 and 17 and follow the same pattern as the pairs
            /// above.
            /// </summary>
            public GString ueg_0
            {
                get { return GString.Parse(this["ueg_0"], Table.Columns["ueg_0"].MaxLength, true); }
                set { SetValue("ueg_0", value); }
            }

            public GString ueg_1
            {
                get { return GString.Parse(this["ueg_1"], Table.Columns["ueg_1"].MaxLength, true); }
                set { SetValue("ueg_1", value); }
            }

            public GString ueh_0
            {
                get { return GString.Parse(this["ueh_0"], Table.Columns["ueh_0"].MaxLength, true); }
                set { SetValue("ueh_0", value); }
            }

            public GString ueh_1
            {
                get { return GString.Parse(this["ueh_1"], Table.Columns["ueh_1"].MaxLength, true); }
                set { SetValue("ueh_1", value); }
            }

            public GString uei_0
            {
                get { return GString.Parse(this["uei_0"], Table.Columns["uei_0"].MaxLength, true); }
                set { SetValue("uei_0", value); }
            }

            public GString uei_1
            {
                get { return GString.Parse(this["uei_1"], Table.Columns["uei_1"].MaxLength, true); }
                set { SetValue("uei_1", value); }
            }

            public GString uej_0
            {
                get { return GString.Parse(this["uej_0"], Table.Columns["uej_0"].MaxLength, true); }
                set { SetValue("uej_0", value); }
            }

            public GString uej_1
            {
                get { return GString.Parse(this["uej_1"], Table.Columns["uej_1"].MaxLength, true); }
                set { SetValue("uej_1", value); }
            }

            public GString uek_0
            {
                get { return GString.Parse(this["uek_0"], Table.Columns["uek_0"].MaxLength, true); }
                set { SetValue("uek_0", value); }
            }

            public GString uek_1
            {
                get { return GString.Parse(this["uek_1"], Table.Columns["uek_1"].MaxLength, true); }
                set { SetValue("uek_1", value); }
            }

            public GString uel_0
            {
                get { return GString.Parse(this["uel_0"], Table.Columns["uel_0"].MaxLength, true); }
                set { SetValue("uel_0", value); }
            }

            public GString uel_1
            {
                get { return GString.Parse(this["uel_1"], Table.Columns["uel_1"].MaxLength, true); }
                set { SetValue("uel_1", value); }
            }

            public GString uem_0
            {
                get { return GString.Parse(this["uem_0"], Table.Columns["uem_0"].MaxLength, true); }
                set { SetValue("uem_0", value); }
            }

            public GString uem_1
            {
                get { return GString.Parse(this["uem_1"], Table.Columns["uem_1"].MaxLength, true); }
                set { SetValue("uem_1", value); }
            }

            /// <summary>
            /// uen_0 and uen_1 close the ue block at ordinals 30 and 31.
            /// </summary>
            public GString uen_0
            {
                get { return GString.Parse(this["uen_0"], Table.Columns["uen_0"].MaxLength, true); }
                set { SetValue("uen_0", value); }
            }

            public GString uen_1
            {
                get { return GString.Parse(this["uen_1"], Table.Columns["uen_1"].MaxLength, true); }
                set { SetValue("uen_1", value); }
            }

            /// <summary>
            /// te0_0 opens the second block at ordinal 32; its getter and setter work exactly like
            /// the ue ones.
            /// </summary>
            public GString te0_0
            {
                get { return GString.Parse(this["te0_0"], Table.Columns["te0_0"].MaxLength, true); }
                set { SetValue("te0_0", value); }
            }

            public GString te0_1
            {
                get { return GString.Parse(this["te0_1"], Table.Columns["te0_1"].MaxLength, true); }
                set { SetValue("te0_1", value); }
            }

            public GString te1_0
            {
                get { return GString.Parse(this["te1_0"], Table.Columns["te1_0"].MaxLength, true); }
                set { SetValue("te1_0", value); }
            }

            public GString te1_1
            {
                get { return GString.Parse(this["te1_1"], Table.Columns["te1_1"].MaxLength, true); }
                set { SetValue("te1_1", value); }
            }

            public GString te2_0
            {
                get { return GString.Parse(this["te2_0"], Table.Columns["te2_0"].MaxLength, true); }
                set { SetValue("te2_0", value); }
            }

            public GString te2_1
            {
                get { return GString.Parse(this["te2_1"], Table.Columns["te2_1"].MaxLength, true); }
                set { SetValue("te2_1", value); }
            }

            public GString te3_0
            {
                get { return GString.Parse(this["te3_0"], Table.Columns["te3_0"].MaxLength, true); }
                set { SetValue("te3_0", value); }
            }

            public GString te3_1
            {
                get { return GString.Parse(this["te3_1"], Table.Columns["te3_1"].MaxLength, true); }
                set { SetValue("te3_1", value); }
            }

            public GString te4_0
            {
                get { return GString.Parse(this["te4_0"], Table.Columns["te4_0"].MaxLength, true); }
                set { SetValue("te4_0", value); }
            }

            public GString te4_1
            {
                get { return GString.Parse(this["te4_1"], Table.Columns["te4_1"].MaxLength, true); }
                set { SetValue("te4_1", value); }
            }

            /// <summary>
            /// The te5 pair sits at ordinals 42 and 43.
            /// </summary>
            public GString te5_0
            {
                get { return GString.Parse(this["te5_0"], Table.Columns["te5_0"].MaxLength, true); }
                set { SetValue("te5_0", value); }
            }

            public GString te5_1
            {
                get { return GString.Parse(this["te5_1"], Table.Columns["te5_1"].MaxLength, true); }
                set { SetValue("te5_1", value); }
            }

            public GString te6_0
            {
                get { return GString.Parse(this["te6_0"], Table.Columns["te6_0"].MaxLength, true); }
                set { SetValue("te6_0", value); }
            }

            public GString te6_1
            {
                get { return GString.Parse(this["te6_1"], Table.Columns["te6_1"].MaxLength, true); }
                set { SetValue("te6_1", value); }
            }

            public GString te7_0
            {
                get { return GString.Parse(this["te7_0"], Table.Columns["te7_0"].MaxLength, true); }
                set { SetValue("te7_0", value); }
            }

            public GString te7_1
            {
                get { return GString.Parse(this["te7_1"], Table.Columns["te7_1"].MaxLength, true); }
                set { SetValue("te7_1", value); }
            }

            public GString te8_0
            {
                get { return GString.Parse(this["te8_0"], Table.Columns["te8_0"].MaxLength, true); }
                set { SetValue("te8_0", value); }
            }

            public GString te8_1
            {
                get { return GString.Parse(this["te8_1"], Table.Columns["te8_1"].MaxLength, true); }
                set { SetValue("te8_1", value); }
            }

            /// <summary>
            /// te9_0 is at ordinal 50, next to its partner te9_1.
            /// </summary>
            public GString te9_0
            {
                get { return GString.Parse(this["te9_0"], Table.Columns["te9_0"].MaxLength, true); }
                set { SetValue("te9_0", value); }
            }

            /// <summary>
            /// te9_1 closes the te block at ordinal 51.
            /// </summary>
            public GString te9_1
            {
                get { return GString.Parse(this["te9_1"], Table.Columns["te9_1"].MaxLength, true); }
                set { SetValue("te9_1", value); }
            }

            /// <summary>
            /// GLength(1, 0) matches MaxLength 1, so the getter passes 1 to GString.Parse, and
            /// DataTable rejects longer strings on set.
            /// </summary>
            [GLength(1, 0)]
            public GString uroven
            {
                get { return GString.Parse(this["uroven"], Table.Columns["uroven"].MaxLength, true); }
                set { SetValue("uroven", value); }
            }

            /// <summary>
            /// Has the same one-character limit as uroven, on its own column.
            /// </summary>
            [GLength(1, 0)]
            public GString uroven2
            {
                get { return GString.Parse(this["uroven2"], Table.Columns["uroven2"].MaxLength, true); }
                set { SetValue("uroven2", value); }
            }

            /// <summary>
            /// The last property, at ordinal 54, read through GInt16.Parse with a true flag.
            /// </summary>
            public GInt16 aktivita
            {
                get { return GInt16.Parse(this["aktivita"], true); }
                set { SetValue("aktivita", value); }
            }

            // A null or IsNull value clears the column; otherwise the base value is stored in the
            // column's type.
            private void SetValue(string column, IGDbType value)
            {
                // Testing for null before IsNull avoids a null dereference. The else branch calls
                // Convert.ChangeType, so a DbValue that is not IConvertible throws
                // InvalidCastException. A value out of range for a short column, such as 40000 for
                // rok, throws OverflowException.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }
    }
}
