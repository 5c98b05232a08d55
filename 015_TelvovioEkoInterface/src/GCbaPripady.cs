/*
 * Carries two GTypedDataTable tables in a plain DataSet: the payer cases offered for manual
 * matching and the taxpayers linked to a batch's documents. Both tables get their columns by name
 * in the base constructor plus a DateTime column dat_nar. Their row classes have no typed members,
 * so callers use column names directly.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Případy (předpisy) plátců k ručnímu párování (Pripady: předpis a plátce z vas.ddpspid a vas.ginsesu) a poplatníci napojení na doklady dávky (NapojeniPoplat), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GCbaPripady : DataSet
    {
        public GCbaPripady()
        {
            DataSetName = "GCbaPripady";
            Tables.Add(new PripadyDataTable());
            Tables.Add(new NapojeniPoplatDataTable());
        }

        /// <summary>
        /// The two typed tables already exist when MergeSerializedSchema runs; GetSerializationData
        /// runs after it.
        /// </summary>
        protected GCbaPripady(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Looks the table up by name; if the name were absent, the property would return null.
        /// </summary>
        public PripadyDataTable Pripady => (PripadyDataTable)Tables["Pripady"];

        public NapojeniPoplatDataTable NapojeniPoplat => (NapojeniPoplatDataTable)Tables["NapojeniPoplat"];

        [Serializable]
        public class PripadyDataTable : GTypedDataTable<PripadyRow>
        {
            /// <summary>
            /// Pripady passes its names in two lists and NapojeniPoplat in one; in both tables
            /// dat_nar is appended after those names.
            /// </summary>
            public PripadyDataTable() : base("Pripady", new[] { "ixp", "vs", "sk_ci", "bu_ci", "ixs_esu", "jmeno", "prijmeni", "typ_phl" }, new[] { "typ_esu", "zp" })
            {
                foreach (string column in new[] { "dat_nar" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected PripadyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PripadyRow(builder);
        }

        /// <summary>
        /// Without typed properties, ixp, vs, jmeno, prijmeni, dat_nar and the other columns are
        /// read by name.
        /// </summary>
        public class PripadyRow : GTypedDataRow
        {
            internal PripadyRow(DataRowBuilder rb) : base(rb) { }
        }

        [Serializable]
        public class NapojeniPoplatDataTable : GTypedDataTable<NapojeniPoplatRow>
        {
            public NapojeniPoplatDataTable() : base("NapojeniPoplat", new[] { "ixp_pl", "ixp_pop", "ixs_esu", "jmeno", "prijmeni", "rc" })
            {
                foreach (string column in new[] { "dat_nar" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected NapojeniPoplatDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Every row created for this table is a NapojeniPoplatRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new NapojeniPoplatRow(builder);
        }

        public class NapojeniPoplatRow : GTypedDataRow
        {
            internal NapojeniPoplatRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
