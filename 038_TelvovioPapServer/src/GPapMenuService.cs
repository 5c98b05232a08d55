#region Imports

using System;
using System.CodeDom.Compiler;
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
  /// sluzba modulu Papery - menu
  /// </summary>
  public class GPapMenuService : GAppLogicService<GVyberPripadDto, FilVyhledatDokument>, IGPapMenu
  {

    private GPapCommon m_PapCommon;
    public GPapCommon PapCommon
    {
      get { if (m_PapCommon == null) m_PapCommon = new GPapCommon(); return m_PapCommon; }
    }

    public GVyberPripadDto Trans_NactiId(GServiceListRequest<FilVyhledatDokument> rq)
    {
      var agenda = PapCommon.VratAgendu();
      var whereBuilder = new GWhereBuilder();
      GString ixp = new GString("", 12);
      GString ac = new GString("", 12);
      GString ac_ag = new GString("", 12);

      foreach (GFilter<FilVyhledatDokument> filter in rq.Filters)
      {
        var gWhere = new GWhere(filter);        
        switch (filter.FilterId)
        {
          case FilVyhledatDokument.ixp:
            ixp = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
            gWhere.Enabled = false;
            break;
          case FilVyhledatDokument.ac:
            ac = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
            gWhere.Enabled = false;
            break;
          case FilVyhledatDokument.ac_ag:
            ac_ag = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
            gWhere.Enabled = false;
            break;
        }
        whereBuilder.Add(gWhere);
      }

      if (!ixp.IsNullOrEmpty)
      {
        whereBuilder.Add("pid.ixp = '" + ixp.Trim().ToString().Replace("'", "''") + "'");
      }
      else if(!ac.IsNullOrEmpty)
      {
        whereBuilder.Add("pid.ac = '" + ac.Trim().ToString().Replace("'", "''") + "'");
      }
      else if (!ac_ag.IsNullOrEmpty)
      {
        whereBuilder.Add("pid.ac_ag = '" + ac_ag.Trim().ToString().Replace("'", "''") + "'");
      }

      var orderBy = "soutez";

      if (agenda == "vfp")
        orderBy = "typ_dgr";
      else if (agenda == "epo")
        orderBy = "soutez_po";

      var lst = this.FillDto<GVyberPripadDto>("Select pid.ixp, pid.ktg_typ, pid.ixs_pri, pid.ac_ag, pid.ixs_krk, pid." + orderBy + " as soutez from vas." + agenda + "spid pid", whereBuilder);

      return lst.Count > 0 ? lst[0] : null;
    }


    #region class methods

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    GVyberPripadDto IGPapMenu.NactiId(GServiceListRequest<FilVyhledatDokument> rq)
    {
      return this.NactiId(rq, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
    public GVyberPripadDto NactiId(GServiceListRequest<FilVyhledatDokument> rq, bool newTransaction = false)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        return Trans_NactiId(rq);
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
