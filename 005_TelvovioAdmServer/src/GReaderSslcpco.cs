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
  public class GReaderSslcpco : GAppLogic, IGReaderSslcpco, ELDENIAServerGenerator482
  {

    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GSslcpcoDto na params GFilter<GFilterReaderSslcpco>[] filters
    /// </summary>
    public List<GSslcpcoDto> Trans_GetData(params GFilter<GFilterReaderSslcpco>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderSslcpco.cs -transdatagetmethodname "GReaderSslcpcoTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderSslcpco>("sslcpco", filters);

      // vytvoření DTO  

      return FillDto<GSslcpcoDto>("SELECT priz_cj_only, priz_cj_only_txt FROM vas.sslcpco WHERE ", wb);
    }

    #region  Implementace IGReaderSslcpco

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GSslcpcoDto> IGReaderSslcpco.GetData(params GFilter<GFilterReaderSslcpco>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GSslcpcoDto> GetData(GFilter<GFilterReaderSslcpco>[] filters, bool newTransaction = false)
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
