/*
 * Defines a typed DataSet whose table, Seznam, has seventeen columns: thirteen length-limited
 * strings, three shorts and one DateTime. Access is read-mostly. The table hides Rows behind a
 * SeznamRowCollection wrapper that yields SeznamRow, and SeznamRow exposes only ixp, ktg_typ and
 * zkr_ag, with no setters. Rows can be read by index, enumerated or removed. Because row creation
 * is overridden, every row in the table is a SeznamRow, which keeps the casts valid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Documents found by their key, number or agenda number (table Seznam), as 016 GHledaniDokladu selects them from
    /// vas.wflspid: key, numbers, owner, type, change and the agenda's short name (zkr_ag), historickyZapis 1 for a row of
    /// the history.
    /// </summary>
    [Serializable]
    public class GWflspidSimpleDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GWflspidSimpleDataSet() : base("GWflspidSimpleDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GWflspidSimpleDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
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
            public SeznamDataTable() : base("Seznam")
            {
                // Each entry has the form name:length. For example, "nazev:254" becomes a string
                // column named nazev with MaxLength 254. An entry without a colon or with a length
                // that is not a number throws while the table is being built.
                foreach (string column in new[] { "ixp:12", "ac:50", "lic:4", "ixs_fun_akt:12", "ixs_su_akt:12", "nazev:254", "akt_znacka:50", "ixs_typ:12",
                    "zmenu_prov:12", "zkr_ag:10", "ixs_typ_txt:100", "ixs_fun_akt_txt:254", "ixp_den:12" })
                    Columns.Add(new DataColumn(column.Split(':')[0], typeof(string)) { MaxLength = int.Parse(column.Split(':')[1]) });
                // These three columns are short, and dat_zmena after them is DateTime. Together
                // with the strings, this gives ItemArray positions 0 to 16.
                foreach (string column in new[] { "typ_ag", "ktg_typ", "historickyZapis" })
                    Columns.Add(new DataColumn(column, typeof(short)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            public SeznamRow this[int index]
            {
                // base.Rows is used here and throughout the table, so these members bypass the new
                // Rows wrapper.
                get { return (SeznamRow)base.Rows[index]; }
            }

            public int Count
            {
                get { return base.Rows.Count; }
            }

            /// <summary>The rows typed (016 GHledaniDokladu reads them as Seznam.Rows[i].zkr_ag).</summary>
            public new SeznamRowCollection Rows
            {
                // Each access creates a new wrapper around the same DataRowCollection. Code that
                // holds this object as a DataTable still gets the base Rows, because this property
                // hides it rather than overriding it.
                get { return new SeznamRowCollection(base.Rows); }
            }

            public void RemoveSeznamRow(SeznamRow row)
            {
                // DataRowCollection.Remove takes the row out of the table at once, without leaving
                // a pending deletion.
                base.Rows.Remove(row);
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                // Changing the rows while this loop runs throws InvalidOperationException.
                foreach (DataRow row in base.Rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy get a SeznamDataTable through this method.
                return new SeznamDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of the table is created here, so the casts to SeznamRow hold.
                return new SeznamRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeznamRow);
            }
        }

        /// <summary>
        /// This is a live view and not a copy: rows added or removed later show up in Count and in
        /// the indexer.
        /// </summary>
        public class SeznamRowCollection : IEnumerable<SeznamRow>
        {
            private readonly DataRowCollection m_rows;

            internal SeznamRowCollection(DataRowCollection rows)
            {
                m_rows = rows;
            }

            public SeznamRow this[int index]
            {
                get { return (SeznamRow)m_rows[index]; }
            }

            public int Count
            {
                get { return m_rows.Count; }
            }

            public IEnumerator<SeznamRow> GetEnumerator()
            {
                foreach (DataRow row in m_rows)
                    yield return (SeznamRow)row;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        public class SeznamRow : GDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb)
            {
            }

            public GString ixp
            {
                // ixp is parsed with the column's MaxLength of 12.
                get { return GString.Parse(this["ixp"], Table.Columns["ixp"].MaxLength, true); }
            }

            public GInt16 ktg_typ
            {
                // Unlike the string getters, this calls GInt16.Parse without the second argument.
                get { return GInt16.Parse(this["ktg_typ"]); }
            }

            public GString zkr_ag
            {
                get { return GString.Parse(this["zkr_ag"], Table.Columns["zkr_ag"].MaxLength, true); }
            }
        }
    }
}
