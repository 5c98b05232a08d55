using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of settled documents (GWflLists.VyrizenePisemnosti); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class SeznamVyrizeneDokumentyDataSet : GDataSet
    {
        private SeznamVyrizeneDokumentyDataTable tableSeznamVyrizeneDokumenty;

        public SeznamVyrizeneDokumentyDataSet() : base("SeznamVyrizeneDokumentyDataSet")
        {
            tableSeznamVyrizeneDokumenty = new SeznamVyrizeneDokumentyDataTable();
            Tables.Add(tableSeznamVyrizeneDokumenty);
        }

        public SeznamVyrizeneDokumentyDataTable SeznamVyrizeneDokumenty
        {
            get { return tableSeznamVyrizeneDokumenty; }
        }

        [Serializable]
        public class SeznamVyrizeneDokumentyDataTable : DataTable
        {
            public SeznamVyrizeneDokumentyDataTable() : base("SeznamVyrizeneDokumenty")
            {
            }

            protected SeznamVyrizeneDokumentyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamVyrizeneDokumentyDataTable();
            }
        }
    }
}
