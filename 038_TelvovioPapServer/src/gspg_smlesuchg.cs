using System;

using Telvovio.General;

using Telvovio.General.ApplicationServer;

using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
  /// <summary>
  /// Obalka ulozene procedury spg_smlesuchg.
  /// </summary>
  /// <gtype>PA-stored-procedure</gtype>
  /// <gversion>3.5.3</gversion>
  /// <gpublish>true</gpublish>
  [System.Security.SecurityCritical()]
  public class gspg_smlesuchg: GSpgLogicGinBase, GSPGenerator470
  {
    /// <gproperty>
    ///   <type>GInt32</type>
    ///   <db_type>INTEGER</db_type>
    /// </gproperty>
    private GInt32 m_oa_log_por_cislo=new GInt32 { SourceColumn="a_log_por_cislo" };

    /// <gproperty>
    ///   <type>GInt16</type>
    ///   <db_type>SMALLINT</db_type>
    /// </gproperty>
    private GInt16 m_oa_com_mode=new GInt16 { SourceColumn="a_com_mode" };

    /// <gproperty>
    ///   <type>GString</type>
    ///   <db_type>CHAR</db_type>
    /// </gproperty>
    private GString m_oa_ixs_pri=new GString(12) { SourceColumn="a_ixs_pri" };

    /// <gproperty>
    ///   <type>GString</type>
    ///   <db_type>CHAR</db_type>
    /// </gproperty>
    private GString m_oa_ixp_nab=new GString(12) { SourceColumn="a_ixp_nab" };

    /// <gproperty>
    ///   <type>GString</type>
    ///   <db_type>CHAR</db_type>
    /// </gproperty>
    private GString m_oa_ixs_esu_old=new GString(12) { SourceColumn="a_ixs_esu_old" };

    /// <gproperty>
    ///   <type>GString</type>
    ///   <db_type>CHAR</db_type>
    /// </gproperty>
    private GString m_oa_ixs_esu_new=new GString(12) { SourceColumn="a_ixs_esu_new" };

    /// <gproperty>
    ///   <type>GString</type>
    ///   <db_type>CHAR</db_type>
    /// </gproperty>
    private GString m_oa_zmenu_prov=new GString(12) { SourceColumn="a_zmenu_prov" };

    /// <summary>
    /// Zakladni konstruktor.
    /// </summary>
    /// <param name="db">Instance tøídy GDatabase.</param>
    public gspg_smlesuchg(Telvovio.Support.Database.GDatabase db)
    : base(db)
    {
      // These names pick the procedure to call; the empty package name means the procedure is not
      // looked up inside a package.
      csOwnerName="vas";

      csPackageName="";

      csProcedureName="spg_smlesuchg";

      // The out parameters are held in the base class, so their column names are bound here rather
      // than in field initialisers.
      err_code.SourceColumn="err_code";

      err_sql.SourceColumn="err_sql";

      err_isam.SourceColumn="err_isam";

      txt_err.SourceColumn="txt_err";

      lok_err.SourceColumn="lok_err";

    }

    /// <summary>
    /// Konstruktor bez parametru.
    /// </summary>
    public gspg_smlesuchg()
    : this((Telvovio.Support.Database.GDatabase)null)
    {
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_log_por_cislo",1,"Log-por cislo drzitele")""></param>
    public GInt32 a_log_por_cislo
    {
      get
      {
        if (m_oa_log_por_cislo.IsNull)
        {
          // A null session number is filled in lazily from SessionInfo on first read, so a caller
          // that never sets it runs the procedure as the current session; an explicit value set
          // beforehand is kept.
          m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }

      // Setters copy only DbValue into the field, so later changes to the object passed in do not
      // reach this parameter.
      set { m_oa_log_por_cislo.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_com_mode",1,"1-nema komit do db.")""></param>
    public GInt16 a_com_mode
    {
      get
      {
        if (m_oa_com_mode.IsNull)
        {
          // A null commit mode defaults to 0 on first read; by the parameter's own description, 1
          // means the procedure does not commit.
          m_oa_com_mode.DbValue=0;
        }
        return m_oa_com_mode;
      }

      set { m_oa_com_mode.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_ixs_pri",0,"Ixs  pri klienta")""></param>
    public GString a_ixs_pri
    {
      get
      {
        return m_oa_ixs_pri;
      }

      set { m_oa_ixs_pri.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_ixp_nab",0,"Ixs nabidkoveho   uzivatele")""></param>
    public GString a_ixp_nab
    {
      get
      {
        return m_oa_ixp_nab;
      }

      set { m_oa_ixp_nab.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_ixs_esu_old",0,"Ixs stare esu !!")""></param>
    public GString a_ixs_esu_old
    {
      get
      {
        return m_oa_ixs_esu_old;
      }

      set { m_oa_ixs_esu_old.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_ixs_esu_new",0,"Nove esu pri detekci , jothe  je 'x', pak p?etypovani PRI")""></param>
    public GString a_ixs_esu_new
    {
      get
      {
        return m_oa_ixs_esu_new;
      }

      set { m_oa_ixs_esu_new.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Vstupni parametr.
    /// </summary>
    /// <param name="":cparm("a_zmenu_prov",0,"Jedna se o zmenu provozovatele (a_ixs_esu_old=PRI) 0..ne,1..ano...POZOR meni se puvodni PRI")""></param>
    public GString a_zmenu_prov
    {
      get
      {
        return m_oa_zmenu_prov;
      }

      set { m_oa_zmenu_prov.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Chybový kód procedury.
    /// </summary>
    /// <param name="":cparm("err_code",0,"chybovy kod")""></param>
    public GInt32 err_code
    {
      // The error outputs are stored in the base class's Gin fields, so the procedure's results
      // and the base error handling share one set of values.
      get { return GinErrCode; }

      set { GinErrCode.DbValue=value.DbValue; }
    }

    /// <summary>
    /// sqlerrd[1]
    /// </summary>
    /// <param name="":cparm("err_sql",2,"Sqleld[1] - is-xx sqlcode, aktualne nenastavuje")""></param>
    public GInt32 err_sql
    {
      get { return GinSqlErr; }

      set { GinSqlErr.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Chybovy isamcode.
    /// </summary>
    /// <param name="":cparm("err_isam",2,"Chybovy isamcode. -> Vystup pouze do Logu!")""></param>
    public GInt32 err_isam
    {
      get { return GinIsamErr; }

      set { GinIsamErr.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Popis chyby.
    /// </summary>
    /// <param name="":cparm("txt_err",0,"Zprava")""></param>
    public GString txt_err
    {
      get { return GinTxtErr; }

      set { GinTxtErr.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Lokalizace chyby.
    /// </summary>
    /// <param name="":cparm("lok_err",0,"Lokalizace chyby")""></param>
    public GString lok_err
    {
      get { return GinLokErr; }

      set { GinLokErr.DbValue=value.DbValue; }
    }

    /// <summary>
    /// Nastaví vstupní parametry procedury.
    /// </summary>
    public void SetInParams(GString a_ixs_pri, GString a_ixp_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GString a_zmenu_prov)
    {
      // All arguments are checked before any field is written, so a null argument leaves every
      // parameter as it was.
      if (a_ixs_pri==null)
      {
        throw new GArgumentNullException("a_ixs_pri"); 
      }
      if (a_ixp_nab==null)
      {
        throw new GArgumentNullException("a_ixp_nab"); 
      }
      if (a_ixs_esu_old==null)
      {
        throw new GArgumentNullException("a_ixs_esu_old"); 
      }
      if (a_ixs_esu_new==null)
      {
        throw new GArgumentNullException("a_ixs_esu_new"); 
      }
      if (a_zmenu_prov==null)
      {
        throw new GArgumentNullException("a_zmenu_prov"); 
      }
      // Only the values are copied into the existing fields, so each field keeps its SourceColumn
      // binding and its twelve-character length.
      m_oa_ixs_pri.DbValue=a_ixs_pri.DbValue;
      m_oa_ixp_nab.DbValue=a_ixp_nab.DbValue;
      m_oa_ixs_esu_old.DbValue=a_ixs_esu_old.DbValue;
      m_oa_ixs_esu_new.DbValue=a_ixs_esu_new.DbValue;
      m_oa_zmenu_prov.DbValue=a_zmenu_prov.DbValue;

    }

    /// <summary>
    /// Nastaví všechny vstupní parametry procedury.
    /// </summary>
    /// <param name="":cparm("a_log_por_cislo",0,"")""></param>
    /// <param name="":cparm("a_com_mode",0,"")""></param>
    /// <param name="":cparm("a_ixs_pri",0,"")""></param>
    /// <param name="":cparm("a_ixp_nab",0,"")""></param>
    /// <param name="":cparm("a_ixs_esu_old",0,"")""></param>
    /// <param name="":cparm("a_ixs_esu_new",0,"")""></param>
    /// <param name="":cparm("a_zmenu_prov",0,"")""></param>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_pri, GString a_ixp_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GString a_zmenu_prov)
    {
      if (a_log_por_cislo==null)
      {
        throw new GArgumentNullException("a_log_por_cislo"); 
      }
      if (a_com_mode==null)
      {
        throw new GArgumentNullException("a_com_mode"); 
      }
      if (a_ixs_pri==null)
      {
        throw new GArgumentNullException("a_ixs_pri"); 
      }
      if (a_ixp_nab==null)
      {
        throw new GArgumentNullException("a_ixp_nab"); 
      }
      if (a_ixs_esu_old==null)
      {
        throw new GArgumentNullException("a_ixs_esu_old"); 
      }
      if (a_ixs_esu_new==null)
      {
        throw new GArgumentNullException("a_ixs_esu_new"); 
      }
      if (a_zmenu_prov==null)
      {
        throw new GArgumentNullException("a_zmenu_prov"); 
      }
      // Unlike the shorter overload, this one also sets the session number and commit mode, so
      // their defaults are skipped unless a null value is passed.
      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixs_pri.DbValue=a_ixs_pri.DbValue;
      m_oa_ixp_nab.DbValue=a_ixp_nab.DbValue;
      m_oa_ixs_esu_old.DbValue=a_ixs_esu_old.DbValue;
      m_oa_ixs_esu_new.DbValue=a_ixs_esu_new.DbValue;
      m_oa_zmenu_prov.DbValue=a_zmenu_prov.DbValue;

    }

    /// <summary>
    /// Spustí proceduru s nastavenými parametry.<br/>
    /// </summary>
    public void Execute()
    {
      // Getting a_log_por_cislo and a_com_mode while binding them also applies their defaults, so
      // the defaults take effect only here or when a caller reads them.
      SpPrepare(OwnerName,PackageName,ProcedureName);
      // The order of these steps matters: the in and out parameters are bound positionally, so
      // they must keep the procedure's signature order, and CheckSpResult must run only after
      // SpExecute has filled the out parameters.
      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs_pri,a_ixp_nab,a_ixs_esu_old,a_ixs_esu_new,a_zmenu_prov);
      SpDefineOutParams(err_code,err_sql,err_isam,txt_err,lok_err);
      SpExecute();
      CheckSpResult();
    }

    /// <summary>
    /// Toto je výkonný kod metody.
    /// </summary>
    /// <param name="a_error_location_code">Interni kod, ktery se predava do cteni chyb tabulky gin_err_loc (pro vic-service aplikace).</param>
    public void DbExecute(int a_error_location_code)
    {
      // The parameter arrays use the same order as Execute, and the in and out lists must keep the
      // procedure's signature order, since the base call gets no parameter names.
      base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo,a_com_mode,a_ixs_pri,a_ixp_nab,a_ixs_esu_old,a_ixs_esu_new,a_zmenu_prov}, new IGDbType[]{err_code,err_sql,err_isam,txt_err,lok_err});
    }

    /// <summary>
    /// Toto je zastarale (obsolete).
    /// </summary>
    /// <param name="AutoLog"></param>
    /// <param name="AutoEndTrans"></param>
    /// <param name="LogPorCislo"></param>
    [Obsolete]
    public void ExecuteGin(bool AutoLog,bool AutoEndTrans,int LogPorCislo)
    {
      // The three arguments are ignored; this only runs Execute.
      Execute();
    }

  }
}
