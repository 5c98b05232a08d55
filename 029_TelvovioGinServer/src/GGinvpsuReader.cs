using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Report.Interface;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Služba pro čtení z tabulky Doplňkové Spisové znaky
  /// </summary>
  public class GGinvpsuReader : GAppLogicService<GGinvpsuDto, ColSeznamDoplnkuSpisoveZnacky>, IGGinvpsuReader, ELDENIAServerGenerator482
  {
    private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "")
    {
      return new GSelectBuilder<GGinvpsuDto>()
        .AddAll(tableAlias, aliasPrefix)
        .FromDtoTable(tableAlias);
    }

    public GServiceListResponse<GGinvpsuDto> Trans_List(GServiceListRequest<ColSeznamDoplnkuSpisoveZnacky> rq)
    {
      return Select().Where(VytvorWhere("ginvpsu", rq.Filters))
        .ExecuteRequest<GGinvpsuDto>(this, rq);
    }

    public IList<GGinvpsuDto> Trans_GetData(params GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters)
    {
      var whereBuilder = VytvorWhere("ginvpsu", filters);
      var sqlCommand =
        "SELECT ginvpsu.ixs_su, ginvpsu.cj_ext, ginvpsu.k_v, ginvpsu.aktivita, ginvpsu.dat_zmena " +
        "FROM vas.ginvpsu ginvpsu WHERE ";
      return this.FillDto<GGinvpsuDto>(sqlCommand, whereBuilder);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.14.0.0")]
    GServiceListResponse<GGinvpsuDto> IGGinvpsuReader.List(GServiceListRequest<ColSeznamDoplnkuSpisoveZnacky> rq)
    {
      return this.List(rq, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.14.0.0")]
    public GServiceListResponse<GGinvpsuDto> List(
      GServiceListRequest<ColSeznamDoplnkuSpisoveZnacky> rq,
      bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_List(rq);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.14.0.0")]
    IList<GGinvpsuDto> IGGinvpsuReader.GetData(GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters)
    {
      return this.GetData(filters, true);
    }
    
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.14.0.0")]
    public IList<GGinvpsuDto> GetData(GFilter<ColSeznamDoplnkuSpisoveZnacky>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_GetData(filters);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }
  }
}
