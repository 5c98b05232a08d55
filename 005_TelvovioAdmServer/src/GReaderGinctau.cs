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
  public class GReaderGinctau : GAppLogic, ELDENIAServerGenerator482, IGReaderGinctau
  {
    #region  Implementace IGReaderGinctau

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GReaderGinctauDto> IGReaderGinctau.GetData(params GFilter<GFilterReaderGinctau>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GReaderGinctauDto> GetData(GFilter<GFilterReaderGinctau>[] filters, bool newTransaction = false)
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
    /// Implementační metoda pro ziskání dat pro číselník GReaderGinctauDto na params GFilter<GFilterReaderGinctau>[] filters
    /// </summary>
    public List<GReaderGinctauDto> Trans_GetData(params GFilter<GFilterReaderGinctau>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderGinctau.cs -transdatagetmethodname "GReaderGinctauTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderGinctau>("ginctau", filters);

      // vytvoření DTO  

      return FillDto<GReaderGinctauDto>("SELECT typ_aut, typ_aut_txt FROM vas.ginctau WHERE ", wb);
    }


  }
}
