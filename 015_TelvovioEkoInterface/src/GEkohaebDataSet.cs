/*
 * Wraps one typed table, Ekohaeb, in a plain DataSet. The GTypedDataTable base receives the table
 * name and two lists of column names. The constructor then adds one int column and three DateTime
 * columns. Rows are EkohaebRow instances with no members of their own.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Historie aktivací plátců u banky (vas.ekohaeb), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GEkohaebDataSet : DataSet
    {
        public GEkohaebDataSet()
        {
            DataSetName = "GEkohaebDataSet";
            Tables.Add(new EkohaebDataTable());
        }

        /// <summary>
        /// this() creates the table first. MergeSerializedSchema and then GetSerializationData read
        /// the info in that order.
        /// </summary>
        protected GEkohaebDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Name lookup on each call; the cast gives null if the set holds no table named Ekohaeb.
        /// </summary>
        public EkohaebDataTable Ekohaeb => (EkohaebDataTable)Tables["Ekohaeb"];

        [Serializable]
        public class EkohaebDataTable : GTypedDataTable<EkohaebRow>
        {
            public EkohaebDataTable() : base("Ekohaeb", new[] { "id_eb", "sk_ci", "bu_ci", "ixp", "id_poz", "zmenu_prov" }, new[] { "typ_ag", "s_akti", "poz_akti", "priz_poz", "inic_deak", "inic_poz" })
            {
                // Names added here must not repeat the base lists, because Columns.Add throws
                // DuplicateNameException on a duplicate.
                foreach (string column in new[] { "cis_zad" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "dat_akti", "dat_poz", "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkohaebDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Ensures every row created or loaded into the table is an EkohaebRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkohaebRow(builder);
        }

        public class EkohaebRow : GTypedDataRow
        {
            internal EkohaebRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
