using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
  public partial class GDashboardJsonFileService : GAppLogicService<GDashboardJsonFileDto, GDashboardJsonFileFilter>, IGDashboardJsonFile, IGAppLogic, IGObject, ELDENIAServerGenerator482
  {
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
    GServiceReadResponse<GDashboardJsonFileDto> IGDashboardJsonFile.Read(GServiceReadRequest<GDashboardJsonFileDto> rq)
    {
      return Read(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
    public GServiceReadResponse<GDashboardJsonFileDto> Read(GServiceReadRequest<GDashboardJsonFileDto> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_Read(rq);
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
        {
          CondDbDisconnect();
        }
      }
    }

  }
}
