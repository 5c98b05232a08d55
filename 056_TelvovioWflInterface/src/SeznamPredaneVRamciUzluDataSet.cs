using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of documents handed over within the node (GWflLists.PrehledPredaneVRamciUzlu); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class SeznamPredaneVRamciUzluDataSet : GDataSet
    {
        private SeznamPredaneVRamciUzluDataTable tableSeznamPredaneVRamciUzlu;

        public SeznamPredaneVRamciUzluDataSet() : base("SeznamPredaneVRamciUzluDataSet")
        {
            tableSeznamPredaneVRamciUzlu = new SeznamPredaneVRamciUzluDataTable();
            Tables.Add(tableSeznamPredaneVRamciUzlu);
        }

        public SeznamPredaneVRamciUzluDataTable SeznamPredaneVRamciUzlu
        {
            get { return tableSeznamPredaneVRamciUzlu; }
        }

        [Serializable]
        public class SeznamPredaneVRamciUzluDataTable : DataTable
        {
            public SeznamPredaneVRamciUzluDataTable() : base("SeznamPredaneVRamciUzlu")
            {
            }

            protected SeznamPredaneVRamciUzluDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new SeznamPredaneVRamciUzluDataTable();
            }
        }
    }
}
