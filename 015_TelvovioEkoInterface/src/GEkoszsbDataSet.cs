/*
 * Defines a DataSet with a single table, Ekoszsb, whose rows are created as EkoszsbRow. The
 * parameterless constructor builds the schema. The serialization constructor calls it first, so
 * the table exists before the stored schema and data are applied.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Zprávy o aktivacích stažené z banky (vas.ekoszsb), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GEkoszsbDataSet : DataSet
    {
        public GEkoszsbDataSet()
        {
            DataSetName = "GEkoszsbDataSet";
            Tables.Add(new EkoszsbDataTable());
        }

        protected GEkoszsbDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            // DataSet.GetSerializationData loads the serialized table data into Tables. It has to
            // follow this() and the schema merge, which provide the Ekoszsb table it fills.
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call. Tables returns null for a missing name, and
        /// the cast passes that null through.
        /// </summary>
        public EkoszsbDataTable Ekoszsb => (EkoszsbDataTable)Tables["Ekoszsb"];

        [Serializable]
        public class EkoszsbDataTable : GTypedDataTable<EkoszsbRow>
        {
            public EkoszsbDataTable() : base("Ekoszsb", new[] { "sk_ci", "doc_id", "file_name", "err_desc", "zmenu_prov" }, new[] { "s_zpr", "poc_cek", "poc_pre" })
            {
                foreach (string column in new[] { "cis_zad", "err_code" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "dat_nac", "dat_zpr", "dat_odp", "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkoszsbDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkoszsbRow(builder);
        }

        public class EkoszsbRow : GTypedDataRow
        {
            internal EkoszsbRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
