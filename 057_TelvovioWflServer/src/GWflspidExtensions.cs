/*
 * Extension methods that let callers add the wflspid table's columns, joins and where conditions
 * to query builders. Each method checks its arguments, throws GArgumentNullException when a
 * required one is missing, and otherwise hands the builder to GWflspidStaticService. ApplyWflspid
 * is the widest path: it moves every caller filter that maps to a GWflspidFilter out of the
 * caller's array, applies those filters through GWflspidStaticService.ApplyWhere, and then always
 * appends the special filters via AddWflspidSpecialFilters, which sets the list of used tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
    public static class GWflspidExtensions
    {
        public static GSelectBuilder AddWflspid(this GSelectBuilder selectBuilder, String join, GWflspidStaticService.AddInput input)
        {
            // A blank or whitespace-only join string is rejected the same way as a missing
            // builder.
            if (selectBuilder == null || string.IsNullOrWhiteSpace(join))
                throw new GArgumentNullException(32150026, 32150001, GThisAssembly.Assembly);

            // The builder is passed by ref, so if the static service replaces it, the new instance
            // is the one returned.
            GWflspidStaticService.Add(ref selectBuilder, join, input);

            return selectBuilder;
        }

        public static GSelectBuilder AddWflspidWithFrom(this GSelectBuilder selectBuilder, GWflspidStaticService.AddInput input)
        {
            if (selectBuilder == null)
                throw new GArgumentNullException(32150276, 32150001, GThisAssembly.Assembly);

            GWflspidStaticService.AddWithFrom(ref selectBuilder, input);

            return selectBuilder;
        }

        public static GSelectBuilder CreateWflspid(GWflspidStaticService.AddInput input)
        {
            // Unlike the Add methods, this starts from a fresh builder typed to GWflspidDto rather
            // than extending the caller's query.
            return GWflspidStaticService.CreateSelect(new GSelectBuilder<GWflspidDto>(), input);
        }

        public static GWhereBuilder AddWflspidSpecialFilters(this GWhereBuilder whereBuilder,
                                                           GWflCommon wflCommon,
                                                           string aliasPrefix,
                                                           bool addPermissionFilters,
                                                           out List<string> usedTables,
                                                           bool useArchiveTable)
        {
            if (whereBuilder == null)
                throw new GArgumentNullException(32150025, 32150001, GThisAssembly.Assembly);

            // The outputs come back two ways: the builder through ref and the tables that the
            // added conditions touch as the return value.
            usedTables = GWflspidStaticService.AddWflspidSpecialFilters(ref whereBuilder,
                                     wflCommon,
                                     aliasPrefix,
                                     addPermissionFilters,
                                     useArchiveTable);

            return whereBuilder;
        }

        public static GWhereBuilder ApplyWflspid<TFilterId>(this GWhereBuilder whereBuilder,
                                                         string aliasPrefix,
                                                         ref GFilter<TFilterId>[] filters,
                                                         Func<GString, GString> makeCs,
                                                         Func<TFilterId, GWflspidFilter?> filterConvertor,
                                                         GWflCommon wflCommon,
                                                         GDatabase database,
                                                         GServerContext serverContext,
                                                         out List<string> usedTables,
                                                         bool addWflspidSpecialFilters,
                                                         bool useArchiveTable)
            where TFilterId : Enum
        {
            // Because && binds tighter than ||, a null serverContext always throws, while a null
            // wflCommon throws only when addWflspidSpecialFilters is true.
            if (whereBuilder == null 
                || string.IsNullOrWhiteSpace(aliasPrefix) 
                || makeCs == null 
                || filterConvertor == null 
                || database == null 
                || (addWflspidSpecialFilters && wflCommon == null 
                || serverContext == null))
                throw new GArgumentNullException(32150279, 32150001, GThisAssembly.Assembly);

            // A null filters array counts as zero, so no conversion runs and the caller's array is
            // left as it was.
            var filtersCount = filters?.Length ?? 0;
            if (filtersCount > 0)
            {
                List<int> remove = new List<int>();
                List<GFilter<GWflspidFilter>> toAdd = new List<GFilter<GWflspidFilter>>();
                for (int i = 0; i < filtersCount; i++)
                {
                    var filter = filters[i];
                    if (filter == null)
                        continue;
                    // Filters whose ids have no GWflspidFilter mapping stay in the caller's array
                    // for the caller's own where clause.
                    var converted = filterConvertor(filter.FilterId);
                    if (converted == null || !converted.HasValue)
                        continue;
                    GFilter<GWflspidFilter> f = new GFilter<GWflspidFilter>(converted.Value, filter);
                    toAdd.Add(f);
                    remove.Add(i);
                }

                if (remove.Count > 0)
                {
                    var filtersList = filters.ToList();
                    // Indices are removed from highest to lowest so that earlier removals do not
                    // shift later ones. For example, with five filters and indices 1 and 3 to
                    // drop, removing 3 first leaves index 1 still pointing at the right element,
                    // whereas removing 1 first would move the target at 3 to 2.
                    foreach (int i in remove.OrderByDescending(i => i))
                        filtersList.RemoveAt(i);

                    // Assigning through ref hands the caller a shorter array holding only the
                    // filters that were not converted.
                    filters = filtersList.ToArray();
                }

                GWflspidStaticService.ApplyWhere(ref whereBuilder,
                                 toAdd,
                                 aliasPrefix,
                                 makeCs,
                                 database,
                                 serverContext,
                                 useArchiveTable);
            }

            // This runs even when there are no filters, so usedTables is always assigned.
            // addWflspidSpecialFilters is passed as the permission flag.
            whereBuilder.AddWflspidSpecialFilters(wflCommon, aliasPrefix, addWflspidSpecialFilters, out usedTables, useArchiveTable);
            return whereBuilder;
        }
    }
}
