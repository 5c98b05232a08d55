namespace Telvovio.Adm.Server;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;



public class GReaderAdmWflcupr : GAppLogic, IGReaderAdmWflcupr, General.GeneratedBy.ELDENIAServerGenerator482
{

  private List<GWflcuprDto> Trans_GetData(params GFilter<GFilterReaderAdmWflcupr>[] filters)
  {
    var where = this.VytvorWhere("wflcupr", filters);
    where.Add("uroven_prist", OperatorEnum.Different, new GInt16(0));
    var select = new GSelectBuilder()
          .Add("wflcupr.uroven_prist")
          .AddRsx("wflcupr.uroven_prist_txt", "uroven_prist_rsx")
          .From("vas.wflcupr wflcupr")
          .Where(where)
          .OrderBy("uroven_prist DESC");
    var data = FillDto<GWflcuprDto>(select).ToList();

    return data;
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  List<GWflcuprDto> IGReaderAdmWflcupr.GetData(GFilter<GFilterReaderAdmWflcupr>[] filters)
  {
    return GetData(filters, true);
  }

  [DebuggerNonUserCode]
  [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
  public List<GWflcuprDto> GetData(GFilter<GFilterReaderAdmWflcupr>[] filters, bool newTransaction = false)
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
