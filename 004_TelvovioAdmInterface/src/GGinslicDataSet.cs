/*
 * Carries licence-key rows together with their phase data in one table, Ginslic, which has
 * seventeen columns of fixed .NET types. There is no typed row class and no table property.
 * Callers use Tables[0] or Tables["Ginslic"] and read cells by column name.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Typed DataSet of the licence keys (vas.ginslic) with their phase data, table Ginslic: what IGGinslic.List
    /// returns. Columns as GGinslic's SELECT names them, types and lengths as GGinslicDto and GGincfazDto.
    /// </summary>
    [Serializable]
    public class GGinslicDataSet : GDataSet
    {
        public GGinslicDataSet() : base("GGinslicDataSet")
        {
            Tables.Add(new GinslicDataTable());
        }

        /// <summary>
        /// Calling this() first adds Ginslic, so ReadSerializedData runs against the table and the
        /// columns it expects.
        /// </summary>
        protected GGinslicDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            ReadSerializedData(info, context);
        }

        [Serializable]
        public class GinslicDataTable : DataTable
        {
            public GinslicDataTable() : base("Ginslic")
            {
                // The table sets no PrimaryKey, so it accepts rows that share lic and dat_od.
                Columns.Add(new DataColumn("lic", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("dat_od", typeof(DateTime)));
                Columns.Add(new DataColumn("pol", typeof(string)) { MaxLength = 4 });
                Columns.Add(new DataColumn("ppol", typeof(string)) { MaxLength = 3 });
                Columns.Add(new DataColumn("rezim_lic", typeof(short)));
                Columns.Add(new DataColumn("popis", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("dat_do", typeof(DateTime)));
                Columns.Add(new DataColumn("pocet", typeof(int)));
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("nazev_rf", typeof(string)) { MaxLength = 200 });
                Columns.Add(new DataColumn("faze", typeof(string)) { MaxLength = 8 });
                // gincpro_popis and rezim_lic_txt set no MaxLength, so the default of -1 leaves
                // them unbounded. lic, pol, ppol and the other sized string columns reject longer
                // strings when they are assigned.
                Columns.Add(new DataColumn("gincpro_popis", typeof(string)));
                Columns.Add(new DataColumn("priz_zobr_lic", typeof(short)));
                Columns.Add(new DataColumn("pocet_lic", typeof(int)));
                Columns.Add(new DataColumn("pocet_adm", typeof(int)));
                Columns.Add(new DataColumn("rezim_lic_txt", typeof(string)));
            }

            protected GinslicDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Clone and Copy obtain their table from CreateInstance, so the copies are
            /// GinslicDataTable instances with this column set.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new GinslicDataTable();
            }
        }
    }
}
