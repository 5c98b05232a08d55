using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the filing nodes a document may be handed to (GWflLists.SeznamSUProPredani, SeznamSUProPredaniDto).
    /// </summary>
    [Serializable]
    public class GSeznamSUProRedistribuciDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GSeznamSUProRedistribuciDataSet() : base("GSeznamSUProRedistribuciDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        public SeznamDataTable Seznam
        {
            get { return tableSeznam; }
        }

        [Serializable]
        public class SeznamDataTable : DataTable
        {
            public SeznamDataTable() : base("Seznam")
            {
                Columns.Add(new DataColumn("nazev", typeof(string)));
                Columns.Add(new DataColumn("ixs_su", typeof(string)));
                Columns.Add(new DataColumn("ginsfun_aktivita", typeof(short)));
                Columns.Add(new DataColumn("ofic_nazev", typeof(string)));
                Columns.Add(new DataColumn("ixs_fun", typeof(string)));
                Columns.Add(new DataColumn("nazev_rf", typeof(string)));
                Columns.Add(new DataColumn("ixs_fun_predat", typeof(string)));
                Columns.Add(new DataColumn("ixs_ref_predat", typeof(string)));
                Columns.Add(new DataColumn("nazev_predat", typeof(string)));
                Columns.Add(new DataColumn("pocet", typeof(int)));
                Columns.Add(new DataColumn("novy", typeof(string)));
                Columns.Add(new DataColumn("m_vyber", typeof(string)));
                Columns.Add(new DataColumn("m_err", typeof(string)));
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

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

            public int Count
            {
                get { return Rows.Count; }
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }
        }
    }
}
