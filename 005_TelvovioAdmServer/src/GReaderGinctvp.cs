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
  public class GReaderGinctvp : GAppLogic, IGReaderGinctvp, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GGinctvpDto na params GFilter<GFilterReaderGinctvp>[] filters
    /// </summary>
    public List<GGinctvpDto> Trans_GetData(params GFilter<GFilterReaderGinctvp>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderGinctvp.cs -transdatagetmethodname "GReaderGinctvpTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderGinctvp>("ginctvp", filters);

      // vytvoření DTO  

      return FillDto<GGinctvpDto>("SELECT typ_vla, typ_vla_txt FROM vas.ginctvp WHERE ", wb);
    }

    #region  Implementace IGReaderGinctvp

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GGinctvpDto> IGReaderGinctvp.GetData(params GFilter<GFilterReaderGinctvp>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GGinctvpDto> GetData(GFilter<GFilterReaderGinctvp>[] filters, bool newTransaction = false)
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
