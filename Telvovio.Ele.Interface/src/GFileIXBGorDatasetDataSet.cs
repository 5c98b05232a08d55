/*
 * Holds, as a typed DataSet, the versions of one electronic document together with their links to
 * the register. The constructor creates both tables and adds them to Tables, so every instance has
 * them. The serialization constructor chains to it first, so ReadSerializedData always runs
 * against tables that already carry their full column schema. WFL_IXB is strongly typed: its rows
 * are WFL_IXBRow objects with one property per column, each reading through GetString or a G
 * type's Parse and writing through SetValue. WFLSE_X has no row class, so its rows are reached by
 * column name only.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// The versions of an electronic document: WFL_IXB holds the rows of vas.wflsixb (the current record)
    /// or vas.wflhixb (the saved versions, one a ser_cislo), WFLSE_X the links of the document to the
    /// files (vas.wflsesx) or documents (vas.wflsepx) of the register.
    /// </summary>
    [Serializable]
    public class GFileIXBGorDatasetDataSet : GDataSet
    {
        /// <summary>
        /// The constructor creates these once, and the WFL_IXB and WFLSE_X properties return these
        /// same objects. A caller holding a table therefore sees every row added through the
        /// DataSet.
        /// </summary>
        private WFL_IXBDataTable tableWFL_IXB;
        private WFLSE_XDataTable tableWFLSE_X;

        /// <summary>
        /// Passes the DataSet name to GDataSet and adds the tables in a fixed order, WFL_IXB then
        /// WFLSE_X, so positional access finds them at Tables[0] and Tables[1].
        /// </summary>
        public GFileIXBGorDatasetDataSet() : base("GFileIXBGorDatasetDataSet")
        {
            tableWFL_IXB = new WFL_IXBDataTable();
            Tables.Add(tableWFL_IXB);
            tableWFLSE_X = new WFLSE_XDataTable();
            Tables.Add(tableWFLSE_X);
        }

        /// <summary>
        /// Chains to this() so that both tables and their columns exist before ReadSerializedData
        /// is handed the serialized data.
        /// </summary>
        protected GFileIXBGorDatasetDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WFL_IXBDataTable WFL_IXB
        {
            get { return tableWFL_IXB; }
        }

        public WFLSE_XDataTable WFLSE_X
        {
            get { return tableWFLSE_X; }
        }

        /// <summary>
        /// Typed table of the versions. TypedTableBase makes it enumerable as WFL_IXBRow, and the
        /// overrides below make NewRow, Load, Clone and Copy produce the typed classes.
        /// </summary>
        [Serializable]
        public class WFL_IXBDataTable : TypedTableBase<WFL_IXBRow>
        {
            public WFL_IXBDataTable()
            {
                // The order of the Columns.Add calls below fixes each column's ordinal, which
                // ItemArray and integer indexing rely on; adding a column anywhere but the end
                // shifts every later ordinal.
                TableName = "WFL_IXB";
                // String columns carry MaxLength, so assigning a longer value throws
                // ArgumentException rather than truncating. For example, a 13-character IXB is
                // refused, and SOUBOR accepts at most 254 characters.
                Columns.Add(new DataColumn("IXB", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("TYP_SOUB", typeof(string)) { MaxLength = 3 });
                // Each column's type must agree with its WFL_IXBRow property: short columns pair
                // with GInt16, long with GInt64, int with GInt32 and DateTime with the date types.
                Columns.Add(new DataColumn("TYP_ZIP", typeof(short)));
                Columns.Add(new DataColumn("IXS_ULO", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("SOUBOR", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("DAT_ZMENA", typeof(DateTime)));
                Columns.Add(new DataColumn("ZMENU_PROV", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("SOUBOR_PRI", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("POPIS", typeof(string)) { MaxLength = 50 });
                Columns.Add(new DataColumn("VELIKOST", typeof(long)));
                Columns.Add(new DataColumn("TYP_SRV", typeof(short)));
                Columns.Add(new DataColumn("ID_DMS", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("KATEGORIE_INT", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("KATEGORIE_EXP", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("DAT_EXP", typeof(DateTime)));
                Columns.Add(new DataColumn("PRIZ_MULTI", typeof(short)));
                Columns.Add(new DataColumn("IXB_NAD", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("AKTIVITA", typeof(short)));
                Columns.Add(new DataColumn("PRIZ_ELP", typeof(short)));
                Columns.Add(new DataColumn("ID_MAIL", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("IXS_CER", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("HU_SAJN", typeof(short)));
                Columns.Add(new DataColumn("PRIZ_VERIF", typeof(short)));
                Columns.Add(new DataColumn("POPIS_DMS", typeof(string)) { MaxLength = 254 });
                // VISUAL_SIGN is the only string column without a MaxLength, so no length limit is
                // checked on it.
                Columns.Add(new DataColumn("VISUAL_SIGN", typeof(string)));
                Columns.Add(new DataColumn("SER_CISLO", typeof(int)));
                Columns.Add(new DataColumn("PRIZ_PLAT_VER", typeof(short)));
                Columns.Add(new DataColumn("PRIZ_ARCH_VER", typeof(short)));
                Columns.Add(new DataColumn("IXS_ULO_ELPOD", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("IXS_CER_C", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("HU_SAJN_C", typeof(short)));
                Columns.Add(new DataColumn("PRONOM_ID", typeof(short)));
                Columns.Add(new DataColumn("STAV_LTV", typeof(short)));
                Columns.Add(new DataColumn("DAT_MAX_CRL", typeof(DateTime)));
                Columns.Add(new DataColumn("DAT_KOMPLET_LTV", typeof(DateTime)));
                Columns.Add(new DataColumn("DAT_MPD", typeof(DateTime)));
            }

            /// <summary>
            /// Used on deserialization; the base DataTable restores the columns and rows from info,
            /// so no column is added here.
            /// </summary>
            protected WFL_IXBDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder builds every row of this table as a
            /// WFL_IXBRow. An index outside 0..Count-1 throws IndexOutOfRangeException from Rows.
            /// </summary>
            public WFL_IXBRow this[int index]
            {
                get { return (WFL_IXBRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with this table's schema; it becomes part of the table only
            /// through AddWFL_IXBRow or Rows.Add.
            /// </summary>
            public WFL_IXBRow NewWFL_IXBRow()
            {
                return (WFL_IXBRow)NewRow();
            }

            public void AddWFL_IXBRow(WFL_IXBRow row)
            {
                // Rows.Add throws if the row already belongs to this or another table, and it also
                // enforces the table's constraints.
                Rows.Add(row);
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder together make DataTable create WFL_IXBRow objects
            /// wherever it builds rows.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(WFL_IXBRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WFL_IXBRow(builder);
            }

            /// <summary>
            /// Clone and Copy call CreateInstance, so returning the typed class keeps copies typed
            /// as WFL_IXBDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFL_IXBDataTable();
            }
        }

        /// <summary>
        /// One version record. Every property addresses its column by a string name, so each name
        /// here must match a Columns.Add name exactly; a mismatch fails only at run time.
        /// </summary>
        [Serializable]
        public class WFL_IXBRow : GEleDataRow
        {
            /// <summary>
            /// Internal, so outside code gets rows only through the table, via NewWFL_IXBRow or
            /// NewRow.
            /// </summary>
            internal WFL_IXBRow(DataRowBuilder builder) : base(builder)
            {
            }

            public GString IXB
            {
                get { return GetString("IXB"); }
                set { SetValue("IXB", value); }
            }

            public GString TYP_SOUB
            {
                get { return GetString("TYP_SOUB"); }
                set { SetValue("TYP_SOUB", value); }
            }

            public GInt16 TYP_ZIP
            {
                // Non-string columns are read by passing the raw cell value to the matching G
                // type's Parse, while string columns go through GetString.
                get { return GInt16.Parse(this["TYP_ZIP"]); }
                set { SetValue("TYP_ZIP", value); }
            }

            public GString IXS_ULO
            {
                get { return GetString("IXS_ULO"); }
                set { SetValue("IXS_ULO", value); }
            }

            public GString SOUBOR
            {
                get { return GetString("SOUBOR"); }
                set { SetValue("SOUBOR", value); }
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

            public GString SOUBOR_PRI
            {
                get { return GetString("SOUBOR_PRI"); }
                set { SetValue("SOUBOR_PRI", value); }
            }

            public GString POPIS
            {
                get { return GetString("POPIS"); }
                set { SetValue("POPIS", value); }
            }

            public GInt64 VELIKOST
            {
                get { return GInt64.Parse(this["VELIKOST"]); }
                set { SetValue("VELIKOST", value); }
            }

            public GInt16 TYP_SRV
            {
                get { return GInt16.Parse(this["TYP_SRV"]); }
                set { SetValue("TYP_SRV", value); }
            }

            public GString ID_DMS
            {
                get { return GetString("ID_DMS"); }
                set { SetValue("ID_DMS", value); }
            }

            public GString KATEGORIE_INT
            {
                get { return GetString("KATEGORIE_INT"); }
                set { SetValue("KATEGORIE_INT", value); }
            }

            public GString KATEGORIE_EXP
            {
                get { return GetString("KATEGORIE_EXP"); }
                set { SetValue("KATEGORIE_EXP", value); }
            }

            public GDate DAT_EXP
            {
                get { return GDate.Parse(this["DAT_EXP"]); }
                set { SetValue("DAT_EXP", value); }
            }

            public GInt16 PRIZ_MULTI
            {
                get { return GInt16.Parse(this["PRIZ_MULTI"]); }
                set { SetValue("PRIZ_MULTI", value); }
            }

            public GString IXB_NAD
            {
                get { return GetString("IXB_NAD"); }
                set { SetValue("IXB_NAD", value); }
            }

            public GInt16 AKTIVITA
            {
                get { return GInt16.Parse(this["AKTIVITA"]); }
                set { SetValue("AKTIVITA", value); }
            }

            public GInt16 PRIZ_ELP
            {
                get { return GInt16.Parse(this["PRIZ_ELP"]); }
                set { SetValue("PRIZ_ELP", value); }
            }

            public GString ID_MAIL
            {
                get { return GetString("ID_MAIL"); }
                set { SetValue("ID_MAIL", value); }
            }

            public GString IXS_CER
            {
                get { return GetString("IXS_CER"); }
                set { SetValue("IXS_CER", value); }
            }

            public GInt16 HU_SAJN
            {
                get { return GInt16.Parse(this["HU_SAJN"]); }
                set { SetValue("HU_SAJN", value); }
            }

            public GInt16 PRIZ_VERIF
            {
                get { return GInt16.Parse(this["PRIZ_VERIF"]); }
                set { SetValue("PRIZ_VERIF", value); }
            }

            public GString POPIS_DMS
            {
                get { return GetString("POPIS_DMS"); }
                set { SetValue("POPIS_DMS", value); }
            }

            public GString VISUAL_SIGN
            {
                get { return GetString("VISUAL_SIGN"); }
                set { SetValue("VISUAL_SIGN", value); }
            }

            public GInt32 SER_CISLO
            {
                get { return GInt32.Parse(this["SER_CISLO"]); }
                set { SetValue("SER_CISLO", value); }
            }

            public GInt16 PRIZ_PLAT_VER
            {
                get { return GInt16.Parse(this["PRIZ_PLAT_VER"]); }
                set { SetValue("PRIZ_PLAT_VER", value); }
            }

            public GInt16 PRIZ_ARCH_VER
            {
                get { return GInt16.Parse(this["PRIZ_ARCH_VER"]); }
                set { SetValue("PRIZ_ARCH_VER", value); }
            }

            public GString IXS_ULO_ELPOD
            {
                get { return GetString("IXS_ULO_ELPOD"); }
                set { SetValue("IXS_ULO_ELPOD", value); }
            }

            public GString IXS_CER_C
            {
                get { return GetString("IXS_CER_C"); }
                set { SetValue("IXS_CER_C", value); }
            }

            public GInt16 HU_SAJN_C
            {
                get { return GInt16.Parse(this["HU_SAJN_C"]); }
                set { SetValue("HU_SAJN_C", value); }
            }

            public GInt16 PRONOM_ID
            {
                get { return GInt16.Parse(this["PRONOM_ID"]); }
                set { SetValue("PRONOM_ID", value); }
            }

            public GInt16 STAV_LTV
            {
                get { return GInt16.Parse(this["STAV_LTV"]); }
                set { SetValue("STAV_LTV", value); }
            }

            public GDateTime DAT_MAX_CRL
            {
                get { return GDateTime.Parse(this["DAT_MAX_CRL"]); }
                set { SetValue("DAT_MAX_CRL", value); }
            }

            public GDateTime DAT_KOMPLET_LTV
            {
                get { return GDateTime.Parse(this["DAT_KOMPLET_LTV"]); }
                set { SetValue("DAT_KOMPLET_LTV", value); }
            }

            public GDateTime DAT_MPD
            {
                get { return GDateTime.Parse(this["DAT_MPD"]); }
                set { SetValue("DAT_MPD", value); }
            }

        }

        /// <summary>
        /// Plain DataTable with no row class, so callers read its rows with the lower-case column
        /// names exactly as written here.
        /// </summary>
        [Serializable]
        public class WFLSE_XDataTable : DataTable
        {
            public WFLSE_XDataTable() : base("WFLSE_X")
            {
                // ix_ and ixb are capped at 12 characters, and popis at 254.
                Columns.Add(new DataColumn("ix_", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("ixb", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("typ_elp", typeof(short)));
                Columns.Add(new DataColumn("priz_ro", typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("s_sgn", typeof(short)));
                Columns.Add(new DataColumn("typ_ag", typeof(short)));
                Columns.Add(new DataColumn("st_utaj_id", typeof(short)));
            }

            /// <summary>
            /// Deserialization constructor; the base DataTable restores columns and rows from info.
            /// </summary>
            protected WFLSE_XDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Keeps Clone and Copy returning WFLSE_XDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFLSE_XDataTable();
            }
        }

    }
}
