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
  public class GReaderSslsump : GAppLogic, IGReaderSslsump, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GSslsumpDto na params GFilter<GFilterReaderSslsump>[] filters
    /// </summary>
    public List<GSslsumpDto> Trans_GetData(params GFilter<GFilterReaderSslsump>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderSslsump.cs -transdatagetmethodname "GReaderSslsumpTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderSslsump>("sslsump", filters);

      // vytvoření DTO  

      return FillDto<GSslsumpDto>("SELECT umisteni, umisteni_txt FROM vas.sslsump WHERE ", wb);
    }

    #region  Implementace IGReaderSslsump

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GSslsumpDto> IGReaderSslsump.GetData(params GFilter<GFilterReaderSslsump>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GSslsumpDto> GetData(GFilter<GFilterReaderSslsump>[] filters, bool newTransaction = false)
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
