/*
 * Holds agenda-role rows in one table, Seznam, with thirteen columns, which is reachable through
 * the Seznam property. The rows stay plain DataRow objects, because there is no typed row class
 * and no NewRowFromBuilder override, so cells are read and written by column name.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    /// <summary>
    /// Typed DataSet of the agenda roles (vas.szrsagr), table Seznam: what IGAgendoveRoleIszr.PrehledRoli returns.
    /// Columns as the overview's SELECT names them (GAgendoveRoleIszr), lengths as GSzrsagrDto.
    /// </summary>
    [Serializable]
    public class GSzrsagrDataSet : GDataSet
    {
        private SeznamDataTable tableSeznam;

        public GSzrsagrDataSet() : base("GSzrsagrDataSet")
        {
            tableSeznam = new SeznamDataTable();
            Tables.Add(tableSeznam);
        }

        protected GSzrsagrDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // this() runs first, so tableSeznam is set and added to Tables before
            // ReadSerializedData is called.
            ReadSerializedData(info, context);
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
                Columns.Add(new DataColumn("agenda", typeof(string)) { MaxLength = 15 });
                Columns.Add(new DataColumn("agendova_role", typeof(string)) { MaxLength = 15 });
                // agenda_nazev, ag_role_nazev, aktivita_xml and poznamka set no MaxLength and stay
                // unbounded. The other string columns reject longer strings when they are
                // assigned; for example, seznam_udaju allows 300 characters.
                Columns.Add(new DataColumn("agenda_nazev", typeof(string)));
                Columns.Add(new DataColumn("ag_role_nazev", typeof(string)));
                Columns.Add(new DataColumn("nazev", typeof(string)) { MaxLength = 254 });
                Columns.Add(new DataColumn("aktivita", typeof(short)));
                Columns.Add(new DataColumn("aktivita_xml", typeof(string)));
                Columns.Add(new DataColumn("poznamka", typeof(string)));
                Columns.Add(new DataColumn("ixs_lpc", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("dat_zmena", typeof(DateTime)));
                Columns.Add(new DataColumn("zmenu_prov", typeof(string)) { MaxLength = 12 });
                Columns.Add(new DataColumn("seznam_udaju", typeof(string)) { MaxLength = 300 });
                Columns.Add(new DataColumn("seznam_udaju_ros", typeof(string)) { MaxLength = 254 });
            }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
            }

            /// <summary>
            /// Clone and Copy go through CreateInstance, so they return a SeznamDataTable. The
            /// Seznam property of the original set still points at the table made in the
            /// constructor.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeznamDataTable();
            }
        }
    }
}
