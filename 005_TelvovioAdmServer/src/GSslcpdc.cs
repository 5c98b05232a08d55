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
  public class GSslcpdc : GAppLogic, ELDENIAServerGenerator482, IGSslcpdc
  {
    #region  Implementace IGSslcpdc

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GSslcpdcDto> IGSslcpdc.GetData(params GFilter<FilterSslcpdc>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GSslcpdcDto> GetData(GFilter<FilterSslcpdc>[] filters, bool newTransaction = false)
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
    /// Implementační metoda pro ziskání dat pro číselník GSslcpdcDto na params GFilter<FilterSslcpdc>[] filters
    /// </summary>
    public List<GSslcpdcDto> Trans_GetData(params GFilter<FilterSslcpdc>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GSslcpdc.cs -transdatagetmethodname "GSslcpdcTransDataGetMethod"

      var wb = VytvorWhere<FilterSslcpdc>("sslcpdc", filters);

      // vytvoření DTO  
      return FillDto<GSslcpdcDto>(@"SELECT priz_den_cj, priz_den_cj_txt, k_v, k_s FROM vas.sslcpdc sslcpdc WHERE ", wb);
    }
  }
}
