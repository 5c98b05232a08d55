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
  public class GSslcpuz : GAppLogic, ELDENIAServerGenerator482, IGSslcpuz
  {
    #region  Implementace IGSslcpuz

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
    List<GSslcpuzDto> IGSslcpuz.GetData(params GFilter<FilterSslcpuz>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.43.0.0")]
    public List<GSslcpuzDto> GetData(GFilter<FilterSslcpuz>[] filters, bool newTransaction = false)
    {
      try
      {
        using (var cache = base.GetDbCache("Získání dat číselníku Sslcpuz"))
        {
          return _GetData(cache.RawDatabase, filters);
        }
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw GetUnexpectedException(ex);
      }
    }
    #endregion

    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GSslcpuzDto na params GFilter<FilterSslcpuz>[] filters
    /// </summary>
    private List<GSslcpuzDto> _GetData(GDatabase db, params GFilter<FilterSslcpuz>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GSslcpuz.cs -transdatagetmethodname "GSslcpuzTransDataGetMethod"

      var wb = VytvorWhere<FilterSslcpuz>("sslcpuz", filters);

      // vytvoření DTO  
      return FillDto<GSslcpuzDto>(db, @"SELECT priz_uzav, priz_uzav_txt, k_v, k_s FROM vas.sslcpuz sslcpuz WHERE ", wb);
    }
  }
}
