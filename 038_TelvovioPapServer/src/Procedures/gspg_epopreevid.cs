namespace Telvovio.Pap.Server.Procedures
{
  using System;
  using System.ServiceModel;
  using System.Security;
  using Telvovio.General;
  using Telvovio.General.ApplicationServer;
  using Telvovio.Support.Database;
  using NLog;
  using Telvovio.General.GeneratedBy;

  /// <summary>
  /// Automaticky vygenerovaná GIN logika pro spg_epopreevid.
  /// </summary>
  [SecurityCritical]
  public class gspg_epopreevid : GSpgLogicGinBase, GSPGenerator470
  {

    /* Generovane atributy */

    private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

    private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

    private GInt16 m_oa_typ_vlast = new GInt16 { SourceColumn = "a_typ_vlast" };

    /// <summary>
    /// The length given to each GString is the width declared for that parameter. The location and
    /// reference indexes use 12, the purpose text uses 80 and cis_real_p uses 6.
    /// </summary>
    private GString m_oa_ixs_fun_do = new GString(12) { SourceColumn = "a_ixs_fun_do" };

    private GString m_oa_ixs_su_do = new GString(12) { SourceColumn = "a_ixs_su_do" };

    private GString m_oa_ixs_ref_do = new GString(12) { SourceColumn = "a_ixs_ref_do" };

    private GString m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };

    private GString m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };

    private GString m_oa_ixs_ref_od = new GString(12) { SourceColumn = "a_ixs_ref_od" };

    /// <summary>
    /// This holds the purpose of the move as text, up to the declared width of 80.
    /// </summary>
    private GString m_oa_ucel_dist_txt = new GString(80) { SourceColumn = "a_ucel_dist_txt" };

    /// <summary>
    /// This is a flag for stopping further moves, sent to the procedure as a 16-bit integer.
    /// </summary>
    private GInt16 m_oa_stop_dist = new GInt16 { SourceColumn = "a_stop_dist" };

    /// <summary>
    /// According to the property description, the value 1 causes history to be written.
    /// </summary>
    private GInt16 m_oa_zapis_hist = new GInt16 { SourceColumn = "a_zapis_hist" };

    private GString m_oixp_den_p = new GString(12) { SourceColumn = "ixp_den_p" };

    private GInt32 m_osubrada_p = new GInt32 { SourceColumn = "subrada_p" };

    private GString m_oixs_fun_komp_p = new GString(12) { SourceColumn = "ixs_fun_komp_p" };

    private GString m_ocis_real_p = new GString(6) { SourceColumn = "cis_real_p" };

    /* Konec generovanych atributu */

    /// <summary>
    /// Konstruktor se specifikací databáze.
    /// </summary>
    public gspg_epopreevid(GDatabase db) :
      base(db)
    {
      csOwnerName = "vas";
      csPackageName = "";
      // Together with the owner, this name identifies the stored procedure that Execute and
      // DbExecute call.
      csProcedureName = "spg_epopreevid";

      /* Generovane zdrojove sloupce pro navratove hodnoty */
      err_code.SourceColumn = "err_code";

      // The SourceColumn names must match the output column names of the procedure so that results
      // are mapped back to these holders.
      sql_err.SourceColumn = "sql_err";

      isam_err.SourceColumn = "isam_err";

      txt_err.SourceColumn = "txt_err";

      lok_err.SourceColumn = "lok_err";

      /* Konec generovanych zdrojovych sloupcu pro navratove hodnoty */
    }

    /// <summary>
    /// Konstruktor bez specifikace databáze.
    /// </summary>
    public gspg_epopreevid() :
      this((GDatabase)null)
    {
    }

    /* Generovane properties */

    /// <summary>
    /// Vstup: číslo logu počítače (zapnutí aplikace)
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      get
      {
        // Reading this property when it holds no value fills it with the session's log number. A
        // caller who never sets it still sends the current session's number, because Execute and
        // DbExecute read this property, not the field.
        if (m_oa_log_por_cislo.IsNull)
        {
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        }

        return m_oa_log_por_cislo;
      }

      set
      {
        // The setter copies the value into the existing field rather than replacing it, which
        // keeps the SourceColumn binding. Passing a null object makes value.DbValue throw a
        // NullReferenceException.
        m_oa_log_por_cislo.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: způsob komunikace s databází
    /// </summary>
    public GInt16 a_com_mode
    {
      get
      {
        // When no value is set, the mode falls back to 0. This happens on read, so Execute always
        // sends a value even when the shorter SetInParams overload was used.
        if (m_oa_com_mode.IsNull)
        {
          m_oa_com_mode.DbValue = 0;
        }

        return m_oa_com_mode;
      }

      set
      {
        m_oa_com_mode.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: typ výstupu : 1=zkratka funkce složka, 2=pouze zkratka funkce, 3=textové info
    /// </summary>
    public GInt16 a_typ_vlast
    {
      // There is no default here, unlike a_log_por_cislo and a_com_mode. If the value is never
      // set, it is sent to the procedure as null.
      get
      {
        return m_oa_typ_vlast;
      }

      set
      {
        m_oa_typ_vlast.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: zkratka funkce, do( složky)
    /// </summary>
    public GString FunctionIndexDo
    {
      get
      {
        return m_oa_ixs_fun_do;
      }

      set
      {
        m_oa_ixs_fun_do.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: složka, do( funkce)
    /// </summary>
    public GString SubjectIndexDo
    {
      get
      {
        return m_oa_ixs_su_do;
      }

      set
      {
        m_oa_ixs_su_do.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: index reference, do
    /// </summary>
    public GString a_ixs_ref_do
    {
      get
      {
        return m_oa_ixs_ref_do;
      }

      set
      {
        m_oa_ixs_ref_do.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: zkratka funkce, odkud( složky)
    /// </summary>
    public GString FunctionIndexOd
    {
      get
      {
        return m_oa_ixs_fun_od;
      }

      set
      {
        m_oa_ixs_fun_od.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: složka, odkud( funkce)
    /// </summary>
    public GString SubjectIndexOd
    {
      get
      {
        return m_oa_ixs_su_od;
      }

      set
      {
        m_oa_ixs_su_od.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: index reference, odkud
    /// </summary>
    public GString a_ixs_ref_od
    {
      get
      {
        return m_oa_ixs_ref_od;
      }

      set
      {
        m_oa_ixs_ref_od.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: účel posuvu textově
    /// </summary>
    public GString a_ucel_dist_txt
    {
      get
      {
        return m_oa_ucel_dist_txt;
      }

      set
      {
        m_oa_ucel_dist_txt.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: příznak zastavení dalšího posunu
    /// </summary>
    public GInt16 a_stop_dist
    {
      get
      {
        return m_oa_stop_dist;
      }

      set
      {
        m_oa_stop_dist.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Vstup: 1 = vyvolá zápis historie
    /// </summary>
    public GInt16 a_zapis_hist
    {
      get
      {
        return m_oa_zapis_hist;
      }

      set
      {
        m_oa_zapis_hist.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Index dne
    /// </summary>
    public GString DayIndexP
    {
      get
      {
        return m_oixp_den_p;
      }

      set
      {
        m_oixp_den_p.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// subrada zpracovávaného spisu
    /// </summary>
    public GInt32 subrada_p
    {
      get
      {
        return m_osubrada_p;
      }

      set
      {
        m_osubrada_p.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// složka, do které má být spis posunut
    /// </summary>
    public GString ixs_fun_komp_p
    {
      get
      {
        return m_oixs_fun_komp_p;
      }

      set
      {
        m_oixs_fun_komp_p.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// číslo realizátora v kompetenci
    /// </summary>
    public GString cis_real_p
    {
      get
      {
        return m_ocis_real_p;
      }

      set
      {
        m_ocis_real_p.DbValue = value.DbValue;
      }
    }

    /* Konec generovanych properties */

    /// <summary>
    /// Návratová hodnota - chybový kód
    /// </summary>
    public new GInt32 err_code
    {
      get
      {
        // This returns the base class holder itself, not a copy, so values written by the
        // procedure are visible through this property.
        return base.GinErrCode;
      }

      set
      {
        // Only the value is copied into the base holder, so the object bound as an output
        // parameter stays the same.
        base.GinErrCode.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Návratová hodnota - kód chyby databáze
    /// </summary>
    public new GInt32 sql_err
    {
      get
      {
        return base.GinSqlErr;
      }

      set
      {
        base.GinSqlErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Návratová hodnota - kód chyby ISAM funkce
    /// </summary>
    public new GInt32 isam_err
    {
      get
      {
        return base.GinIsamErr;
      }

      set
      {
        base.GinIsamErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Návratová hodnota - chybové hlášení
    /// </summary>
    public new GString txt_err
    {
      get
      {
        return base.GinTxtErr;
      }

      set
      {
        base.GinTxtErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Návratová hodnota - lokace vzniku chyby
    /// </summary>
    public new GString lok_err
    {
      get
      {
        return base.GinLokErr;
      }

      set
      {
        base.GinLokErr.DbValue = value.DbValue;
      }
    }

    /// <summary>
    /// Nastaví vstupní parametry.
    /// </summary>
    public void SetInParams(GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString ixp_den_p, GInt32 subrada_p, GString ixs_fun_komp_p, GString cis_real_p)
    {
      // Every argument is checked before any field is assigned. A null argument therefore throws
      // and leaves all previously set values unchanged.
      if (a_typ_vlast == null)
      {
        throw new GArgumentNullException("a_typ_vlast");
      }

      if (a_ixs_fun_do == null)
      {
        throw new GArgumentNullException("a_ixs_fun_do");
      }

      if (a_ixs_su_do == null)
      {
        throw new GArgumentNullException("a_ixs_su_do");
      }

      if (a_ixs_ref_do == null)
      {
        throw new GArgumentNullException("a_ixs_ref_do");
      }

      if (a_ixs_fun_od == null)
      {
        throw new GArgumentNullException("a_ixs_fun_od");
      }

      if (a_ixs_su_od == null)
      {
        throw new GArgumentNullException("a_ixs_su_od");
      }

      if (a_ixs_ref_od == null)
      {
        throw new GArgumentNullException("a_ixs_ref_od");
      }

      if (a_ucel_dist_txt == null)
      {
        throw new GArgumentNullException("a_ucel_dist_txt");
      }

      if (a_stop_dist == null)
      {
        throw new GArgumentNullException("a_stop_dist");
      }

      if (a_zapis_hist == null)
      {
        throw new GArgumentNullException("a_zapis_hist");
      }

      if (ixp_den_p == null)
      {
        throw new GArgumentNullException("ixp_den_p");
      }

      if (subrada_p == null)
      {
        throw new GArgumentNullException("subrada_p");
      }

      if (ixs_fun_komp_p == null)
      {
        throw new GArgumentNullException("ixs_fun_komp_p");
      }

      if (cis_real_p == null)
      {
        throw new GArgumentNullException("cis_real_p");
      }

      // Only the DbValue is copied, so each field keeps its own object and its SourceColumn
      // mapping. The caller's object stays separate from this instance.
      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;

      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;

      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;

      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;

      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;

      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;

      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;

      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;

      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;

      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;

      m_oixp_den_p.DbValue = ixp_den_p.DbValue;

      m_osubrada_p.DbValue = subrada_p.DbValue;

      m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;

      m_ocis_real_p.DbValue = cis_real_p.DbValue;
    }

    /// <summary>
    /// Nastaví vstupní parametry.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_vlast, GString a_ixs_fun_do, GString a_ixs_su_do, GString a_ixs_ref_do, GString a_ixs_fun_od, GString a_ixs_su_od, GString a_ixs_ref_od, GString a_ucel_dist_txt, GInt16 a_stop_dist, GInt16 a_zapis_hist, GString ixp_den_p, GInt32 subrada_p, GString ixs_fun_komp_p, GString cis_real_p)
    {
      if (a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }

      if (a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode");
      }

      if (a_typ_vlast == null)
      {
        throw new GArgumentNullException("a_typ_vlast");
      }

      if (a_ixs_fun_do == null)
      {
        throw new GArgumentNullException("a_ixs_fun_do");
      }

      if (a_ixs_su_do == null)
      {
        throw new GArgumentNullException("a_ixs_su_do");
      }

      if (a_ixs_ref_do == null)
      {
        throw new GArgumentNullException("a_ixs_ref_do");
      }

      if (a_ixs_fun_od == null)
      {
        throw new GArgumentNullException("a_ixs_fun_od");
      }

      if (a_ixs_su_od == null)
      {
        throw new GArgumentNullException("a_ixs_su_od");
      }

      if (a_ixs_ref_od == null)
      {
        throw new GArgumentNullException("a_ixs_ref_od");
      }

      if (a_ucel_dist_txt == null)
      {
        throw new GArgumentNullException("a_ucel_dist_txt");
      }

      if (a_stop_dist == null)
      {
        throw new GArgumentNullException("a_stop_dist");
      }

      if (a_zapis_hist == null)
      {
        throw new GArgumentNullException("a_zapis_hist");
      }

      if (ixp_den_p == null)
      {
        throw new GArgumentNullException("ixp_den_p");
      }

      if (subrada_p == null)
      {
        throw new GArgumentNullException("subrada_p");
      }

      if (ixs_fun_komp_p == null)
      {
        throw new GArgumentNullException("ixs_fun_komp_p");
      }

      if (cis_real_p == null)
      {
        throw new GArgumentNullException("cis_real_p");
      }

      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;

      m_oa_com_mode.DbValue = a_com_mode.DbValue;

      m_oa_typ_vlast.DbValue = a_typ_vlast.DbValue;

      m_oa_ixs_fun_do.DbValue = a_ixs_fun_do.DbValue;

      m_oa_ixs_su_do.DbValue = a_ixs_su_do.DbValue;

      m_oa_ixs_ref_do.DbValue = a_ixs_ref_do.DbValue;

      m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;

      m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;

      m_oa_ixs_ref_od.DbValue = a_ixs_ref_od.DbValue;

      m_oa_ucel_dist_txt.DbValue = a_ucel_dist_txt.DbValue;

      m_oa_stop_dist.DbValue = a_stop_dist.DbValue;

      m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;

      m_oixp_den_p.DbValue = ixp_den_p.DbValue;

      m_osubrada_p.DbValue = subrada_p.DbValue;

      m_oixs_fun_komp_p.DbValue = ixs_fun_komp_p.DbValue;

      m_ocis_real_p.DbValue = cis_real_p.DbValue;
    }

    /// <summary>
    /// Provádí vlastní výkon logiky. Ve výchozím nastavení provádí spuštění uložené procedury.
    /// Kód pro spuštění uložené procedury je ve většině případů generován.
    /// Nepoužíváte-li generátor kódu je pro přípravu, spuštění a vyhodnocení uložené procedury podle definice v dokumentaci
    /// použito následující schéma.
    /// </summary>
    public void Execute()
    {
      // OwnerName, PackageName and ProcedureName come from the cs fields set in the constructor.
      SpPrepare(OwnerName, PackageName, ProcedureName);

      /* Generovane definice parametru */
      SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_typ_vlast, FunctionIndexDo, SubjectIndexDo, a_ixs_ref_do, FunctionIndexOd, SubjectIndexOd, a_ixs_ref_od, a_ucel_dist_txt, a_stop_dist, a_zapis_hist, DayIndexP, subrada_p, ixs_fun_komp_p, cis_real_p });

      // The output parameters are the base class error holders reached through the properties
      // below. The procedure's results therefore land in GinErrCode and the related fields.
      SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err });
      /* Konec generovanych definic parametru */

      SpExecute();

      // This runs only after SpExecute, once the output parameters err_code, sql_err, isam_err,
      // txt_err and lok_err have been filled by the procedure.
      CheckSpResult();
    }

    /// <summary>
    /// Provede vyvolání a vyhodnocení univerzální logiky GDbUniLogic.Execute s výše specifikovaným nastavením parametrů.
    /// </summary>
    /// <param name="a_error_location_code">Kód volajícího objektu v rámci modulu.</param>
    public void DbExecute(int a_error_location_code)
    {
      // The input and output arrays repeat those in Execute, in the same order, and must stay in
      // step with them and with the procedure.
      DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_typ_vlast, FunctionIndexDo, SubjectIndexDo, a_ixs_ref_do, FunctionIndexOd, SubjectIndexOd, a_ixs_ref_od, a_ucel_dist_txt, a_stop_dist, a_zapis_hist, DayIndexP, subrada_p, ixs_fun_komp_p, cis_real_p }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err });
    }

    /// <summary>
    /// Provádí vlastní výkon logiky. Ve výchozím nastavení provádí spuštění uložené procedury.
    /// Kód pro spuštění uložené procedury je ve většině případů generován.
    /// Nepoužíváte-li generátor kódu je pro přípravu, spuštění a vyhodnocení uložené procedury podle definice v dokumentaci
    /// použito následující schéma.
    /// </summary>
    [Obsolete]
    public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      // The AutoLog, AutoEndTrans and LogPorCislo arguments are not used. The log number still
      // comes from a_log_por_cislo.
      Execute();
    }
  }
}
