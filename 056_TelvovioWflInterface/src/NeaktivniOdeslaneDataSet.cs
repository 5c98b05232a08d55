using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Typed DataSet of the list of sent inactive documents (GWflLists.NeaktivniOdeslane); its columns come from the SELECT that fills it.
    /// </summary>
    [Serializable]
    public class NeaktivniOdeslaneDataSet : GDataSet
    {
        private NeaktivniOdeslaneDataTable tableNeaktivniOdeslane;

        public NeaktivniOdeslaneDataSet() : base("NeaktivniOdeslaneDataSet")
        {
            tableNeaktivniOdeslane = new NeaktivniOdeslaneDataTable();
            Tables.Add(tableNeaktivniOdeslane);
        }

        public NeaktivniOdeslaneDataTable NeaktivniOdeslane
        {
            get { return tableNeaktivniOdeslane; }
        }

        [Serializable]
        public class NeaktivniOdeslaneDataTable : DataTable
        {
            public NeaktivniOdeslaneDataTable() : base("NeaktivniOdeslane")
            {
            }

            protected NeaktivniOdeslaneDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
            }

            protected override DataTable CreateInstance()
            {
                return new NeaktivniOdeslaneDataTable();
            }
        }
    }
}
