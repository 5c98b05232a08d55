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
  public class GReaderWflcpak : GAppLogic, IGReaderWflcpak, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GReaderWflcpakDto na params GFilter<GFilterReaderWflcpak>[] filters
    /// </summary>
    public List<GReaderWflcpakDto> Trans_GetData(params GFilter<GFilterReaderWflcpak>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderWflcpak.cs -transdatagetmethodname "GReaderWflcpakTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderWflcpak>("wflcpak", filters);

      // vytvoření DTO  

      return FillDto<GReaderWflcpakDto>("SELECT priz_akr, priz_akr_txt FROM vas.wflcpak WHERE ", wb);
    }

    #region  Implementace IGReaderWflcpak

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GReaderWflcpakDto> IGReaderWflcpak.GetData(params GFilter<GFilterReaderWflcpak>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GReaderWflcpakDto> GetData(GFilter<GFilterReaderWflcpak>[] filters, bool newTransaction = false)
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
