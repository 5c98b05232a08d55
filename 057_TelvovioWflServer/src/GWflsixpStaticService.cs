/*
 * Builds SQL fragments for the vas.wflsixp table: a FROM clause or a left join on its ixp column,
 * the selected columns tagged with fragment names, WHERE conditions taken from filters, and an
 * IN-subselect condition. An AddInput carries the alias, used tables, fragment prefix and parent
 * service. CreateSelect starts a new builder, AddWithFrom extends an existing one with FROM, and
 * Add joins onto an outer key. Filter ids from 0 to 999 are treated as columns of this table and
 * are named by their enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Services; // namespace declared by no part
//using Telvovio.General.Databases; // namespace declared by no part
//using Telvovio.General.Extensions; // namespace declared by no part
//using Telvovio.General.HierarchicTable; // namespace declared by no part
using Telvovio.Wfl.Interface;
using JetBrains.Annotations;

namespace Telvovio.Wfl.Server
{
    public static class GWflsixpStaticService
    {
        public const string TABLE_NAME = "wflsixp";

        /// <summary>
        /// Plain concatenation, so prefix "a_" gives "a_wi", and a null prefix gives just "wi".
        /// </summary>
        public static string TableAlias(string prefix)
        {
            // Používáme aliasy _wi, a přitom jde o Wflsixp..
            return prefix + "wi";
        }

        /// <summary>
        /// Inclusive at 0 and exclusive at 1000, so 999 passes while 1000 and -1 fail.
        /// </summary>
        public static bool CanAddWhere(int filterNumber)
        {
            return filterNumber >= 0 && filterNumber < 1000;
        }

        public static bool CanAddWhere(GWflsixpFilter filterNumber)
        {
            return CanAddWhere((int)filterNumber);
        }

        public static List<String> ApplyWhere(ref GWhereBuilder whereBuilder, IGFilterDto<GWflsixpFilter> filterDto, string aliasPrefix)
        {
            // Only the filters stored under the "WFLSIXP" key of the DTO are used.
            return ApplyWhereInternal(ref whereBuilder, filterDto.GetFilters("WFLSIXP"), aliasPrefix);
        }

        public static List<String> ApplyWhere(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflsixpFilter>> filters, string aliasPrefix)
        {
            return ApplyWhereInternal(ref whereBuilder, filters, aliasPrefix);
        }

        private static List<String> ApplyWhereInternal(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflsixpFilter>> filters, string aliasPrefix)
        {
            var requiredTables = new List<string>();

            // Empty filters and ids outside 0–999 are skipped without raising an error.
            foreach (var filter in filters.Where(i => !i.IsEmpty && CanAddWhere(i.FilterId)))
            {
                string whereAlias = GetWhereAlias(filter.FilterId, aliasPrefix);
                if (!string.IsNullOrWhiteSpace(whereAlias))
                {
                    var alias = filter.FilterId;
                    // string.Format calls the enum's ToString, so the column is the member name
                    // behind the alias; a member N with prefix "x_" yields "x_wi.N".
                    whereBuilder.Add(string.Format("{0}.{1}", whereAlias, alias), filter);
                    // The table name is added once per condition, so the list can hold duplicates,
                    // and it stays empty when no filter qualifies.
                    requiredTables.Add(TABLE_NAME);
                }
            }

            return requiredTables;
        }

        public static string GetWhereAlias(GWflsixpFilter filterNumber, string aliasPrefix)
        {
            return GetWhereAlias((int)filterNumber, aliasPrefix);
        }

        public static string GetWhereAlias(int filterNumber, string aliasPrefix)
        {
            if (CanAddWhere(filterNumber))
            {
                return TableAlias(aliasPrefix);
            }

            return string.Empty;
        }

        /// <summary>
        /// The builder is typed to GWflsixpDto, and FROM is set before the columns; ParentService
        /// must be non-null because its ServerContext is read.
        /// </summary>
        public static GSelectBuilder CreateSelect([NotNull] AddInput input)
        {
            string tableAliasWflsixp = input.TableAliasWflsixp;

            GSelectBuilder selectBuilder = new GSelectBuilder<GWflsixpDto>();
            AddFrom(ref selectBuilder, tableAliasWflsixp);
            AddSelect(ref selectBuilder, tableAliasWflsixp, input.ParentService.ServerContext);

            return selectBuilder;
        }

        public static GSelectBuilder AddWithFrom(ref GSelectBuilder selectBuilder, [NotNull] AddInput input)
        {
            string tableAliasWflsixp = input.TableAliasWflsixp;

            AddFrom(ref selectBuilder, tableAliasWflsixp);
            AddSelect(ref selectBuilder, tableAliasWflsixp, input.ParentService.ServerContext);

            return selectBuilder;
        }

        /// <summary>
        /// Columns are added before the join, and UsedTables must be non-null because AddJoin calls
        /// Contains on it.
        /// </summary>
        public static void Add(ref GSelectBuilder selectBuilder, string join, [NotNull] AddInput input)
        {
            if (selectBuilder == null || string.IsNullOrWhiteSpace(join))
            {
                throw new GArgumentNullException(32150043, 32150001, GThisAssembly.Assembly);
            }

            string tableAliasWflsixp = input.TableAliasWflsixp;

            AddSelect(ref selectBuilder, tableAliasWflsixp, input.ParentService.ServerContext);
            AddJoin(ref selectBuilder, tableAliasWflsixp, join, input.UsedTables, input.FragmentPrefix);
        }

        private static void AddSelect(ref GSelectBuilder selectBuilder, string tableAlias, GServerContext serverContext)
        {
            // ixp is passed with a true flag, and the next three columns each carry a list of
            // fragment names as their third argument.
            selectBuilder.Add(tableAlias + ".ixp", null, null, true)
                .Add(tableAlias + ".lic")
                .Add(tableAlias + ".rok", null, new[] { "PERMISSIONS_ACTIONS" })
                .Add(tableAlias + ".status_pis", null, new[] { "PERMISSIONS_ACTIONS_SPISOVNA", "PERMISSIONS_ACTIONS_EPK", "PERMISSIONS_ACTIONS", "PERMISSIONS_ACTIONS_CISLO_JEDNACI", "PERMISSIONS_ACTIONS_REDISTRIBUCE", "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI", "PERMISSIONS_ACTIONS_EPK_SPIS_STAV", "PERMISSIONS_ACTIONS_SPIS_STAV", "PERMISSIONS_FIELDS", "PERMISSIONS_FIELDS_SPISOVNA", "PERMISSIONS_FIELDS_SPIS_STAV" })
                .Add(tableAlias + ".typ_duv_del", null, new[] { "PERMISSIONS_ACTIONS", "PERMISSIONS_ACTIONS_CISLO_JEDNACI", "PERMISSIONS_ACTIONS_REDISTRIBUCE", "PERMISSIONS_ACTIONS_SPISOVNA", "PERMISSIONS_ACTIONS_TYP_PISEMNOSTI", "PERMISSIONS_FIELDS_SPISOVNA", "PERMISSIONS_FIELDS_SPIS_ZNAK_SPISOVNA" })
                .When(serverContext.TestMinDbVersion("524XXX002x34", "524XXX003x23"),
                    sb => sb.Add(tableAlias + ".dat_del"));
        }

        private static void AddFrom(ref GSelectBuilder selectBuilder, string tableAlias)
        {
            // For example, alias "p_wi" produces "vas.wflsixp p_wi".
            selectBuilder.From(string.Format("{0}.{1} {2}", "vas", TABLE_NAME, tableAlias));
        }

        private static void AddJoin(ref GSelectBuilder selectBuilder, string tableAlias, string join, IEnumerable<string> usedTables, string fragmentPrefix)
        {
            string table = string.Format("{0}.{1} {2}", "vas", TABLE_NAME, tableAlias);
            // With alias "p_wi" and a join of "p.ixp", the condition reads "p_wi.ixp = p.ixp".
            string where = string.Format("{0}.ixp = {1}", tableAlias, join);

            // If "wflsixp" is already among the used tables, the join is left untagged; otherwise
            // it is tagged with "WFLSIXP", prefixed through
            // GWflspidStaticService.AddPrefixToFragments.
            selectBuilder.When(usedTables.Contains(TABLE_NAME), 
                sb => sb.LeftJoin(table, where),
                sb => sb.LeftJoin(table, where, null, GWflspidStaticService.AddPrefixToFragments(fragmentPrefix, new[] { "WFLSIXP" })));
        }

        public static GWhere CreateWhereInSubselect(GFilter<GWflsixpFilter> filter, string ixpCol)
        {
            var tableName = TABLE_NAME;
            // The result is ixpCol IN (SELECT ixp FROM vas.wflsixp WHERE …), and the column is
            // qualified by the table name rather than an alias because the subselect declares
            // none.
            return GWhere.InSubselect(ixpCol,
                $"SELECT ixp FROM vas.{tableName}",
                new GWhereBuilder(new GWhere((filter))
                {
                    Column = $"{tableName}.{filter.FilterId.ToString()}"
                }));
        }

        /// <summary>
        /// Carries the per-call settings shared by CreateSelect, AddWithFrom and Add.
        /// </summary>
        public class AddInput : IGDto
        {
            public string TableAliasWflsixp;

            public string AliasPrefix;

            public IEnumerable<string> UsedTables;

            public string FragmentPrefix;

            public GAppLogic ParentService;

            public AddInput(string tableAliasWflsixp, string aliasPrefix, IEnumerable<string> usedTables, string fragmentPrefix, GAppLogic parentService)
            {
                this.TableAliasWflsixp = tableAliasWflsixp;
                this.AliasPrefix = aliasPrefix;
                // Duplicates are dropped through a lazy Distinct over the given sequence, and a
                // null argument stays null.
                this.UsedTables = usedTables?.Distinct();
                this.FragmentPrefix = fragmentPrefix;
                this.ParentService = parentService;
            }
        }
    }
}
