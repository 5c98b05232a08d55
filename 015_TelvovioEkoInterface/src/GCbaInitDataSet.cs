/*
 * Carries the bank connection settings, the issuers and the permitted agenda and prescription
 * types as one plain DataSet with four tables: Ekosbeb, Ekosvys, Ekostpe and Ekostpd. Each table
 * derives from GTypedDataTable, passes its column names to the base constructor and adds a
 * DateTime column dat_zmena itself. Only EkosbebRow has typed properties, for the three service
 * slots and the log directory; rows of the other tables are read by column name. The table
 * properties find their tables by name in Tables, so the names given to the base constructors must
 * stay in step with them.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Nastavení spojení s bankami (vas.ekosbeb: adresy, přihlášení a certifikáty služeb 1–3), vystavitelé (vas.ekosvys) a povolené typy agend a předpisů (vas.ekostpe, vas.ekostpd), jak je 016 GCbaSefLogic čte.
    /// </summary>
    [Serializable]
    public class GCbaInitDataSet : DataSet
    {
        /// <summary>
        /// The tables are added in a fixed order, but the accessors below look them up by name, not
        /// by position.
        /// </summary>
        public GCbaInitDataSet()
        {
            DataSetName = "GCbaInitDataSet";
            Tables.Add(new EkosbebDataTable());
            Tables.Add(new EkosvysDataTable());
            Tables.Add(new EkostpeDataTable());
            Tables.Add(new EkostpdDataTable());
        }

        /// <summary>
        /// this() creates the four typed tables; MergeSerializedSchema then brings in the stored
        /// schema, and GetSerializationData reads the data, in that order.
        /// </summary>
        protected GCbaInitDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// The cast relies on the constructor having added an EkosbebDataTable under this name; if
        /// the name were missing, the indexer would return null and so would the property.
        /// </summary>
        public EkosbebDataTable Ekosbeb => (EkosbebDataTable)Tables["Ekosbeb"];

        public EkosvysDataTable Ekosvys => (EkosvysDataTable)Tables["Ekosvys"];

        public EkostpeDataTable Ekostpe => (EkostpeDataTable)Tables["Ekostpe"];

        public EkostpdDataTable Ekostpd => (EkostpdDataTable)Tables["Ekostpd"];

        [Serializable]
        public class EkosbebDataTable : GTypedDataTable<EkosbebRow>
        {
            /// <summary>
            /// The names go to GTypedDataTable in two separate lists; dat_zmena is added after the
            /// base constructor with type DateTime, so it comes after all of them.
            /// </summary>
            public EkosbebDataTable() : base("Ekosbeb", new[] { "sk_ci", "url1", "url2", "url3", "usr1", "usr2", "usr3", "psw1", "psw2", "psw3", "cert_id1", "cert_id2", "cert_id3", "log_dir", "zmenu_prov" }, new[] { "aktivita", "max_zaznamu" })
            {
                foreach (string column in new[] { "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkosbebDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes every row of this table an EkosbebRow, which the typed properties of
            /// EkosbebRow depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkosbebRow(builder);
        }

        public class EkosbebRow : GTypedDataRow
        {
            internal EkosbebRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// url1, usr1, psw1 and cert_id1 form slot 1, and the columns ending in 2 and 3 form
            /// the other two slots; each accessor reads and writes the column of its own name.
            /// </summary>
            public GString url1 { get => GetTyped<GString>("url1"); set => SetTyped("url1", value); }

            public GString url2 { get => GetTyped<GString>("url2"); set => SetTyped("url2", value); }

            public GString url3 { get => GetTyped<GString>("url3"); set => SetTyped("url3", value); }

            public GString usr1 { get => GetTyped<GString>("usr1"); set => SetTyped("usr1", value); }

            public GString usr2 { get => GetTyped<GString>("usr2"); set => SetTyped("usr2", value); }

            public GString usr3 { get => GetTyped<GString>("usr3"); set => SetTyped("usr3", value); }

            public GString psw1 { get => GetTyped<GString>("psw1"); set => SetTyped("psw1", value); }

            public GString psw2 { get => GetTyped<GString>("psw2"); set => SetTyped("psw2", value); }

            public GString psw3 { get => GetTyped<GString>("psw3"); set => SetTyped("psw3", value); }

            public GString cert_id1 { get => GetTyped<GString>("cert_id1"); set => SetTyped("cert_id1", value); }

            public GString cert_id2 { get => GetTyped<GString>("cert_id2"); set => SetTyped("cert_id2", value); }

            public GString cert_id3 { get => GetTyped<GString>("cert_id3"); set => SetTyped("cert_id3", value); }

            /// <summary>
            /// sk_ci, zmenu_prov, aktivita, max_zaznamu and dat_zmena have no typed property and
            /// are reached through the row indexer.
            /// </summary>
            public GString log_dir { get => GetTyped<GString>("log_dir"); set => SetTyped("log_dir", value); }
        }

        [Serializable]
        public class EkosvysDataTable : GTypedDataTable<EkosvysRow>
        {
            /// <summary>
            /// Ekosvys passes a single list of names, unlike Ekosbeb, Ekostpe and Ekostpd, which
            /// pass two lists.
            /// </summary>
            public EkosvysDataTable() : base("Ekosvys", new[] { "sk_ci", "id_vystavce", "ver_dav", "ver_isdoc", "zmenu_prov" })
            {
                foreach (string column in new[] { "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkosvysDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkosvysRow(builder);
        }

        /// <summary>
        /// This row has no typed members; callers reach sk_ci, id_vystavce, ver_dav, ver_isdoc,
        /// zmenu_prov and dat_zmena by column name.
        /// </summary>
        public class EkosvysRow : GTypedDataRow
        {
            internal EkosvysRow(DataRowBuilder rb) : base(rb) { }
        }

        [Serializable]
        public class EkostpeDataTable : GTypedDataTable<EkostpeRow>
        {
            /// <summary>
            /// typ_ag goes in the second list here together with ktg_typ and aktivita, matching
            /// Ekostpd below, which also puts typ_ag in its second list.
            /// </summary>
            public EkostpeDataTable() : base("Ekostpe", new[] { "sk_ci", "zmenu_prov" }, new[] { "typ_ag", "ktg_typ", "aktivita" })
            {
                foreach (string column in new[] { "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkostpeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkostpeRow(builder);
        }

        public class EkostpeRow : GTypedDataRow
        {
            internal EkostpeRow(DataRowBuilder rb) : base(rb) { }
        }

        [Serializable]
        public class EkostpdDataTable : GTypedDataTable<EkostpdRow>
        {
            public EkostpdDataTable() : base("Ekostpd", new[] { "sk_ci", "typ_phl", "zmenu_prov" }, new[] { "typ_ag", "aktivita" })
            {
                foreach (string column in new[] { "dat_zmena" })
                    Columns.Add(column, typeof(DateTime));
            }

            protected EkostpdDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EkostpdRow(builder);
        }

        public class EkostpdRow : GTypedDataRow
        {
            internal EkostpdRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
