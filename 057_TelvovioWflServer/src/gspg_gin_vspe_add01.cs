/*
 * Uses the same call pattern as the step wrapper, for a procedure with eleven inputs whose only
 * bound outputs are the five error values held by the base class. Inputs live in G-typed fields
 * tagged with SourceColumn names. Callers set them through the properties or SetInParams and then
 * call Execute, which prepares, binds inputs and outputs, runs and checks the procedure in that
 * order. The log number defaults to the session's value and the mode to 0 when they are still null
 * at the moment Execute reads them. No output of its own is declared, so results come back only as
 * error values.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
  [System.Security.SecurityCritical]  // SecurityTransparent - pro jistotu zde zatim ne
  public class gspg_gin_vspe_add01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// There is one input field per procedure input, and each SourceColumn matches its property
    /// name. String fields are created with size arguments 12, 4 or 50.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
    private GString m_oa_ixs_esu = new GString((ushort)12) { SourceColumn = "a_ixs_esu" };
    /// <summary>
    /// Held as GInt16 here, while the wrapper in the next file holds the same-named input as
    /// GInt32.
    /// </summary>
    private GInt16 m_oa_por_zast = new GInt16() { SourceColumn = "a_por_zast" };
    private GString m_oa_lic_zast = new GString((ushort)4) { SourceColumn = "a_lic_zast" };
    private GInt16 m_oa_typ_vazby = new GInt16() { SourceColumn = "a_typ_vazby" };
    /// <summary>
    /// These two GInt16 inputs stand where the wrapper in the next file has a single a_aktivita
    /// input.
    /// </summary>
    private GInt16 m_oa_s_init_esu = new GInt16() { SourceColumn = "a_s_init_esu" };
    private GInt16 m_oa_s_vyriz_esu = new GInt16() { SourceColumn = "a_s_vyriz_esu" };
    private GString m_oa_poznamka = new GString((ushort)50) { SourceColumn = "a_poznamka" };
    private GString m_oa_ixs_dva = new GString((ushort)12) { SourceColumn = "a_ixs_dva" };


    /// <summary>
    /// Sets the owner and procedure name used by this wrapper, with an empty package name.
    /// </summary>
    public gspg_gin_vspe_add01(GDatabase db)
      : base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_GIN_VSPE_ADD01";
    }

    /// <summary>
    /// Chains to the GDatabase constructor with null.
    /// </summary>
    public gspg_gin_vspe_add01()
      : this(null)
    { }


    public GInt32 a_log_por_cislo
    {
      get
      {
                // When still null at first read, the log number is copied from
                // SessionInfo.LogPorCislo. A value the caller set earlier is kept.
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
                // A null mode reads as 0 and is stored, so later reads also see 0.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
      }
      set
      {
        m_oa_com_mode = value;
      }
    }

    public GString a_ixp
    {
      get
      {
        return m_oa_ixp;
      }
      set
      {
        // Replaces the field object itself, unlike SetInParams, which copies DbValue into the
        // existing object.
        m_oa_ixp = value;
      }
    }

    public GString a_ixs_esu
    {
      get
      {
        return m_oa_ixs_esu;
      }
      set
      {
        m_oa_ixs_esu = value;
      }
    }

    public GInt16 a_por_zast
    {
      get
      {
        return m_oa_por_zast;
      }
      set
      {
        m_oa_por_zast = value;
      }
    }

    public GString a_lic_zast
    {
      get
      {
        return m_oa_lic_zast;
      }
      set
      {
        m_oa_lic_zast = value;
      }
    }

    public GInt16 a_typ_vazby
    {
      get
      {
        return m_oa_typ_vazby;
      }
      set
      {
        m_oa_typ_vazby = value;
      }
    }

    public GInt16 a_s_init_esu
    {
      get
      {
        return m_oa_s_init_esu;
      }
      set
      {
        m_oa_s_init_esu = value;
      }
    }

    public GInt16 a_s_vyriz_esu
    {
      get
      {
        return m_oa_s_vyriz_esu;
      }
      set
      {
        m_oa_s_vyriz_esu = value;
      }
    }

    public GString a_poznamka
    {
      get
      {
        return m_oa_poznamka;
      }
      set
      {
        m_oa_poznamka = value;
      }
    }

    public GString a_ixs_dva
    {
      get
      {
        return m_oa_ixs_dva;
      }
      set
      {
        m_oa_ixs_dva = value;
      }
    }

    /// <summary>
    /// The error outputs read and write base-class members rather than fields of this class.
    /// </summary>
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


    /// <summary>
    /// Sets only the nine inputs other than the log number and mode. Those two keep their current
    /// values, so a fresh instance falls back to the getter defaults. All nulls are checked before
    /// any copy is made.
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GInt16 a_typ_vazby, GInt16 a_s_init_esu, GInt16 a_s_vyriz_esu, GString a_poznamka, GString a_ixs_dva)
    {
      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");

      if (a_ixs_esu == null)
        throw new GArgumentNullException("a_ixs_esu");

      if (a_por_zast == null)
        throw new GArgumentNullException("a_por_zast");

      if (a_lic_zast == null)
        throw new GArgumentNullException("a_lic_zast");

      if (a_typ_vazby == null)
        throw new GArgumentNullException("a_typ_vazby");

      if (a_s_init_esu == null)
        throw new GArgumentNullException("a_s_init_esu");

      if (a_s_vyriz_esu == null)
        throw new GArgumentNullException("a_s_vyriz_esu");

      if (a_poznamka == null)
        throw new GArgumentNullException("a_poznamka");

      if (a_ixs_dva == null)
        throw new GArgumentNullException("a_ixs_dva");

      // Copies DbValue into the existing field objects, so each object keeps its SourceColumn and
      // size.
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      m_oa_por_zast.DbValue = a_por_zast.DbValue;
      m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
      m_oa_typ_vazby.DbValue = a_typ_vazby.DbValue;
      m_oa_s_init_esu.DbValue = a_s_init_esu.DbValue;
      m_oa_s_vyriz_esu.DbValue = a_s_vyriz_esu.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_ixs_dva.DbValue = a_ixs_dva.DbValue;
    }

    /// <summary>
    /// Full overload for callers that supply their own log number and mode. When the values passed
    /// in are not null-valued, they override the getter defaults.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GInt16 a_typ_vazby, GInt16 a_s_init_esu, GInt16 a_s_vyriz_esu, GString a_poznamka, GString a_ixs_dva)
    {
      if (a_log_por_cislo == null)
        throw new GArgumentNullException("a_log_por_cislo");

      if (a_com_mode == null)
        throw new GArgumentNullException("a_com_mode");

      if (a_ixp == null)
        throw new GArgumentNullException("a_ixp");

      if (a_ixs_esu == null)
        throw new GArgumentNullException("a_ixs_esu");

      if (a_por_zast == null)
        throw new GArgumentNullException("a_por_zast");

      if (a_lic_zast == null)
        throw new GArgumentNullException("a_lic_zast");

      if (a_typ_vazby == null)
        throw new GArgumentNullException("a_typ_vazby");

      if (a_s_init_esu == null)
        throw new GArgumentNullException("a_s_init_esu");

      if (a_s_vyriz_esu == null)
        throw new GArgumentNullException("a_s_vyriz_esu");

      if (a_poznamka == null)
        throw new GArgumentNullException("a_poznamka");

      if (a_ixs_dva == null)
        throw new GArgumentNullException("a_ixs_dva");

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      m_oa_por_zast.DbValue = a_por_zast.DbValue;
      m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
      m_oa_typ_vazby.DbValue = a_typ_vazby.DbValue;
      m_oa_s_init_esu.DbValue = a_s_init_esu.DbValue;
      m_oa_s_vyriz_esu.DbValue = a_s_vyriz_esu.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_ixs_dva.DbValue = a_ixs_dva.DbValue;
    }

    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      // Reading the properties here triggers the log number and mode defaults. The arguments
      // follow the field order declared above.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_esu, 
                            a_por_zast, a_lic_zast, a_typ_vazby, a_s_init_esu, 
                            a_s_vyriz_esu, a_poznamka, a_ixs_dva);

      // Only error outputs are bound for this procedure.
      this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, 
                             o_lok_err);

      this.SpExecute();

      // Skipped if SpExecute throws.
      this.CheckSpResult();
    }

    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      this.Execute();
    }


  }
}
