/*
 * Reads vas.ddpsspr rows filtered in SQL, with no cache key involved. Interface calls go to
 * GetData with newTransaction true, which wraps Trans_GetData in context setup, exception
 * translation and disconnect. Trans_GetData rejects a null filter array, has VytvorFiltry turn the
 * filters into a where builder, and fills a new DdpssprDataTable ordered by cis_spr. VytvorFiltry
 * sends each filter either to a ddpsspr column condition or into one EXISTS subquery on
 * vas.ddpvsbu.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using GDdpssprDataSet = Telvovio.ControlsLogic.Interface.GDdpssprDataSet;

namespace Telvovio.ControlsLogic.Server
{
  public class GDdpsspr : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGDdpsspr
  {

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    GDdpssprDataSet.DdpssprDataTable IGDdpsspr.GetData(GFilter<FilterDdpsspr>[] filters)
    {
      return GetData(filters, true);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public GDdpssprDataSet.DdpssprDataTable GetData(GFilter<FilterDdpsspr>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
      }
      catch (Telvovio.General.GException)
      {
        throw;
      }
      catch (global::System.Exception exc)
      {
        throw GetUnexpectedException(exc);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }

    public GDdpssprDataSet.DdpssprDataTable Trans_GetData(params GFilter<FilterDdpsspr>[] filters)
    {
      if (filters == null)
      {
        // A null array is rejected before any SQL is built; an empty array passes and adds no
        // condition.
        throw new GArgumentNullException(27912002);
      }

      bool jeDdpvsbu = false;
      var where = VytvorFiltry(out jeDdpvsbu, filters);

      // cis_spr_nazev is the trimmed cis_spr, ' - ' and the trimmed nazev joined with SqlConcat. A
      // SQL alias cannot be used in WHERE, so VytvorFiltry repeats the expression to filter on it.
      string sql = @"SELECT 
  DDPSSPR.ico 
 ,DDPSSPR.cis_spr 
 ,DDPSSPR.nazev 
 ,DDPSSPR.poznamka 
 ,DDPSSPR.aktivita 
 ,DDPSSPR.dat_zmena 
 ,DDPSSPR.zmenu_prov 
 , " + SqlTrim("DDPSSPR.cis_spr ") + SqlConcat + @" ' - ' " + SqlConcat + SqlTrim("DDPSSPR.nazev") + @" AS cis_spr_nazev
FROM vas.ddpsspr DDPSSPR ";

      GDdpssprDataSet.DdpssprDataTable zadany = new Telvovio.ControlsLogic.Interface.GDdpssprDataSet().Ddpsspr;

      FillDataTable(zadany,
        sql,
        where, " ORDER BY DDPSSPR.cis_spr ");

      return zadany;
    }

    private GWhereBuilder VytvorFiltry(out bool jeDdpvsbu, GFilter<FilterDdpsspr>[] filters)
    {
      GWhereBuilder where = new GWhereBuilder();
      GWhereBuilder whereDdpvsbu = new GWhereBuilder();
      var jeVasbu = false;

      if (filters != null)
      {
        foreach (var filter in filters)
        {
          if (filter != null)
          {
            switch (filter.FilterId)
            {
              // These three ids are matched against DDPVSBU columns, not DDPSSPR: the id's string
              // form is appended to "DDPVSBU.", and the condition is collected apart for the
              // EXISTS subquery below.
              case FilterDdpsspr.CisloSeznamu:
              case FilterDdpsspr.NazevSeznamu:
              case FilterDdpsspr.PoznamkaSeznamu:
                {
                  jeVasbu = true;
                  whereDdpvsbu.Add(new GWhere("DDPVSBU." + filter.FilterId.ToString(), filter));
                  break;
                }
              case FilterDdpsspr.cis_spr_nazev:
                {
                  where.Add(new GWhere(SqlTrim("DDPSSPR.cis_spr ") + SqlConcat + @" ' - ' " + SqlConcat + SqlTrim(" DDPSSPR.nazev"), filter));
                  break;
                }
              // Any other id is taken as a DDPSSPR column name.
              default:
                {
                  where.Add(new GWhere("DDPSSPR." + filter.FilterId.ToString(), filter));
                  break;
                }
            }
          }
        }
      }

      // All DDPVSBU conditions share one EXISTS, so with two such filters a single vas.ddpvsbu row
      // must satisfy both. That row is tied to the outer row by ico and cis_spr; without these two
      // conditions any ddpvsbu row would satisfy the test.
      if (jeVasbu)
      {
        whereDdpvsbu.Add("DDPSSPR.ico = DDPVSBU.ico");
        whereDdpvsbu.Add("DDPSSPR.cis_spr = DDPVSBU.cis_spr");
        where.Add(GWhere.Exists("SELECT 1 FROM vas.ddpvsbu DDPVSBU WHERE ", whereDdpvsbu));
      }

      jeDdpvsbu = jeVasbu;

      return where;
    }
  }
}
