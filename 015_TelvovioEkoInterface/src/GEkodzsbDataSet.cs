/*
 * Wraps one typed table, Ekodzsb, in a plain DataSet. The GTypedDataTable base receives the table
 * name and two lists of column names. The constructor then adds one int column and four DateTime
 * columns itself. Rows are EkodzsbRow instances with no properties of their own.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Položky aktivací stažených z banky (vas.ekodzsb), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GEkodzsbDataSet : DataSet
    {
        public GEkodzsbDataSet()
        {
            DataSetName = "GEkodzsbDataSet";
            Tables.Add(new EkodzsbDataTable());
        }

        /// <summary>
        /// this() adds the Ekodzsb table first. MergeSerializedSchema and then GetSerializationData
        /// run on the info, in that order.
        /// </summary>
        protected GEkodzsbDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on each call; the cast yields null if no table is named
        /// Ekodzsb.
        /// </summary>
        public EkodzsbDataTable Ekodzsb => (EkodzsbDataTable)Tables["Ekodzsb"];

        [Serializable]
        public class EkodzsbDataTable : GTypedDataTable<EkodzsbRow>
        {
            public EkodzsbDataTable() : base("Ekodzsb", new[] { "sk_ci", "bu_ci", "id_eb", "ref_num", "duv_deak", "jmeno_ban", "prijmeni_ban", "zmenu_prov" }, new[] { "s_akti", "poz_akti", "priz_poz", "inic_deak" })
            {
                // These names must differ from those in the base lists, because Columns.Add throws
                // DuplicateNameException on a repeated name.
                foreach (string column in new[] { "cis_zad" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "dat_akti", "dat_poz", "dat_nar_ban", "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkodzsbDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes every row the table builds an EkodzsbRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkodzsbRow(builder);
        }

        public class EkodzsbRow : GTypedDataRow
        {
            internal EkodzsbRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
