/*
 * Builds SQL where conditions and the list of tables they need for WFLSPID filters. WFLSIXP
 * conditions are applied first through its static service, then WFLSPID-specific conditions
 * through ApplyWhereInternal, with both table lists joined. The CreateWhere overloads start a new
 * builder and return it with the tables, while the ApplyWhere overloads extend a builder the
 * caller passes in. Filter ids from 1000 to 1999 count as WFLSPID-specific.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Wfl.Interface;
using Telvovio.Support.Database;
using static Telvovio.General.GFilterExtensions;

namespace Telvovio.Wfl.Server
{
  public static partial class GWflspidStaticService
  {
    public static List<String> AddWflspidSpecialFilters(ref GWhereBuilder whereBuilder, GWflCommon wflCommon, String aliasPrefix, Boolean addPermissionFilters, Boolean useArchiveTable)
    {
      if (whereBuilder == null)
        throw new GArgumentNullException(32150028, 32150001, GThisAssembly.Assembly);

      // Every condition added below refers to this alias, so it must match the alias used for the
      // table in the query.
      var alias = TableAlias(aliasPrefix);

      // The access condition is optional, but the ixs_su_akt and ICO conditions are always added.
      if (addPermissionFilters)
        wflCommon.PridejFiltrNaPristup(whereBuilder, alias);

      wflCommon.PridejFiltrNaStredidkoSpisovychUzlu(alias + ".ixs_su_akt", ref whereBuilder);
      wflCommon.PridejFiltrNaIco(whereBuilder, alias, false);

      // Only the current or archive table name is returned, chosen by useArchiveTable.
      return new List<String> { GetTableName(useArchiveTable) };
    }

    public static Tuple<GWhereBuilder, List<String>> CreateWhere(IGFilterDto<GWflspidFilter> filterDto, String aliasPrefix, Func<GString, GString> makeCs, GDatabase database, GServerContext serverContext, Boolean useArchiveTable)
    {
      var whereBuilder = new GWhereBuilder();
      var tables = ApplyWhere(ref whereBuilder, filterDto, aliasPrefix, makeCs, database, serverContext, useArchiveTable);

      return new Tuple<GWhereBuilder, List<String>>(whereBuilder, tables);
    }

    public static Tuple<GWhereBuilder, List<String>> CreateWhere(IEnumerable<GFilter<GWflspidFilter>> filters, String aliasPrefix, Func<GString, GString> makeCs, GDatabase database, GServerContext serverContext, Boolean useArchiveTable)
    {
      var whereBuilder = new GWhereBuilder();
      var tables = ApplyWhere(ref whereBuilder, filters, aliasPrefix, makeCs, database, serverContext, useArchiveTable);

      return new Tuple<GWhereBuilder, List<String>>(whereBuilder, tables);
    }

    /// <returns>True if the filter number is within WFLSPID permitted constants.</returns>
    public static Boolean CanAddWhere(Int32 filterNumber)
    {
      // Half-open range: for example, 1000 and 1999 pass, but 2000 fails.
      return filterNumber >= 1000 && filterNumber < 2000;
    }

    public static Boolean CanAddWhere(GWflspidFilter filterNumber)
    {
      return CanAddWhere((Int32)filterNumber);
    }

    public static List<String> ApplyWhere(ref GWhereBuilder whereBuilder, IGFilterDto<GWflspidFilter> filterDto, String aliasPrefix, Func<GString, GString> makeCs, GDatabase database, GServerContext serverContext, Boolean useArchiveTable)
    {
      // The dto is cast to GWflsixpFilterDto, so any other implementation throws here. The
      // returned list is then extended, so WFLSIXP tables come first.
      var tables = GWflsixpStaticService.ApplyWhere(ref whereBuilder, new GWflsixpFilterDto((GWflsixpFilterDto)filterDto), aliasPrefix);
      tables.AddRange(ApplyWhereInternal(ref whereBuilder, filterDto.GetFilters("WFLSPID"), aliasPrefix, makeCs, database, serverContext, useArchiveTable));

      return tables;
    }

    public static List<String> ApplyWhere(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflspidFilter>> filters, String aliasPrefix, Func<GString, GString> makeCs, GDatabase database, GServerContext serverContext, Boolean useArchiveTable)
    {
      // WFLSIXP
      var tables = GWflsixpStaticService.ApplyWhere(ref whereBuilder, filters.Where(i => !CanAddWhere(i.FilterId)).Select(i => new GFilter<GWflsixpFilter>((GWflsixpFilter)(object)i.FilterId, i.OperatorValueList)), aliasPrefix);
      tables.AddRange(ApplyWhereInternal(ref whereBuilder, filters, aliasPrefix, makeCs, database, serverContext, useArchiveTable));

      return tables;
    }
  }
}
