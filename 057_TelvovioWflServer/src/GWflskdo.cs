using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace Telvovio.Wfl.Server
{
  public class GWflskdo : GWflCommon, ELDENIAServerGenerator482
  {
    public string Trans_GetDolozka(GInt16 typAk)
    {
      DataTable Output = new DataTable();
      string sql = "SELECT popis FROM vas.wflskdo WHERE typ_ak = ? ORDER BY por_cislo ASC ";
      this.FillDataTable(Output, sql, (IGDbType) typAk);
      string dolozka = "";
      foreach (DataRow row in (InternalDataCollectionBase) Output.Rows)
        dolozka += row[0].ToString();
      return dolozka;
    }

    [GeneratedCode("ELDENIAServerGenerator482", "482.9.0.0")]
    [DebuggerNonUserCode]
    public string GetDolozka(GInt16 typAk, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          this.ReinitServerContext();
        return this.Trans_GetDolozka(typAk);
      }
      catch (GException ex)
      {
        throw;
      }
      catch (Exception ex)
      {
        throw this.GetUnexpectedException(ex);
      }
      finally
      {
        if (newTransaction)
          this.CondDbDisconnect();
      }
    }
  }
}
