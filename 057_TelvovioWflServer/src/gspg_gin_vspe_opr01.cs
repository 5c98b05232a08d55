/*
 * Wraps the procedure named in the constructor using the same flow as the previous wrapper. It has
 * ten inputs in SourceColumn-tagged fields and five error outputs kept by the base class, and
 * Execute runs prepare, bind, execute and check in sequence. Compared with that wrapper,
 * a_por_zast is a GInt32, and a single a_aktivita input replaces the two GInt16 inputs there.
 * Callers set inputs by property or SetInParams and then call Execute. The log number and mode
 * default in their getters when null.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
  [System.Security.SecurityCritical]  // SecurityTransparent - pro jistotu zde zatim ne
  public class gspg_gin_vspe_opr01 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Input fields. SetInParams copies values into these objects, whereas the property setters
    /// replace the objects.
    /// </summary>
    private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
    private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
    private GString m_oa_ixp = new GString((ushort)12) { SourceColumn = "a_ixp" };
    private GString m_oa_ixs_esu = new GString((ushort)12) { SourceColumn = "a_ixs_esu" };
    /// <summary>
    /// This is a GInt32 here, so a GInt16 value built for the previous wrapper's input does not fit
    /// this class's SetInParams signatures.
    /// </summary>
    private GInt32 m_oa_por_zast = new GInt32() { SourceColumn = "a_por_zast" };
    private GString m_oa_lic_zast = new GString((ushort)4) { SourceColumn = "a_lic_zast" };
    private GInt16 m_oa_typ_vazby = new GInt16() { SourceColumn = "a_typ_vazby" };
    private GInt16 m_oa_aktivita = new GInt16() { SourceColumn = "a_aktivita" };
    private GString m_oa_poznamka = new GString((ushort)50) { SourceColumn = "a_poznamka" };
    private GString m_oa_ixs_dva = new GString((ushort)12) { SourceColumn = "a_ixs_dva" };


    /// <summary>
    /// Only the procedure name differs from the previous wrapper's constructor.
    /// </summary>
    public gspg_gin_vspe_opr01(GDatabase db)
      : base(db)
    {
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_GIN_VSPE_OPR01";
    }

    /// <summary>
    /// Chains to the GDatabase constructor with a null database.
    /// </summary>
    public gspg_gin_vspe_opr01()
      : this(null)
    { }


    public GInt32 a_log_por_cislo
    {
      get
      {
                // A null log number is replaced from SessionInfo.LogPorCislo on first read. After
                // that the stored value is reused, so a later change in the session is not picked
                // up by this instance.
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
                // A null mode becomes 0 and stays stored.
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

    public GInt32 a_por_zast
    {
      get
      {
        return m_oa_por_zast;
      }
      set
      {
        // Replaces the field object, so the SourceColumn set in the field initializer no longer
        // applies unless the new object carries the same one.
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

    public GInt16 a_aktivita
    {
      get
      {
        return m_oa_aktivita;
      }
      set
      {
        m_oa_aktivita = value;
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
    /// The error outputs delegate to base-class members.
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
    /// Sets the eight inputs other than the log number and mode. Those two stay as they are and
    /// take their defaults when Execute reads them. Nulls are rejected before any field changes.
    /// </summary>
    public void SetInParams(GString a_ixp, GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast, GInt16 a_typ_vazby, GInt16 a_aktivita, GString a_poznamka, GString a_ixs_dva)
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

      if (a_aktivita == null)
        throw new GArgumentNullException("a_aktivita");

      if (a_poznamka == null)
        throw new GArgumentNullException("a_poznamka");

      if (a_ixs_dva == null)
        throw new GArgumentNullException("a_ixs_dva");

      m_oa_ixp.DbValue = a_ixp.DbValue;
      m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
      m_oa_por_zast.DbValue = a_por_zast.DbValue;
      m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
      m_oa_typ_vazby.DbValue = a_typ_vazby.DbValue;
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_ixs_dva.DbValue = a_ixs_dva.DbValue;
    }

    /// <summary>
    /// Full overload in which all ten arguments must be non-null. The log number and mode passed
    /// here replace the getter defaults unless their own values are null.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast, GInt16 a_typ_vazby, GInt16 a_aktivita, GString a_poznamka, GString a_ixs_dva)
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

      if (a_aktivita == null)
        throw new GArgumentNullException("a_aktivita");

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
      m_oa_aktivita.DbValue = a_aktivita.DbValue;
      m_oa_poznamka.DbValue = a_poznamka.DbValue;
      m_oa_ixs_dva.DbValue = a_ixs_dva.DbValue;
    }

    public void Execute()
    {
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

      // The property reads run the defaults just before binding, and the argument order matches
      // the field declarations.
      this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_esu, 
                            a_por_zast, a_lic_zast, a_typ_vazby, a_aktivita, 
                            a_poznamka, a_ixs_dva);

      // Binds five error outputs and no result output.
      this.SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, 
                             o_lok_err);

      this.SpExecute();

      // Reached only if SpExecute does not throw.
      this.CheckSpResult();
    }

    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      this.Execute();
    }


  }
}
