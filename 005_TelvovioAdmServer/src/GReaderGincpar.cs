using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Adm.Server
{
  public class GReaderGincpar : GAppLogic, ELDENIAServerGenerator482, IGReaderGincpar
  {

    #region  Implementace IGReaderGincpar

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GReaderGincparDto> IGReaderGincpar.GetData(params GFilter<GFilterReaderGincpar>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GReaderGincparDto> GetData(GFilter<GFilterReaderGincpar>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();

        return this.Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          CondDbDisconnect();
      }
    }
    #endregion

    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GReaderGincparDto na params GFilter<GFilterReaderGincpar>[] filters
    /// </summary>
    public List<GReaderGincparDto> Trans_GetData(params GFilter<GFilterReaderGincpar>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderGincpar.cs -transdatagetmethodname "GReaderGincparTransDataGetMethod"
      var builder = new GSelectBuilder<GReaderGincparDto>()
        .Add("gincpar.param", required: true)
        .Add("gincpar.param_txt")
        .Add("gincpar.priz_num")
        .Add("gincpar.popis")
        .Add("gincpar.typ_par")
        .Add("gincpar.ixs_cis")
        .Add("gincpar.config_txt")
        .Add("gincpar.priz_multi")
        .Add("gincpar.priz_passwd")
        .Add("gincpar.povol_null")
        .Add("gincpar.priz_long")
        .AddRsx("gincpar.param_txt", "gincpar.param_rsx")
        .From("vas.gincpar gincpar");

      var wb = new GWhereBuilder();

      if (!filters.Any(f => f.FilterId == GFilterReaderGincpar.aktivita && f.Enabled && f.HasValue))
        wb.Add(" gincpar.aktivita = ? ", new GInt16(100));

      foreach (GFilter<GFilterReaderGincpar> filter in filters)
      {
        var filterId = filter.FilterId;
        var filterIdString = filterId.ToString();
        var where = new GWhere(filter);

        switch (filterIdString)
        {
          case nameof(GFilterReaderGincpar.uroven_cfg):

            wb.Add(@" gincpar.param IN ( SELECT gincpau.param FROM vas.gincpau WHERE gincpau.uroven_cfg = ? AND gincpau.aktivita_usr = ? ) ",
                  filter.Value,
                  new GInt16(100));
            break;

          case nameof(GFilterReaderGincpar.faze):
            
            var pripojitFaze = "";
            
            var parametryFaze = new List<IGDbType>();
            parametryFaze.AddRange(new IGDbType[]
            { new GInt16(1), 
              new GInt16(100),
              new GInt16(100) });

            for (int i = 0; i < filter.Values.Count(); i++)
            {
              pripojitFaze += " ? ";

              if (i < filter.Values.Count() - 1)
              {
                pripojitFaze +=  ",";
              }
              parametryFaze.Add(filter.Values[i]);
            }

            wb.Add(@" (gincpar.priz_glob = ? OR gincpar.param IN (select distinct gincpaf.param from vas.gincpaf gincpaf, vas.gincfaz gincfaz WHERE gincpaf.faze = gincfaz.faze and gincfaz.aktivita = ? and gincpaf.aktivita = ? and gincpaf.faze IN (" + pripojitFaze + "))) ", parametryFaze.ToArray());
            break;

          case nameof(GFilterReaderGincpar.param):
          case nameof(GFilterReaderGincpar.param_txt):
          case nameof(GFilterReaderGincpar.popis):
          case nameof(GFilterReaderGincpar.aktivita):

            where.Column = "gincpar." + filterId.ToString();
            wb.Add(where);
            break;

          default:
            throw new GNotImplementedException(21300675, 21300104, new object[] { filterIdString });
        }
      }

      if (!ServerContext.DebugMode)
      {
        if (ServerContext.TestMinDbVersion(388, 2, 69))
        {
          wb.Add("gincpar.priz_zobr_adm", OperatorEnum.Equals, new GInt16(1));
        }
        else
        {
          wb.Add("gincpar.priz_zobr", OperatorEnum.Equals, new GInt16(1));
        }
      }
      builder.Where(wb);

      // vytvoření DTO  
      return FillDto<GReaderGincparDto>(builder.ToString()).ToList();
    }
  }
}
