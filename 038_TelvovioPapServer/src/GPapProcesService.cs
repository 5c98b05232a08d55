#region Import

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Interface;
using Telvovio.Pap.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Report.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

#endregion

namespace Telvovio.Pap.Server
{
  /// <summary>
  /// sluzba modulu Papery - proces
  /// </summary>
  public class GPapProcesService : GAppLogicService<GProcesDto, FilProces>, IGPapProces
  {
    private GPapCommon m_PapCommon;
    public GPapCommon PapCommon
    {
      get { if (m_PapCommon == null) m_PapCommon = new GPapCommon(); return m_PapCommon; }
    }

    public GServiceListResponse<GProcesDto> Trans_List(GServiceListRequest<FilProces> rq)
    {
      var agenda = PapCommon.VratAgendu();
      GString ixp = new GString("", 12);

      foreach (GFilter<FilProces> filter in rq.Filters)
      {
        var gWhere = new GWhere(filter);        
        switch (filter.FilterId)
        {
          case FilProces.ixp:
            ixp = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
            gWhere.Enabled = false;
            break;
        }
      }

      var orderBy = "soutez";

      if (agenda == "vfp")
        orderBy = "typ_dgr";
      else if (agenda == "epo")
        orderBy = "soutez_po";

      string listQuery =
        "select distinct c.nazev, c.ktg_typ, a.ixs_krk_nas\r\n" +
        "                            from vas." + agenda + "vkrk a, vas." + agenda + "skrk b, vas." + agenda + "skrk c\r\n" +
        "                            where a.ixs_krk = b.ixs_krk and a.ixs_krk_nas = c.ixs_krk\r\n" +
        "                            and a." + orderBy + " = '" + ixp.ToString().Replace("'", "''") + "' and a.aktivita = 100 and b.aktivita = 100\r\n" +
        "                            and c.aktivita = 100\r\n" +
        "                            order by c.ktg_typ, c.nazev, a.ixs_krk_nas";

      var lst = this.FillDto<GProcesDto>(listQuery);
      return new GServiceListResponse<GProcesDto>() { Data = lst };
    }

    #region class methods

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    GServiceListResponse<GProcesDto> IGPapProces.List(GServiceListRequest<FilProces> rq)
    {
      return this.List(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public GServiceListResponse<GProcesDto> List(GServiceListRequest<FilProces> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_List(rq);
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
        if (newTransaction) CondDbDisconnect();
      }
    }
    #endregion
  }
}
