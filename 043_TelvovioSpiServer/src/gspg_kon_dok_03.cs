/*
 * Wraps one call to the database stored procedure SPG_KON_DOK_03 owned by VAS: it holds the
 * procedure's 27 input values and 9 output values, each as a G-typed wrapper tagged with the
 * column name it maps to. A caller fills the inputs through the property setters or through one of
 * the two SetInParams overloads, then calls Execute. Execute prepares the call, binds all inputs
 * and then all outputs through the public properties, runs the procedure and passes the outcome to
 * CheckSpResult. Because binding reads the properties, the read-time defaults for a_log_por_cislo
 * (taken from the session) and a_com_mode (zero) apply whenever those inputs were left null. Every
 * setter copies DbValue into the object the class already owns instead of replacing it, so a
 * wrapper obtained from a getter stays bound to this call.
 */
using System;
using System.Web;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Server;
using Telvovio.General.ApplicationServer;
using Newtonsoft.Json;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Logika generovaná podle &lt;GSPG_KON_DOK_03&gt;
  /// </summary>
  [SecurityCritical]
  public class gspg_kon_dok_03 : GSpgLogicGinBase, GSPGenerator470
  {
    /// <summary>
    /// Input parameters, prefixed m_oa_, are created once in the constructor and never replaced;
    /// setters and SetInParams only overwrite their DbValue, so references handed out by getters
    /// keep pointing at what Execute binds.
    /// </summary>
    private GInt32 m_oa_log_por_cislo;
    private GInt16 m_oa_com_mode;
    private GString m_oa_ixp;
    private GString m_oa_ixs_zup;
    private GString m_oa_ixp_spis;
    private GString m_oa_ixs_puv;
    private GInt16 m_oa_priz_obj_puv;
    private GInt16 m_oa_priz_obj;
    private GInt32 m_oa_pocet_chyb;
    private GString m_oa_nazev;
    private GString m_oa_akt_znacka;
    private GInt16 m_oa_priz_cj;
    private GString m_oa_spis_pl;
    private GString m_oa_spis_znak;
    private GString m_oa_skar_znak;
    private GInt16 m_oa_skar_lhuta;
    private GInt16 m_oa_s_prij;
    private GString m_oa_znacka_odes;
    private GString m_oa_ixs_esu;
    private GString m_oa_ixs_typ;
    private GString m_oa_izv;
    private GString m_oa_ifr;
    private GInt16 m_oa_mod;
    private GInt16 m_oa_rezim_spz;
    private GInt16 m_oa_s_fyz;
    private GInt16 m_oa_s_ele;
    private GString m_oa_poc_listu;
    /// <summary>
    /// Output parameters, prefixed m_ov_, are bound after the five error values in Execute; they
    /// are created here like the inputs but no method in this class assigns them except their own
    /// setters.
    /// </summary>
    private GInt16 m_ov_dopadlo;
    private GInt32 m_ov_out_pocet_chyb;
    private GInt16 m_ov_ret_stav_k_f;
    private GString m_ov_return_txt;

    /// <summary>
    /// Konstruktor pro databázi 
    /// </summary>
    /// <param name="db">db</param>
    public gspg_kon_dok_03(GDatabase db) 
      : base(db)
    {
      // Each wrapper gets a SourceColumn naming its procedure parameter, inputs with an a_ prefix
      // and outputs with v_, which ties the field to its place in the call rather than to the C#
      // property name.
      m_oa_log_por_cislo =new Telvovio.General.GInt32(){ SourceColumn="a_log_por_cislo"};
      m_oa_com_mode =new Telvovio.General.GInt16(){ SourceColumn="a_com_mode"};
      // String inputs are created with a numeric constructor argument that differs between
      // parameters (12, 100, 50, 5, 2, 4, 254); keep it unchanged when editing a parameter unless
      // the procedure's definition is known to have changed too.
      m_oa_ixp =new Telvovio.General.GString(12){ SourceColumn="a_ixp"};
      m_oa_ixs_zup =new Telvovio.General.GString(12){ SourceColumn="a_ixs_zup"};
      m_oa_ixp_spis =new Telvovio.General.GString(12){ SourceColumn="a_ixp_spis"};
      m_oa_ixs_puv =new Telvovio.General.GString(12){ SourceColumn="a_ixs_puv"};
      m_oa_priz_obj_puv =new Telvovio.General.GInt16(){ SourceColumn="a_priz_obj_puv"};
      m_oa_priz_obj =new Telvovio.General.GInt16(){ SourceColumn="a_priz_obj"};
      m_oa_pocet_chyb =new Telvovio.General.GInt32(){ SourceColumn="a_pocet_chyb"};
      m_oa_nazev =new Telvovio.General.GString(100){ SourceColumn="a_nazev"};
      m_oa_akt_znacka =new Telvovio.General.GString(50){ SourceColumn="a_akt_znacka"};
      m_oa_priz_cj =new Telvovio.General.GInt16(){ SourceColumn="a_priz_cj"};
      m_oa_spis_pl =new Telvovio.General.GString(5){ SourceColumn="a_spis_pl"};
      m_oa_spis_znak =new Telvovio.General.GString(50){ SourceColumn="a_spis_znak"};
      m_oa_skar_znak =new Telvovio.General.GString(2){ SourceColumn="a_skar_znak"};
      m_oa_skar_lhuta =new Telvovio.General.GInt16(){ SourceColumn="a_skar_lhuta"};
      m_oa_s_prij =new Telvovio.General.GInt16(){ SourceColumn="a_s_prij"};
      m_oa_znacka_odes =new Telvovio.General.GString(50){ SourceColumn="a_znacka_odes"};
      m_oa_ixs_esu =new Telvovio.General.GString(12){ SourceColumn="a_ixs_esu"};
      m_oa_ixs_typ =new Telvovio.General.GString(12){ SourceColumn="a_ixs_typ"};
      m_oa_izv =new Telvovio.General.GString(12){ SourceColumn="a_izv"};
      m_oa_ifr =new Telvovio.General.GString(12){ SourceColumn="a_ifr"};
      m_oa_mod =new Telvovio.General.GInt16(){ SourceColumn="a_mod"};
      m_oa_rezim_spz =new Telvovio.General.GInt16(){ SourceColumn="a_rezim_spz"};
      m_oa_s_fyz =new Telvovio.General.GInt16(){ SourceColumn="a_s_fyz"};
      m_oa_s_ele =new Telvovio.General.GInt16(){ SourceColumn="a_s_ele"};
      m_oa_poc_listu =new Telvovio.General.GString(4){ SourceColumn="a_poc_listu"};
      // The four procedure-specific outputs are created the same way as the inputs; they are
      // distinct from the five error outputs, which live in the base class.
      m_ov_dopadlo =new Telvovio.General.GInt16(){ SourceColumn="v_dopadlo"};
      m_ov_out_pocet_chyb =new Telvovio.General.GInt32(){ SourceColumn="v_out_pocet_chyb"};
      m_ov_ret_stav_k_f =new Telvovio.General.GInt16(){ SourceColumn="v_ret_stav_k_f"};
      m_ov_return_txt =new Telvovio.General.GString(254){ SourceColumn="v_return_txt"};
      // Owner, package and procedure names identify which stored procedure Execute prepares; the
      // package name is left empty, and the procedure name differs from the class name only in
      // case and the leading g.
      csOwnerName="VAS" ;
      csPackageName="";
      csProcedureName="SPG_KON_DOK_03" ;
      // The five error values come from the base class rather than from fields here; this step
      // only gives them source column names, and they are exposed below as v_err_code, v_sql_err,
      // v_isam_err, v_err_txt and o_lok_err and bound as the first five outputs.
      v_err_code.SourceColumn="v_err_code" ;
      v_sql_err.SourceColumn="v_sql_err" ;
      v_isam_err.SourceColumn="v_isam_err" ;
      v_err_txt.SourceColumn="v_err_txt" ;
      o_lok_err.SourceColumn="o_lok_err" ;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public gspg_kon_dok_03() : this(null) { }

    /// <summary>
    /// Parametr SPG -a_log_por_cislo
    /// </summary>
    public GInt32 a_log_por_cislo
    {
      // Getter with a fallback: a null value is filled from the session's log sequence number on
      // first read, so an explicit value set before Execute wins and the session value is used
      // otherwise.
      get
      {
        // *** Doplnění aplikačního parametru ***
        if(m_oa_log_por_cislo.IsNull)
        {
          // Assignment writes into the owned wrapper, so the session value sticks; a later change
          // to SessionInfo.LogPorCislo is not picked up again by this instance unless the field is
          // set back to null.
          m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;
        }
        return m_oa_log_por_cislo;
      }
      // Copies only DbValue, so the caller's wrapper and this field stay separate objects; a null
      // argument fails on value.DbValue rather than clearing the parameter.
      set { m_oa_log_por_cislo.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_com_mode
    /// </summary>
    public GInt16 a_com_mode
    {
      // Same read-time default pattern as a_log_por_cislo, but the fallback is the constant 0
      // rather than a session value.
      get
      {
        // *** Implicitní hodnota pole ***
        if(m_oa_com_mode.IsNull)
        {
          // Example: a caller who never sets a_com_mode, or uses the SetInParams overload without
          // it, gets 0 bound when Execute reads this property; a caller who passes 2 gets 2.
          m_oa_com_mode.DbValue=0;
        }
        return m_oa_com_mode;
      }
      set { m_oa_com_mode.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixp
    /// </summary>
    public GString a_ixp
    {
      // Plain inputs like this one have no default; a value never set is bound to the procedure as
      // whatever null the wrapper holds.
      get { return m_oa_ixp; }
      // As with every setter here, only the value is copied, so modifying the passed wrapper
      // afterwards does not affect this parameter.
      set { m_oa_ixp.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixs_zup
    /// </summary>
    public GString a_ixs_zup
    {
      get { return m_oa_ixs_zup; }
      set { m_oa_ixs_zup.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixp_spis
    /// </summary>
    public GString a_ixp_spis
    {
      get { return m_oa_ixp_spis; }
      set { m_oa_ixp_spis.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixs_puv
    /// </summary>
    public GString a_ixs_puv
    {
      get { return m_oa_ixs_puv; }
      set { m_oa_ixs_puv.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_priz_obj_puv
    /// </summary>
    public GInt16 a_priz_obj_puv
    {
      get { return m_oa_priz_obj_puv; }
      set { m_oa_priz_obj_puv.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_priz_obj
    /// </summary>
    public GInt16 a_priz_obj
    {
      get { return m_oa_priz_obj; }
      set { m_oa_priz_obj.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_pocet_chyb
    /// </summary>
    public GInt32 a_pocet_chyb
    {
      // a_pocet_chyb is the input counterpart of the v_out_pocet_chyb output; the two are separate
      // wrappers and nothing in this class copies one into the other.
      get { return m_oa_pocet_chyb; }
      set { m_oa_pocet_chyb.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_nazev
    /// </summary>
    public GString a_nazev
    {
      get { return m_oa_nazev; }
      set { m_oa_nazev.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_akt_znacka
    /// </summary>
    public GString a_akt_znacka
    {
      get { return m_oa_akt_znacka; }
      set { m_oa_akt_znacka.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_priz_cj
    /// </summary>
    public GInt16 a_priz_cj
    {
      get { return m_oa_priz_cj; }
      set { m_oa_priz_cj.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_spis_pl
    /// </summary>
    public GString a_spis_pl
    {
      get { return m_oa_spis_pl; }
      set { m_oa_spis_pl.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_spis_znak
    /// </summary>
    public GString a_spis_znak
    {
      get { return m_oa_spis_znak; }
      set { m_oa_spis_znak.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_skar_znak
    /// </summary>
    public GString a_skar_znak
    {
      get { return m_oa_skar_znak; }
      set { m_oa_skar_znak.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_skar_lhuta
    /// </summary>
    public GInt16 a_skar_lhuta
    {
      get { return m_oa_skar_lhuta; }
      set { m_oa_skar_lhuta.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_s_prij
    /// </summary>
    public GInt16 a_s_prij
    {
      get { return m_oa_s_prij; }
      set { m_oa_s_prij.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_znacka_odes
    /// </summary>
    public GString a_znacka_odes
    {
      get { return m_oa_znacka_odes; }
      set { m_oa_znacka_odes.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixs_esu
    /// </summary>
    public GString a_ixs_esu
    {
      get { return m_oa_ixs_esu; }
      set { m_oa_ixs_esu.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ixs_typ
    /// </summary>
    public GString a_ixs_typ
    {
      get { return m_oa_ixs_typ; }
      set { m_oa_ixs_typ.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_izv
    /// </summary>
    public GString a_izv
    {
      get { return m_oa_izv; }
      set { m_oa_izv.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_ifr
    /// </summary>
    public GString a_ifr
    {
      get { return m_oa_ifr; }
      set { m_oa_ifr.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_mod
    /// </summary>
    public GInt16 a_mod
    {
      // a_mod is an ordinary input with no default, unlike a_com_mode.
      get { return m_oa_mod; }
      set { m_oa_mod.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_rezim_spz
    /// </summary>
    public GInt16 a_rezim_spz
    {
      get { return m_oa_rezim_spz; }
      set { m_oa_rezim_spz.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_s_fyz
    /// </summary>
    public GInt16 a_s_fyz
    {
      get { return m_oa_s_fyz; }
      set { m_oa_s_fyz.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_s_ele
    /// </summary>
    public GInt16 a_s_ele
    {
      get { return m_oa_s_ele; }
      set { m_oa_s_ele.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -a_poc_listu
    /// </summary>
    public GString a_poc_listu
    {
      // a_poc_listu is held as a string wrapper, not a number, so any numeric text passed in is
      // bound as text.
      get { return m_oa_poc_listu; }
      set { m_oa_poc_listu.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Error code (-x)
    /// </summary>
    public GInt32 v_err_code
    {
      // Error properties pass straight through to the base class's wrappers (GinErrCode and its
      // siblings), so setting one writes into the base object and reading one sees what the base
      // class holds.
      get { return GinErrCode; }
      set { GinErrCode.DbValue=value.DbValue; }
    }


  /// <summary>
    /// SQL error (-selcode)
    /// </summary>
    public GInt32 v_sql_err
    {
      get { return GinSqlErr; }
      set { GinSqlErr.DbValue=value.DbValue; }
    }


  /// <summary>
    /// ISAM error (-isaerr)
    /// </summary>
    public GInt32 v_isam_err
    {
      get { return GinIsamErr; }
      set { GinIsamErr.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Error text (-txterr)
    /// </summary>
    public GString v_err_txt
    {
      get { return GinTxtErr; }
      set { GinTxtErr.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Lok error
    /// </summary>
    public GString o_lok_err
    {
      // o_lok_err is bound fifth among the outputs, after the four v_ error values and before
      // v_dopadlo.
      get { return GinLokErr; }
      set { GinLokErr.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -v_dopadlo
    /// </summary>
    public GInt16 v_dopadlo
    {
      // Output properties are bound by Execute after the error values, in the order v_dopadlo,
      // v_out_pocet_chyb, v_ret_stav_k_f, v_return_txt.
      get { return m_ov_dopadlo; }
      set { m_ov_dopadlo.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -v_out_pocet_chyb
    /// </summary>
    public GInt32 v_out_pocet_chyb
    {
      get { return m_ov_out_pocet_chyb; }
      set { m_ov_out_pocet_chyb.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -v_ret_stav_k_f
    /// </summary>
    public GInt16 v_ret_stav_k_f
    {
      get { return m_ov_ret_stav_k_f; }
      set { m_ov_ret_stav_k_f.DbValue=value.DbValue; }
    }


  /// <summary>
    /// Parametr SPG -v_return_txt
    /// </summary>
    public GString v_return_txt
    {
      // v_return_txt is the last output in the binding list.
      get { return m_ov_return_txt; }
      set { m_ov_return_txt.DbValue=value.DbValue; }
    }

    
    /// <summary>
    /// Daný procedura/metoda, jejíž parametry mají být nastaveny
    /// </summary>
    public void SetInParams(
        GString a_ixp, 
        GString a_ixs_zup, 
        GString a_ixp_spis, 
        GString a_ixs_puv, 
        GInt16 a_priz_obj_puv, 
        GInt16 a_priz_obj, 
        GInt32 a_pocet_chyb, 
        GString a_nazev, 
        GString a_akt_znacka, 
        GInt16 a_priz_cj, 
        GString a_spis_pl, 
        GString a_spis_znak, 
        GString a_skar_znak, 
        GInt16 a_skar_lhuta, 
        GInt16 a_s_prij, 
        GString a_znacka_odes, 
        GString a_ixs_esu, 
        GString a_ixs_typ, 
        GString a_izv, 
        GString a_ifr, 
        GInt16 a_mod, 
        GInt16 a_rezim_spz, 
        GInt16 a_s_fyz, 
        GInt16 a_s_ele, 
        GString a_poc_listu)
    {
      // Overload for callers that rely on the defaults: it leaves a_log_por_cislo and a_com_mode
      // untouched, so unless set separately they are filled from the session and with 0 when
      // Execute reads them. All 25 wrappers are checked before any is copied, in declaration
      // order, so the exception names the first null argument; for example, with a_nazev and a_mod
      // both null it names a_nazev and no field is changed.
      if(a_ixp == null)
      {
        throw new GArgumentNullException("a_ixp");
      }
      if(a_ixs_zup == null)
      {
        throw new GArgumentNullException("a_ixs_zup");
      }
      if(a_ixp_spis == null)
      {
        throw new GArgumentNullException("a_ixp_spis");
      }
      if(a_ixs_puv == null)
      {
        throw new GArgumentNullException("a_ixs_puv");
      }
      // The check compares the wrapper reference with null only; a non-null wrapper whose value is
      // null passes and is copied as a null value.
      if(a_priz_obj_puv == null)
      {
        throw new GArgumentNullException("a_priz_obj_puv");
      }
      if(a_priz_obj == null)
      {
        throw new GArgumentNullException("a_priz_obj");
      }
      if(a_pocet_chyb == null)
      {
        throw new GArgumentNullException("a_pocet_chyb");
      }
      if(a_nazev == null)
      {
        throw new GArgumentNullException("a_nazev");
      }
      if(a_akt_znacka == null)
      {
        throw new GArgumentNullException("a_akt_znacka");
      }
      if(a_priz_cj == null)
      {
        throw new GArgumentNullException("a_priz_cj");
      }
      if(a_spis_pl == null)
      {
        throw new GArgumentNullException("a_spis_pl");
      }
      if(a_spis_znak == null)
      {
        throw new GArgumentNullException("a_spis_znak");
      }
      if(a_skar_znak == null)
      {
        throw new GArgumentNullException("a_skar_znak");
      }
      if(a_skar_lhuta == null)
      {
        throw new GArgumentNullException("a_skar_lhuta");
      }
      if(a_s_prij == null)
      {
        throw new GArgumentNullException("a_s_prij");
      }
      if(a_znacka_odes == null)
      {
        throw new GArgumentNullException("a_znacka_odes");
      }
      if(a_ixs_esu == null)
      {
        throw new GArgumentNullException("a_ixs_esu");
      }
      if(a_ixs_typ == null)
      {
        throw new GArgumentNullException("a_ixs_typ");
      }
      if(a_izv == null)
      {
        throw new GArgumentNullException("a_izv");
      }
      if(a_ifr == null)
      {
        throw new GArgumentNullException("a_ifr");
      }
      if(a_mod == null)
      {
        throw new GArgumentNullException("a_mod");
      }
      if(a_rezim_spz == null)
      {
        throw new GArgumentNullException("a_rezim_spz");
      }
      if(a_s_fyz == null)
      {
        throw new GArgumentNullException("a_s_fyz");
      }
      if(a_s_ele == null)
      {
        throw new GArgumentNullException("a_s_ele");
      }
      if(a_poc_listu == null)
      {
        throw new GArgumentNullException("a_poc_listu");
      }
      // Copying begins only after every check has passed, so a failed call never leaves the
      // parameters half updated.
      m_oa_ixp.DbValue=a_ixp.DbValue;
      m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
      m_oa_ixp_spis.DbValue=a_ixp_spis.DbValue;
      m_oa_ixs_puv.DbValue=a_ixs_puv.DbValue;
      m_oa_priz_obj_puv.DbValue=a_priz_obj_puv.DbValue;
      m_oa_priz_obj.DbValue=a_priz_obj.DbValue;
      m_oa_pocet_chyb.DbValue=a_pocet_chyb.DbValue;
      m_oa_nazev.DbValue=a_nazev.DbValue;
      m_oa_akt_znacka.DbValue=a_akt_znacka.DbValue;
      m_oa_priz_cj.DbValue=a_priz_cj.DbValue;
      m_oa_spis_pl.DbValue=a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue=a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue=a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue=a_skar_lhuta.DbValue;
      m_oa_s_prij.DbValue=a_s_prij.DbValue;
      m_oa_znacka_odes.DbValue=a_znacka_odes.DbValue;
      m_oa_ixs_esu.DbValue=a_ixs_esu.DbValue;
      m_oa_ixs_typ.DbValue=a_ixs_typ.DbValue;
      m_oa_izv.DbValue=a_izv.DbValue;
      m_oa_ifr.DbValue=a_ifr.DbValue;
      // a_mod is copied like the rest; nothing here fills it with a default, in contrast to
      // a_com_mode.
      m_oa_mod.DbValue=a_mod.DbValue;
      m_oa_rezim_spz.DbValue=a_rezim_spz.DbValue;
      m_oa_s_fyz.DbValue=a_s_fyz.DbValue;
      m_oa_s_ele.DbValue=a_s_ele.DbValue;
      // After this copy the 25 inputs hold the caller's values; the previous values of
      // a_log_por_cislo and a_com_mode, including any set earlier through their properties, are
      // kept.
      m_oa_poc_listu.DbValue=a_poc_listu.DbValue;
    }

    /// <summary>
    /// Daný procedura/metoda, jejíž parametry mají být nastaveny
    /// </summary>
    public void SetInParams(
        GInt32 a_log_por_cislo, 
        GInt16 a_com_mode, 
        GString a_ixp, 
        GString a_ixs_zup, 
        GString a_ixp_spis, 
        GString a_ixs_puv, 
        GInt16 a_priz_obj_puv, 
        GInt16 a_priz_obj, 
        GInt32 a_pocet_chyb, 
        GString a_nazev, 
        GString a_akt_znacka, 
        GInt16 a_priz_cj, 
        GString a_spis_pl, 
        GString a_spis_znak, 
        GString a_skar_znak, 
        GInt16 a_skar_lhuta, 
        GInt16 a_s_prij, 
        GString a_znacka_odes, 
        GString a_ixs_esu, 
        GString a_ixs_typ, 
        GString a_izv, 
        GString a_ifr, 
        GInt16 a_mod, 
        GInt16 a_rezim_spz, 
        GInt16 a_s_fyz, 
        GInt16 a_s_ele, 
        GString a_poc_listu)
    {
      // Full overload that also takes a_log_por_cislo and a_com_mode; it follows the same
      // check-all-then-copy order as the shorter one, with those two checked first.
      if(a_log_por_cislo == null)
      {
        throw new GArgumentNullException("a_log_por_cislo");
      }
      // Passing a non-null a_com_mode wrapper that holds a null value still lets the getter
      // substitute 0 at Execute time, because the default is applied whenever the stored value is
      // null.
      if(a_com_mode == null)
      {
        throw new GArgumentNullException("a_com_mode");
      }
      if(a_ixp == null)
      {
        throw new GArgumentNullException("a_ixp");
      }
      if(a_ixs_zup == null)
      {
        throw new GArgumentNullException("a_ixs_zup");
      }
      if(a_ixp_spis == null)
      {
        throw new GArgumentNullException("a_ixp_spis");
      }
      if(a_ixs_puv == null)
      {
        throw new GArgumentNullException("a_ixs_puv");
      }
      if(a_priz_obj_puv == null)
      {
        throw new GArgumentNullException("a_priz_obj_puv");
      }
      if(a_priz_obj == null)
      {
        throw new GArgumentNullException("a_priz_obj");
      }
      if(a_pocet_chyb == null)
      {
        throw new GArgumentNullException("a_pocet_chyb");
      }
      if(a_nazev == null)
      {
        throw new GArgumentNullException("a_nazev");
      }
      if(a_akt_znacka == null)
      {
        throw new GArgumentNullException("a_akt_znacka");
      }
      if(a_priz_cj == null)
      {
        throw new GArgumentNullException("a_priz_cj");
      }
      if(a_spis_pl == null)
      {
        throw new GArgumentNullException("a_spis_pl");
      }
      if(a_spis_znak == null)
      {
        throw new GArgumentNullException("a_spis_znak");
      }
      if(a_skar_znak == null)
      {
        throw new GArgumentNullException("a_skar_znak");
      }
      if(a_skar_lhuta == null)
      {
        throw new GArgumentNullException("a_skar_lhuta");
      }
      if(a_s_prij == null)
      {
        throw new GArgumentNullException("a_s_prij");
      }
      if(a_znacka_odes == null)
      {
        throw new GArgumentNullException("a_znacka_odes");
      }
      if(a_ixs_esu == null)
      {
        throw new GArgumentNullException("a_ixs_esu");
      }
      if(a_ixs_typ == null)
      {
        throw new GArgumentNullException("a_ixs_typ");
      }
      if(a_izv == null)
      {
        throw new GArgumentNullException("a_izv");
      }
      if(a_ifr == null)
      {
        throw new GArgumentNullException("a_ifr");
      }
      if(a_mod == null)
      {
        throw new GArgumentNullException("a_mod");
      }
      if(a_rezim_spz == null)
      {
        throw new GArgumentNullException("a_rezim_spz");
      }
      if(a_s_fyz == null)
      {
        throw new GArgumentNullException("a_s_fyz");
      }
      if(a_s_ele == null)
      {
        throw new GArgumentNullException("a_s_ele");
      }
      if(a_poc_listu == null)
      {
        throw new GArgumentNullException("a_poc_listu");
      }
      // Copying a null-valued a_log_por_cislo leaves the field null, so the session value is used
      // later; copying a real number makes that number the one bound by Execute.
      m_oa_log_por_cislo.DbValue=a_log_por_cislo.DbValue;
      // The copy order matches the order in which Execute binds the inputs, starting with these
      // two.
      m_oa_com_mode.DbValue=a_com_mode.DbValue;
      m_oa_ixp.DbValue=a_ixp.DbValue;
      m_oa_ixs_zup.DbValue=a_ixs_zup.DbValue;
      m_oa_ixp_spis.DbValue=a_ixp_spis.DbValue;
      m_oa_ixs_puv.DbValue=a_ixs_puv.DbValue;
      m_oa_priz_obj_puv.DbValue=a_priz_obj_puv.DbValue;
      m_oa_priz_obj.DbValue=a_priz_obj.DbValue;
      m_oa_pocet_chyb.DbValue=a_pocet_chyb.DbValue;
      m_oa_nazev.DbValue=a_nazev.DbValue;
      m_oa_akt_znacka.DbValue=a_akt_znacka.DbValue;
      m_oa_priz_cj.DbValue=a_priz_cj.DbValue;
      m_oa_spis_pl.DbValue=a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue=a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue=a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue=a_skar_lhuta.DbValue;
      m_oa_s_prij.DbValue=a_s_prij.DbValue;
      m_oa_znacka_odes.DbValue=a_znacka_odes.DbValue;
      m_oa_ixs_esu.DbValue=a_ixs_esu.DbValue;
      m_oa_ixs_typ.DbValue=a_ixs_typ.DbValue;
      m_oa_izv.DbValue=a_izv.DbValue;
      m_oa_ifr.DbValue=a_ifr.DbValue;
      m_oa_mod.DbValue=a_mod.DbValue;
      m_oa_rezim_spz.DbValue=a_rezim_spz.DbValue;
      m_oa_s_fyz.DbValue=a_s_fyz.DbValue;
      m_oa_s_ele.DbValue=a_s_ele.DbValue;
      // After this copy all 27 inputs are set; the outputs keep whatever they held before, since
      // neither overload touches them.
      m_oa_poc_listu.DbValue=a_poc_listu.DbValue;
    }

    /// <summary>
    /// Provede SPG s danými parametry
    /// </summary>
    public void Execute()
    {
      // *** Příprava volání SPG ***
      SpPrepare(OwnerName,PackageName,ProcedureName);
      // *** Nastavení vstupních parametrů ***
      SpDefineInParams(
                       a_log_por_cislo,
                       a_com_mode,
                       a_ixp,
                       a_ixs_zup,
                       a_ixp_spis,
                       a_ixs_puv,
                       a_priz_obj_puv,
                       a_priz_obj,
                       a_pocet_chyb,
                       a_nazev,
                       a_akt_znacka,
                       a_priz_cj,
                       a_spis_pl,
                       a_spis_znak,
                       a_skar_znak,
                       a_skar_lhuta,
                       a_s_prij,
                       a_znacka_odes,
                       a_ixs_esu,
                       a_ixs_typ,
                       a_izv,
                       a_ifr,
                       a_mod,
                       a_rezim_spz,
                       a_s_fyz,
                       a_s_ele,
                       a_poc_listu
                        );
      // *** Nastavení výstupních parametrů ***
      SpDefineOutParams(
                       v_err_code,
                       v_sql_err,
                       v_isam_err,
                       v_err_txt,
                       o_lok_err,
                       v_dopadlo,
                       v_out_pocet_chyb,
                       v_ret_stav_k_f,
                       v_return_txt
                        );
      // *** Volání SPG ***
      SpExecute();
      // *** Zpracování výstupních a návratových hodnot ***
      CheckSpResult();
    }
    /// <summary>
    /// Provede metodu object s danými parametry
    /// </summary>
    /// <param name="AutoLog">Obal aktivační metody logováním (jen v režimu ladění).</param>
    /// <param name="AutoEndTrans">Aktivační metoda dokončí (potvrdí) aktivní transakci.</param>
    /// <param name="LogPorCislo">Log pořadové číslo z formu</param>        
    [Obsolete]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans,int LogPorCislo)
    {
      // Ignores all three arguments and just runs Execute, so AutoLog, AutoEndTrans and
      // LogPorCislo have no effect here; to supply a log sequence number, set a_log_por_cislo or
      // pass it to SetInParams before calling this.
      Execute();
    }  
  }
}
