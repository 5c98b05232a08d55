using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of inactive prior files (GWflLists.NeaktivniPriorovaneSpisy); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class NeaktivniPriorovaneDataSet : GDataSet
    {
        private NeaktivniPriorovaneDataTable tableNeaktivniPriorovane;

        public NeaktivniPriorovaneDataSet() : base("NeaktivniPriorovaneDataSet")
        {
            tableNeaktivniPriorovane = new NeaktivniPriorovaneDataTable();
            Tables.Add(tableNeaktivniPriorovane);
        }

        public NeaktivniPriorovaneDataTable NeaktivniPriorovane
        {
            get { return tableNeaktivniPriorovane; }
        }

        [Serializable]
        public class NeaktivniPriorovaneDataTable : DataTable
        {
            public NeaktivniPriorovaneDataTable() : base("NeaktivniPriorovane")
            {
            }

            protected NeaktivniPriorovaneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new NeaktivniPriorovaneDataTable();
            }
        }
    }
}
