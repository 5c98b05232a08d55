using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of documents handed over outside the node (GWflLists.PrehledPredaneMimoUzel); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class SeznamPredaneMimoUzelDataSet : GDataSet
    {
        private SeznamPredaneMimoUzelDataTable tableSeznamPredaneMimoUzel;

        public SeznamPredaneMimoUzelDataSet() : base("SeznamPredaneMimoUzelDataSet")
        {
            tableSeznamPredaneMimoUzel = new SeznamPredaneMimoUzelDataTable();
            Tables.Add(tableSeznamPredaneMimoUzel);
        }

        public SeznamPredaneMimoUzelDataTable SeznamPredaneMimoUzel
        {
            get { return tableSeznamPredaneMimoUzel; }
        }

        [Serializable]
        public class SeznamPredaneMimoUzelDataTable : DataTable
        {
            public SeznamPredaneMimoUzelDataTable() : base("SeznamPredaneMimoUzel")
            {
            }

            protected SeznamPredaneMimoUzelDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamPredaneMimoUzelDataTable();
            }
        }
    }
}
