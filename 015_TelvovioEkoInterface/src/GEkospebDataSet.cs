/*
 * Declares a DataSet with one table, Ekospeb, whose columns come from two name lists handed to
 * GTypedDataTable, plus int and DateTime columns that the table constructor adds after them. Rows
 * are created as EkospebRow, where s_deb is read and written through GetTyped and SetTyped.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Hlavičky dávek předpisů pro banku (vas.ekospeb), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GEkospebDataSet : DataSet
    {
        public GEkospebDataSet()
        {
            DataSetName = "GEkospebDataSet";
            Tables.Add(new EkospebDataTable());
        }

        /// <summary>
        /// Chains to the parameterless constructor so the Ekospeb table exists first; the
        /// serialized schema is merged before DataSet.GetSerializationData reads the data.
        /// </summary>
        protected GEkospebDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Looks the table up by name on every call, so any other table type stored under that name
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public EkospebDataTable Ekospeb => (EkospebDataTable)Tables["Ekospeb"];

        [Serializable]
        public class EkospebDataTable : GTypedDataTable<EkospebRow>
        {
            public EkospebDataTable() : base("Ekospeb", new[] { "sk_ci", "jme_dav", "hash", "sign_hash", "ixb", "err_desc_ws", "err_desc", "id_vystavce", "zmenu_prov", "popis" }, new[] { "s_deb", "s_zprac_eb", "ins_rc", "ins_dat_nar", "ins_jm", "ins_pocet" })
            {
                // Three int columns and five DateTime columns are appended in this order after the
                // columns the base constructor sets up.
                foreach (string column in new[] { "cis_dav", "err_code_ws", "err_code" })
                    Columns.Add(column, typeof(int));
                foreach (string column in new[] { "dat_vyt", "dat_ode", "dat_nac", "dat_zpr", "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkospebDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkospebRow(builder);
        }

        public class EkospebRow : GTypedDataRow
        {
            internal EkospebRow(DataRowBuilder rb) : base(rb) { }

            public GInt16 s_deb { get => GetTyped<GInt16>("s_deb"); set => SetTyped("s_deb", value); }
        }
    }
}
