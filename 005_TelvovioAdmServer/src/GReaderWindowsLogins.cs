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
  public class GReaderWindowsLogins : GAppLogic, IGReaderWindowsLogins, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Implementační metoda pro ziskání dat pro číselník GReaderWindowsLoginsDto na params GFilter<GFilterReaderWindowsLogins>[] filters
    /// </summary>
    public List<GReaderWindowsLoginsDto> Trans_GetData(params GFilter<GFilterReaderWindowsLogins>[] filters)
    {
      // generace pomocí: ELDENIAServerGenerator.exe -path "C:\SVN\PrvniProgramek\Adm\Server" -file GReaderWindowsLogins.cs -transdatagetmethodname "GReaderWindowsLoginsTransDataGetMethod"

      var wb = VytvorWhere<GFilterReaderWindowsLogins>("server_principals", filters);

      // vytvoření DTO  

      return FillDto<GReaderWindowsLoginsDto>("SELECT name, type_desc FROM sys.server_principals WHERE type_desc = 'WINDOWS_LOGIN' AND ", wb);
    }

    #region  Implementace IGReaderWindowsLogins

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    List<GReaderWindowsLoginsDto> IGReaderWindowsLogins.GetData(params GFilter<GFilterReaderWindowsLogins>[] filters)
    {
      return GetData(filters, true);
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
    public List<GReaderWindowsLoginsDto> GetData(GFilter<GFilterReaderWindowsLogins>[] filters, bool newTransaction = false)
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
