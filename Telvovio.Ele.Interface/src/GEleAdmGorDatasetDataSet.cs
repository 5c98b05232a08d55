/*
 * Defines a typed DataSet of seven storage-administration tables, each built with fixed columns,
 * types and string lengths in its constructor. The dataset constructor creates every table once
 * and adds it to Tables, and the typed properties return those same instances. WFLCTSR, WFLVULS
 * and WFLSULZ are plain DataTable subclasses read by column name. The other four derive from
 * TypedTableBase and pair with row classes whose properties read and write the columns of the same
 * name through the GEleDataRow helpers. No keys or relations are declared, so matching values such
 * as SERVER_NAME or IXS_ULZ across tables are not checked here.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// The storage configuration for the administration: server types (WFLCTSR), storage places
    /// (WFLSULZ) and their cancellations (WFLVULS), the servers (WFLSSER) and disks (WFLSDIS) and the
    /// servers (WFLSSEZ) and disks (WFLSDIZ) of the alternative (mirror) storage. MIRROR_EXISTS is 10
    /// on a disk that has a mirror.
    /// </summary>
    [Serializable]
    public class GEleAdmGorDatasetDataSet : GDataSet
    {
        /// <summary>
        /// Each field holds the same table object that sits in Tables, so rows added through a
        /// property are visible through Tables by name, and rows added through Tables show up in
        /// the property.
        /// </summary>
        private WFLCTSRDataTable tableWFLCTSR;
        private WFLVULSDataTable tableWFLVULS;
        private WFLSULZDataTable tableWFLSULZ;
        private WFLSSERDataTable tableWFLSSER;
        private WFLSDISDataTable tableWFLSDIS;
        private WFLSSEZDataTable tableWFLSSEZ;
        private WFLSDIZDataTable tableWFLSDIZ;

        public GEleAdmGorDatasetDataSet() : base("GEleAdmGorDatasetDataSet")
        {
            // Tables are added in this fixed order, so Tables[0] is WFLCTSR and Tables[6] is
            // WFLSDIZ; code that reads tables by index depends on it.
            tableWFLCTSR = new WFLCTSRDataTable();
            Tables.Add(tableWFLCTSR);
            tableWFLVULS = new WFLVULSDataTable();
            Tables.Add(tableWFLVULS);
            tableWFLSULZ = new WFLSULZDataTable();
            Tables.Add(tableWFLSULZ);
            tableWFLSSER = new WFLSSERDataTable();
            Tables.Add(tableWFLSSER);
            tableWFLSDIS = new WFLSDISDataTable();
            Tables.Add(tableWFLSDIS);
            tableWFLSSEZ = new WFLSSEZDataTable();
            Tables.Add(tableWFLSSEZ);
            tableWFLSDIZ = new WFLSDIZDataTable();
            Tables.Add(tableWFLSDIZ);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so all seven tables and their columns exist
        /// before ReadSerializedData is called.
        /// </summary>
        protected GEleAdmGorDatasetDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// The table fields are set only in the constructor, so each property returns the same
        /// instance for the life of the dataset.
        /// </summary>
        public WFLCTSRDataTable WFLCTSR
        {
            get { return tableWFLCTSR; }
        }

        public WFLVULSDataTable WFLVULS
        {
            get { return tableWFLVULS; }
        }

        public WFLSULZDataTable WFLSULZ
        {
            get { return tableWFLSULZ; }
        }

        public WFLSSERDataTable WFLSSER
        {
            get { return tableWFLSSER; }
        }

        public WFLSDISDataTable WFLSDIS
        {
            get { return tableWFLSDIS; }
        }

        public WFLSSEZDataTable WFLSSEZ
        {
            get { return tableWFLSSEZ; }
        }

        public WFLSDIZDataTable WFLSDIZ
        {
            get { return tableWFLSDIZ; }
        }

        /// <summary>
        /// No row class: rows are plain DataRow and are read by column name, so row["TYP_SRV"]
        /// yields a boxed short or DBNull.
        /// </summary>
        [Serializable]
        public class WFLCTSRDataTable : DataTable
        {
            public WFLCTSRDataTable() : base("WFLCTSR")
            {
                // A short column holds -32768 to 32767; a value outside that range cannot be
                // stored in it.
                Columns.Add(new DataColumn("TYP_SRV", typeof(short)));
                // MaxLength makes DataColumn refuse longer strings with an ArgumentException, so a
                // 51-character text cannot be stored here.
                Columns.Add(new DataColumn("TYP_SRV_TXT", typeof(string)) { MaxLength = 50 });
            }

            /// <summary>
            /// The base serialization constructor restores columns and rows from the stream, so no
            /// columns are added here.
            /// </summary>
            protected WFLCTSRDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Clone and Copy create the new table through CreateInstance, so a copy keeps this
            /// subtype and its columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFLCTSRDataTable();
            }
        }

        [Serializable]
        public class WFLVULSDataTable : DataTable
        {
            /// <summary>
            /// WFLVULS shares IXS_ULZ, at 12 characters, with WFLSULZ and WFLSDIS; nothing in the
            /// dataset ties the values together.
            /// </summary>
            public WFLVULSDataTable() : base("WFLVULS")
            {
                Columns.Add(new DataColumn("IXS_TRE", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("IXS_ULZ", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("POZNAMKA", typeof(string)) { MaxLength = 50 });
                // No default value is set on AKTIVITA or any other column, so a new row holds
                // DBNull until each one is assigned.
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
                Columns.Add(new DataColumn("DAT_ZMENA", typeof(DateTime)));
                Columns.Add(new DataColumn("ZMENU_PROV", typeof(string)) { MaxLength = 12 });
                // NAZEV allows 254 characters here but only 50 in WFLSULZ, so copying a name from
                // here to there can fail.
                Columns.Add(new DataColumn("NAZEV", typeof(string)) { MaxLength = 254 });
            }

            protected WFLVULSDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// A copy of WFLVULS made by Clone or Copy is again a WFLVULSDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFLVULSDataTable();
            }
        }

        [Serializable]
        public class WFLSULZDataTable : DataTable
        {
            public WFLSULZDataTable() : base("WFLSULZ")
            {
                // IXS_ULZ is the first column, so ItemArray[0] of a WFLSULZ row is its value.
                Columns.Add(new DataColumn("IXS_ULZ", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("NAZEV", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("POZNAMKA", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
                Columns.Add(new DataColumn("DAT_ZMENA", typeof(DateTime)));
                Columns.Add(new DataColumn("ZMENU_PROV", typeof(string)) { MaxLength = 12 });
                // PRIZ_PUB, PRIZ_UD and PRIZ_VYCET are separate short columns, each holding DBNull
                // on a new row until set.
                Columns.Add(new DataColumn("PRIZ_PUB", typeof(short)));
                Columns.Add(new DataColumn("PRIZ_UD", typeof(short)));
                Columns.Add(new DataColumn("PRIZ_VYCET", typeof(short)));
            }

            protected WFLSULZDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new WFLSULZDataTable();
            }
        }

        /// <summary>
        /// Typed table: TypedTableBase adds typed enumeration of WFLSSERRow, and the overrides
        /// below make every row this table creates a WFLSSERRow.
        /// </summary>
        [Serializable]
        public class WFLSSERDataTable : TypedTableBase<WFLSSERRow>
        {
            public WFLSSERDataTable()
            {
                // TableName is assigned here because this base class is built without a name.
                TableName = "WFLSSER";
                // Column order here sets the ItemArray order, for example ItemArray[3] is TYP_SRV,
                // so reordering changes every positional read.
                Columns.Add(new DataColumn("SERVER_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("NAZEV", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("POZNAMKA", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("TYP_SRV", typeof(short)));
                Columns.Add(new DataColumn("LDB", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("PDB", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("PRIORITA", typeof(short)));
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
                Columns.Add(new DataColumn("DAT_ZMENA", typeof(DateTime)));
                Columns.Add(new DataColumn("ZMENU_PROV", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("TYP_EPS", typeof(short)));
                // SERVER_NAME is limited to 30 characters and SERVER_NAME_FYZ to 254, so a long
                // name fits only the second.
                Columns.Add(new DataColumn("SERVER_NAME_FYZ", typeof(string)) { MaxLength = 254 });
            }

            protected WFLSSERDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of this table a WFLSSERRow;
            /// an index outside 0..Count-1 throws IndexOutOfRangeException.
            /// </summary>
            public WFLSSERRow this[int index]
            {
                get { return (WFLSSERRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow returns a detached row with DBNull in every column; it joins the table only
            /// when passed to AddWFLSSERRow.
            /// </summary>
            public WFLSSERRow NewWFLSSERRow()
            {
                return (WFLSSERRow)NewRow();
            }

            /// <summary>
            /// Rows.Add rejects a row that already belongs to a table, this one included, so a row
            /// cannot be added twice.
            /// </summary>
            public void AddWFLSSERRow(WFLSSERRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Tells the base table which row class it holds, which it uses for the row arrays that
            /// Select returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(WFLSSERRow);
            }

            /// <summary>
            /// NewRow calls this hook, which is how each new row becomes a WFLSSERRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WFLSSERRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build the new table here, so the copy is again a WFLSSERDataTable
                // with typed rows.
                return new WFLSSERDataTable();
            }
        }

        /// <summary>
        /// Each property reads and writes the column of the same name; the name strings must match
        /// the Columns.Add names, since an unknown name makes the row indexer throw
        /// ArgumentException.
        /// </summary>
        [Serializable]
        public class WFLSSERRow : GEleDataRow
        {
            /// <summary>
            /// Internal, so outside this assembly rows come only from the table's NewRow methods.
            /// </summary>
            internal WFLSSERRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString SERVER_NAME
            {
                get { return GetString("SERVER_NAME"); }
                set { SetValue("SERVER_NAME", value); }
            }

            public GString NAZEV
            {
                get { return GetString("NAZEV"); }
                set { SetValue("NAZEV", value); }
            }

            public GString POZNAMKA
            {
                get { return GetString("POZNAMKA"); }
                set { SetValue("POZNAMKA", value); }
            }

            public GInt16 TYP_SRV
            {
                // The row indexer yields the stored object, a boxed short or DBNull, which
                // GInt16.Parse receives as is.
                get { return GInt16.Parse(this["TYP_SRV"]); }
                set { SetValue("TYP_SRV", value); }
            }

            public GString LDB
            {
                get { return GetString("LDB"); }
                set { SetValue("LDB", value); }
            }

            public GString PDB
            {
                get { return GetString("PDB"); }
                set { SetValue("PDB", value); }
            }

            public GInt16 PRIORITA
            {
                // PRIORITA and AKTIVITA read like TYP_SRV: the stored short or DBNull goes to
                // GInt16.Parse.
                get { return GInt16.Parse(this["PRIORITA"]); }
                set { SetValue("PRIORITA", value); }
            }

            public GInt16 AKTIVITA
            {
                get { return GInt16.Parse(this["AKTIVITA"]); }
                set { SetValue("AKTIVITA", value); }
            }

            public GDateTime DAT_ZMENA
            {
                // DAT_ZMENA reads the boxed DateTime or DBNull in the same way, through
                // GDateTime.Parse.
                get { return GDateTime.Parse(this["DAT_ZMENA"]); }
                set { SetValue("DAT_ZMENA", value); }
            }

            public GString ZMENU_PROV
            {
                get { return GetString("ZMENU_PROV"); }
                set { SetValue("ZMENU_PROV", value); }
            }

            public GInt16 TYP_EPS
            {
                get { return GInt16.Parse(this["TYP_EPS"]); }
                set { SetValue("TYP_EPS", value); }
            }

            public GString SERVER_NAME_FYZ
            {
                get { return GetString("SERVER_NAME_FYZ"); }
                set { SetValue("SERVER_NAME_FYZ", value); }
            }

        }

        /// <summary>
        /// The widest table, with 24 columns and a typed row class built the same way as WFLSSER.
        /// </summary>
        [Serializable]
        public class WFLSDISDataTable : TypedTableBase<WFLSDISRow>
        {
            public WFLSDISDataTable()
            {
                TableName = "WFLSDIS";
                Columns.Add(new DataColumn("SERVER_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("DISK_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("POZNAMKA", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("TYP_MEDIA", typeof(short)));
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
                // The size columns are decimal, so VEL_MAX, VEL_FREE, VEL_MIN and the DIR_VEL pair
                // keep exact values without rounding.
                Columns.Add(new DataColumn("VEL_MAX", typeof(decimal)));
                Columns.Add(new DataColumn("VEL_FREE", typeof(decimal)));
                Columns.Add(new DataColumn("VEL_MIN", typeof(decimal)));
                // FILES_MAX is the only int column, which is why its row property uses GInt32
                // instead of GInt16.
                Columns.Add(new DataColumn("FILES_MAX", typeof(int)));
                Columns.Add(new DataColumn("DIR_VEL_MAX", typeof(decimal)));
                Columns.Add(new DataColumn("DIR_VEL_MIN", typeof(decimal)));
                Columns.Add(new DataColumn("PRIZ_RO", typeof(short)));
                Columns.Add(new DataColumn("PRIORITA", typeof(short)));
                Columns.Add(new DataColumn("S_TRANS", typeof(short)));
                Columns.Add(new DataColumn("DAT_ZMENA", typeof(DateTime)));
                Columns.Add(new DataColumn("ZMENU_PROV", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("DISK_NAME_WO", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("TYP_ZIP", typeof(short)));
                Columns.Add(new DataColumn("DISK_NAME_FYZ", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("IXS_ULZ", typeof(string)) { MaxLength = 12 });
                // TYP_DB holds at most three characters; a fourth makes the assignment throw.
                Columns.Add(new DataColumn("TYP_DB", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("DB_NAME", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("SERVERNAME32", typeof(string)) { MaxLength = 100 });
                // The last column, so it is ItemArray[23].
                Columns.Add(new DataColumn("MIRROR_EXISTS", typeof(short)));
            }

            /// <summary>
            /// Restores columns and rows from the serialized form; the constructor body adds
            /// nothing.
            /// </summary>
            protected WFLSDISDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Same cast and range rule as the WFLSSER indexer.
            /// </summary>
            public WFLSDISRow this[int index]
            {
                get { return (WFLSDISRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached WFLSDISRow with DBNull in all 24 columns.
            /// </summary>
            public WFLSDISRow NewWFLSDISRow()
            {
                return (WFLSDISRow)NewRow();
            }

            public void AddWFLSDISRow(WFLSDISRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(WFLSDISRow);
            }

            /// <summary>
            /// Makes every row that NewRow creates a WFLSDISRow, which keeps the indexer's cast
            /// valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WFLSDISRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new WFLSDISDataTable();
            }
        }

        /// <summary>
        /// Property names match column names one to one, so adding a column means adding it in the
        /// table constructor and adding a property here with the same string.
        /// </summary>
        [Serializable]
        public class WFLSDISRow : GEleDataRow
        {
            internal WFLSDISRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString SERVER_NAME
            {
                get { return GetString("SERVER_NAME"); }
                set { SetValue("SERVER_NAME", value); }
            }

            public GString DISK_NAME
            {
                get { return GetString("DISK_NAME"); }
                set { SetValue("DISK_NAME", value); }
            }

            public GString POZNAMKA
            {
                get { return GetString("POZNAMKA"); }
                set { SetValue("POZNAMKA", value); }
            }

            public GInt16 TYP_MEDIA
            {
                get { return GInt16.Parse(this["TYP_MEDIA"]); }
                set { SetValue("TYP_MEDIA", value); }
            }

            public GInt16 AKTIVITA
            {
                get { return GInt16.Parse(this["AKTIVITA"]); }
                set { SetValue("AKTIVITA", value); }
            }

            public GDecimal VEL_MAX
            {
                // Decimal columns go through GDecimal.Parse, which gets DBNull when the column was
                // never set.
                get { return GDecimal.Parse(this["VEL_MAX"]); }
                set { SetValue("VEL_MAX", value); }
            }

            public GDecimal VEL_FREE
            {
                get { return GDecimal.Parse(this["VEL_FREE"]); }
                set { SetValue("VEL_FREE", value); }
            }

            public GDecimal VEL_MIN
            {
                get { return GDecimal.Parse(this["VEL_MIN"]); }
                set { SetValue("VEL_MIN", value); }
            }

            public GInt32 FILES_MAX
            {
                // The boxed value here is an int, not a short.
                get { return GInt32.Parse(this["FILES_MAX"]); }
                set { SetValue("FILES_MAX", value); }
            }

            public GDecimal DIR_VEL_MAX
            {
                get { return GDecimal.Parse(this["DIR_VEL_MAX"]); }
                set { SetValue("DIR_VEL_MAX", value); }
            }

            public GDecimal DIR_VEL_MIN
            {
                get { return GDecimal.Parse(this["DIR_VEL_MIN"]); }
                set { SetValue("DIR_VEL_MIN", value); }
            }

            public GInt16 PRIZ_RO
            {
                get { return GInt16.Parse(this["PRIZ_RO"]); }
                set { SetValue("PRIZ_RO", value); }
            }

            public GInt16 PRIORITA
            {
                get { return GInt16.Parse(this["PRIORITA"]); }
                set { SetValue("PRIORITA", value); }
            }

            public GInt16 S_TRANS
            {
                get { return GInt16.Parse(this["S_TRANS"]); }
                set { SetValue("S_TRANS", value); }
            }

            public GDateTime DAT_ZMENA
            {
                get { return GDateTime.Parse(this["DAT_ZMENA"]); }
                set { SetValue("DAT_ZMENA", value); }
            }

            public GString ZMENU_PROV
            {
                get { return GetString("ZMENU_PROV"); }
                set { SetValue("ZMENU_PROV", value); }
            }

            public GString DISK_NAME_WO
            {
                get { return GetString("DISK_NAME_WO"); }
                set { SetValue("DISK_NAME_WO", value); }
            }

            public GInt16 TYP_ZIP
            {
                get { return GInt16.Parse(this["TYP_ZIP"]); }
                set { SetValue("TYP_ZIP", value); }
            }

            public GString DISK_NAME_FYZ
            {
                get { return GetString("DISK_NAME_FYZ"); }
                set { SetValue("DISK_NAME_FYZ", value); }
            }

            public GString IXS_ULZ
            {
                get { return GetString("IXS_ULZ"); }
                set { SetValue("IXS_ULZ", value); }
            }

            public GString TYP_DB
            {
                get { return GetString("TYP_DB"); }
                set { SetValue("TYP_DB", value); }
            }

            public GString DB_NAME
            {
                get { return GetString("DB_NAME"); }
                set { SetValue("DB_NAME", value); }
            }

            public GString SERVERNAME32
            {
                get { return GetString("SERVERNAME32"); }
                set { SetValue("SERVERNAME32", value); }
            }

            public GInt16 MIRROR_EXISTS
            {
                // MIRROR_EXISTS reads the stored short, or DBNull on a row where it was never set.
                get { return GInt16.Parse(this["MIRROR_EXISTS"]); }
                set { SetValue("MIRROR_EXISTS", value); }
            }

        }

        /// <summary>
        /// Six columns whose names, types and lengths repeat those of WFLSSER, so values copied
        /// column by column from a WFLSSER row fit.
        /// </summary>
        [Serializable]
        public class WFLSSEZDataTable : TypedTableBase<WFLSSEZRow>
        {
            public WFLSSEZDataTable()
            {
                TableName = "WFLSSEZ";
                Columns.Add(new DataColumn("SERVER_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("TYP_SRV", typeof(short)));
                Columns.Add(new DataColumn("LDB", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("PDB", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("SERVER_NAME_FYZ", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
            }

            /// <summary>
            /// Restores the table from serialized data without adding its columns again.
            /// </summary>
            protected WFLSSEZDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public WFLSSEZRow this[int index]
            {
                get { return (WFLSSEZRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with DBNull in all six columns until it is added by
            /// AddWFLSSEZRow.
            /// </summary>
            public WFLSSEZRow NewWFLSSEZRow()
            {
                return (WFLSSEZRow)NewRow();
            }

            public void AddWFLSSEZRow(WFLSSEZRow row)
            {
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(WFLSSEZRow);
            }

            /// <summary>
            /// Makes each new row a WFLSSEZRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WFLSSEZRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new WFLSSEZDataTable();
            }
        }

        /// <summary>
        /// Exposes all six columns of WFLSSEZ under the same names.
        /// </summary>
        [Serializable]
        public class WFLSSEZRow : GEleDataRow
        {
            internal WFLSSEZRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString SERVER_NAME
            {
                get { return GetString("SERVER_NAME"); }
                set { SetValue("SERVER_NAME", value); }
            }

            public GInt16 TYP_SRV
            {
                // Reads the boxed short or DBNull through GInt16.Parse, as in WFLSSERRow.
                get { return GInt16.Parse(this["TYP_SRV"]); }
                set { SetValue("TYP_SRV", value); }
            }

            public GString LDB
            {
                get { return GetString("LDB"); }
                set { SetValue("LDB", value); }
            }

            public GString PDB
            {
                get { return GetString("PDB"); }
                set { SetValue("PDB", value); }
            }

            public GString SERVER_NAME_FYZ
            {
                get { return GetString("SERVER_NAME_FYZ"); }
                set { SetValue("SERVER_NAME_FYZ", value); }
            }

            public GInt16 AKTIVITA
            {
                get { return GInt16.Parse(this["AKTIVITA"]); }
                set { SetValue("AKTIVITA", value); }
            }

        }

        /// <summary>
        /// Eight columns whose names, types and lengths repeat those of WFLSDIS, so a copy from a
        /// WFLSDIS row fits column by column.
        /// </summary>
        [Serializable]
        public class WFLSDIZDataTable : TypedTableBase<WFLSDIZRow>
        {
            public WFLSDIZDataTable()
            {
                TableName = "WFLSDIZ";
                Columns.Add(new DataColumn("SERVER_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("DISK_NAME", typeof(string)) { MaxLength = 30 });
                Columns.Add(new DataColumn("TYP_ZIP", typeof(short)));
                Columns.Add(new DataColumn("DISK_NAME_FYZ", typeof(string)) { MaxLength = 254 });
                // TYP_DB keeps the three-character limit of WFLSDIS.
                Columns.Add(new DataColumn("TYP_DB", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("DB_NAME", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("SERVERNAME32", typeof(string)) { MaxLength = 100 });
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
            }

            protected WFLSDIZDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            public WFLSDIZRow this[int index]
            {
                get { return (WFLSDIZRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with DBNull in all eight columns.
            /// </summary>
            public WFLSDIZRow NewWFLSDIZRow()
            {
                return (WFLSDIZRow)NewRow();
            }

            public void AddWFLSDIZRow(WFLSDIZRow row)
            {
                // Fails if the row already belongs to a table.
                Rows.Add(row);
            }

            protected override Type GetRowType()
            {
                return typeof(WFLSDIZRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes each new row a WFLSDIZRow, which keeps the indexer's cast valid.
                return new WFLSDIZRow(builder);
            }

            protected override DataTable CreateInstance()
            {
                return new WFLSDIZDataTable();
            }
        }

        /// <summary>
        /// Exposes all eight WFLSDIZ columns under their column names.
        /// </summary>
        [Serializable]
        public class WFLSDIZRow : GEleDataRow
        {
            internal WFLSDIZRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString SERVER_NAME
            {
                get { return GetString("SERVER_NAME"); }
                set { SetValue("SERVER_NAME", value); }
            }

            public GString DISK_NAME
            {
                get { return GetString("DISK_NAME"); }
                set { SetValue("DISK_NAME", value); }
            }

            public GInt16 TYP_ZIP
            {
                // TYP_ZIP is a short column read through GInt16.Parse.
                get { return GInt16.Parse(this["TYP_ZIP"]); }
                set { SetValue("TYP_ZIP", value); }
            }

            public GString DISK_NAME_FYZ
            {
                get { return GetString("DISK_NAME_FYZ"); }
                set { SetValue("DISK_NAME_FYZ", value); }
            }

            public GString TYP_DB
            {
                get { return GetString("TYP_DB"); }
                set { SetValue("TYP_DB", value); }
            }

            public GString DB_NAME
            {
                get { return GetString("DB_NAME"); }
                set { SetValue("DB_NAME", value); }
            }

            public GString SERVERNAME32
            {
                get { return GetString("SERVERNAME32"); }
                set { SetValue("SERVERNAME32", value); }
            }

            public GInt16 AKTIVITA
            {
                // AKTIVITA reads the stored short, or DBNull on a new row where it was never
                // assigned.
                get { return GInt16.Parse(this["AKTIVITA"]); }
                set { SetValue("AKTIVITA", value); }
            }

        }

    }
}
