namespace Telvovio.ControlsLogic.Server
{
  using System;
  using System.CodeDom.Compiler;
  using System.Data;
  using System.Diagnostics;
  using Telvovio.ControlsLogic.Interface;
  using static Telvovio.ControlsLogic.Interface.GEkossdsDataSet;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.General.GeneratedBy;
  //using Telvovio.General.Sp; // namespace declared by no part

  /// <summary>
  /// Instance implementace <see cref="IGEkossds"/> 
  /// </summary>
  public class GEkossds : GAppLogic, IGEkossds, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Načte data dle filtru
    /// </summary>
    /// <param name="filters">filtr tabulky SDS</param>
    /// <returns>Tabulka SDS</returns>
    /// <exception cref="GSpResultException">
    /// one of the filters contains illegal parameters in set fields
    /// </exception>
    /// <exception cref="GConstraintException">
    /// one of the filters contains illegal combination of fields
    /// </exception>
    public SeznamDataTable Trans_GetData(params GFilter<FilterEkossds>[] filters)
    {
      if (filters == null)
        throw new GArgumentNullException(24400016);

      SeznamDataTable dt = new SeznamDataTable();
      var sWhere = VytvorWhere("ekossds", filters);
      FillDataTable(dt,
        @"SELECT ekossds.sds, ekossds.sds_txt, ekossds.pla_tit, ekossds.k_v, ekossds.aktivita, ekossds.dat_zmena, ekossds.zmenu_prov FROM vas.ekossds ekossds WHERE ",
        sWhere
        );

      return dt;
    }

    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    SeznamDataTable IGEkossds.GetData(GFilter<FilterEkossds>[] filters)
    {
      return GetData(filters, true);
    }

    /// <summary>
    /// Načte data dle filtru, případně v nové transakci
    /// </summary>
    [DebuggerNonUserCode]
    [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
    public SeznamDataTable GetData(GFilter<FilterEkossds>[] filters, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
          ReinitServerContext();
        return Trans_GetData(filters);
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
  }
}
