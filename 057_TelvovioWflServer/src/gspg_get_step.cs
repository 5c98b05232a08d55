/*
 * Wraps a single stored procedure call whose owner and procedure name are set in the constructor.
 * Inputs are held in G-typed fields tagged with SourceColumn names, and Execute hands them to the
 * base class's Sp* methods in a fixed sequence: prepare, bind inputs, bind outputs, execute,
 * check. Callers fill inputs through the properties or one of the SetInParams overloads and then
 * call Execute. The log number and mode inputs fill themselves in their getters when still null.
 * The error outputs are stored by the base class, while o_ixs_su has its own field here.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
  /// <summary>
  /// volani procedury pro provedeni skoku do zvoleneho schvalovaciho kroku spisoveho uzlu
  /// </summary>
  [System.Security.SecurityCritical]  // SecurityTransparent - pro jistotu zde zatim ne
  public class gspg_get_step : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Input fields. SetInParams writes values into these same objects, while the property setters
    /// replace the objects with the caller's instances.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_ixs_su_akt = new GString((ushort)12) { SourceColumn = "a_ixs_su_akt" };
    private GString m_oa_ixs_su_cil = new GString((ushort)12) { SourceColumn = "a_ixs_su_cil" };
    private GString m_oa_spis_graf = new GString((ushort)12) { SourceColumn = "a_spis_graf" };


    /// <summary>
    /// This is the only output with its own field; the error outputs below read and write
    /// base-class members instead.
    /// </summary>
    private GString m_oo_ixs_su = new GString((ushort)12) { SourceColumn = "o_ixs_su" };


    public gspg_get_step(GDatabase db)
      : base(db)
    {
      // These values identify the procedure for this wrapper, and the package name is left empty.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_GET_STEP";
    }

    /// <summary>
    /// Chains to the GDatabase constructor with a null database.
    /// </summary>
    public gspg_get_step()
      : this(null)
    { }


    public GInt32 a_log_por_cislo
    {
      get
      {
                // Lazy default: a null log number is taken from SessionInfo.LogPorCislo at first
                // read, so Execute sends the session's value unless a caller set one.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
      }
      set
      {
        m_oa_log_por_cislo = value;
      }
    }

    public GInt16 a_com_mode
    {
      get
      {
                // A null mode becomes 0 on first read. For example, after the three-argument
                // SetInParams on a fresh instance, Execute sends 0.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode = value;
      }
    }

    public GString a_ixs_su_akt
    {
      get
      {
        return m_oa_ixs_su_akt;
      }
      set
      {
        m_oa_ixs_su_akt = value;
      }
    }

    public GString a_ixs_su_cil
    {
      get
      {
        return m_oa_ixs_su_cil;
      }
      set
      {
        m_oa_ixs_su_cil = value;
      }
    }

    public GString a_spis_graf
    {
      get
      {
        return m_oa_spis_graf;
      }
      set
      {
        m_oa_spis_graf = value;
      }
    }

    public GInt32 o_gor_err
    {
      get
      {
        return GinErrCode;
      }
      set
      {
        GinErrCode = value;
      }
    }

    public GInt32 o_sql_err
    {
      get
      {
        return GinSqlErr;
      }
      set
      {
        GinSqlErr = value;
      }
    }

    public GInt32 o_isam_err
    {
      get
      {
        return GinIsamErr;
      }
      set
      {
        GinIsamErr = value;
      }
    }

    public GString o_txt_err
    {
      get
      {
        return GinTxtErr;
      }
      set
      {
        GinTxtErr = value;
      }
    }

    public GString o_lok_err
    {
      get
      {
        return GinLokErr;
      }
      set
      {
        GinLokErr = value;
      }
    }

    public GString o_ixs_su
    {
      get
      {
        return m_oo_ixs_su;
      }
      set
      {
        m_oo_ixs_su = value;
      }
    }


    /// <summary>
    /// Leaves the log number and mode untouched, so their getter defaults still apply. Any null
    /// argument throws before any field changes.
    /// </summary>
    public void SetInParams(GString a_ixs_su_akt, GString a_ixs_su_cil, GString a_spis_graf)
    {
      if (a_ixs_su_akt == null)
        throw new GArgumentNullException("a_ixs_su_akt");

      if (a_ixs_su_cil == null)
        throw new GArgumentNullException("a_ixs_su_cil");

      if (a_spis_graf == null)
        throw new GArgumentNullException("a_spis_graf");

      m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
      m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
      m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
    }

    /// <summary>
    /// All five arguments are checked before anything is copied, so a null in any position leaves
    /// every field as it was.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_su_akt, GString a_ixs_su_cil, GString a_spis_graf)
    {
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");

      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");

      if (a_ixs_su_akt == null)
        throw new GArgumentNullException("a_ixs_su_akt");

      if (a_ixs_su_cil == null)
        throw new GArgumentNullException("a_ixs_su_cil");

      if (a_spis_graf == null)
        throw new GArgumentNullException("a_spis_graf");

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixs_su_akt.DbValue = a_ixs_su_akt.DbValue;
      m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
      m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
    }

    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      // Reading the properties here runs the lazy defaults just before binding.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_su_akt, a_ixs_su_cil, 
                            a_spis_graf);

      this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, 
                             o_lok_err, o_ixs_su);

      this.SpExecute();

      // Runs only when SpExecute returns without throwing.
      this.CheckSpResult();
    }

    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      this.Execute();
    }


  }
}
