using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
  /// <summary>
  /// Pomocný soubor, ktery simuluje některé metody příslušejícího interface. 
  /// V tomto přípaďě se jedná o interface IGGincsmo.
  /// </summary>
  public class GGincsmo : GAppLogic, IGGincsmo, ELDENIAServerGenerator482
  {

    #region Souvisejcí s interface IGGincsmo

    public GInt16 GetSubmodelActivity(GString submodel)
    {
      return GetSubmodelActivity(submodel, true);
    }

    public GInt16 GetSubmodelActivity(GString submodel, bool novaTrans)
    {
      if(submodel == null || submodel.IsNullOrEmpty)
        throw new GArgumentNullException(24580043, "GetSubmodelActivity(submodel)");

      //převedeme velká písmena
      submodel = (GString)submodel.BaseValueTrimmed.ToUpper();

      GInt16 aktivita = new GInt16();
      
      try
      {
        if(novaTrans)
          ReinitServerContext();
        
        string sql = "SELECT aktivita FROM vas.gincsmo WHERE submodel = ?";
        Database.SQL.SelectImmediate(sql, new IGDbType[] { submodel }, new IGDbType[] { aktivita });
      }
      catch(Exception ex)
      {
        throw new GException(24580042, 24580016, ex, submodel.BaseValueTrimmed);
      }
      finally
      {
        if(novaTrans)
          CondDbDisconnect();
      } 
      return aktivita;
    }

    public DataTable Trans_SeznamAktivnich()
    {
      DataTable table = new DataTable();

      string sqlselst = "SELECT  DISTINCT submodel FROM vas.gincsmo WHERE aktivita=100 AND submodel=submodel_tab ";
      
      FillDataTable(table, sqlselst);

      return table;
    }

    [DebuggerNonUserCode()]
    [GeneratedCode("ELDENIAServerGenerator482","482.4.0.0")]
    public DataTable SeznamAktivnich(bool newTransaction = false)
    {
      try
      {
        if(newTransaction)
          ReinitServerContext();

        return Trans_SeznamAktivnich();
      }
      catch(GException)
      {
        throw;
      }
      catch(Exception e)
      {
        throw GetUnexpectedException(e);
      }
      finally
      {
        if(newTransaction)
          CondDbDisconnect();
      }
    }



    #endregion
  }
}
