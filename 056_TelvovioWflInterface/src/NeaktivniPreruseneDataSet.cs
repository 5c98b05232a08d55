using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of interrupted inactive documents (GWflLists.NeaktivniPrerusene); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class NeaktivniPreruseneDataSet : GDataSet
    {
        private NeaktivniPreruseneDataTable tableNeaktivniPrerusene;

        public NeaktivniPreruseneDataSet() : base("NeaktivniPreruseneDataSet")
        {
            tableNeaktivniPrerusene = new NeaktivniPreruseneDataTable();
            Tables.Add(tableNeaktivniPrerusene);
        }

        public NeaktivniPreruseneDataTable NeaktivniPrerusene
        {
            get { return tableNeaktivniPrerusene; }
        }

        [Serializable]
        public class NeaktivniPreruseneDataTable : DataTable
        {
            public NeaktivniPreruseneDataTable() : base("NeaktivniPrerusene")
            {
            }

            protected NeaktivniPreruseneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new NeaktivniPreruseneDataTable();
            }
        }
    }
}
