/*
 * Typed DataSet with one table, Kolekce, whose rows are KolekceRow objects exposing GString,
 * GInt16 and GDateTime properties. The table constructor creates the string and Int16 columns
 * through GTypedDataTable and adds the DateTime column itself, and the row properties read these
 * columns by name. NewKolekceRow, AddKolekceRow and RemoveKolekceRow give typed ways to create
 * rows and add or remove them.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Uložené kolekce nastavení (profily) uživatele: referent (prázdný pro společné), název,
    /// pořadí (k_v), obsah nastavení v XML, aktivita, čas a autor změny.
    /// </summary>
    [Serializable]
    public class GSettingCollectionDataSet : DataSet
    {
        public GSettingCollectionDataSet()
        {
            DataSetName = "GSettingCollectionDataSet";
            Tables.Add(new KolekceDataTable());
        }

        protected GSettingCollectionDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public KolekceDataTable Kolekce => (KolekceDataTable)Tables["Kolekce"];

        [Serializable]
        public class KolekceDataTable : GTypedDataTable<KolekceRow>
        {
            /// <summary>
            /// The column order is the string columns, then k_v and aktivita, then dat_zmena, which
            /// differs from the property order in KolekceRow; code that reads columns by index must
            /// follow the column order.
            /// </summary>
            public KolekceDataTable() : base("Kolekce", new[] { "ixs_ref", "nazev", "settings", "zmenu_prov" }, new[] { "k_v", "aktivita" })
            {
                // dat_zmena is added here because the base constructor creates only string and
                // Int16 columns.
                Columns.Add("dat_zmena", typeof(DateTime));
            }

            protected KolekceDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KolekceRow(builder);

            /// <summary>
            /// The cast holds because NewRowFromBuilder returns a KolekceRow.
            /// </summary>
            public KolekceRow NewKolekceRow() => (KolekceRow)NewRow();

            /// <summary>
            /// The cast to DataTable reaches the base Rows collection, which the typed Rows
            /// property hides with a wrapper that has no Add or Remove.
            /// </summary>
            public void AddKolekceRow(KolekceRow row) => ((DataTable)this).Rows.Add(row);

            /// <summary>
            /// Remove takes the row out of the collection itself, rather than only marking it
            /// deleted, so no deleted version of it stays in the table.
            /// </summary>
            public void RemoveKolekceRow(KolekceRow row) => ((DataTable)this).Rows.Remove(row);
        }

        public class KolekceRow : GTypedDataRow
        {
            internal KolekceRow(DataRowBuilder rb) : base(rb) { }

            public GString ixs_ref { get => GetTyped<GString>("ixs_ref"); set => SetTyped("ixs_ref", value); }
            public GString nazev { get => GetTyped<GString>("nazev"); set => SetTyped("nazev", value); }
            public GInt16 k_v { get => GetTyped<GInt16>("k_v"); set => SetTyped("k_v", value); }
            public GString settings { get => GetTyped<GString>("settings"); set => SetTyped("settings", value); }
            public GInt16 aktivita { get => GetTyped<GInt16>("aktivita"); set => SetTyped("aktivita", value); }
            public GDateTime dat_zmena { get => GetTyped<GDateTime>("dat_zmena"); set => SetTyped("dat_zmena", value); }
            public GString zmenu_prov { get => GetTyped<GString>("zmenu_prov"); set => SetTyped("zmenu_prov", value); }
        }
    }
}
