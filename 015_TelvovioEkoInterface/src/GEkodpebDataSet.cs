/*
 * Gives a serializable DataSet, derived directly from DataSet, that holds two tables, Ekodpeb and
 * EkodpebVyst. Each table is a GTypedDataTable subclass: it passes two arrays of column names to
 * the base, adds int, decimal and DateTime columns by name, and creates its own row type through
 * NewRowFromBuilder. The two table properties look their table up by name and cast it.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Doklady dávek pro banku (vas.ekodpeb s předpisem vas.ddpspid), jak je 016 GCbaSefLogic čte: Ekodpeb, a EkodpebVyst s měnou, plátcem a typem předpisu.
    /// </summary>
    [Serializable]
    public class GEkodpebDataSet : DataSet
    {
        public GEkodpebDataSet()
        {
            DataSetName = "GEkodpebDataSet";
            Tables.Add(new EkodpebDataTable());
            Tables.Add(new EkodpebVystDataTable());
        }

        /// <summary>
        /// this() adds both tables first; MergeSerializedSchema then runs with the serialized info
        /// before GetSerializationData reads the data, so the schema is in place when the rows
        /// arrive.
        /// </summary>
        protected GEkodpebDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the table named Ekodpeb is not an
        /// EkodpebDataTable, and a missing table gives null.
        /// </summary>
        public EkodpebDataTable Ekodpeb => (EkodpebDataTable)Tables["Ekodpeb"];

        public EkodpebVystDataTable EkodpebVyst => (EkodpebVystDataTable)Tables["EkodpebVyst"];

        [Serializable]
        public class EkodpebDataTable : GTypedDataTable<EkodpebRow>
        {
            public EkodpebDataTable() : base("Ekodpeb", new[] { "id_eb", "bu_ci", "ixp", "uuid", "err_desc", "zmenu_prov", "jme_fak", "vs", "ss", "ks" }, new[] { "typ_dok_eb", "s_zprac_eb" })
            {
                // These loops run after GTypedDataTable's constructor has taken the two name
                // arrays, so the int, decimal and DateTime columns come after whatever that
                // constructor creates.
                foreach (string column in new[] { "cis_dav", "radek_uhr", "err_code" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "c" })
                    Columns.Add(column, typeof(decimal));
                foreach (string column in new[] { "dat_zpr", "dat_cte", "dat_zmena", "dat_spl" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkodpebDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkodpebRow(builder);
        }

        public class EkodpebRow : GTypedDataRow
        {
            /// <summary>
            /// Internal, so rows come only through the table's NewRowFromBuilder.
            /// </summary>
            internal EkodpebRow(DataRowBuilder rb) : base(rb) { }
        }

        [Serializable]
        public class EkodpebVystDataTable : GTypedDataTable<EkodpebVystRow>
        {
            /// <summary>
            /// The first name array carries eight more names than Ekodpeb's and lists jme_fak,
            /// zmenu_prov, vs, ks and ss in a different order; the typed columns added below are
            /// the same as Ekodpeb's.
            /// </summary>
            public EkodpebVystDataTable() : base("EkodpebVyst", new[] { "id_eb", "bu_ci", "ixp", "uuid", "err_desc", "jme_fak", "zmenu_prov", "mena", "ico", "ixs_esu", "bu_vl", "sk_vl", "vs", "ks", "ss", "mena_sis_aaa", "esu_nazev", "phl_nazev" }, new[] { "typ_dok_eb", "s_zprac_eb" })
            {
                foreach (string column in new[] { "cis_dav", "radek_uhr", "err_code" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "c" })
                    Columns.Add(column, typeof(decimal));
                foreach (string column in new[] { "dat_zpr", "dat_cte", "dat_zmena", "dat_spl" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkodpebVystDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkodpebVystRow(builder);
        }

        public class EkodpebVystRow : GTypedDataRow
        {
            internal EkodpebVystRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
