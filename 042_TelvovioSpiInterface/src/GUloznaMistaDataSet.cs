/*
 * Builds a typed DataSet of four tables (buildings, segments, rooms and storage places), each
 * defined by compact "name:type" column specs that one generic table base parses. Every concrete
 * table overrides the DataTable factory hooks so that each row it creates is its own typed row
 * class, which is what lets the base indexer cast rows safely. Rows read columns through GetString
 * or the G-type Parse calls. They write through one SetValue, which maps null to DBNull and
 * otherwise converts the value to the column's .NET type. The name each table passes to its base
 * constructor is the key the DataSet's accessors look up, so the two must stay equal.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Typed DataSet of the storage places (IGUloznaMista): the buildings, segments and rooms that hold
    /// storage places (vas.ginsbud, vas.ginssbu, vas.ginsmis) and the places themselves (vas.spisulm).
    /// Columns as 043's GUloznaMista selects them, lengths as GUlozneMistoDto.
    /// </summary>
    [Serializable]
    public class GUloznaMistaDataSet : GDataSet
    {
        /// <summary>
        /// Adds the tables in a fixed order; each table names itself, and that name is what the
        /// accessors below look up.
        /// </summary>
        public GUloznaMistaDataSet() : base("GUloznaMistaDataSet")
        {
            Tables.Add(new SeznamBudovDataTable());
            Tables.Add(new SeznamSegmentuDataTable());
            Tables.Add(new SeznamMistnostiDataTable());
            Tables.Add(new SeznamUmisteniDataTable());
        }

        /// <summary>
        /// Chains to this() first so the four typed tables already exist before ReadSerializedData
        /// is called.
        /// </summary>
        protected GUloznaMistaDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        /// <summary>
        /// Looks the table up by name and casts; if a table were renamed, the name lookup would
        /// return null and so would this accessor, without throwing.
        /// </summary>
        public SeznamBudovDataTable SeznamBudov { get { return (SeznamBudovDataTable)Tables["SeznamBudov"]; } }
        public SeznamSegmentuDataTable SeznamSegmentu { get { return (SeznamSegmentuDataTable)Tables["SeznamSegmentu"]; } }
        public SeznamMistnostiDataTable SeznamMistnosti { get { return (SeznamMistnostiDataTable)Tables["SeznamMistnosti"]; } }
        public SeznamUmisteniDataTable SeznamUmisteni { get { return (SeznamUmisteniDataTable)Tables["SeznamUmisteni"]; } }

        /// <summary>Table of typed rows: code and name columns of the given length, then aktivita.</summary>
        [Serializable]
        public abstract class GUloznaMistaTable<TRow> : DataTable where TRow : GUloznaMistaRow
        {
            /// <summary>
            /// Each spec is split on ':' into a name and a type: "short" and "int" give Int16 and
            /// Int32 columns, and any other text is read as the MaxLength of a string column. For
            /// example, "budova_kod:8" yields a string column limited to 8 characters and
            /// "aktivita:short" an Int16 column. A spec without ':' fails with
            /// IndexOutOfRangeException and a non-numeric length with FormatException, both during
            /// construction.
            /// </summary>
            protected GUloznaMistaTable(string name, params string[] columns) : base(name)
            {
                foreach (string column in columns)
                {
                    string[] c = column.Split(':');
                    if (c[1] == "short" || c[1] == "int")
                        Columns.Add(new DataColumn(c[0], c[1] == "short" ? typeof(short) : typeof(int)));
                    else
                        Columns.Add(new DataColumn(c[0], typeof(string)) { MaxLength = int.Parse(c[1]) });
                }
            }

            protected GUloznaMistaTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            /// <summary>
            /// The cast holds because every derived table creates TRow rows in NewRowFromBuilder; a
            /// row of any other type would throw InvalidCastException here.
            /// </summary>
            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            /// <summary>
            /// Reports TRow as the row type of the table, consistent with the rows
            /// NewRowFromBuilder creates.
            /// </summary>
            protected override Type GetRowType() { return typeof(TRow); }
        }

        [Serializable]
        public class SeznamBudovDataTable : GUloznaMistaTable<SeznamBudovRow>
        {
            /// <summary>
            /// Column order is code (8), name (50), then aktivita; aktivita must exist in every
            /// table because the shared base row reads it.
            /// </summary>
            public SeznamBudovDataTable() : base("SeznamBudov", "budova_kod:8", "budova_naz:50", "aktivita:short") { }
            protected SeznamBudovDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
            /// <summary>
            /// CreateInstance lets DataTable.Clone and Copy produce this typed table instead of a
            /// plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new SeznamBudovDataTable(); }
            /// <summary>
            /// Makes NewRow return a SeznamBudovRow, which the base indexer's cast relies on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamBudovRow(builder); }
        }

        [Serializable]
        public class SeznamSegmentuDataTable : GUloznaMistaTable<SeznamSegmentuRow>
        {
            public SeznamSegmentuDataTable() : base("SeznamSegmentu", "segment_kod:8", "segment_naz:50", "aktivita:short") { }
            protected SeznamSegmentuDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
            protected override DataTable CreateInstance() { return new SeznamSegmentuDataTable(); }
            /// <summary>
            /// Same pattern as the building table: a typed instance for Clone and a typed row for
            /// NewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamSegmentuRow(builder); }
        }

        [Serializable]
        public class SeznamMistnostiDataTable : GUloznaMistaTable<SeznamMistnostiRow>
        {
            public SeznamMistnostiDataTable() : base("SeznamMistnosti", "mistnost_kod:8", "mistnost_naz:50", "aktivita:short") { }
            protected SeznamMistnostiDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
            protected override DataTable CreateInstance() { return new SeznamMistnostiDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamMistnostiRow(builder); }
        }

        [Serializable]
        public class SeznamUmisteniDataTable : GUloznaMistaTable<SeznamUmisteniRow>
        {
            /// <summary>
            /// Twelve columns: ixs_ulm and four ixs_ulm_nad_ columns of 12 characters, the three
            /// 8-character codes shared with the other tables, popis (50), the Int32 columns uroven
            /// and uroven_pod, then aktivita.
            /// </summary>
            public SeznamUmisteniDataTable() : base("SeznamUmisteni", "ixs_ulm:12", "ixs_ulm_nad_2:12", "ixs_ulm_nad_3:12", "ixs_ulm_nad_4:12", "ixs_ulm_nad_5:12",
                "budova_kod:8", "segment_kod:8", "mistnost_kod:8", "popis:50", "uroven:int", "uroven_pod:int", "aktivita:short") { }
            protected SeznamUmisteniDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
            protected override DataTable CreateInstance() { return new SeznamUmisteniDataTable(); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SeznamUmisteniRow(builder); }
        }

        /// <summary>
        /// Common row base: every table ends with an aktivita column, so the Int16 property lives
        /// here along with the read and write helpers the derived rows use.
        /// </summary>
        public class GUloznaMistaRow : GDataRow
        {
            /// <summary>
            /// Internal, so only code in this assembly constructs rows; the tables do it in
            /// NewRowFromBuilder.
            /// </summary>
            internal GUloznaMistaRow(DataRowBuilder rb) : base(rb) { }

            public GInt16 aktivita
            {
                // Hands the raw column value, which may be DBNull, to GInt16.Parse; the setter
                // goes through SetValue, which converts to the Int16 column type.
                get { return GInt16.Parse(this["aktivita"]); }
                set { SetValue("aktivita", value); }
            }

            protected GString GetString(string column)
            {
                // The length handed to GString.Parse is the column's MaxLength from the table
                // spec, for example 8 for budova_kod and 50 for budova_naz, not the GLength
                // attribute on the property.
                return GString.Parse(this[column], Table.Columns[column].MaxLength, true);
            }

            // A null or IsNull value clears the column; otherwise the base value is stored.
            protected void SetValue(string column, IGDbType value)
            {
                // Otherwise Convert.ChangeType turns DbValue into the column's DataType. A value
                // outside that type's range, such as 70000 for the Int16 aktivita column, throws
                // OverflowException before the assignment, so the row keeps its old value.
                if (value == null || value.IsNull)
                    this[column] = DBNull.Value;
                else
                    this[column] = Convert.ChangeType(value.DbValue, Table.Columns[column].DataType);
            }
        }

        public class SeznamBudovRow : GUloznaMistaRow
        {
            internal SeznamBudovRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// GLength(8, 0) and GLength(50, 0) restate the 8 and 50 lengths of the building
            /// table's column specs; the getter itself uses the column's MaxLength.
            /// </summary>
            [GLength(8, 0)] public GString budova_kod { get { return GetString("budova_kod"); } set { SetValue("budova_kod", value); } }
            [GLength(50, 0)] public GString budova_naz { get { return GetString("budova_naz"); } set { SetValue("budova_naz", value); } }
        }

        public class SeznamSegmentuRow : GUloznaMistaRow
        {
            internal SeznamSegmentuRow(DataRowBuilder rb) : base(rb) { }
            [GLength(8, 0)] public GString segment_kod { get { return GetString("segment_kod"); } set { SetValue("segment_kod", value); } }
            [GLength(50, 0)] public GString segment_naz { get { return GetString("segment_naz"); } set { SetValue("segment_naz", value); } }
        }

        public class SeznamMistnostiRow : GUloznaMistaRow
        {
            internal SeznamMistnostiRow(DataRowBuilder rb) : base(rb) { }
            [GLength(8, 0)] public GString mistnost_kod { get { return GetString("mistnost_kod"); } set { SetValue("mistnost_kod", value); } }
            [GLength(50, 0)] public GString mistnost_naz { get { return GetString("mistnost_naz"); } set { SetValue("mistnost_naz", value); } }
        }

        public class SeznamUmisteniRow : GUloznaMistaRow
        {
            internal SeznamUmisteniRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The 12-character lengths repeat those in the SeznamUmisteni column specs; changing
            /// only one side makes the attribute and the column disagree.
            /// </summary>
            [GLength(12, 0)] public GString ixs_ulm { get { return GetString("ixs_ulm"); } set { SetValue("ixs_ulm", value); } }
            [GLength(12, 0)] public GString ixs_ulm_nad_2 { get { return GetString("ixs_ulm_nad_2"); } set { SetValue("ixs_ulm_nad_2", value); } }
            [GLength(12, 0)] public GString ixs_ulm_nad_3 { get { return GetString("ixs_ulm_nad_3"); } set { SetValue("ixs_ulm_nad_3", value); } }
            [GLength(12, 0)] public GString ixs_ulm_nad_4 { get { return GetString("ixs_ulm_nad_4"); } set { SetValue("ixs_ulm_nad_4", value); } }
            [GLength(12, 0)] public GString ixs_ulm_nad_5 { get { return GetString("ixs_ulm_nad_5"); } set { SetValue("ixs_ulm_nad_5", value); } }
            [GLength(8, 0)] public GString budova_kod { get { return GetString("budova_kod"); } set { SetValue("budova_kod", value); } }
            [GLength(8, 0)] public GString segment_kod { get { return GetString("segment_kod"); } set { SetValue("segment_kod", value); } }
            [GLength(8, 0)] public GString mistnost_kod { get { return GetString("mistnost_kod"); } set { SetValue("mistnost_kod", value); } }
            [GLength(50, 0)] public GString popis { get { return GetString("popis"); } set { SetValue("popis", value); } }
            /// <summary>
            /// Int32 columns: read with GInt32.Parse of the raw value and written through SetValue
            /// with conversion to Int32.
            /// </summary>
            public GInt32 uroven { get { return GInt32.Parse(this["uroven"]); } set { SetValue("uroven", value); } }
            public GInt32 uroven_pod { get { return GInt32.Parse(this["uroven_pod"]); } set { SetValue("uroven_pod", value); } }
        }
    }
}
