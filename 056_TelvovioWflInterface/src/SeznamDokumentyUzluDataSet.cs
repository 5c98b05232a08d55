using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of documents of a node (GWflLists.PrehledPisemnostiUzlu); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class SeznamDokumentyUzluDataSet : GDataSet
    {
        private SeznamDokumentyUzluDataTable tableSeznamDokumentyUzlu;

        public SeznamDokumentyUzluDataSet() : base("SeznamDokumentyUzluDataSet")
        {
            tableSeznamDokumentyUzlu = new SeznamDokumentyUzluDataTable();
            Tables.Add(tableSeznamDokumentyUzlu);
        }

        public SeznamDokumentyUzluDataTable SeznamDokumentyUzlu
        {
            get { return tableSeznamDokumentyUzlu; }
        }

        [Serializable]
        public class SeznamDokumentyUzluDataTable : DataTable
        {
            public SeznamDokumentyUzluDataTable() : base("SeznamDokumentyUzlu")
            {
            }

            protected SeznamDokumentyUzluDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamDokumentyUzluDataTable();
            }
        }
    }
}
