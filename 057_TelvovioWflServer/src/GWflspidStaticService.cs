/*
 * Builds the part of a SQL select that reads the wflspid table, or its archive table wflspidxx,
 * through a shared GSelectBuilder. There are two entry points. AddWithFrom, and CreateSelect on
 * top of it, first lets GWflsixpExtensions set up the wflsixp side and then joins wflspid on that
 * alias's ixp column. Add instead joins wflspid to an expression the caller supplies, and adds the
 * wflsixp part after its own work. Both run AddSelect, then AddSubselects, then AddJoin. AddInput
 * carries the aliases, the used-table list, the fragment prefix and the archive flag through each
 * step.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Base table name. AddJoin also compares it against the used-table list to choose how the
        /// join is added.
        /// </summary>
        public const string TABLE_NAME = "wflspid";
        /// <summary>
        /// Archive counterpart of TABLE_NAME, selected when AddInput.UseArchiveTable is true.
        /// </summary>
        public const string TABLE_NAME_ARCHIVE = "wflspidxx";

        /// <summary>
        /// Maps the archive flag to a table name: false gives "wflspid" and true gives "wflspidxx".
        /// </summary>
        public static string GetTableName(bool useArchiveTable)
        {
            // The live table is the default branch, so anything other than an explicit true reads
            // wflspid.
            if (!useArchiveTable)
            {
                return TABLE_NAME;
            }
            return TABLE_NAME_ARCHIVE;
        }

        /// <summary>
        /// Appends the fixed suffix "wp" to the prefix, so the prefix "a" gives the alias "awp". A
        /// null prefix yields just "wp", because interpolation renders null as empty.
        /// </summary>
        public static string TableAlias(string prefix)
        {
            return $"{prefix}wp";
        }

        /// <summary>
        /// Convenience wrapper that runs AddWithFrom and hands back the builder, so it can be used
        /// inside an expression. A null builder still throws from AddWithFrom.
        /// </summary>
        public static GSelectBuilder CreateSelect(GSelectBuilder selectBuilder, AddInput input)
        {
            // AddWithFrom takes the builder by ref, so the value returned below is whatever the
            // local holds after that call.
            AddWithFrom(ref selectBuilder, input);
            return selectBuilder;
        }

        /// <summary>
        /// Entry point for queries where wflsixp supplies the FROM side and wflspid is left-joined
        /// to it. The input must not be null, because its properties are read right after the
        /// builder check without any test.
        /// </summary>
        public static void AddWithFrom(ref GSelectBuilder selectBuilder, AddInput input)
        {
            // Only the builder is validated here; a null builder would otherwise fail later inside
            // the GWflsixpExtensions call.
            if (selectBuilder == null)
            {
                throw new GArgumentNullException(32150022, 32150001, GThisAssembly.Assembly, new object[0]);
            }
            // Alias used for every wflspid column and for the wflspid side of the join condition.
            string tableAliasWflspid = input.TableAliasWflspid;
            // The wflsixp alias is needed only to form the join expression "<alias>.ixp" passed to
            // AddJoin.
            string tableAliasWflsixp = input.TableAliasWflsixp;
            string aliasPrefix = input.AliasPrefix;
            // Tables the caller has already placed in the query. AddJoin checks it with
            // Enumerable.Contains, which throws ArgumentNullException if it is null.
            IEnumerable<string> usedTables = input.UsedTables;
            // The wflsixp part is added first, so that AddJoin's condition below refers to an
            // alias that is already in the query.
            GWflsixpExtensions.AddWflsixpWithFrom(selectBuilder, input);
            // Columns are taken from the input's parent service context, which AddSelect uses for
            // database version checks and configuration.
            AddSelect(ref selectBuilder, tableAliasWflspid, input.ParentService.ServerContext);
            AddSubselects(ref selectBuilder, input);
            // Example: with the wflsixp alias "asixp" and the wflspid alias "awp", the join
            // condition becomes "awp.ixp = asixp.ixp".
            AddJoin(ref selectBuilder, tableAliasWflspid, $"{tableAliasWflsixp}.ixp", aliasPrefix, usedTables, input.FragmentPrefix, input.UseArchiveTable);
        }

        /// <summary>
        /// Variant for a query that already has a driving table. The caller passes the SQL
        /// expression that wflspid.ixp must equal, and the wflsixp part is joined through the same
        /// expression.
        /// </summary>
        public static void Add(ref GSelectBuilder selectBuilder, string join, AddInput input)
        {
            // The join expression is pasted verbatim into every ON condition built by AddJoin, so
            // a null or blank value is rejected together with a null builder.
            if (selectBuilder == null || string.IsNullOrWhiteSpace(join))
            {
                throw new GArgumentNullException(32150277, 32150001, GThisAssembly.Assembly, new object[0]);
            }
            // Unlike AddWithFrom, no wflsixp alias is read here, because the join target comes
            // from the join argument.
            string tableAliasWflspid = input.TableAliasWflspid;
            string aliasPrefix = input.AliasPrefix;
            IEnumerable<string> usedTables = input.UsedTables;
            AddSelect(ref selectBuilder, tableAliasWflspid, input.ParentService.ServerContext);
            AddSubselects(ref selectBuilder, input);
            // The wflspid join is added before AddWflsixp, the reverse of AddWithFrom, where the
            // wflsixp part comes first.
            AddJoin(ref selectBuilder, tableAliasWflspid, join, aliasPrefix, usedTables, input.FragmentPrefix, input.UseArchiveTable);
            // Receives the same join expression, so both tables hang off the caller's key.
            GWflsixpExtensions.AddWflsixp(selectBuilder, join, input);
        }

        /// <summary>
        /// Qualifies each fragment name with the prefix and a dot; for example, the prefix "p"
        /// turns {"WFLSPID"} into {"p.WFLSPID"}. A null or whitespace prefix returns the names
        /// unchanged, and null fragments return null.
        /// </summary>
        public static string[] AddPrefixToFragments(string prefix, string[] fragments)
        {
            // Whitespace counts as no prefix, so "  " never produces a leading "  ." in a name.
            bool useFragmentPrefix = !string.IsNullOrWhiteSpace(prefix);
            if (fragments == null)
            {
                return null;
            }
            // Builds a new array each time, so the caller's array is not modified.
            return (from i in fragments
                    select useFragmentPrefix ? $"{prefix}.{i}" : i).ToArray();
        }

        /// <summary>
        /// Adds the left join to wflspid, or to wflspidxx, and then optional left joins to related
        /// tables, each only when its name is in usedTables.
        /// </summary>
        private static void AddJoin(ref GSelectBuilder selectBuilder, string tableAlias, string join, string aliasPrefix, IEnumerable<string> usedTables, string fragmentPrefix, bool useArchiveTable)
        {
            // The actual table name decides both the FROM target and the membership test below.
            // With the archive flag set, "wflspidxx" must be in usedTables, and "wflspid" is not
            // enough.
            string @string = GetTableName(useArchiveTable);
            // Example: with useArchiveTable false and tableAlias "awp", the table text is
            // "vas.wflspid awp".
            string table = "vas." + @string + " " + tableAlias;
            // Example: join "asixp.ixp" gives the condition "awp.ixp = asixp.ixp".
            string where = tableAlias + ".ixp = " + join;
            // If the table name is already in usedTables, the plain LeftJoin is used. Otherwise
            // the overload that also takes the five fragment names is used, prefixed through
            // AddPrefixToFragments. The optional joins that follow use aliasPrefix plus the table
            // name and match on ixp = join. The exception is wflsdcj, which is matched on ixs_cj
            // against the wflspid alias, so it depends on that join being present.
            selectBuilder.When(usedTables.Contains(@string), (GSelectBuilder sb) => sb.LeftJoin(table, where), (GSelectBuilder sb) => sb.LeftJoin(table, where, null, AddPrefixToFragments(fragmentPrefix, new string[5]
            {
                "WFLSPID",
                "SPISOVNA",
                "SPISOVNA_V_BALIKU",
                "SERVISNI",
                "PRIZ_KONFLIKT_SKA"
            }))).When(usedTables.Contains("wflster"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflster " + aliasPrefix + "wflster", aliasPrefix + "wflster.ixp = " + join)).When(usedTables.Contains("wflstop"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflstop " + aliasPrefix + "wflstop", aliasPrefix + "wflstop.ixp = " + join)).When(usedTables.Contains("wflhtop"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflhtop " + aliasPrefix + "wflhtop", aliasPrefix + "wflhtop.ixp = " + join)).When(usedTables.Contains("wflhupi"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflhupi " + aliasPrefix + "wflhupi", aliasPrefix + "wflhupi.ixp = " + join)).When(usedTables.Contains("wflhupixx"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflhupixx " + aliasPrefix + "wflhupixx", aliasPrefix + "wflhupixx.ixp = " + join)).When(usedTables.Contains("wflsdcj"), (GSelectBuilder sb) => sb.LeftJoin("vas.wflsdcj " + aliasPrefix + "wflsdcj", aliasPrefix + "wflsdcj.ixs_cj = " + tableAlias + ".ixs_cj"));
        }

        /// <summary>
        /// Adds every wflspid column under the given alias. Many columns come with a list of names
        /// passed as the third argument to GSelectBuilder.Add, and some columns are added only
        /// depending on the database version or a configuration parameter.
        /// </summary>
        private static void AddSelect(ref GSelectBuilder selectBuilder, string tableAliasWflspid, GServerContext serverContext)
        {
            // Configuration is read once, before the chain is built. It is used only for the
            // database parameter check at the end.
            IGConfiguration configuration = serverContext.GetConfiguration();
            // In the TestMinDbVersion branches, the first lambda runs when the test passes and the
            // second, where present, runs otherwise. For priz_zob_zast and ext_akt_znacka, the
            // fallback selects the literal "1" under the same column name, so the result carries
            // that column in either case. The six columns in the first version block have no
            // fallback and are simply missing when the test fails.
            GSelectBuilder gSelectBuilder = selectBuilder.Add(tableAliasWflspid + ".ixp_spis", null, new string[2]
            {
                "SPIS_PORADI",
                "PERMISSIONS_ACTIONS"
            }).Add(tableAliasWflspid + ".priz_spis", null, new string[15]
            {
                "DATUM_VYRIZENI",
                "TERMIN_ICON",
                "TYP_ENTITY_ICON",
                "POZICE_SPIS_ICON",
                "OBRAZEK_NA_DETAILU",
                "SPIS_PORADI",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
                "PERMISSIONS_ACTIONS_SPIS_STAV",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".ixs_fun_akt", null, new string[10]
            {
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV",
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA"
            }).Add(tableAliasWflspid + ".ixs_su_akt", null, new string[13]
            {
                "VLASTNICTVI",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
                "PERMISSIONS_ACTIONS_SPIS_STAV",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV",
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA"
            }).Add(tableAliasWflspid + ".nazev", null, null).Add(tableAliasWflspid + ".akt_znacka", null, null)
                .Add(tableAliasWflspid + ".stav_dist", null, new string[8]
            {
                "TYP_ENTITY_ICON",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".stav_pis", null, new string[18]
            {
                "TYP_ENTITY_ICON",
                "STAV_ZPRACOVANI_ICON",
                "OBRAZEK_NA_DETAILU",
                "IXP_TSS",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_DORUCENI",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
                "PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
                "PERMISSIONS_ACTIONS_SPIS_STAV",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV",
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA"
            }).Add(tableAliasWflspid + ".typ_ag", null, new string[8]
            {
                "TYP_ENTITY_ICON",
                "OBRAZEK_NA_DETAILU",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV",
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA"
            }).Add(tableAliasWflspid + ".ktg_typ", null, null).Add(tableAliasWflspid + ".ixs_typ", null, null)
                .Add(tableAliasWflspid + ".s_prij", null, new string[4]
            {
                "TYP_ENTITY_ICON",
                "OBRAZEK_NA_DETAILU",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_DORUCENI"
            }).Add(tableAliasWflspid + ".s_ssl", null, new string[4]
            {
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".dat_zmena", null, null).Add(tableAliasWflspid + ".zmenu_prov", null, null)
                .Add(tableAliasWflspid + ".s_ele", null, new string[17]
            {
                "TYP_ENTITY_ICON",
                "EPK",
                "PERMISSIONS",
                "PERMISSIONS_ACTIONS_DORUCENI",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
                "PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
                "PERMISSIONS_ACTIONS_SPIS_STAV",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPIS_STAV",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA",
                "PERMISSIONS_ACTIONS"
            }).Add(tableAliasWflspid + ".s_fyz", null, new string[2]
            {
                "TYP_ENTITY_ICON",
                "PERMISSIONS_ACTIONS"
            }).Add(tableAliasWflspid + ".misto_vzniku", null, null).Add(tableAliasWflspid + ".s_sgn", null, new string[1]
            {
                "TECHNICKE_VLASTNOSTI_ICON"
            }).Add(tableAliasWflspid + ".dat_pod", null, null)
     .Add(tableAliasWflspid + ".cs_akt_znacka", null, null)
.Add(tableAliasWflspid + ".priz_view_ssl", null, null)
.Add(tableAliasWflspid + ".uzo", null, null)
.Add(tableAliasWflspid + ".spis_pl", null, null)
.Add(tableAliasWflspid + ".spis_znak", null, null)
.Add(tableAliasWflspid + ".ixs_fun_wfl", null, null).Add(tableAliasWflspid + ".s_uloz", null, new string[9]
            {
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".dat_uloz", null, null)
                .Add(tableAliasWflspid + ".ixs_su_wfl", null, null).Add(tableAliasWflspid + ".s_odes", null, new string[9]
            {
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_SPIS_STAV",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".priz_cj", null, new string[4]
            {
                "TYP_ENTITY_ICON",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI",
                "PERMISSIONS_FIELDS"
            }).Add(tableAliasWflspid + ".dat_vyriz", null, new string[1]
            {
                "TERMIN_ICON"
            }).Add(tableAliasWflspid + ".ixs_cj", null, new string[1]
            {
                "CISLO_JEDNACI"
            }).Add(tableAliasWflspid + ".puvod", null, new string[1]
            {
                "TYP_ENTITY_ICON"
            }).Add(tableAliasWflspid + ".s_schval", null, new string[6]
            {
                "STAV_ZPRACOVANI_ICON",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".umisteni").Add(tableAliasWflspid + ".st_utaj_id", null, new string[1]
            {
                "PERMISSIONS_ACTIONS"
            }).Add(tableAliasWflspid + ".skar_znak")
                .Add(tableAliasWflspid + ".skar_lhuta")
                .Add(tableAliasWflspid + ".rok_spo_uda")
                .Add(tableAliasWflspid + ".ixp_top", null, new string[1]
            {
                "PERMISSIONS_ACTIONS"
            }).Add(tableAliasWflspid + ".typ_spis", null, new string[13]
            {
                "CO_JSEM_ZAC",
                "TYP_ENTITY_ICON",
                "POZICE_SPIS_ICON",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_EPK",
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
                "PERMISSIONS_FIELDS",
                "PERMISSIONS_FIELDS_SPISOVNA",
                "STAV_ZPRACOVANI_ICON",
                "PERMISSIONS_FIELDS_SPIS_STAV"
            }).Add(tableAliasWflspid + ".skar_lhuta_spra")
                .Add(tableAliasWflspid + ".ixs_ext", null, new string[8]
            {
                "PERMISSIONS_ACTIONS",
                "PERMISSIONS_ACTIONS_DORUCENI",
                "PERMISSIONS_ACTIONS_REDISTRIBUCE",
                "PERMISSIONS_ACTIONS_SPISOVNA",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI",
                "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI_EPK",
                "PERMISSIONS_ACTIONS_EPK_SPIS_STAV",
                "PERMISSIONS_ACTIONS_CISLO_JEDNACI"
            })
                .Add(tableAliasWflspid + ".rok_skartace")
                .Add(tableAliasWflspid + ".ixs_spu", null, new string[1]
            {
                "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA"
            }).Add(tableAliasWflspid + ".poc_listu").Add(tableAliasWflspid + ".poc_stran")
                .Add(tableAliasWflspid + ".poc_kop").Add(tableAliasWflspid + ".poc_priloh")
                .Add(tableAliasWflspid + ".poc_l_priloh").Add(tableAliasWflspid + ".cj")
                .Add(tableAliasWflspid + ".ico").Add(tableAliasWflspid + ".ixs_lpc").Add(tableAliasWflspid + ".ixp_spis_prir", null, new string[2]
            {
                "POZICE_SPIS_ICON",
                "PERMISSIONS_ACTIONS"
            }).When(serverContext.TestMinDbVersion("524XXX002x34", "524XXX003x23"), (GSelectBuilder sb) => sb.Add(tableAliasWflspid + ".ixs_skr").Add(tableAliasWflspid + ".ixs_obd").Add(tableAliasWflspid + ".por_cislo_obd").Add(tableAliasWflspid + ".dat_prenosu")
                .Add(tableAliasWflspid + ".dat_znepristupneni")
                .Add(tableAliasWflspid + ".rok_kon_spu")).When(serverContext.TestMinDbVersion(524, 2, 80, 524, 3, 68), (GSelectBuilder sb) => sb.Add(tableAliasWflspid + ".priz_zob_zast"), (GSelectBuilder sb) => sb.Add("1", "priz_zob_zast", null))
                .When(serverContext.TestMinDbVersion(524, 3, 75), (GSelectBuilder sb) => sb.Add(tableAliasWflspid + ".ext_akt_znacka"), (GSelectBuilder sb) => sb.Add("1", "ext_akt_znacka", null));
            // The ixs_vsk column needs two things: the database parameter read here must be
            // nonzero, and the version test must pass. If either is missing, the column is not
            // selected and no placeholder is added.
            if (configuration.GetDatabaseParameter("gin_n23_vecsk", 0) != 0 && serverContext.TestMinDbVersion(524, 3, 86, 525, 1, 30))
            {
                gSelectBuilder = gSelectBuilder.Add(tableAliasWflspid + ".ixs_vsk");
            }
        }
    }
}
