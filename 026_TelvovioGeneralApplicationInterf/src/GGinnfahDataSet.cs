/*
 * Typed DataSet holding a single table, Seznam, built by SeznamDataTable with the text columns
 * sxs_una and popis and the Int16 column por_cislo; SeznamRow exposes these columns as GString and
 * GInt16 properties.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Řádky uloženého nastavení (tabulka nastavení hierarchie): id nastavení, pořadí části a
    /// část hodnoty (popis).
    /// </summary>
    [Serializable]
    public class GGinnfahDataSet : DataSet
    {
        public GGinnfahDataSet()
        {
            DataSetName = "GGinnfahDataSet";
            Tables.Add(new SeznamDataTable());
        }

        /// <summary>
        /// this() runs first, so the typed table already exists when the stored schema is merged
        /// and GetSerializationData loads the rows into it.
        /// </summary>
        protected GGinnfahDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        [Serializable]
        public class SeznamDataTable : GTypedDataTable<SeznamRow>
        {
            public SeznamDataTable() : base("Seznam", new[] { "sxs_una", "popis" }, new[] { "por_cislo" }) { }

            protected SeznamDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes NewRow produce SeznamRow instances, which the typed row collection and
            /// indexers cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SeznamRow(builder);
        }

        public class SeznamRow : GTypedDataRow
        {
            internal SeznamRow(DataRowBuilder rb) : base(rb) { }

            public GString sxs_una { get => GetTyped<GString>("sxs_una"); set => SetTyped("sxs_una", value); }
            public GInt16 por_cislo { get => GetTyped<GInt16>("por_cislo"); set => SetTyped("por_cislo", value); }
            public GString popis { get => GetTyped<GString>("popis"); set => SetTyped("popis", value); }
        }
    }
}
