namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;


public class GReaderAdmWflcpri : GAppLogic, IGReaderAdmWflcpri, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcpriDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcpri>[] filters)
  {
    var where = this.VytvorWhere("wflcpri", filters);
    return this.FillDto<GWflcpriDto>(@"SELECT wflcpri.priz_spis, 
                          wflcpri.priz_spis_txt,
                          wflcpri.k_v,
                          wflcpri.k_s,
                          wflcpri.k_xml,
                          wflcpri.priz_spis_rsx
                 FROM vas.wflcpri wflcpri
                 WHERE ", where);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  List<GWflcpriDto> IGReaderAdmWflcpri.GetData(GFilter<GFilterReaderAdmWflcpri>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
  public List<GWflcpriDto> GetData(GFilter<GFilterReaderAdmWflcpri>[] filters, bool newTransaction = false)
  {
    try
    {
      if (newTransaction)
      {
        this.ReinitServerContext();
      }
      return Trans_GetData(filters);
    }
    catch (GException)
    {
      throw;
    }
    catch (Exception e)
    {
      throw this.GetUnexpectedException(e);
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
