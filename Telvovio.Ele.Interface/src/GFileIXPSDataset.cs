/*
 * Carries the links of one register entry in a DataSet with a single table, WFLSE_X. The
 * constructor creates that table and adds it to Tables. The serialization constructor chains to it
 * first, so ReadSerializedData always finds the table with its columns. The table has the same
 * name and columns as the nested WFLSE_X table of GFileIXBGorDatasetDataSet, but it is a separate
 * class, so one cannot be cast to the other.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Ele.Interface
{
    /// <summary>
    /// The electronic documents linked to one file (ixs) or document (ixp) of the register: the rows of
    /// vas.wflsesx or vas.wflsepx in WFLSE_X, the key of either as ix_.
    /// </summary>
    [Serializable]
    public class GFileIXPSDataset : GDataSet
    {
        private WFLSE_XDataTable tableWFLSE_X;

        public GFileIXPSDataset() : base("GFileIXPSDataset")
        {
            tableWFLSE_X = new WFLSE_XDataTable();
            Tables.Add(tableWFLSE_X);
        }

        protected GFileIXPSDataset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        public WFLSE_XDataTable WFLSE_X
        {
            get { return tableWFLSE_X; }
        }

        [Serializable]
        public class WFLSE_XDataTable : DataTable
        {
            public WFLSE_XDataTable() : base("WFLSE_X")
            {
                // ix_ and ixb accept at most 12 characters; a longer value throws on assignment.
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

            protected WFLSE_XDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Makes Clone and Copy return the typed table.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new WFLSE_XDataTable();
            }
        }

    }
}
