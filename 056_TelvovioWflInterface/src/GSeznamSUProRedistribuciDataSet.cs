/*
 * Defines a typed DataSet with one table whose columns are listed in the table constructor; the
 * dataset keeps that table in m_table for the Seznam accessor. The table creates SeznamRow
 * instances through NewRowFromBuilder, so its indexer and its IEnumerable<SeznamRow> enumerator
 * can cast every row. CreateInstance keeps copies of the table typed. SeznamRow adds no
 * properties, so values are reached by column name or through the DataColumn accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Filing nodes offered for redistribution (GWflLists.SeznamSUProPredani, 056 SeznamSUProPredaniDto).
    /// </summary>
    [Serializable]
    public class GSeznamSUProRedistribuciDataSet : GDataSet
    {
        /// <summary>
        /// Assigned only in the constructor; the same instance as the one in Tables.
        /// </summary>
        private SeznamDataTable m_table;

        public GSeznamSUProRedistribuciDataSet() : base("GSeznamSUProRedistribuciDataSet")
        {
            m_table = new SeznamDataTable();
            Tables.Add(m_table);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the table is registered before
        /// ReadSerializedData handles info and context.
        /// </summary>
        protected GSeznamSUProRedistribuciDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public SeznamDataTable Seznam
        {
            get { return m_table; }
        }

        /// <summary>
        /// Filing nodes offered for redistribution (GWflLists.SeznamSUProPredani, 056 SeznamSUProPredaniDto). The columns are those SeznamSUProPredaniDto names; the list's SELECT fills all but novy, m_vyber and m_err.
        /// </summary>
        [Serializable]
        public class SeznamDataTable : DataTable, IEnumerable<SeznamRow>
        {
            /// <summary>
            /// The table name given to the base is the dataset's name, not Seznam, so looking the
            /// table up in Tables by name needs that string.
            /// </summary>
            public SeznamDataTable() : base("GSeznamSUProRedistribuciDataSet")
            {
                // Columns.Add(name, type) leaves the expression empty and the mapping at Element.
                // No primary key is set, so duplicate ixs_su values are accepted.
                Columns.Add("nazev", typeof(string));
                Columns.Add("ixs_su", typeof(string));
                Columns.Add("ginsfun_aktivita", typeof(short));
                Columns.Add("ofic_nazev", typeof(string));
                Columns.Add("ixs_fun", typeof(string));
                Columns.Add("nazev_rf", typeof(string));
                Columns.Add("ixs_fun_predat", typeof(string));
                Columns.Add("ixs_ref_predat", typeof(string));
                Columns.Add("nazev_predat", typeof(string));
                Columns.Add("pocet", typeof(short));
                Columns.Add("novy", typeof(string));
                Columns.Add("m_vyber", typeof(string));
                Columns.Add("m_err", typeof(string));
            }

            /// <summary>
            /// Each accessor looks its column up by name on every call. If the string differs from
            /// the one in the constructor, the lookup returns null.
            /// </summary>
            public DataColumn nazevColumn
            {
                get { return Columns["nazev"]; }
            }

            public DataColumn ixs_suColumn
            {
                get { return Columns["ixs_su"]; }
            }

            public DataColumn ginsfun_aktivitaColumn
            {
                get { return Columns["ginsfun_aktivita"]; }
            }

            public DataColumn ofic_nazevColumn
            {
                get { return Columns["ofic_nazev"]; }
            }

            public DataColumn ixs_funColumn
            {
                get { return Columns["ixs_fun"]; }
            }

            public DataColumn nazev_rfColumn
            {
                get { return Columns["nazev_rf"]; }
            }

            public DataColumn ixs_fun_predatColumn
            {
                get { return Columns["ixs_fun_predat"]; }
            }

            public DataColumn ixs_ref_predatColumn
            {
                get { return Columns["ixs_ref_predat"]; }
            }

            public DataColumn nazev_predatColumn
            {
                get { return Columns["nazev_predat"]; }
            }

            public DataColumn pocetColumn
            {
                get { return Columns["pocet"]; }
            }

            public DataColumn novyColumn
            {
                get { return Columns["novy"]; }
            }

            public DataColumn m_vyberColumn
            {
                get { return Columns["m_vyber"]; }
            }

            public DataColumn m_errColumn
            {
                get { return Columns["m_err"]; }
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)Rows[index]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Rows are yielded lazily in Rows order, including rows in the Deleted state until
                // changes are accepted.
                foreach (DataRow row in Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            /// <summary>
            /// Clone and Copy create the new table through this method, so copies are
            /// SeznamDataTable instances with typed rows.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        /// <summary>
        /// Derives from GDataRow and defines no properties of its own, so every column is reached
        /// through the row indexer.
        /// </summary>
        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }
        }
    }
}
