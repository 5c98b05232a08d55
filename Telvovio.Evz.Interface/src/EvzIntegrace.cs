/*
 * Defines typed DataSets for integration calls, and each one holds exactly one typed table built
 * in its constructor. A DataSet's parameterless constructor names the set and adds its table. Its
 * serialization constructor chains to that one first, so the typed table exists before
 * MergeSerializedSchema and GetSerializationData run on the incoming data. Each table passes its
 * name and one or two column-name arrays to GTypedDataTable, then adds DateTime, decimal and int
 * columns. It also overrides NewRowFromBuilder, so every row the table creates is its typed row,
 * whose properties read and write through GetTyped and SetTyped by column name.
 */
using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Evz.Interface
{
    // The typed DataSets of 019's integration services (one table, one row of the outside system's call), written from
    // the columns those services read and set, typed as the procedures' parameters (no part held them).

    /// <summary>An acquisition plan handed in by an outside system (019 GAkvizicniZamer.ZalozAZ, the SPG_INTGWSEVZIM83 inputs).</summary>
    [Serializable]
    public class GZalozAZDataSet : DataSet
    {
        public GZalozAZDataSet()
        {
            // DataSetName is set before the table is added, so a new instance holds exactly one
            // table, named GZalozAZ, under a set named after the class.
            DataSetName = "GZalozAZDataSet";
            Tables.Add(new GZalozAZDataTable());
        }

        /// <summary>
        /// Chaining to this() places a GZalozAZDataTable under its name before any serialized data
        /// is read, so the typed property later finds the class it casts to.
        /// </summary>
        protected GZalozAZDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            // Runs before GetSerializationData, so whatever schema info carries is applied to the
            // prebuilt table before any data is read into it.
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// The DataTableCollection indexer returns null for an unknown name, so if this string
        /// stops matching the table's name the property yields null instead of throwing.
        /// </summary>
        public GZalozAZDataTable GZalozAZ => (GZalozAZDataTable)Tables["GZalozAZ"];

        [Serializable]
        public class GZalozAZDataTable : GTypedDataTable<GZalozAZRow>
        {
            /// <summary>
            /// The first array names the 23 columns the row reads as GString and the second the 9
            /// it reads as GInt16. With the 7 DateTime, 5 decimal and 1 int columns added below,
            /// the table has 45 columns, one for each row property.
            /// </summary>
            public GZalozAZDataTable() : base("GZalozAZ", new[] { "ixs_ext", "ixs_dav", "id_seg", "ucs", "id_evz", "id_zadav", "ac_ver_zak", "ac_ag", "ixp_den", "nazev", "cis_real", "id_fun_komp", "nks", "id_fun_akt", "popis", "soutez", "druh_riz", "typ_rer", "cj_vz", "poznamka", "mena_sis", "misto_pl", "id_dokladu_nad" }, new[] { "s_vz", "rok_zal", "pred_urc", "rezim_pri", "cis_duz", "fin_od", "fin_do", "typ_fin", "sta_veu" })
            {
                // These columns are added after the base constructor's columns, so their ordinals
                // do not follow the property order of the row class. The row addresses every
                // column by name, so ordinals do not affect it.
                foreach (string column in new[] { "dat_pri", "dat_zad", "dat_uza", "dat_zvz", "dat_zve", "dat_veu", "dat_lhu" })
                    Columns.Add(column, typeof(DateTime));
                // Stored as decimal and read back through GDecimal properties such as c_ps and
                // c_rea_s.
                foreach (string column in new[] { "c_ps", "c_plan", "c_sch", "c_rea_bez", "c_rea_s" })
                    Columns.Add(column, typeof(decimal));
                // The single int column, poc_vyz, is read through a GInt32 property.
                foreach (string column in new[] { "poc_vyz" })
                    Columns.Add(column, typeof(int));
            }

            /// <summary>
            /// Does not run the column-adding constructor above, so a deserialized table takes its
            /// columns from what the base reads out of info.
            /// </summary>
            protected GZalozAZDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// DataTable.NewRow calls this hook, so every row made by NewRow is a GZalozAZRow and
            /// casting it succeeds. Without the override the rows would be plain DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GZalozAZRow(builder);
        }

        public class GZalozAZRow : GTypedDataRow
        {
            /// <summary>
            /// Internal, so code outside the assembly gets rows only through the table, for example
            /// from NewRow.
            /// </summary>
            internal GZalozAZRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Each property hands its column name to GetTyped or SetTyped as a string, so a
            /// misspelt name here is not caught by the compiler.
            /// </summary>
            public GString ixs_ext { get => GetTyped<GString>("ixs_ext"); set => SetTyped("ixs_ext", value); }
            public GString ixs_dav { get => GetTyped<GString>("ixs_dav"); set => SetTyped("ixs_dav", value); }
            public GString id_seg { get => GetTyped<GString>("id_seg"); set => SetTyped("id_seg", value); }
            public GString ucs { get => GetTyped<GString>("ucs"); set => SetTyped("ucs", value); }
            public GString id_evz { get => GetTyped<GString>("id_evz"); set => SetTyped("id_evz", value); }
            public GString id_zadav { get => GetTyped<GString>("id_zadav"); set => SetTyped("id_zadav", value); }
            public GString ac_ver_zak { get => GetTyped<GString>("ac_ver_zak"); set => SetTyped("ac_ver_zak", value); }
            public GString ac_ag { get => GetTyped<GString>("ac_ag"); set => SetTyped("ac_ag", value); }
            public GString ixp_den { get => GetTyped<GString>("ixp_den"); set => SetTyped("ixp_den", value); }
            public GString nazev { get => GetTyped<GString>("nazev"); set => SetTyped("nazev", value); }
            /// <summary>
            /// s_vz is listed in the base's second array, so, like rok_zal and the other short
            /// columns, it is read as GInt16.
            /// </summary>
            public GInt16 s_vz { get => GetTyped<GInt16>("s_vz"); set => SetTyped("s_vz", value); }
            public GString cis_real { get => GetTyped<GString>("cis_real"); set => SetTyped("cis_real", value); }
            public GString id_fun_komp { get => GetTyped<GString>("id_fun_komp"); set => SetTyped("id_fun_komp", value); }
            public GString nks { get => GetTyped<GString>("nks"); set => SetTyped("nks", value); }
            public GString id_fun_akt { get => GetTyped<GString>("id_fun_akt"); set => SetTyped("id_fun_akt", value); }
            public GInt16 rok_zal { get => GetTyped<GInt16>("rok_zal"); set => SetTyped("rok_zal", value); }
            /// <summary>
            /// The column is typed DateTime but the row exposes it as GDate, and the same holds for
            /// all seven date columns of this table.
            /// </summary>
            public GDate dat_pri { get => GetTyped<GDate>("dat_pri"); set => SetTyped("dat_pri", value); }
            public GDate dat_zad { get => GetTyped<GDate>("dat_zad"); set => SetTyped("dat_zad", value); }
            public GDate dat_uza { get => GetTyped<GDate>("dat_uza"); set => SetTyped("dat_uza", value); }
            public GString popis { get => GetTyped<GString>("popis"); set => SetTyped("popis", value); }
            public GString soutez { get => GetTyped<GString>("soutez"); set => SetTyped("soutez", value); }
            public GString druh_riz { get => GetTyped<GString>("druh_riz"); set => SetTyped("druh_riz", value); }
            public GString typ_rer { get => GetTyped<GString>("typ_rer"); set => SetTyped("typ_rer", value); }
            public GInt16 pred_urc { get => GetTyped<GInt16>("pred_urc"); set => SetTyped("pred_urc", value); }
            public GInt16 rezim_pri { get => GetTyped<GInt16>("rezim_pri"); set => SetTyped("rezim_pri", value); }
            public GInt16 cis_duz { get => GetTyped<GInt16>("cis_duz"); set => SetTyped("cis_duz", value); }
            public GDate dat_zvz { get => GetTyped<GDate>("dat_zvz"); set => SetTyped("dat_zvz", value); }
            public GString cj_vz { get => GetTyped<GString>("cj_vz"); set => SetTyped("cj_vz", value); }
            public GString poznamka { get => GetTyped<GString>("poznamka"); set => SetTyped("poznamka", value); }
            /// <summary>
            /// Backed by one of the decimal columns added in the table constructor's body, and read
            /// as GDecimal.
            /// </summary>
            public GDecimal c_ps { get => GetTyped<GDecimal>("c_ps"); set => SetTyped("c_ps", value); }
            public GDecimal c_plan { get => GetTyped<GDecimal>("c_plan"); set => SetTyped("c_plan", value); }
            public GDecimal c_sch { get => GetTyped<GDecimal>("c_sch"); set => SetTyped("c_sch", value); }
            public GInt16 fin_od { get => GetTyped<GInt16>("fin_od"); set => SetTyped("fin_od", value); }
            public GInt16 fin_do { get => GetTyped<GInt16>("fin_do"); set => SetTyped("fin_do", value); }
            public GInt16 typ_fin { get => GetTyped<GInt16>("typ_fin"); set => SetTyped("typ_fin", value); }
            public GDate dat_zve { get => GetTyped<GDate>("dat_zve"); set => SetTyped("dat_zve", value); }
            public GDate dat_veu { get => GetTyped<GDate>("dat_veu"); set => SetTyped("dat_veu", value); }
            public GDate dat_lhu { get => GetTyped<GDate>("dat_lhu"); set => SetTyped("dat_lhu", value); }
            public GString mena_sis { get => GetTyped<GString>("mena_sis"); set => SetTyped("mena_sis", value); }
            public GInt16 sta_veu { get => GetTyped<GInt16>("sta_veu"); set => SetTyped("sta_veu", value); }
            public GString misto_pl { get => GetTyped<GString>("misto_pl"); set => SetTyped("misto_pl", value); }
            public GDecimal c_rea_bez { get => GetTyped<GDecimal>("c_rea_bez"); set => SetTyped("c_rea_bez", value); }
            public GDecimal c_rea_s { get => GetTyped<GDecimal>("c_rea_s"); set => SetTyped("c_rea_s", value); }
            /// <summary>
            /// The only 32-bit field of this row, backed by the int column added last in the table
            /// constructor.
            /// </summary>
            public GInt32 poc_vyz { get => GetTyped<GInt32>("poc_vyz"); set => SetTyped("poc_vyz", value); }
            public GString id_dokladu_nad { get => GetTyped<GString>("id_dokladu_nad"); set => SetTyped("id_dokladu_nad", value); }
        }
    }

    /// <summary>The answer about an acquisition plan (019 GAkvizicniZamer: the contract's numbers, state and people).</summary>
    [Serializable]
    public class GWSAkvizicniZamerResponseDataSet : DataSet
    {
        public GWSAkvizicniZamerResponseDataSet()
        {
            // Follows the same pattern as the acquisition-plan set: the set is named first and
            // then its single response table is added.
            DataSetName = "GWSAkvizicniZamerResponseDataSet";
            Tables.Add(new GWSAkvizicniZamerResponseDataTable());
        }

        /// <summary>
        /// Chains to this() so the typed response table exists before the serialized schema and
        /// data are applied to it.
        /// </summary>
        protected GWSAkvizicniZamerResponseDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Must use the same name string that the table passes to its base constructor, or the
        /// property returns null.
        /// </summary>
        public GWSAkvizicniZamerResponseDataTable GWSAkvizicniZamerResponse => (GWSAkvizicniZamerResponseDataTable)Tables["GWSAkvizicniZamerResponse"];

        [Serializable]
        public class GWSAkvizicniZamerResponseDataTable : GTypedDataTable<GWSAkvizicniZamerResponseRow>
        {
            /// <summary>
            /// Only the string array is passed and the body adds nothing, so all seven columns,
            /// stav_pripadu included, are read as GString.
            /// </summary>
            public GWSAkvizicniZamerResponseDataTable() : base("GWSAkvizicniZamerResponse", new[] { "agendove_cislo", "evidencni_cislo", "id_dokladu", "realizator", "stav_pripadu", "zpracovatel", "kompetent" })
            {
            }

            protected GWSAkvizicniZamerResponseDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes GWSAkvizicniZamerResponseRow the type of every row this table creates.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GWSAkvizicniZamerResponseRow(builder);
        }

        public class GWSAkvizicniZamerResponseRow : GTypedDataRow
        {
            internal GWSAkvizicniZamerResponseRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// Even fields whose names suggest numbers, such as agendove_cislo and evidencni_cislo,
            /// are GString columns here.
            /// </summary>
            public GString agendove_cislo { get => GetTyped<GString>("agendove_cislo"); set => SetTyped("agendove_cislo", value); }
            public GString evidencni_cislo { get => GetTyped<GString>("evidencni_cislo"); set => SetTyped("evidencni_cislo", value); }
            public GString id_dokladu { get => GetTyped<GString>("id_dokladu"); set => SetTyped("id_dokladu", value); }
            public GString realizator { get => GetTyped<GString>("realizator"); set => SetTyped("realizator", value); }
            public GString stav_pripadu { get => GetTyped<GString>("stav_pripadu"); set => SetTyped("stav_pripadu", value); }
            public GString zpracovatel { get => GetTyped<GString>("zpracovatel"); set => SetTyped("zpracovatel", value); }
            public GString kompetent { get => GetTyped<GString>("kompetent"); set => SetTyped("kompetent", value); }
        }
    }

    /// <summary>A bid evaluated in an e-tender (019 GEtender, the SPG_INTGWSEVNIM83 inputs).</summary>
    [Serializable]
    public class GVyhodnoceniEtenderRequestDataSet : DataSet
    {
        public GVyhodnoceniEtenderRequestDataSet()
        {
            // Names the request set and adds its single table, so the typed property below always
            // finds it on a new instance.
            DataSetName = "GVyhodnoceniEtenderRequestDataSet";
            Tables.Add(new GVyhodnoceniEtenderRequestDataTable());
        }

        /// <summary>
        /// Chains to this() so the evaluation table is already typed when the serialized schema and
        /// data are applied.
        /// </summary>
        protected GVyhodnoceniEtenderRequestDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Returns null rather than throwing if the name string ever differs from the one given in
        /// the table constructor.
        /// </summary>
        public GVyhodnoceniEtenderRequestDataTable GVyhodnoceniEtenderRequest => (GVyhodnoceniEtenderRequestDataTable)Tables["GVyhodnoceniEtenderRequest"];

        [Serializable]
        public class GVyhodnoceniEtenderRequestDataTable : GTypedDataTable<GVyhodnoceniEtenderRequestRow>
        {
            /// <summary>
            /// Passes 8 string columns and one short column, s_ess_ext. The 2 date, 3 decimal and 1
            /// int columns added below bring the table to 15 columns, matching the row's 15
            /// properties.
            /// </summary>
            public GVyhodnoceniEtenderRequestDataTable() : base("GVyhodnoceniEtenderRequest", new[] { "ixs_ext", "ixs_dav", "id_seg", "ucs", "id_evz", "id_zadav", "id_nab", "ixs_esu" }, new[] { "s_ess_ext" })
            {
                // Both columns are DateTime in the table, yet the row reads dat_prij_pod as
                // GDateTime and dat_vyh as GDate.
                foreach (string column in new[] { "dat_prij_pod", "dat_vyh" })
                    Columns.Add(column, typeof(DateTime));
                // c_nav_bez, c_nav_s and saz_dph are three separate decimal columns, and the row
                // stores each as given.
                foreach (string column in new[] { "c_nav_bez", "c_nav_s", "saz_dph" })
                    Columns.Add(column, typeof(decimal));
                foreach (string column in new[] { "poc_vyz" })
                    Columns.Add(column, typeof(int));
            }

            /// <summary>
            /// Deserializes through the base alone, without running the column-adding constructor
            /// above.
            /// </summary>
            protected GVyhodnoceniEtenderRequestDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes the table create GVyhodnoceniEtenderRequestRow objects, so rows can be cast to
            /// that type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GVyhodnoceniEtenderRequestRow(builder);
        }

        public class GVyhodnoceniEtenderRequestRow : GTypedDataRow
        {
            internal GVyhodnoceniEtenderRequestRow(DataRowBuilder rb) : base(rb) { }

            public GString ixs_ext { get => GetTyped<GString>("ixs_ext"); set => SetTyped("ixs_ext", value); }
            public GString ixs_dav { get => GetTyped<GString>("ixs_dav"); set => SetTyped("ixs_dav", value); }
            public GString id_seg { get => GetTyped<GString>("id_seg"); set => SetTyped("id_seg", value); }
            public GString ucs { get => GetTyped<GString>("ucs"); set => SetTyped("ucs", value); }
            public GString id_evz { get => GetTyped<GString>("id_evz"); set => SetTyped("id_evz", value); }
            public GString id_zadav { get => GetTyped<GString>("id_zadav"); set => SetTyped("id_zadav", value); }
            public GString id_nab { get => GetTyped<GString>("id_nab"); set => SetTyped("id_nab", value); }
            public GString ixs_esu { get => GetTyped<GString>("ixs_esu"); set => SetTyped("ixs_esu", value); }
            /// <summary>
            /// Read as GDateTime, unlike dat_vyh below, although both columns are DateTime in the
            /// table.
            /// </summary>
            public GDateTime dat_prij_pod { get => GetTyped<GDateTime>("dat_prij_pod"); set => SetTyped("dat_prij_pod", value); }
            public GDecimal c_nav_bez { get => GetTyped<GDecimal>("c_nav_bez"); set => SetTyped("c_nav_bez", value); }
            public GDecimal c_nav_s { get => GetTyped<GDecimal>("c_nav_s"); set => SetTyped("c_nav_s", value); }
            public GDecimal saz_dph { get => GetTyped<GDecimal>("saz_dph"); set => SetTyped("saz_dph", value); }
            /// <summary>
            /// The only GInt16 column of this request, coming from the base's second array.
            /// </summary>
            public GInt16 s_ess_ext { get => GetTyped<GInt16>("s_ess_ext"); set => SetTyped("s_ess_ext", value); }
            public GDate dat_vyh { get => GetTyped<GDate>("dat_vyh"); set => SetTyped("dat_vyh", value); }
            /// <summary>
            /// Backed by the int column added in the constructor body and read as GInt32, as in the
            /// acquisition-plan row.
            /// </summary>
            public GInt32 poc_vyz { get => GetTyped<GInt32>("poc_vyz"); set => SetTyped("poc_vyz", value); }
        }
    }

    /// <summary>The answer to an evaluated e-tender bid (019 GEtender: the contract and the bid's number).</summary>
    [Serializable]
    public class GWSVyhodnoceniEtenderResponseDataSet : DataSet
    {
        public GWSVyhodnoceniEtenderResponseDataSet()
        {
            // Names the response set and adds its single two-column table.
            DataSetName = "GWSVyhodnoceniEtenderResponseDataSet";
            Tables.Add(new GWSVyhodnoceniEtenderResponseDataTable());
        }

        /// <summary>
        /// Chains to this() so the typed table exists before GetSerializationData fills it.
        /// </summary>
        protected GWSVyhodnoceniEtenderResponseDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        public GWSVyhodnoceniEtenderResponseDataTable GWSVyhodnoceniEtenderResponse => (GWSVyhodnoceniEtenderResponseDataTable)Tables["GWSVyhodnoceniEtenderResponse"];

        [Serializable]
        public class GWSVyhodnoceniEtenderResponseDataTable : GTypedDataTable<GWSVyhodnoceniEtenderResponseRow>
        {
            /// <summary>
            /// Two columns only: ixs_pri read as GString and por_cis_nab read as GInt16, the same
            /// names and types as two of IGEvzDetailVZ.ReadEsuV's arguments.
            /// </summary>
            public GWSVyhodnoceniEtenderResponseDataTable() : base("GWSVyhodnoceniEtenderResponse", new[] { "ixs_pri" }, new[] { "por_cis_nab" })
            {
            }

            protected GWSVyhodnoceniEtenderResponseDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes the table create GWSVyhodnoceniEtenderResponseRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GWSVyhodnoceniEtenderResponseRow(builder);
        }

        public class GWSVyhodnoceniEtenderResponseRow : GTypedDataRow
        {
            internal GWSVyhodnoceniEtenderResponseRow(DataRowBuilder rb) : base(rb) { }

            public GString ixs_pri { get => GetTyped<GString>("ixs_pri"); set => SetTyped("ixs_pri", value); }
            /// <summary>
            /// Listed in the base's second array, so it is read as GInt16.
            /// </summary>
            public GInt16 por_cis_nab { get => GetTyped<GInt16>("por_cis_nab"); set => SetTyped("por_cis_nab", value); }
        }
    }

    /// <summary>A plan or commitment item of a contract's financial profile (019 GFinancniProfil, the SPG_INTGWSEFI02 inputs).</summary>
    [Serializable]
    public class GZalozFPDataSet : DataSet
    {
        public GZalozFPDataSet()
        {
            // Names the financial-profile set and adds its single table.
            DataSetName = "GZalozFPDataSet";
            Tables.Add(new GZalozFPDataTable());
        }

        /// <summary>
        /// Chains to this() so the typed table is in place before the serialized schema and data
        /// are applied.
        /// </summary>
        protected GZalozFPDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Returns null if the name string no longer matches the table's name.
        /// </summary>
        public GZalozFPDataTable GZalozFP => (GZalozFPDataTable)Tables["GZalozFP"];

        [Serializable]
        public class GZalozFPDataTable : GTypedDataTable<GZalozFPRow>
        {
            /// <summary>
            /// Passes 34 string columns and two short ones, rok and up_stav. The single decimal
            /// column c added below brings the table to 37 columns, matching the 37 row properties.
            /// </summary>
            public GZalozFPDataTable() : base("GZalozFP", new[] { "ixs_ext", "ixs_dav", "id_seg", "id_evz", "id_cislo", "cis_pol_pla", "popis", "bu_vl", "sk_vl", "nks", "uea_rr", "ueb_rr", "uec", "ued", "uee", "uef", "ueg", "ueh", "uei", "uej", "te0", "te1", "te2", "te3", "te4", "uek", "uel", "uem", "uen", "te5", "te6", "te7", "te8", "te9" }, new[] { "rok", "up_stav" })
            {
                // c is the table's only decimal column and the only column added in the
                // constructor body.
                foreach (string column in new[] { "c" })
                    Columns.Add(column, typeof(decimal));
            }

            protected GZalozFPDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes the table create GZalozFPRow objects, so rows can be cast to that type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GZalozFPRow(builder);
        }

        public class GZalozFPRow : GTypedDataRow
        {
            internal GZalozFPRow(DataRowBuilder rb) : base(rb) { }

            public GString ixs_ext { get => GetTyped<GString>("ixs_ext"); set => SetTyped("ixs_ext", value); }
            public GString ixs_dav { get => GetTyped<GString>("ixs_dav"); set => SetTyped("ixs_dav", value); }
            public GString id_seg { get => GetTyped<GString>("id_seg"); set => SetTyped("id_seg", value); }
            public GString id_evz { get => GetTyped<GString>("id_evz"); set => SetTyped("id_evz", value); }
            public GString id_cislo { get => GetTyped<GString>("id_cislo"); set => SetTyped("id_cislo", value); }
            /// <summary>
            /// rok is listed in the base's second array, so it is read as GInt16, unlike the
            /// neighbouring string columns.
            /// </summary>
            public GInt16 rok { get => GetTyped<GInt16>("rok"); set => SetTyped("rok", value); }
            public GString cis_pol_pla { get => GetTyped<GString>("cis_pol_pla"); set => SetTyped("cis_pol_pla", value); }
            public GString popis { get => GetTyped<GString>("popis"); set => SetTyped("popis", value); }
            /// <summary>
            /// The only decimal column of this table, read as GDecimal.
            /// </summary>
            public GDecimal c { get => GetTyped<GDecimal>("c"); set => SetTyped("c", value); }
            public GString bu_vl { get => GetTyped<GString>("bu_vl"); set => SetTyped("bu_vl", value); }
            public GString sk_vl { get => GetTyped<GString>("sk_vl"); set => SetTyped("sk_vl", value); }
            public GString nks { get => GetTyped<GString>("nks"); set => SetTyped("nks", value); }
            /// <summary>
            /// uea_rr through uen and te0 through te9 are all read as GString, and the row gives
            /// them no type or rule beyond their column names.
            /// </summary>
            public GString uea_rr { get => GetTyped<GString>("uea_rr"); set => SetTyped("uea_rr", value); }
            public GString ueb_rr { get => GetTyped<GString>("ueb_rr"); set => SetTyped("ueb_rr", value); }
            public GString uec { get => GetTyped<GString>("uec"); set => SetTyped("uec", value); }
            public GString ued { get => GetTyped<GString>("ued"); set => SetTyped("ued", value); }
            public GString uee { get => GetTyped<GString>("uee"); set => SetTyped("uee", value); }
            public GString uef { get => GetTyped<GString>("uef"); set => SetTyped("uef", value); }
            public GString ueg { get => GetTyped<GString>("ueg"); set => SetTyped("ueg", value); }
            public GString ueh { get => GetTyped<GString>("ueh"); set => SetTyped("ueh", value); }
            public GString uei { get => GetTyped<GString>("uei"); set => SetTyped("uei", value); }
            public GString uej { get => GetTyped<GString>("uej"); set => SetTyped("uej", value); }
            public GString te0 { get => GetTyped<GString>("te0"); set => SetTyped("te0", value); }
            public GString te1 { get => GetTyped<GString>("te1"); set => SetTyped("te1", value); }
            public GString te2 { get => GetTyped<GString>("te2"); set => SetTyped("te2", value); }
            public GString te3 { get => GetTyped<GString>("te3"); set => SetTyped("te3", value); }
            public GString te4 { get => GetTyped<GString>("te4"); set => SetTyped("te4", value); }
            public GString uek { get => GetTyped<GString>("uek"); set => SetTyped("uek", value); }
            public GString uel { get => GetTyped<GString>("uel"); set => SetTyped("uel", value); }
            public GString uem { get => GetTyped<GString>("uem"); set => SetTyped("uem", value); }
            public GString uen { get => GetTyped<GString>("uen"); set => SetTyped("uen", value); }
            public GString te5 { get => GetTyped<GString>("te5"); set => SetTyped("te5", value); }
            public GString te6 { get => GetTyped<GString>("te6"); set => SetTyped("te6", value); }
            public GString te7 { get => GetTyped<GString>("te7"); set => SetTyped("te7", value); }
            public GString te8 { get => GetTyped<GString>("te8"); set => SetTyped("te8", value); }
            public GString te9 { get => GetTyped<GString>("te9"); set => SetTyped("te9", value); }
            /// <summary>
            /// up_stav is read as GInt16 because it is in the base's second array, and it sits last
            /// among the row's properties.
            /// </summary>
            public GInt16 up_stav { get => GetTyped<GInt16>("up_stav"); set => SetTyped("up_stav", value); }
        }
    }

    /// <summary>An item of a contract's subject profile (019 GVecnyProfil, the SPG_INTGWSEVVIM83 inputs).</summary>
    [Serializable]
    public class GZalozVPDataSet : DataSet
    {
        public GZalozVPDataSet()
        {
            // Names the subject-profile set and adds its single table.
            DataSetName = "GZalozVPDataSet";
            Tables.Add(new GZalozVPDataTable());
        }

        /// <summary>
        /// Chains to this() so the typed table exists before the serialized schema and data are
        /// applied.
        /// </summary>
        protected GZalozVPDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
        {
            Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
            GetSerializationData(info, context);
        }

        /// <summary>
        /// Returns null if the name string stops matching the table's name.
        /// </summary>
        public GZalozVPDataTable GZalozVP => (GZalozVPDataTable)Tables["GZalozVP"];

        [Serializable]
        public class GZalozVPDataTable : GTypedDataTable<GZalozVPRow>
        {
            /// <summary>
            /// Passes 18 string columns and 3 short ones. The two decimal columns added below bring
            /// the table to 23 columns, one per row property.
            /// </summary>
            public GZalozVPDataTable() : base("GZalozVP", new[] { "ixs_ext", "ixs_dav", "id_seg", "id_evz", "id_cislo", "skp", "mat_cis", "nazev", "mj", "vyr_cis", "inv_cis", "kod_pol", "ico", "ucs", "nks", "nks_zad", "ixs_dup", "popis" }, new[] { "skupina_id", "drh_id", "vp_stav" })
            {
                // m_mj and c_mj are stored as separate decimals, and the row derives neither from
                // the other.
                foreach (string column in new[] { "m_mj", "c_mj" })
                    Columns.Add(column, typeof(decimal));
            }

            protected GZalozVPDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context) { }

            /// <summary>
            /// Makes the table create GZalozVPRow objects, so rows can be cast to that type.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GZalozVPRow(builder);
        }

        public class GZalozVPRow : GTypedDataRow
        {
            internal GZalozVPRow(DataRowBuilder rb) : base(rb) { }

            public GString ixs_ext { get => GetTyped<GString>("ixs_ext"); set => SetTyped("ixs_ext", value); }
            public GString ixs_dav { get => GetTyped<GString>("ixs_dav"); set => SetTyped("ixs_dav", value); }
            public GString id_seg { get => GetTyped<GString>("id_seg"); set => SetTyped("id_seg", value); }
            public GString id_evz { get => GetTyped<GString>("id_evz"); set => SetTyped("id_evz", value); }
            public GString id_cislo { get => GetTyped<GString>("id_cislo"); set => SetTyped("id_cislo", value); }
            public GString skp { get => GetTyped<GString>("skp"); set => SetTyped("skp", value); }
            public GString mat_cis { get => GetTyped<GString>("mat_cis"); set => SetTyped("mat_cis", value); }
            public GString nazev { get => GetTyped<GString>("nazev"); set => SetTyped("nazev", value); }
            /// <summary>
            /// skupina_id and drh_id are in the base's second array, so they are read as GInt16
            /// even though they sit among string fields.
            /// </summary>
            public GInt16 skupina_id { get => GetTyped<GInt16>("skupina_id"); set => SetTyped("skupina_id", value); }
            public GInt16 drh_id { get => GetTyped<GInt16>("drh_id"); set => SetTyped("drh_id", value); }
            public GString mj { get => GetTyped<GString>("mj"); set => SetTyped("mj", value); }
            public GString vyr_cis { get => GetTyped<GString>("vyr_cis"); set => SetTyped("vyr_cis", value); }
            public GString inv_cis { get => GetTyped<GString>("inv_cis"); set => SetTyped("inv_cis", value); }
            public GString kod_pol { get => GetTyped<GString>("kod_pol"); set => SetTyped("kod_pol", value); }
            public GString ico { get => GetTyped<GString>("ico"); set => SetTyped("ico", value); }
            public GString ucs { get => GetTyped<GString>("ucs"); set => SetTyped("ucs", value); }
            public GString nks { get => GetTyped<GString>("nks"); set => SetTyped("nks", value); }
            public GString nks_zad { get => GetTyped<GString>("nks_zad"); set => SetTyped("nks_zad", value); }
            /// <summary>
            /// vp_stav is the third short column of this table and is read as GInt16.
            /// </summary>
            public GInt16 vp_stav { get => GetTyped<GInt16>("vp_stav"); set => SetTyped("vp_stav", value); }
            public GString ixs_dup { get => GetTyped<GString>("ixs_dup"); set => SetTyped("ixs_dup", value); }
            public GString popis { get => GetTyped<GString>("popis"); set => SetTyped("popis", value); }
            /// <summary>
            /// Backed by one of the two decimal columns added in the table constructor's body.
            /// </summary>
            public GDecimal m_mj { get => GetTyped<GDecimal>("m_mj"); set => SetTyped("m_mj", value); }
            public GDecimal c_mj { get => GetTyped<GDecimal>("c_mj"); set => SetTyped("c_mj", value); }
        }
    }
}
