/*
 * Wraps one call to the stored procedure SPG_ZMSPZ_ZUP_04 under owner VAS and holds its thirteen
 * input values and five error outputs as database-typed objects. A caller fills the inputs through
 * the properties or one of the two SetInParams overloads, then calls Execute, which prepares the
 * call, binds every input and output in a fixed order, runs it and has the base class check the
 * result. The input fields are shared state between setters and Execute. The error outputs are not
 * kept here but in the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Runtime.CompilerServices;
using System.Security;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// One instance describes one procedure call and can be refilled and executed again, since every
  /// setter overwrites the stored value rather than appending.
  /// </summary>
  [SecurityCritical]
  public class gspg_zmspz_zup_04 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Filled from the session on first read when still null.
    /// </summary>
    private GInt32 m_oa_log_por_cislo;
    /// <summary>
    /// Reads as 0 when still null.
    /// </summary>
    private GInt16 m_oa_com_mode;
    private GString m_oa_ixs_zup;
    private GString m_oa_ixs_spi;
    private GString m_oa_spis_pl;
    private GString m_oa_spis_znak;
    private GInt16 m_oa_rok_skartace;
    private GInt16 m_oa_priz_skzn_prep;
    private GString m_oa_skar_znak;
    private GInt16 m_oa_skar_lhuta;
    private GInt16 m_oa_skar_lhuta_spra;
    private GInt16 m_oa_priz_edit_vnor;
    private GDateTime m_oa_dat_zmena;

    /// <summary>
    /// Binds each field to its SourceColumn name and records the owner, package and procedure names
    /// that Execute later hands to SpPrepare. The five error properties are reached through their
    /// getters, so the SourceColumn names land on the base class's error objects.
    /// </summary>
    public gspg_zmspz_zup_04(GDatabase db)
      : base(db)
    {
      GInt32 gint32_1 = new GInt32();
      gint32_1.SourceColumn = "a_log_por_cislo";
      this.m_oa_log_por_cislo = gint32_1;
      GInt16 gint16_1 = new GInt16();
      gint16_1.SourceColumn = "a_com_mode";
      this.m_oa_com_mode = gint16_1;
      GString gstring1 = new GString((ushort) 12);
      gstring1.SourceColumn = "a_ixs_zup";
      this.m_oa_ixs_zup = gstring1;
      GString gstring2 = new GString((ushort) 12);
      gstring2.SourceColumn = "a_ixs_spi";
      this.m_oa_ixs_spi = gstring2;
      GString gstring3 = new GString((ushort) 5);
      gstring3.SourceColumn = "a_spis_pl";
      this.m_oa_spis_pl = gstring3;
      GString gstring4 = new GString((ushort) 50);
      gstring4.SourceColumn = "a_spis_znak";
      this.m_oa_spis_znak = gstring4;
      GInt16 gint16_2 = new GInt16();
      gint16_2.SourceColumn = "a_rok_skartace";
      this.m_oa_rok_skartace = gint16_2;
      GInt16 gint16_3 = new GInt16();
      gint16_3.SourceColumn = "a_priz_skzn_prep";
      this.m_oa_priz_skzn_prep = gint16_3;
      GString gstring5 = new GString((ushort) 2);
      gstring5.SourceColumn = "a_skar_znak";
      this.m_oa_skar_znak = gstring5;
      GInt16 gint16_4 = new GInt16();
      gint16_4.SourceColumn = "a_skar_lhuta";
      this.m_oa_skar_lhuta = gint16_4;
      GInt16 gint16_5 = new GInt16();
      gint16_5.SourceColumn = "a_skar_lhuta_spra";
      this.m_oa_skar_lhuta_spra = gint16_5;
      GInt16 gint16_6 = new GInt16();
      gint16_6.SourceColumn = "a_priz_edit_vnor";
      this.m_oa_priz_edit_vnor = gint16_6;
      GDateTime gdateTime = new GDateTime();
      gdateTime.SourceColumn = "a_dat_zmena";
      this.m_oa_dat_zmena = gdateTime;
      // The package name is left empty, and the procedure name is stored here as a plain string.
      this.csOwnerName = "VAS";
      this.csPackageName = "";
      this.csProcedureName = "SPG_ZMSPZ_ZUP_04";
      ((GDbType) this.v_err_code).SourceColumn = "v_err_code";
      ((GDbType) this.v_sql_err).SourceColumn = "v_sql_err";
      ((GDbType) this.v_isam_err).SourceColumn = "v_isam_err";
      ((GDbType) this.v_err_txt).SourceColumn = "v_err_txt";
      ((GDbType) this.o_lok_err).SourceColumn = "o_lok_err";
    }

    /// <summary>
    /// Passes a null database to the main constructor.
    /// </summary>
    public gspg_zmspz_zup_04()
      : this((GDatabase) null)
    {
    }

    public GInt32 a_log_por_cislo
    {
      get
      {
        // The session value is copied in only while the field is null. After the first read the
        // value sticks, so a later session change is not picked up unless the property is set
        // again.
        if (((GDbType) this.m_oa_log_por_cislo).IsNull)
          ((GDbType) this.m_oa_log_por_cislo).DbValue = ((GDbType) this.SessionInfo.LogPorCislo).DbValue;
        // Returns the field object itself, so changes made through the returned object change this
        // instance's state.
        return this.m_oa_log_por_cislo;
      }
      // Assigns the incoming DbValue into the existing field object instead of replacing the
      // reference. This keeps the SourceColumn set in the constructor attached; every setter below
      // works the same way.
      set
      {
        ((GDbType) this.m_oa_log_por_cislo).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_com_mode
    {
      get
      {
        // If nothing has been set, a com mode of 0 is written into the field and used from then
        // on.
        if (((GDbType) this.m_oa_com_mode).IsNull)
          ((GDbType) this.m_oa_com_mode).DbValue = (object) 0;
        return this.m_oa_com_mode;
      }
      set
      {
        ((GDbType) this.m_oa_com_mode).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString a_ixs_zup
    {
      get
      {
        return this.m_oa_ixs_zup;
      }
      set
      {
        ((GDbType) this.m_oa_ixs_zup).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString a_ixs_spi
    {
      get
      {
        return this.m_oa_ixs_spi;
      }
      set
      {
        ((GDbType) this.m_oa_ixs_spi).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString a_spis_pl
    {
      get
      {
        return this.m_oa_spis_pl;
      }
      set
      {
        ((GDbType) this.m_oa_spis_pl).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString a_spis_znak
    {
      get
      {
        return this.m_oa_spis_znak;
      }
      set
      {
        ((GDbType) this.m_oa_spis_znak).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_rok_skartace
    {
      get
      {
        return this.m_oa_rok_skartace;
      }
      set
      {
        ((GDbType) this.m_oa_rok_skartace).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_priz_skzn_prep
    {
      get
      {
        return this.m_oa_priz_skzn_prep;
      }
      set
      {
        ((GDbType) this.m_oa_priz_skzn_prep).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString a_skar_znak
    {
      get
      {
        return this.m_oa_skar_znak;
      }
      set
      {
        ((GDbType) this.m_oa_skar_znak).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_skar_lhuta
    {
      get
      {
        return this.m_oa_skar_lhuta;
      }
      set
      {
        ((GDbType) this.m_oa_skar_lhuta).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_skar_lhuta_spra
    {
      get
      {
        return this.m_oa_skar_lhuta_spra;
      }
      set
      {
        ((GDbType) this.m_oa_skar_lhuta_spra).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt16 a_priz_edit_vnor
    {
      get
      {
        return this.m_oa_priz_edit_vnor;
      }
      set
      {
        ((GDbType) this.m_oa_priz_edit_vnor).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GDateTime a_dat_zmena
    {
      get
      {
        return this.m_oa_dat_zmena;
      }
      set
      {
        ((GDbType) this.m_oa_dat_zmena).DbValue = ((GDbType) value).DbValue;
      }
    }

    /// <summary>
    /// Delegates to the base class's GinErrCode, so this and the next four properties read and
    /// write state the base class also sees.
    /// </summary>
    public GInt32 v_err_code
    {
      get
      {
        return this.GinErrCode;
      }
      set
      {
        ((GDbType) this.GinErrCode).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt32 v_sql_err
    {
      get
      {
        return this.GinSqlErr;
      }
      set
      {
        ((GDbType) this.GinSqlErr).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GInt32 v_isam_err
    {
      get
      {
        return this.GinIsamErr;
      }
      set
      {
        ((GDbType) this.GinIsamErr).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString v_err_txt
    {
      get
      {
        return this.GinTxtErr;
      }
      set
      {
        ((GDbType) this.GinTxtErr).DbValue = ((GDbType) value).DbValue;
      }
    }

    public GString o_lok_err
    {
      get
      {
        return this.GinLokErr;
      }
      set
      {
        ((GDbType) this.GinLokErr).DbValue = ((GDbType) value).DbValue;
      }
    }

    /// <summary>
    /// This overload leaves a_log_por_cislo and a_com_mode untouched. On a fresh object they stay
    /// null, and Execute then picks up the session value and 0 through their getters.
    /// </summary>
    public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GString a_spis_pl, GString a_spis_znak, GInt16 a_rok_skartace, GInt16 a_priz_skzn_prep, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_skar_lhuta_spra, GInt16 a_priz_edit_vnor, GDateTime a_dat_zmena)
    {
      // All eleven arguments are checked before any field is written. A null argument raises
      // GArgumentNullException naming that parameter and leaves the object unchanged.
      if ((GString) null == a_ixs_zup)
        throw new GArgumentNullException("a_ixs_zup");
      if ((GString) null == a_ixs_spi)
        throw new GArgumentNullException("a_ixs_spi");
      if ((GString) null == a_spis_pl)
        throw new GArgumentNullException("a_spis_pl");
      if ((GString) null == a_spis_znak)
        throw new GArgumentNullException("a_spis_znak");
      if ((GInt16) null == a_rok_skartace)
        throw new GArgumentNullException("a_rok_skartace");
      if ((GInt16) null == a_priz_skzn_prep)
        throw new GArgumentNullException("a_priz_skzn_prep");
      if ((GString) null == a_skar_znak)
        throw new GArgumentNullException("a_skar_znak");
      if ((GInt16) null == a_skar_lhuta)
        throw new GArgumentNullException("a_skar_lhuta");
      if ((GInt16) null == a_skar_lhuta_spra)
        throw new GArgumentNullException("a_skar_lhuta_spra");
      if ((GInt16) null == a_priz_edit_vnor)
        throw new GArgumentNullException("a_priz_edit_vnor");
      if ((GDateTime) null == a_dat_zmena)
        throw new GArgumentNullException("a_dat_zmena");
      ((GDbType) this.m_oa_ixs_zup).DbValue = ((GDbType) a_ixs_zup).DbValue;
      ((GDbType) this.m_oa_ixs_spi).DbValue = ((GDbType) a_ixs_spi).DbValue;
      ((GDbType) this.m_oa_spis_pl).DbValue = ((GDbType) a_spis_pl).DbValue;
      ((GDbType) this.m_oa_spis_znak).DbValue = ((GDbType) a_spis_znak).DbValue;
      ((GDbType) this.m_oa_rok_skartace).DbValue = ((GDbType) a_rok_skartace).DbValue;
      ((GDbType) this.m_oa_priz_skzn_prep).DbValue = ((GDbType) a_priz_skzn_prep).DbValue;
      ((GDbType) this.m_oa_skar_znak).DbValue = ((GDbType) a_skar_znak).DbValue;
      ((GDbType) this.m_oa_skar_lhuta).DbValue = ((GDbType) a_skar_lhuta).DbValue;
      ((GDbType) this.m_oa_skar_lhuta_spra).DbValue = ((GDbType) a_skar_lhuta_spra).DbValue;
      ((GDbType) this.m_oa_priz_edit_vnor).DbValue = ((GDbType) a_priz_edit_vnor).DbValue;
      ((GDbType) this.m_oa_dat_zmena).DbValue = ((GDbType) a_dat_zmena).DbValue;
    }

    /// <summary>
    /// Same as the shorter overload, but it also sets the two values that otherwise default lazily.
    /// A non-null a_log_por_cislo therefore overrides the session value.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GString a_spis_pl, GString a_spis_znak, GInt16 a_rok_skartace, GInt16 a_priz_skzn_prep, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_skar_lhuta_spra, GInt16 a_priz_edit_vnor, GDateTime a_dat_zmena)
    {
      // As in the shorter overload, every check runs before the first assignment, so a failure in
      // any of the thirteen leaves earlier values intact.
      if ((GInt32) null == a_log_por_cislo)
        throw new GArgumentNullException("a_log_por_cislo");
      if ((GInt16) null == a_com_mode)
        throw new GArgumentNullException("a_com_mode");
      if ((GString) null == a_ixs_zup)
        throw new GArgumentNullException("a_ixs_zup");
      if ((GString) null == a_ixs_spi)
        throw new GArgumentNullException("a_ixs_spi");
      if ((GString) null == a_spis_pl)
        throw new GArgumentNullException("a_spis_pl");
      if ((GString) null == a_spis_znak)
        throw new GArgumentNullException("a_spis_znak");
      if ((GInt16) null == a_rok_skartace)
        throw new GArgumentNullException("a_rok_skartace");
      if ((GInt16) null == a_priz_skzn_prep)
        throw new GArgumentNullException("a_priz_skzn_prep");
      if ((GString) null == a_skar_znak)
        throw new GArgumentNullException("a_skar_znak");
      if ((GInt16) null == a_skar_lhuta)
        throw new GArgumentNullException("a_skar_lhuta");
      if ((GInt16) null == a_skar_lhuta_spra)
        throw new GArgumentNullException("a_skar_lhuta_spra");
      if ((GInt16) null == a_priz_edit_vnor)
        throw new GArgumentNullException("a_priz_edit_vnor");
      if ((GDateTime) null == a_dat_zmena)
        throw new GArgumentNullException("a_dat_zmena");
      ((GDbType) this.m_oa_log_por_cislo).DbValue = ((GDbType) a_log_por_cislo).DbValue;
      ((GDbType) this.m_oa_com_mode).DbValue = ((GDbType) a_com_mode).DbValue;
      ((GDbType) this.m_oa_ixs_zup).DbValue = ((GDbType) a_ixs_zup).DbValue;
      ((GDbType) this.m_oa_ixs_spi).DbValue = ((GDbType) a_ixs_spi).DbValue;
      ((GDbType) this.m_oa_spis_pl).DbValue = ((GDbType) a_spis_pl).DbValue;
      ((GDbType) this.m_oa_spis_znak).DbValue = ((GDbType) a_spis_znak).DbValue;
      ((GDbType) this.m_oa_rok_skartace).DbValue = ((GDbType) a_rok_skartace).DbValue;
      ((GDbType) this.m_oa_priz_skzn_prep).DbValue = ((GDbType) a_priz_skzn_prep).DbValue;
      ((GDbType) this.m_oa_skar_znak).DbValue = ((GDbType) a_skar_znak).DbValue;
      ((GDbType) this.m_oa_skar_lhuta).DbValue = ((GDbType) a_skar_lhuta).DbValue;
      ((GDbType) this.m_oa_skar_lhuta_spra).DbValue = ((GDbType) a_skar_lhuta_spra).DbValue;
      ((GDbType) this.m_oa_priz_edit_vnor).DbValue = ((GDbType) a_priz_edit_vnor).DbValue;
      ((GDbType) this.m_oa_dat_zmena).DbValue = ((GDbType) a_dat_zmena).DbValue;
    }

    /// <summary>
    /// The order is fixed: prepare, define inputs, define outputs, execute, then check. If
    /// SpExecute throws, CheckSpResult is not reached.
    /// </summary>
    public void Execute()
    {
      // Takes the names from the base class's OwnerName, PackageName and ProcedureName properties.
      this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
      // Inputs are listed through the properties, not the fields. Reading a_log_por_cislo and
      // a_com_mode here is what applies their session and zero defaults, even when no SetInParams
      // call was made. The array holds exactly thirteen entries, one per input field, in field
      // declaration order.
      this.SpDefineInParams(new IGDbType[13]
      {
        (IGDbType) this.a_log_por_cislo,
        (IGDbType) this.a_com_mode,
        (IGDbType) this.a_ixs_zup,
        (IGDbType) this.a_ixs_spi,
        (IGDbType) this.a_spis_pl,
        (IGDbType) this.a_spis_znak,
        (IGDbType) this.a_rok_skartace,
        (IGDbType) this.a_priz_skzn_prep,
        (IGDbType) this.a_skar_znak,
        (IGDbType) this.a_skar_lhuta,
        (IGDbType) this.a_skar_lhuta_spra,
        (IGDbType) this.a_priz_edit_vnor,
        (IGDbType) this.a_dat_zmena
      });
      // The five outputs are the base class's error objects reached through the wrapper
      // properties. After execution their values are read back through v_err_code, v_sql_err,
      // v_isam_err, v_err_txt and o_lok_err.
      this.SpDefineOutParams(new IGDbType[5]
      {
        (IGDbType) this.v_err_code,
        (IGDbType) this.v_sql_err,
        (IGDbType) this.v_isam_err,
        (IGDbType) this.v_err_txt,
        (IGDbType) this.o_lok_err
      });
      this.SpExecute();
      // Runs only after SpExecute has returned, once the outputs defined above have been bound to
      // this call.
      this.CheckSpResult();
    }

    /// <summary>
    /// All three arguments are ignored. Logging, transaction and log number choices passed here
    /// have no effect, and the log number still comes from a_log_por_cislo or the session.
    /// </summary>
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // Identical to calling Execute directly.
      this.Execute();
    }
  }
}
