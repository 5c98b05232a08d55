/*
 * Typed DataSet with three text-only tables, IszrAgendy, IszrRole and IszrDuvodUcely, each created
 * by its own GTypedDataTable subclass whose row type wraps the columns as GString properties. The
 * constructor adds the tables under the same names that the typed accessors look up, so the name
 * passed in each table constructor must match its accessor. The serialization constructor builds
 * the same tables first and then merges the stored schema and data into them.
 */
using System;
using System.Data;
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Číselníky ISZR pro sdílenou logiku (IGSharedLogic): agendy, agendové role a důvody/účely
    /// podle agendy.
    /// </summary>
    [Serializable]
    public class GIszrDataset : DataSet
    {
        public GIszrDataset()
        {
            DataSetName = "GIszrDataset";
            Tables.Add(new IszrAgendyDataTable());
            Tables.Add(new IszrRoleDataTable());
            Tables.Add(new IszrDuvodUcelyDataTable());
        }

        /// <summary>
        /// Calling this() first means the three typed tables exist before the stored schema and
        /// rows are merged into them.
        /// </summary>
        protected GIszrDataset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// The lookup runs on every access; a missing table yields null, and a table of that name
        /// of another type makes the cast throw.
        /// </summary>
        public IszrAgendyDataTable IszrAgendy => (IszrAgendyDataTable)Tables["IszrAgendy"];

        public IszrRoleDataTable IszrRole => (IszrRoleDataTable)Tables["IszrRole"];

        public IszrDuvodUcelyDataTable IszrDuvodUcely => (IszrDuvodUcelyDataTable)Tables["IszrDuvodUcely"];

        [Serializable]
        public class IszrAgendyDataTable : GTypedDataTable<IszrAgendyRow>
        {
            /// <summary>
            /// All four columns are strings; the short-column list is left at its default, so no
            /// Int16 columns are added.
            /// </summary>
            public IszrAgendyDataTable() : base("IszrAgendy", new[] { "agenda", "nazev", "poznamka", "s_prist_rob" }) { }

            protected IszrAgendyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            /// <summary>
            /// Without this override NewRow would create plain DataRow objects, and the casts to
            /// IszrAgendyRow in the typed collection and indexer would fail.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IszrAgendyRow(builder);
        }

        public class IszrAgendyRow : GTypedDataRow
        {
            internal IszrAgendyRow(DataRowBuilder rb) : base(rb) { }

            public GString agenda { get => GetTyped<GString>("agenda"); set => SetTyped("agenda", value); }
            public GString nazev { get => GetTyped<GString>("nazev"); set => SetTyped("nazev", value); }
            public GString poznamka { get => GetTyped<GString>("poznamka"); set => SetTyped("poznamka", value); }
            public GString s_prist_rob { get => GetTyped<GString>("s_prist_rob"); set => SetTyped("s_prist_rob", value); }
        }

        [Serializable]
        public class IszrRoleDataTable : GTypedDataTable<IszrRoleRow>
        {
            /// <summary>
            /// Three string columns only; the property names in IszrRoleRow must match these column
            /// names exactly, because they read the columns by name.
            /// </summary>
            public IszrRoleDataTable() : base("IszrRole", new[] { "agendova_role", "nazev", "poznamka" }) { }

            protected IszrRoleDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            /// <summary>
            /// Same role as in IszrAgendyDataTable: it makes every new row an IszrRoleRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IszrRoleRow(builder);
        }

        public class IszrRoleRow : GTypedDataRow
        {
            internal IszrRoleRow(DataRowBuilder rb) : base(rb) { }

            public GString agendova_role { get => GetTyped<GString>("agendova_role"); set => SetTyped("agendova_role", value); }
            public GString nazev { get => GetTyped<GString>("nazev"); set => SetTyped("nazev", value); }
            public GString poznamka { get => GetTyped<GString>("poznamka"); set => SetTyped("poznamka", value); }
        }

        [Serializable]
        public class IszrDuvodUcelyDataTable : GTypedDataTable<IszrDuvodUcelyRow>
        {
            /// <summary>
            /// Two string columns only; the row class reads them by these exact names.
            /// </summary>
            public IszrDuvodUcelyDataTable() : base("IszrDuvodUcely", new[] { "duvod_ucel", "poznamka" }) { }

            protected IszrDuvodUcelyDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IszrDuvodUcelyRow(builder);
        }

        public class IszrDuvodUcelyRow : GTypedDataRow
        {
            internal IszrDuvodUcelyRow(DataRowBuilder rb) : base(rb) { }

            public GString duvod_ucel { get => GetTyped<GString>("duvod_ucel"); set => SetTyped("duvod_ucel", value); }
            public GString poznamka { get => GetTyped<GString>("poznamka"); set => SetTyped("poznamka", value); }
        }
    }
}
