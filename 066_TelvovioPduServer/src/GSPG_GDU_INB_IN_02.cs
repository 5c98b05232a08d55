/*
 * Wraps one call to the stored procedure SPG_GDU_INB_IN_02 under owner VAS. The constructor
 * creates a typed holder for each of the 29 inputs and for the v_ixb_sip output, and tags each
 * holder with its column name. Callers fill the inputs through the a_* properties or one of two
 * SetInParams overloads, which copy values into the existing holders, and then call Execute.
 * Execute prepares the call, passes the 29 inputs and six outputs, runs it and calls
 * CheckSpResult. Only a_log_por_cislo and a_com_mode get defaults, and five of the six outputs
 * live in the base class's Gin* members.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Microsoft.VisualBasic;
using Microsoft.CSharp;
using System;
using System.Data.OleDb;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pdu.Server
{
  /// <summary>
  /// Instances keep every holder between calls. Running Execute twice on one object therefore
  /// reuses any input not set again in between, including a_log_por_cislo once its getter has
  /// filled it from the session.
  /// </summary>
  [System.Security.SecurityCritical()]
  public class gspg_gdu_inb_in_02 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
  {
    /// <summary>
    /// Each braced block creates one holder and sets its SourceColumn; the braces only scope the
    /// statements. SetInParams later writes into these same objects through DbValue, so the
    /// SourceColumn values set here survive it. Assigning through a property setter swaps in the
    /// caller's object instead.
    /// </summary>
    public gspg_gdu_inb_in_02(Telvovio.Support.Database.GDatabase db) : base(db)
    {
      {
        //@oa_log_por_cislo::
        m_oa_log_por_cislo = new Telvovio.General.GInt32();
        // SourceColumn is the field name without its m_o prefix, and it matches the public
        // property name: m_oa_log_por_cislo gives a_log_por_cislo.
        m_oa_log_por_cislo.SourceColumn="a_log_por_cislo";
      }
      
      {
        //@oa_com_mode::
        m_oa_com_mode = new Telvovio.General.GInt16();
        m_oa_com_mode.SourceColumn="a_com_mode";
      }
      
      {
        //@oa_ixb_sip::
        m_oa_ixb_sip = new Telvovio.General.GString(12);
        // String holders take a size argument that varies by parameter: 12 for the a_ix* inputs,
        // 254 for a_popis and a_id_sip_root_ent, 5 for a_spis_pl, 50 for a_spis_znak and 2 for
        // a_skar_znak.
        m_oa_ixb_sip.SourceColumn="a_ixb_sip";
      }
      
      {
        //@oa_ixs_isu::
        m_oa_ixs_isu = new Telvovio.General.GString(12);
        m_oa_ixs_isu.SourceColumn="a_ixs_isu";
      }
      
      {
        //@oa_ixs_su_isu::
        m_oa_ixs_su_isu = new Telvovio.General.GString(12);
        m_oa_ixs_su_isu.SourceColumn="a_ixs_su_isu";
      }
      
      {
        //@oa_ixs_fun_isu::
        m_oa_ixs_fun_isu = new Telvovio.General.GString(12);
        m_oa_ixs_fun_isu.SourceColumn="a_ixs_fun_isu";
      }
      
      {
        //@oa_zpusob_dor::
        m_oa_zpusob_dor = new Telvovio.General.GInt16();
        m_oa_zpusob_dor.SourceColumn="a_zpusob_dor";
      }
      
      {
        //@oa_popis::
        m_oa_popis = new Telvovio.General.GString(254);
        m_oa_popis.SourceColumn="a_popis";
      }
      
      {
        //@oa_id_sip_root_ent::
        m_oa_id_sip_root_ent = new Telvovio.General.GString(254);
        m_oa_id_sip_root_ent.SourceColumn="a_id_sip_root_ent";
      }
      
      {
        //@oa_typ_root_ent::
        m_oa_typ_root_ent = new Telvovio.General.GInt16();
        m_oa_typ_root_ent.SourceColumn="a_typ_root_ent";
      }
      
      {
        //@oa_spis_pl::
        m_oa_spis_pl = new Telvovio.General.GString(5);
        m_oa_spis_pl.SourceColumn="a_spis_pl";
      }
      
      {
        //@oa_spis_znak::
        m_oa_spis_znak = new Telvovio.General.GString(50);
        m_oa_spis_znak.SourceColumn="a_spis_znak";
      }
      
      {
        //@oa_skar_znak::
        m_oa_skar_znak = new Telvovio.General.GString(2);
        m_oa_skar_znak.SourceColumn="a_skar_znak";
      }
      
      {
        //@oa_skar_lhuta::
        m_oa_skar_lhuta = new Telvovio.General.GInt16();
        // This class applies no range or length check of its own to any input; the only validation
        // here is the null checks in SetInParams.
        m_oa_skar_lhuta.SourceColumn="a_skar_lhuta";
      }
      
      {
        //@oa_rok_skartace::
        m_oa_rok_skartace = new Telvovio.General.GInt16();
        m_oa_rok_skartace.SourceColumn="a_rok_skartace";
      }
      
      {
        //@oa_dat_overeni::
        m_oa_dat_overeni = new Telvovio.General.GDateTime();
        // a_dat_overeni is the first of five GDateTime inputs; the others are a_dat_verif,
        // a_dat_sgn, a_dat_verif_c and a_dat_sgn_c.
        m_oa_dat_overeni.SourceColumn="a_dat_overeni";
      }
      
      {
        //@oa_vysl_overeni::
        m_oa_vysl_overeni = new Telvovio.General.GInt16();
        m_oa_vysl_overeni.SourceColumn="a_vysl_overeni";
      }
      
      {
        //@oa_dat_verif::
        m_oa_dat_verif = new Telvovio.General.GDateTime();
        m_oa_dat_verif.SourceColumn="a_dat_verif";
      }
      
      {
        //@oa_priz_verif::
        m_oa_priz_verif = new Telvovio.General.GInt16();
        m_oa_priz_verif.SourceColumn="a_priz_verif";
      }
      
      {
        //@oa_stav_verif::
        m_oa_stav_verif = new Telvovio.General.GInt16();
        m_oa_stav_verif.SourceColumn="a_stav_verif";
      }
      
      {
        //@oa_ixs_cer::
        m_oa_ixs_cer = new Telvovio.General.GString(12);
        m_oa_ixs_cer.SourceColumn="a_ixs_cer";
      }
      
      {
        //@oa_dat_sgn::
        m_oa_dat_sgn = new Telvovio.General.GDateTime();
        m_oa_dat_sgn.SourceColumn="a_dat_sgn";
      }
      
      {
        //@oa_dat_verif_c::
        m_oa_dat_verif_c = new Telvovio.General.GDateTime();
        m_oa_dat_verif_c.SourceColumn="a_dat_verif_c";
      }
      
      {
        //@oa_priz_verif_c::
        m_oa_priz_verif_c = new Telvovio.General.GInt16();
        m_oa_priz_verif_c.SourceColumn="a_priz_verif_c";
      }
      
      {
        //@oa_stav_verif_c::
        m_oa_stav_verif_c = new Telvovio.General.GInt16();
        m_oa_stav_verif_c.SourceColumn="a_stav_verif_c";
      }
      
      {
        //@oa_ixs_cer_c::
        m_oa_ixs_cer_c = new Telvovio.General.GString(12);
        m_oa_ixs_cer_c.SourceColumn="a_ixs_cer_c";
      }
      
      {
        //@oa_dat_sgn_c::
        m_oa_dat_sgn_c = new Telvovio.General.GDateTime();
        m_oa_dat_sgn_c.SourceColumn="a_dat_sgn_c";
      }
      
      {
        //@oa_verze_sip::
        m_oa_verze_sip = new Telvovio.General.GInt16();
        m_oa_verze_sip.SourceColumn="a_verze_sip";
      }
      
      {
        //@oa_priz_fikce::
        m_oa_priz_fikce = new Telvovio.General.GInt16();
        m_oa_priz_fikce.SourceColumn="a_priz_fikce";
      }
      
      {
        //@ov_ixb_sip::
        m_ov_ixb_sip = new Telvovio.General.GString(12);
        // This is the only output with its own holder, and its column name starts with v_ rather
        // than a_. The other five outputs need no holder here because their properties forward to
        // base class members.
        m_ov_ixb_sip.SourceColumn="v_ixb_sip";
      }
      
      // These are set after all holders exist. Execute does not read them directly; it passes the
      // base class's OwnerName, PackageName and ProcedureName to SpPrepare. The package name here
      // is an empty string.
      csOwnerName = "VAS";
      csPackageName = "";
      csProcedureName = "SPG_GDU_INB_IN_02";
    }
    
    /// <summary>
    /// Passes default(GDatabase) to the main constructor, so the holders and procedure names are
    /// set up exactly as in the other constructor; only the database handed to the base differs.
    /// </summary>
    public gspg_gdu_inb_in_02() : this(default(Telvovio.Support.Database.GDatabase)) {}
    
    
    /// <summary>
    /// Backing holder for the first procedure input. It may be left without a value, because the
    /// getter supplies one.
    /// </summary>
    private Telvovio.General.GInt32 m_oa_log_por_cislo;
    
    
    public Telvovio.General.GInt32 a_log_por_cislo
    {
      get
      {
        // A holder whose IsNull is true takes the session's LogPorCislo on first read, and that
        // value is written into the field, so it sticks. For example, if the session gives 17 at
        // the first Execute, a later Execute on the same instance still sends 17 even after the
        // session changes, unless the setter or the full SetInParams overload replaces it.
        if( m_oa_log_por_cislo.IsNull )
          m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
        return m_oa_log_por_cislo;
      }
      set
      { 
        m_oa_log_por_cislo=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_com_mode;
    
    
    public Telvovio.General.GInt16 a_com_mode
    {
      get
      {
        // Same pattern with a constant: a null a_com_mode becomes 0 on first read and stays 0 in
        // the field afterwards. Because Execute reads inputs through these properties, callers
        // that never set it pass 0.
        if( m_oa_com_mode.IsNull )
          m_oa_com_mode.DbValue = 0;
        return m_oa_com_mode;
      }
      set
      { 
        m_oa_com_mode=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixb_sip;
    
    
    /// <summary>
    /// From here on, input getters return the holder as stored and apply no default. A value left
    /// unset reaches SpDefineInParams as it is.
    /// </summary>
    public Telvovio.General.GString a_ixb_sip
    {
      get
      {
        return m_oa_ixb_sip;
      }
      set
      { 
        // Setters replace the holder object itself, not its value. The new object's SourceColumn
        // is whatever the caller gave it, whereas SetInParams keeps the constructor's holder.
        m_oa_ixb_sip=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixs_isu;
    
    
    public Telvovio.General.GString a_ixs_isu
    {
      get
      {
        return m_oa_ixs_isu;
      }
      set
      { 
        m_oa_ixs_isu=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixs_su_isu;
    
    
    public Telvovio.General.GString a_ixs_su_isu
    {
      get
      {
        return m_oa_ixs_su_isu;
      }
      set
      { 
        m_oa_ixs_su_isu=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixs_fun_isu;
    
    
    public Telvovio.General.GString a_ixs_fun_isu
    {
      get
      {
        return m_oa_ixs_fun_isu;
      }
      set
      { 
        m_oa_ixs_fun_isu=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_zpusob_dor;
    
    
    public Telvovio.General.GInt16 a_zpusob_dor
    {
      get
      {
        return m_oa_zpusob_dor;
      }
      set
      { 
        m_oa_zpusob_dor=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_popis;
    
    
    public Telvovio.General.GString a_popis
    {
      get
      {
        return m_oa_popis;
      }
      set
      { 
        m_oa_popis=value; 
      }
    }
    
    
    /// <summary>
    /// This holder has size 254, the same as a_popis and the largest string size in this class.
    /// </summary>
    private Telvovio.General.GString m_oa_id_sip_root_ent;
    
    
    public Telvovio.General.GString a_id_sip_root_ent
    {
      get
      {
        return m_oa_id_sip_root_ent;
      }
      set
      { 
        m_oa_id_sip_root_ent=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_typ_root_ent;
    
    
    public Telvovio.General.GInt16 a_typ_root_ent
    {
      get
      {
        return m_oa_typ_root_ent;
      }
      set
      { 
        m_oa_typ_root_ent=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_spis_pl;
    
    
    public Telvovio.General.GString a_spis_pl
    {
      get
      {
        return m_oa_spis_pl;
      }
      set
      { 
        m_oa_spis_pl=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_spis_znak;
    
    
    public Telvovio.General.GString a_spis_znak
    {
      get
      {
        return m_oa_spis_znak;
      }
      set
      { 
        m_oa_spis_znak=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_skar_znak;
    
    
    public Telvovio.General.GString a_skar_znak
    {
      get
      {
        return m_oa_skar_znak;
      }
      set
      { 
        m_oa_skar_znak=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_skar_lhuta;
    
    
    public Telvovio.General.GInt16 a_skar_lhuta
    {
      get
      {
        return m_oa_skar_lhuta;
      }
      set
      { 
        m_oa_skar_lhuta=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_rok_skartace;
    
    
    public Telvovio.General.GInt16 a_rok_skartace
    {
      get
      {
        return m_oa_rok_skartace;
      }
      set
      { 
        m_oa_rok_skartace=value; 
      }
    }
    
    
    private Telvovio.General.GDateTime m_oa_dat_overeni;
    
    
    public Telvovio.General.GDateTime a_dat_overeni
    {
      get
      {
        return m_oa_dat_overeni;
      }
      set
      { 
        m_oa_dat_overeni=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_vysl_overeni;
    
    
    public Telvovio.General.GInt16 a_vysl_overeni
    {
      get
      {
        return m_oa_vysl_overeni;
      }
      set
      { 
        m_oa_vysl_overeni=value; 
      }
    }
    
    
    private Telvovio.General.GDateTime m_oa_dat_verif;
    
    
    public Telvovio.General.GDateTime a_dat_verif
    {
      get
      {
        return m_oa_dat_verif;
      }
      set
      { 
        m_oa_dat_verif=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_priz_verif;
    
    
    public Telvovio.General.GInt16 a_priz_verif
    {
      get
      {
        return m_oa_priz_verif;
      }
      set
      { 
        m_oa_priz_verif=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_stav_verif;
    
    
    public Telvovio.General.GInt16 a_stav_verif
    {
      get
      {
        return m_oa_stav_verif;
      }
      set
      { 
        m_oa_stav_verif=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixs_cer;
    
    
    public Telvovio.General.GString a_ixs_cer
    {
      get
      {
        return m_oa_ixs_cer;
      }
      set
      { 
        m_oa_ixs_cer=value; 
      }
    }
    
    
    private Telvovio.General.GDateTime m_oa_dat_sgn;
    
    
    public Telvovio.General.GDateTime a_dat_sgn
    {
      get
      {
        return m_oa_dat_sgn;
      }
      set
      { 
        m_oa_dat_sgn=value; 
      }
    }
    
    
    /// <summary>
    /// The _c inputs a_dat_verif_c, a_priz_verif_c, a_stav_verif_c, a_ixs_cer_c and a_dat_sgn_c
    /// have the same holder types as a_dat_verif, a_priz_verif, a_stav_verif, a_ixs_cer and
    /// a_dat_sgn. They directly follow that group in the order passed to SpDefineInParams.
    /// </summary>
    private Telvovio.General.GDateTime m_oa_dat_verif_c;
    
    
    public Telvovio.General.GDateTime a_dat_verif_c
    {
      get
      {
        return m_oa_dat_verif_c;
      }
      set
      { 
        m_oa_dat_verif_c=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_priz_verif_c;
    
    
    public Telvovio.General.GInt16 a_priz_verif_c
    {
      get
      {
        return m_oa_priz_verif_c;
      }
      set
      { 
        m_oa_priz_verif_c=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_stav_verif_c;
    
    
    public Telvovio.General.GInt16 a_stav_verif_c
    {
      get
      {
        return m_oa_stav_verif_c;
      }
      set
      { 
        m_oa_stav_verif_c=value; 
      }
    }
    
    
    private Telvovio.General.GString m_oa_ixs_cer_c;
    
    
    public Telvovio.General.GString a_ixs_cer_c
    {
      get
      {
        return m_oa_ixs_cer_c;
      }
      set
      { 
        m_oa_ixs_cer_c=value; 
      }
    }
    
    
    private Telvovio.General.GDateTime m_oa_dat_sgn_c;
    
    
    public Telvovio.General.GDateTime a_dat_sgn_c
    {
      get
      {
        return m_oa_dat_sgn_c;
      }
      set
      { 
        m_oa_dat_sgn_c=value; 
      }
    }
    
    
    private Telvovio.General.GInt16 m_oa_verze_sip;
    
    
    public Telvovio.General.GInt16 a_verze_sip
    {
      get
      {
        return m_oa_verze_sip;
      }
      set
      { 
        m_oa_verze_sip=value; 
      }
    }
    
    
    /// <summary>
    /// Last input; it is also the last argument of both SetInParams overloads and of
    /// SpDefineInParams.
    /// </summary>
    private Telvovio.General.GInt16 m_oa_priz_fikce;
    
    
    public Telvovio.General.GInt16 a_priz_fikce
    {
      get
      {
        return m_oa_priz_fikce;
      }
      set
      { 
        m_oa_priz_fikce=value; 
      }
    }
    
    
    /// <summary>
    /// Error outputs keep no field of their own. This property and the next four read and write the
    /// base class members GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, so they
    /// return whatever those members hold after a call.
    /// </summary>
    public Telvovio.General.GInt32 v_err_code
    {
      get
      {
        return GinErrCode;
      }
      set
      { 
        GinErrCode=value; 
      }
    }
    
    
    public Telvovio.General.GInt32 v_sql_err
    {
      get
      {
        return GinSqlErr;
      }
      set
      { 
        GinSqlErr=value; 
      }
    }
    
    
    public Telvovio.General.GInt32 v_isam_err
    {
      get
      {
        return GinIsamErr;
      }
      set
      { 
        GinIsamErr=value; 
      }
    }
    
    
    public Telvovio.General.GString v_err_txt
    {
      get
      {
        return GinTxtErr;
      }
      set
      { 
        GinTxtErr=value; 
      }
    }
    
    
    /// <summary>
    /// o_lok_err has an o_ prefix, unlike the other error outputs, but it is wired the same way, to
    /// GinLokErr.
    /// </summary>
    public Telvovio.General.GString o_lok_err
    {
      get
      {
        return GinLokErr;
      }
      set
      { 
        GinLokErr=value; 
      }
    }
    
    
    /// <summary>
    /// Holds the sixth output. Execute passes this holder to SpDefineOutParams, so read v_ixb_sip
    /// only after Execute returns.
    /// </summary>
    private Telvovio.General.GString m_ov_ixb_sip;
    
    
    public Telvovio.General.GString v_ixb_sip
    {
      get
      {
        return m_ov_ixb_sip;
      }
      set
      { 
        m_ov_ixb_sip=value; 
      }
    }
    
    
    /// <summary>
    /// Shorter overload with 27 arguments. It leaves a_log_por_cislo and a_com_mode untouched, so
    /// when Execute reads them they keep any earlier value or fall back to the getter defaults (the
    /// session number and 0).
    /// </summary>
    public void SetInParams(Telvovio.General.GString a_ixb_sip, Telvovio.General.GString a_ixs_isu, Telvovio.General.GString a_ixs_su_isu, Telvovio.General.GString a_ixs_fun_isu, Telvovio.General.GInt16 a_zpusob_dor, Telvovio.General.GString a_popis, Telvovio.General.GString a_id_sip_root_ent, Telvovio.General.GInt16 a_typ_root_ent, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak, Telvovio.General.GString a_skar_znak, Telvovio.General.GInt16 a_skar_lhuta, Telvovio.General.GInt16 a_rok_skartace, Telvovio.General.GDateTime a_dat_overeni, Telvovio.General.GInt16 a_vysl_overeni, Telvovio.General.GDateTime a_dat_verif, Telvovio.General.GInt16 a_priz_verif, Telvovio.General.GInt16 a_stav_verif, Telvovio.General.GString a_ixs_cer, Telvovio.General.GDateTime a_dat_sgn, Telvovio.General.GDateTime a_dat_verif_c, Telvovio.General.GInt16 a_priz_verif_c, Telvovio.General.GInt16 a_stav_verif_c, Telvovio.General.GString a_ixs_cer_c, Telvovio.General.GDateTime a_dat_sgn_c, Telvovio.General.GInt16 a_verze_sip, Telvovio.General.GInt16 a_priz_fikce)
    {
      // All 27 null checks run before any assignment. A GArgumentNullException naming the first
      // null argument therefore leaves every stored value as it was.
      if(a_ixb_sip==null) throw new Telvovio.General.GArgumentNullException("a_ixb_sip");
      if(a_ixs_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_isu");
      if(a_ixs_su_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_su_isu");
      if(a_ixs_fun_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_isu");
      if(a_zpusob_dor==null) throw new Telvovio.General.GArgumentNullException("a_zpusob_dor");
      if(a_popis==null) throw new Telvovio.General.GArgumentNullException("a_popis");
      if(a_id_sip_root_ent==null) throw new Telvovio.General.GArgumentNullException("a_id_sip_root_ent");
      if(a_typ_root_ent==null) throw new Telvovio.General.GArgumentNullException("a_typ_root_ent");
      if(a_spis_pl==null) throw new Telvovio.General.GArgumentNullException("a_spis_pl");
      if(a_spis_znak==null) throw new Telvovio.General.GArgumentNullException("a_spis_znak");
      if(a_skar_znak==null) throw new Telvovio.General.GArgumentNullException("a_skar_znak");
      if(a_skar_lhuta==null) throw new Telvovio.General.GArgumentNullException("a_skar_lhuta");
      if(a_rok_skartace==null) throw new Telvovio.General.GArgumentNullException("a_rok_skartace");
      if(a_dat_overeni==null) throw new Telvovio.General.GArgumentNullException("a_dat_overeni");
      if(a_vysl_overeni==null) throw new Telvovio.General.GArgumentNullException("a_vysl_overeni");
      if(a_dat_verif==null) throw new Telvovio.General.GArgumentNullException("a_dat_verif");
      if(a_priz_verif==null) throw new Telvovio.General.GArgumentNullException("a_priz_verif");
      if(a_stav_verif==null) throw new Telvovio.General.GArgumentNullException("a_stav_verif");
      if(a_ixs_cer==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer");
      if(a_dat_sgn==null) throw new Telvovio.General.GArgumentNullException("a_dat_sgn");
      if(a_dat_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_dat_verif_c");
      if(a_priz_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_priz_verif_c");
      if(a_stav_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_stav_verif_c");
      if(a_ixs_cer_c==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer_c");
      if(a_dat_sgn_c==null) throw new Telvovio.General.GArgumentNullException("a_dat_sgn_c");
      if(a_verze_sip==null) throw new Telvovio.General.GArgumentNullException("a_verze_sip");
      if(a_priz_fikce==null) throw new Telvovio.General.GArgumentNullException("a_priz_fikce");
      // Writes each DbValue into the holder made by the constructor rather than storing the
      // argument object, so that holder and its SourceColumn are kept.
      m_oa_ixb_sip.DbValue = a_ixb_sip.DbValue;
      m_oa_ixs_isu.DbValue = a_ixs_isu.DbValue;
      m_oa_ixs_su_isu.DbValue = a_ixs_su_isu.DbValue;
      m_oa_ixs_fun_isu.DbValue = a_ixs_fun_isu.DbValue;
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_popis.DbValue = a_popis.DbValue;
      m_oa_id_sip_root_ent.DbValue = a_id_sip_root_ent.DbValue;
      m_oa_typ_root_ent.DbValue = a_typ_root_ent.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      m_oa_dat_overeni.DbValue = a_dat_overeni.DbValue;
      m_oa_vysl_overeni.DbValue = a_vysl_overeni.DbValue;
      m_oa_dat_verif.DbValue = a_dat_verif.DbValue;
      m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
      m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
      m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
      m_oa_dat_sgn.DbValue = a_dat_sgn.DbValue;
      m_oa_dat_verif_c.DbValue = a_dat_verif_c.DbValue;
      m_oa_priz_verif_c.DbValue = a_priz_verif_c.DbValue;
      m_oa_stav_verif_c.DbValue = a_stav_verif_c.DbValue;
      m_oa_ixs_cer_c.DbValue = a_ixs_cer_c.DbValue;
      m_oa_dat_sgn_c.DbValue = a_dat_sgn_c.DbValue;
      m_oa_verze_sip.DbValue = a_verze_sip.DbValue;
      m_oa_priz_fikce.DbValue = a_priz_fikce.DbValue;
    }
    
    /// <summary>
    /// Full overload with all 29 inputs, in the same order that Execute passes them;
    /// a_log_por_cislo and a_com_mode come first.
    /// </summary>
    public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixb_sip, Telvovio.General.GString a_ixs_isu, Telvovio.General.GString a_ixs_su_isu, Telvovio.General.GString a_ixs_fun_isu, Telvovio.General.GInt16 a_zpusob_dor, Telvovio.General.GString a_popis, Telvovio.General.GString a_id_sip_root_ent, Telvovio.General.GInt16 a_typ_root_ent, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_spis_znak, Telvovio.General.GString a_skar_znak, Telvovio.General.GInt16 a_skar_lhuta, Telvovio.General.GInt16 a_rok_skartace, Telvovio.General.GDateTime a_dat_overeni, Telvovio.General.GInt16 a_vysl_overeni, Telvovio.General.GDateTime a_dat_verif, Telvovio.General.GInt16 a_priz_verif, Telvovio.General.GInt16 a_stav_verif, Telvovio.General.GString a_ixs_cer, Telvovio.General.GDateTime a_dat_sgn, Telvovio.General.GDateTime a_dat_verif_c, Telvovio.General.GInt16 a_priz_verif_c, Telvovio.General.GInt16 a_stav_verif_c, Telvovio.General.GString a_ixs_cer_c, Telvovio.General.GDateTime a_dat_sgn_c, Telvovio.General.GInt16 a_verze_sip, Telvovio.General.GInt16 a_priz_fikce)
    {
      // Checks the two extra arguments first, then the same 27 as the shorter overload, all before
      // any field is written.
      if(a_log_por_cislo==null) throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
      if(a_com_mode==null) throw new Telvovio.General.GArgumentNullException("a_com_mode");
      if(a_ixb_sip==null) throw new Telvovio.General.GArgumentNullException("a_ixb_sip");
      if(a_ixs_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_isu");
      if(a_ixs_su_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_su_isu");
      if(a_ixs_fun_isu==null) throw new Telvovio.General.GArgumentNullException("a_ixs_fun_isu");
      if(a_zpusob_dor==null) throw new Telvovio.General.GArgumentNullException("a_zpusob_dor");
      if(a_popis==null) throw new Telvovio.General.GArgumentNullException("a_popis");
      if(a_id_sip_root_ent==null) throw new Telvovio.General.GArgumentNullException("a_id_sip_root_ent");
      if(a_typ_root_ent==null) throw new Telvovio.General.GArgumentNullException("a_typ_root_ent");
      if(a_spis_pl==null) throw new Telvovio.General.GArgumentNullException("a_spis_pl");
      if(a_spis_znak==null) throw new Telvovio.General.GArgumentNullException("a_spis_znak");
      if(a_skar_znak==null) throw new Telvovio.General.GArgumentNullException("a_skar_znak");
      if(a_skar_lhuta==null) throw new Telvovio.General.GArgumentNullException("a_skar_lhuta");
      if(a_rok_skartace==null) throw new Telvovio.General.GArgumentNullException("a_rok_skartace");
      if(a_dat_overeni==null) throw new Telvovio.General.GArgumentNullException("a_dat_overeni");
      if(a_vysl_overeni==null) throw new Telvovio.General.GArgumentNullException("a_vysl_overeni");
      if(a_dat_verif==null) throw new Telvovio.General.GArgumentNullException("a_dat_verif");
      if(a_priz_verif==null) throw new Telvovio.General.GArgumentNullException("a_priz_verif");
      if(a_stav_verif==null) throw new Telvovio.General.GArgumentNullException("a_stav_verif");
      if(a_ixs_cer==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer");
      if(a_dat_sgn==null) throw new Telvovio.General.GArgumentNullException("a_dat_sgn");
      if(a_dat_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_dat_verif_c");
      if(a_priz_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_priz_verif_c");
      if(a_stav_verif_c==null) throw new Telvovio.General.GArgumentNullException("a_stav_verif_c");
      if(a_ixs_cer_c==null) throw new Telvovio.General.GArgumentNullException("a_ixs_cer_c");
      if(a_dat_sgn_c==null) throw new Telvovio.General.GArgumentNullException("a_dat_sgn_c");
      if(a_verze_sip==null) throw new Telvovio.General.GArgumentNullException("a_verze_sip");
      if(a_priz_fikce==null) throw new Telvovio.General.GArgumentNullException("a_priz_fikce");
      // If the copied value leaves IsNull true, the getters of a_log_por_cislo and a_com_mode
      // still apply their defaults at Execute; any other value overrides those defaults.
      m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
      m_oa_com_mode.DbValue = a_com_mode.DbValue;
      m_oa_ixb_sip.DbValue = a_ixb_sip.DbValue;
      m_oa_ixs_isu.DbValue = a_ixs_isu.DbValue;
      m_oa_ixs_su_isu.DbValue = a_ixs_su_isu.DbValue;
      m_oa_ixs_fun_isu.DbValue = a_ixs_fun_isu.DbValue;
      m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
      m_oa_popis.DbValue = a_popis.DbValue;
      m_oa_id_sip_root_ent.DbValue = a_id_sip_root_ent.DbValue;
      m_oa_typ_root_ent.DbValue = a_typ_root_ent.DbValue;
      m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
      m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
      m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
      m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
      m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
      m_oa_dat_overeni.DbValue = a_dat_overeni.DbValue;
      m_oa_vysl_overeni.DbValue = a_vysl_overeni.DbValue;
      m_oa_dat_verif.DbValue = a_dat_verif.DbValue;
      m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
      m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
      m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
      m_oa_dat_sgn.DbValue = a_dat_sgn.DbValue;
      m_oa_dat_verif_c.DbValue = a_dat_verif_c.DbValue;
      m_oa_priz_verif_c.DbValue = a_priz_verif_c.DbValue;
      m_oa_stav_verif_c.DbValue = a_stav_verif_c.DbValue;
      m_oa_ixs_cer_c.DbValue = a_ixs_cer_c.DbValue;
      m_oa_dat_sgn_c.DbValue = a_dat_sgn_c.DbValue;
      m_oa_verze_sip.DbValue = a_verze_sip.DbValue;
      m_oa_priz_fikce.DbValue = a_priz_fikce.DbValue;
    }
    
    /// <summary>
    /// Runs one procedure call with whatever the holders contain at this moment. No argument
    /// validation happens here; null checks exist only in SetInParams.
    /// </summary>
    public void Execute()
    {
      // Uses the base class's OwnerName, PackageName and ProcedureName rather than reading the cs*
      // fields set in the constructor.
      SpPrepare( OwnerName, PackageName, ProcedureName );
      // Inputs are read through the public properties, so this is where a_log_por_cislo and
      // a_com_mode receive their defaults if still null. The argument order here matches the full
      // SetInParams overload.
      SpDefineInParams( 
        a_log_por_cislo
        , a_com_mode
        , a_ixb_sip
        , a_ixs_isu
        , a_ixs_su_isu
        , a_ixs_fun_isu
        , a_zpusob_dor
        , a_popis
        , a_id_sip_root_ent
        , a_typ_root_ent
        , a_spis_pl
        , a_spis_znak
        , a_skar_znak
        , a_skar_lhuta
        , a_rok_skartace
        , a_dat_overeni
        , a_vysl_overeni
        , a_dat_verif
        , a_priz_verif
        , a_stav_verif
        , a_ixs_cer
        , a_dat_sgn
        , a_dat_verif_c
        , a_priz_verif_c
        , a_stav_verif_c
        , a_ixs_cer_c
        , a_dat_sgn_c
        , a_verze_sip
        , a_priz_fikce );
      // Four error values and o_lok_err come through the properties backed by the base class;
      // v_ixb_sip is the one output holder owned by this class.
      SpDefineOutParams( 
        v_err_code
        , v_sql_err
        , v_isam_err
        , v_err_txt
        , o_lok_err
        , v_ixb_sip
      );
      SpExecute( );
      // This is the last step. What it checks lives in the base class, so whether a failed call
      // throws or only sets v_err_code is decided there.
      CheckSpResult( );
    }
    
    
    /// <summary>
    /// Marked obsolete. AutoLog, AutoEndTrans and LogPorCislo are all ignored and the call simply
    /// runs Execute, so LogPorCislo never reaches a_log_por_cislo; set that input through the
    /// property or SetInParams instead.
    /// </summary>
    [System.Obsolete()]
    public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
    {
      Execute( );
    }
  }
}
