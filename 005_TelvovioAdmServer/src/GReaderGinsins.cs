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
  public class GReaderGinsins : GAppLogic, IGReaderGinsins, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GGinsinsDto na params GFilter<GFilterReaderGinsins>[] filters
    /// </summary>
    public List<GGinsinsDto> Trans_GetData(params GFilter<GFilterReaderGinsins>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderGinsins.cs -transdatagetmethodname "GReaderGinsinsTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderGinsins>("ginsins", filters);


      var builder = new GSelectBuilder()
          .Add("aktivita")
          .Add("ixs_ins")
          .Add("nazev")
          .Add("faze")
          .Add("poznamka")
          .From("vas.ginsins")
          .Where(wb);

      return FillDto<GGinsinsDto>(builder).ToList();
    }

    #region  Implementace IGReaderGinsins

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    List<GGinsinsDto> IGReaderGinsins.GetData(params GFilter<GFilterReaderGinsins>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
    public List<GGinsinsDto> GetData(GFilter<GFilterReaderGinsins>[] filters, bool newTransaction = false)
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
