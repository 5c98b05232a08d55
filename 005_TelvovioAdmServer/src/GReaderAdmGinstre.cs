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

namespace Telvovio.Adm.Server
{
  public class GReaderAdmGinstre : GAppLogic, IGReaderAdmGinstre, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GGinstreDto na params GFilter<GFilterReaderAdmGinstre>[] filters
    /// </summary>
    public List<GGinstreDto> Trans_GetData(params GFilter<GFilterReaderAdmGinstre>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderGinstre.cs -transdatagetmethodname "GReaderGinstreTransDataGetMethod"

      GWhereBuilder wb = VytvorFiltry(filters);

      return FillDto<GGinstreDto>("SELECT ixs_tre, nazev, ico FROM vas.ginstre WHERE ", wb);
    }

    internal GWhereBuilder VytvorFiltry(GFilter<GFilterReaderAdmGinstre>[] filters)
    {
      var returnWb = new GWhereBuilder();

      // zpracování filtrů v cyklu
      foreach (GFilter<GFilterReaderAdmGinstre> item in filters)
      {
        var gWhere = new GWhere(item);

        switch (item.FilterId)
        {
          case GFilterReaderAdmGinstre.GpcIcoOrSharedIco:
            {
              if (!gWhere.IsEmpty && (gWhere.FirstOperatorValue.Value as GBoolean) == true)
              {
                gWhere.Enabled = true;
                gWhere = new GWhere($"ginstre.ico IN ( '00000000', ? )", new GString(base.GpcIco));
              }
              else
                gWhere.Enabled = false;
              break;
            }

          case GFilterReaderAdmGinstre.ico:
            {
              if (!gWhere.IsEmpty && gWhere.FirstOperatorValue.Value is GString wJakIco)
              {
                gWhere.Enabled = true;
                gWhere = new GWhere($"ginstre.ico IN ( '00000000', ? )", wJakIco);
              }
              else
                gWhere.Enabled = false;
              break;
            }

          default:
            gWhere.Column = "ginstre." + item.FilterId.ToString();
            break;
        }

        if (gWhere.Enabled)
          returnWb.Add(gWhere);
      }

      return returnWb;
    }

    #region  Implementace IGReaderAdmGinstre

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    List<GGinstreDto> IGReaderAdmGinstre.GetData(params GFilter<GFilterReaderAdmGinstre>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public List<GGinstreDto> GetData(GFilter<GFilterReaderAdmGinstre>[] filters, bool newTransaction = false)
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
  }
}
