/*
 * Holds the results of archive-format checks in memory as a DataSet with two fixed tables, one for
 * the general file-format check and one for the PDF text-layer check, each with its own typed
 * table class and typed row class. The DataSet constructor builds both tables, adds them to Tables
 * and keeps direct references in fields, so the typed properties and Tables reach the same
 * objects. To fill a table, a caller gets a detached row from its New...Row method, sets the typed
 * properties, then calls its Add...Row method. Each row property reads the untyped column value
 * through the matching wrapper type's Parse and writes back the wrapper's DbValue, with null
 * stored as DBNull. The DataTable overrides make the table create the typed row class, which is
 * what lets the indexers and enumerators cast every row without a check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the archive-format checks (IGParCommon lists): the columns GFileFormatCheckDto and GParCheckTxtLayerDto copy from and to their rows.
    /// </summary>
    [Serializable]
    public class ParValidaceArchivnichFormatu : GDataSet
    {
        /// <summary>
        /// Set once in the constructor and never reassigned, so it is the same instance held in
        /// Tables under the name ValidaceArchvinichFormatu.
        /// </summary>
        private ValidaceArchvinichFormatuDataTable tableValidaceArchvinichFormatu;
        /// <summary>
        /// Same arrangement as the field above, for the PDF text-layer table.
        /// </summary>
        private ValidaceTextoveVrstvyPdfDataTable tableValidaceTextoveVrstvyPdf;

        /// <summary>
        /// Every instance, including one built for deserialization, starts with both tables in the
        /// same order: the format table at Tables index 0 and the text-layer table at index 1.
        /// </summary>
        public ParValidaceArchivnichFormatu() : base("ParValidaceArchivnichFormatu")
        {
            tableValidaceArchvinichFormatu = new ValidaceArchvinichFormatuDataTable();
            // Tables.Add throws DuplicateNameException when a table of the same name is already in
            // the set; the two names used here differ, so both adds succeed.
            Tables.Add(tableValidaceArchvinichFormatu);
            tableValidaceTextoveVrstvyPdf = new ValidaceTextoveVrstvyPdfDataTable();
            Tables.Add(tableValidaceTextoveVrstvyPdf);
        }

        /// <summary>
        /// Chaining to this() builds both empty tables and sets the fields before
        /// ReadSerializedData is called with the stream's info and context.
        /// </summary>
        protected ParValidaceArchivnichFormatu(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Read-only, so callers can change the table's rows but cannot swap in a different table.
        /// </summary>
        public ValidaceArchvinichFormatuDataTable ValidaceArchvinichFormatu
        {
            get { return tableValidaceArchvinichFormatu; }
        }

        public ValidaceTextoveVrstvyPdfDataTable ValidaceTextoveVrstvyPdf
        {
            get { return tableValidaceTextoveVrstvyPdf; }
        }

        [Serializable]
        public class ValidaceArchvinichFormatuDataTable : DataTable, IEnumerable<ValidaceArchvinichFormatuRow>
        {
            /// <summary>
            /// Columns are added in this order, so ItemArray and positional access follow it: ixp
            /// is index 0 and konv_plugin index 30. No column sets AllowDBNull to false, a primary
            /// key or a MaxLength, so every column accepts DBNull and MaxLength stays at the
            /// DataColumn default of -1, which is the value the string getters pass on to
            /// GString.Parse.
            /// </summary>
            public ValidaceArchvinichFormatuDataTable() : base("ValidaceArchvinichFormatu")
            {
                Columns.Add(new DataColumn("ixp", typeof(string)));
                Columns.Add(new DataColumn("typ_elp", typeof(short)));
                Columns.Add(new DataColumn("ixb", typeof(string)));
                Columns.Add(new DataColumn("ixs_ulo", typeof(string)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_mpd", typeof(DateTime)));
                Columns.Add(new DataColumn("sel_row", typeof(bool)));
                Columns.Add(new DataColumn("stat_code", typeof(short)));
                Columns.Add(new DataColumn("stat_text", typeof(string)));
                Columns.Add(new DataColumn("popis", typeof(string)));
                Columns.Add(new DataColumn("soubor", typeof(string)));
                Columns.Add(new DataColumn("ixs_su_akt", typeof(string)));
                Columns.Add(new DataColumn("soubor_pri", typeof(string)));
                Columns.Add(new DataColumn("kov_typ_soub", typeof(string)));
                // ser_cislo is short here but int in the text-layer table: a value of 40000 taken
                // from that table is rejected with an ArgumentException when assigned to this
                // column, while every short value fits the other way.
                Columns.Add(new DataColumn("ser_cislo", typeof(short)));
                Columns.Add(new DataColumn("pdf_version", typeof(string)));
                Columns.Add(new DataColumn("pdf_type", typeof(string)));
                // Each of the three checker blocks (ALC, Dyna, PdfTools) is a short result plus a
                // status string and an error string; nothing in this class ties them together, so
                // the caller keeps them consistent.
                Columns.Add(new DataColumn("resultALC", typeof(short)));
                Columns.Add(new DataColumn("stat_ALC", typeof(string)));
                Columns.Add(new DataColumn("errALC", typeof(string)));
                Columns.Add(new DataColumn("resultDyna", typeof(short)));
                Columns.Add(new DataColumn("stat_Dyna", typeof(string)));
                Columns.Add(new DataColumn("errDyna", typeof(string)));
                Columns.Add(new DataColumn("chyba", typeof(string)));
                Columns.Add(new DataColumn("resultPdfTools", typeof(short)));
                Columns.Add(new DataColumn("stat_PdfTools", typeof(string)));
                Columns.Add(new DataColumn("errPdfTools", typeof(string)));
                Columns.Add(new DataColumn("pronom_id", typeof(short)));
                Columns.Add(new DataColumn("nazev_rf_vlozil", typeof(string)));
                Columns.Add(new DataColumn("dat_vlozeni", typeof(DateTime)));
                Columns.Add(new DataColumn("konv_plugin", typeof(short)));
            }

            /// <summary>
            /// Used by binary deserialization: DataTable's serialization constructor restores
            /// columns and rows from the stream, so the Columns.Add list in the public constructor
            /// does not run on this path.
            /// </summary>
            protected ValidaceArchvinichFormatuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table the typed
            /// class; an index outside 0 to Count - 1 throws IndexOutOfRangeException.
            /// </summary>
            public ValidaceArchvinichFormatuRow this[int index]
            {
                get { return (ValidaceArchvinichFormatuRow)Rows[index]; }
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges, so Count and the
            /// indexer can reach rows whose column values throw DeletedRowInaccessibleException
            /// when read.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The returned row has this table's schema but is detached; it is not in Rows, not
            /// counted and not enumerated until AddValidaceArchvinichFormatuRow is called with it.
            /// </summary>
            public ValidaceArchvinichFormatuRow NewValidaceArchvinichFormatuRow()
            {
                return (ValidaceArchvinichFormatuRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException when the row already belongs to this or another
            /// table, so each new row must be added exactly once.
            /// </summary>
            public void AddValidaceArchvinichFormatuRow(ValidaceArchvinichFormatuRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets foreach and LINQ see typed rows without casting; it walks Rows lazily, so rows
            /// in Deleted state are yielded as well.
            /// </summary>
            public IEnumerator<ValidaceArchvinichFormatuRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (ValidaceArchvinichFormatuRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// DataTable calls CreateInstance when it clones or copies itself, so Clone and Copy
            /// return this typed table with the typed row factory rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ValidaceArchvinichFormatuDataTable();
            }

            /// <summary>
            /// NewRow, and Rows.Add with an object array, both build rows through this override,
            /// which is why every row held by this table is the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ValidaceArchvinichFormatuRow(builder);
            }

            /// <summary>
            /// Tells DataTable which element type to use when it builds row arrays, such as the
            /// result of Select, so those arrays hold the typed rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ValidaceArchvinichFormatuRow);
            }
        }

        /// <summary>
        /// Each property maps one column by name to a wrapper type: string columns to GString,
        /// short to GInt16, DateTime to GDateTime and bool to GBoolean. Getters call Parse on every
        /// read; the row changes only through the setters.
        /// </summary>
        public class ValidaceArchvinichFormatuRow : GDataRow
        {
            /// <summary>
            /// Internal, so code outside this assembly cannot build a row directly and must go
            /// through the table's NewValidaceArchvinichFormatuRow.
            /// </summary>
            internal ValidaceArchvinichFormatuRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp
            {
                // The column name in each indexer must match the name added in the table
                // constructor exactly; a mismatch compiles and only throws ArgumentException when
                // the property is first used.
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                // A null wrapper stores DBNull.Value; otherwise DbValue is stored and DataColumn
                // converts it to the column's type or throws ArgumentException if it cannot.
                set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; }
            }

            /// <summary>
            /// Backed by a short column, so a DbValue outside the Int16 range of -32768 to 32767
            /// fails on assignment.
            /// </summary>
            public GInt16 typ_elp
            {
                get { return GInt16.Parse(this["typ_elp"]); }
                set { this["typ_elp"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixb
            {
                get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); }
                set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixs_ulo
            {
                get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); }
                set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GDateTime dat_mpd
            {
                get { return GDateTime.Parse(this["dat_mpd"]); }
                set { this["dat_mpd"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GBoolean sel_row
            {
                get { return GBoolean.Parse(this["sel_row"]); }
                set { this["sel_row"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 stat_code
            {
                get { return GInt16.Parse(this["stat_code"]); }
                set { this["stat_code"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString stat_text
            {
                get { return GString.Parse(this["stat_text"], Table.Columns["stat_text"].MaxLength, true); }
                set { this["stat_text"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { this["popis"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString soubor
            {
                get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); }
                set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixs_su_akt
            {
                get { return GString.Parse(this["ixs_su_akt"], Table.Columns["ixs_su_akt"].MaxLength, true); }
                set { this["ixs_su_akt"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString soubor_pri
            {
                get { return GString.Parse(this["soubor_pri"], Table.Columns["soubor_pri"].MaxLength, true); }
                set { this["soubor_pri"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString kov_typ_soub
            {
                get { return GString.Parse(this["kov_typ_soub"], Table.Columns["kov_typ_soub"].MaxLength, true); }
                set { this["kov_typ_soub"] = value == null ? DBNull.Value : value.DbValue; }
            }

            /// <summary>
            /// GInt16 here matches the short column; the same-named property on the text-layer row
            /// is GInt32.
            /// </summary>
            public GInt16 ser_cislo
            {
                get { return GInt16.Parse(this["ser_cislo"]); }
                set { this["ser_cislo"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString pdf_version
            {
                get { return GString.Parse(this["pdf_version"], Table.Columns["pdf_version"].MaxLength, true); }
                set { this["pdf_version"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString pdf_type
            {
                get { return GString.Parse(this["pdf_type"], Table.Columns["pdf_type"].MaxLength, true); }
                set { this["pdf_type"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 resultALC
            {
                get { return GInt16.Parse(this["resultALC"]); }
                set { this["resultALC"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString stat_ALC
            {
                get { return GString.Parse(this["stat_ALC"], Table.Columns["stat_ALC"].MaxLength, true); }
                set { this["stat_ALC"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString errALC
            {
                get { return GString.Parse(this["errALC"], Table.Columns["errALC"].MaxLength, true); }
                set { this["errALC"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 resultDyna
            {
                get { return GInt16.Parse(this["resultDyna"]); }
                set { this["resultDyna"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString stat_Dyna
            {
                get { return GString.Parse(this["stat_Dyna"], Table.Columns["stat_Dyna"].MaxLength, true); }
                set { this["stat_Dyna"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString errDyna
            {
                get { return GString.Parse(this["errDyna"], Table.Columns["errDyna"].MaxLength, true); }
                set { this["errDyna"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString chyba
            {
                get { return GString.Parse(this["chyba"], Table.Columns["chyba"].MaxLength, true); }
                set { this["chyba"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 resultPdfTools
            {
                get { return GInt16.Parse(this["resultPdfTools"]); }
                set { this["resultPdfTools"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString stat_PdfTools
            {
                get { return GString.Parse(this["stat_PdfTools"], Table.Columns["stat_PdfTools"].MaxLength, true); }
                set { this["stat_PdfTools"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString errPdfTools
            {
                get { return GString.Parse(this["errPdfTools"], Table.Columns["errPdfTools"].MaxLength, true); }
                set { this["errPdfTools"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 pronom_id
            {
                get { return GInt16.Parse(this["pronom_id"]); }
                set { this["pronom_id"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString nazev_rf_vlozil
            {
                get { return GString.Parse(this["nazev_rf_vlozil"], Table.Columns["nazev_rf_vlozil"].MaxLength, true); }
                set { this["nazev_rf_vlozil"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GDateTime dat_vlozeni
            {
                get { return GDateTime.Parse(this["dat_vlozeni"]); }
                set { this["dat_vlozeni"] = value == null ? DBNull.Value : value.DbValue; }
            }

            /// <summary>
            /// Last column of the table, index 30 in ItemArray; adding a column after it keeps the
            /// existing positions unchanged.
            /// </summary>
            public GInt16 konv_plugin
            {
                get { return GInt16.Parse(this["konv_plugin"]); }
                set { this["konv_plugin"] = value == null ? DBNull.Value : value.DbValue; }
            }
        }

        [Serializable]
        public class ValidaceTextoveVrstvyPdfDataTable : DataTable, IEnumerable<ValidaceTextoveVrstvyPdfRow>
        {
            /// <summary>
            /// The first fourteen columns repeat the format table's names and types, except that
            /// ser_cislo is int, followed by chyba; the PDF version and type, the per-checker
            /// result, status and error columns, pronom_id, the insert columns and konv_plugin do
            /// not exist here.
            /// </summary>
            public ValidaceTextoveVrstvyPdfDataTable() : base("ValidaceTextoveVrstvyPdf")
            {
                Columns.Add(new DataColumn("ixp", typeof(string)));
                Columns.Add(new DataColumn("typ_elp", typeof(short)));
                Columns.Add(new DataColumn("ixb", typeof(string)));
                Columns.Add(new DataColumn("ixs_ulo", typeof(string)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("dat_mpd", typeof(DateTime)));
                Columns.Add(new DataColumn("sel_row", typeof(bool)));
                Columns.Add(new DataColumn("stat_code", typeof(short)));
                Columns.Add(new DataColumn("stat_text", typeof(string)));
                Columns.Add(new DataColumn("popis", typeof(string)));
                Columns.Add(new DataColumn("soubor", typeof(string)));
                Columns.Add(new DataColumn("ixs_su_akt", typeof(string)));
                Columns.Add(new DataColumn("soubor_pri", typeof(string)));
                Columns.Add(new DataColumn("kov_typ_soub", typeof(string)));
                // int here versus short in the format table; copying 40000 from this column to the
                // other table fails, the reverse always fits.
                Columns.Add(new DataColumn("ser_cislo", typeof(int)));
                Columns.Add(new DataColumn("chyba", typeof(string)));
            }

            /// <summary>
            /// Binary deserialization path; columns and rows come from the stream, not from the
            /// public constructor.
            /// </summary>
            protected ValidaceTextoveVrstvyPdfDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            /// <summary>
            /// The cast is guaranteed by NewRowFromBuilder below; an out-of-range index throws
            /// IndexOutOfRangeException.
            /// </summary>
            public ValidaceTextoveVrstvyPdfRow this[int index]
            {
                get { return (ValidaceTextoveVrstvyPdfRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns a detached row; it reaches the table only through
            /// AddValidaceTextoveVrstvyPdfRow.
            /// </summary>
            public ValidaceTextoveVrstvyPdfRow NewValidaceTextoveVrstvyPdfRow()
            {
                return (ValidaceTextoveVrstvyPdfRow)NewRow();
            }

            /// <summary>
            /// Throws ArgumentException when the row already belongs to a table, so a row cannot be
            /// added twice or moved here from the other table.
            /// </summary>
            public void AddValidaceTextoveVrstvyPdfRow(ValidaceTextoveVrstvyPdfRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Yields every entry in Rows, including rows in Deleted state, whose column values
            /// cannot be read.
            /// </summary>
            public IEnumerator<ValidaceTextoveVrstvyPdfRow> GetEnumerator()
            {
                foreach (DataRow row in Rows)
                    yield return (ValidaceTextoveVrstvyPdfRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Keeps Clone and Copy typed, so the copied table still produces
            /// ValidaceTextoveVrstvyPdfRow rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ValidaceTextoveVrstvyPdfDataTable();
            }

            /// <summary>
            /// Every row this table creates goes through this factory, so the casts in the indexer
            /// and enumerator never fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ValidaceTextoveVrstvyPdfRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ValidaceTextoveVrstvyPdfRow);
            }
        }

        /// <summary>
        /// Shares only GDataRow with the format row class, so code handling both tables reads
        /// same-named columns through two different properties, and ser_cislo has a different type
        /// on each.
        /// </summary>
        public class ValidaceTextoveVrstvyPdfRow : GDataRow
        {
            internal ValidaceTextoveVrstvyPdfRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp
            {
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
                set { this["ixp"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 typ_elp
            {
                get { return GInt16.Parse(this["typ_elp"]); }
                set { this["typ_elp"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixb
            {
                get { return GString.Parse(this["ixb"], Table.Columns["ixb"].MaxLength, true); }
                set { this["ixb"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixs_ulo
            {
                get { return GString.Parse(this["ixs_ulo"], Table.Columns["ixs_ulo"].MaxLength, true); }
                set { this["ixs_ulo"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GDateTime dat_zmena
            {
                get { return GDateTime.Parse(this["dat_zmena"]); }
                set { this["dat_zmena"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GDateTime dat_mpd
            {
                get { return GDateTime.Parse(this["dat_mpd"]); }
                set { this["dat_mpd"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GBoolean sel_row
            {
                get { return GBoolean.Parse(this["sel_row"]); }
                set { this["sel_row"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GInt16 stat_code
            {
                get { return GInt16.Parse(this["stat_code"]); }
                set { this["stat_code"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString stat_text
            {
                get { return GString.Parse(this["stat_text"], Table.Columns["stat_text"].MaxLength, true); }
                set { this["stat_text"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString popis
            {
                get { return GString.Parse(this["popis"], Table.Columns["popis"].MaxLength, true); }
                set { this["popis"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString soubor
            {
                get { return GString.Parse(this["soubor"], Table.Columns["soubor"].MaxLength, true); }
                set { this["soubor"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString ixs_su_akt
            {
                get { return GString.Parse(this["ixs_su_akt"], Table.Columns["ixs_su_akt"].MaxLength, true); }
                set { this["ixs_su_akt"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString soubor_pri
            {
                get { return GString.Parse(this["soubor_pri"], Table.Columns["soubor_pri"].MaxLength, true); }
                set { this["soubor_pri"] = value == null ? DBNull.Value : value.DbValue; }
            }

            public GString kov_typ_soub
            {
                get { return GString.Parse(this["kov_typ_soub"], Table.Columns["kov_typ_soub"].MaxLength, true); }
                set { this["kov_typ_soub"] = value == null ? DBNull.Value : value.DbValue; }
            }

            /// <summary>
            /// GInt32 matches this table's int column; GInt32.Parse reads the stored value on every
            /// access.
            /// </summary>
            public GInt32 ser_cislo
            {
                get { return GInt32.Parse(this["ser_cislo"]); }
                set { this["ser_cislo"] = value == null ? DBNull.Value : value.DbValue; }
            }

            /// <summary>
            /// chyba is the only free-text result column in this table, since it has no per-checker
            /// status or error columns.
            /// </summary>
            public GString chyba
            {
                get { return GString.Parse(this["chyba"], Table.Columns["chyba"].MaxLength, true); }
                set { this["chyba"] = value == null ? DBNull.Value : value.DbValue; }
            }
        }
    }
}
