/*
 * Wraps one call to the stored procedure SPG_BUCINSPOLNR7 of owner VAS. It keeps one typed wrapper
 * object per procedure parameter, offers ways to fill them, and has an Execute that hands them to
 * the base class's stored-procedure helpers. Callers fill the inputs in one of three ways: the
 * SetInParams overload that takes 40 of them, the overload that takes all 42, or the properties
 * one at a time. They then call Execute and take the output properties from the same instance. Two
 * inputs, a_log_por_cislo and a_com_mode, get defaults from their getters while still null: the
 * session's log number and zero. Five error outputs live in the base class as its Gin error
 * objects, and the other two outputs are pradek_pol and radek_av.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.Security.Service;
using Telvovio.Eko.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Esu.Interface;
//using Telvovio.Esu.Server; // namespace declared by no part
using Telvovio.Eko.Server;
using System.Security;



namespace Telvovio.Eko.Server
{
/// <summary>
/// Derives from GSpgLogicGinBase and implements GSPGenerator470. The class carries the
/// SecurityCritical attribute from System.Security. Every parameter value is held in a long-lived
/// wrapper field, so one instance keeps its inputs between calls to Execute until they are
/// overwritten.
/// </summary>
[SecurityCritical]
public class gspg_bucinspolnr7 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// Each field is created once here and never replaced: setters and SetInParams only copy
      /// DbValue into it. The SourceColumn set at construction, which carries the parameter's
      /// column name, therefore stays attached for the object's lifetime. The first 42 fields, in
      /// this order, match the input list handed to SpDefineInParams in Execute.
      /// </summary>
      private GInt32		m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
      private GInt16		m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
      /// <summary>
      /// GString fields take a size argument at construction, and it differs per parameter (12, 4,
      /// 160, 11, 34, 30 or 254 here). A change to a procedure parameter's declared size has to be
      /// mirrored in the matching constructor call.
      /// </summary>
      private GString		m_oixp_p = new GString(12) {SourceColumn = "ixp_p"};
      private GInt32		m_oradek_pol_p = new GInt32() {SourceColumn = "radek_pol_p"};
      private GInt16		m_osubradek_p = new GInt16() {SourceColumn = "subradek_p"};
      private GString		m_olic_p = new GString(4) {SourceColumn = "lic_p"};
      private GInt16		m_oeko_akt_p = new GInt16() {SourceColumn = "eko_akt_p"};
      private GString		m_oixp_par_p = new GString(12) {SourceColumn = "ixp_par_p"};
      private GInt16		m_ocislo_par_p = new GInt16() {SourceColumn = "cislo_par_p"};
      private GInt16		m_os_pol_p = new GInt16() {SourceColumn = "s_pol_p"};
      private GString		m_onazev_p = new GString(160) {SourceColumn = "nazev_p"};
      private GString		m_osk_vl_p = new GString(11) {SourceColumn = "sk_vl_p"};
      private GString		m_obu_vl_p = new GString(34) {SourceColumn = "bu_vl_p"};
      private GString		m_osk_ci_p = new GString(11) {SourceColumn = "sk_ci_p"};
      private GString		m_obu_ci_p = new GString(34) {SourceColumn = "bu_ci_p"};
      private GDate		m_odat_zap_p = new GDate() {SourceColumn = "dat_zap_p"};
      private GDate		m_odat_par_p = new GDate() {SourceColumn = "dat_par_p"};
      private GString		m_ovs_p = new GString(12) {SourceColumn = "vs_p"};
      private GString		m_oks_p = new GString(12) {SourceColumn = "ks_p"};
      private GString		m_oss_p = new GString(12) {SourceColumn = "ss_p"};
      private GDecimal		m_oc_p = new GDecimal() {SourceColumn = "c_p"};
      private GDecimal		m_oc_par_p = new GDecimal() {SourceColumn = "c_par_p"};
      private GString		m_ocis_bdo_p = new GString(30) {SourceColumn = "cis_bdo_p"};
      private GInt16		m_okod_ban_p = new GInt16() {SourceColumn = "kod_ban_p"};
      private GInt16		m_okod_dat_p = new GInt16() {SourceColumn = "kod_dat_p"};
      private GInt16		m_okod_zme_p = new GInt16() {SourceColumn = "kod_zme_p"};
      private GDate		m_odat_val_p = new GDate() {SourceColumn = "dat_val_p"};
      private GInt16		m_ozu_p = new GInt16() {SourceColumn = "zu_p"};
      private GDate		m_odat_uhr_p = new GDate() {SourceColumn = "dat_uhr_p"};
      private GString		m_oixp_pok_p = new GString(12) {SourceColumn = "ixp_pok_p"};
      private GString		m_ozmenu_prov_p = new GString(12) {SourceColumn = "zmenu_prov_p"};
      private GString		m_ovs2_p = new GString(12) {SourceColumn = "vs2_p"};
      private GString		m_oss2_p = new GString(12) {SourceColumn = "ss2_p"};
      private GDate		m_odat_odp_p = new GDate() {SourceColumn = "dat_odp_p"};
      private GDate		m_odat_ode_p = new GDate() {SourceColumn = "dat_ode_p"};
      private GInt16		m_omena_p = new GInt16() {SourceColumn = "mena_p"};
      private GDecimal		m_oc_mena_p = new GDecimal() {SourceColumn = "c_mena_p"};
      private GDecimal		m_oc_par_mena_p = new GDecimal() {SourceColumn = "c_par_mena_p"};
      private GDate		m_odat_pol_p = new GDate() {SourceColumn = "dat_pol_p"};
      private GString		m_opopis1_p = new GString(254) {SourceColumn = "popis1_p"};
      private GString		m_oa_ixs_lpc = new GString(12) {SourceColumn = "a_ixs_lpc"};
      private GInt16		m_oa_typ_ag = new GInt16() {SourceColumn = "a_typ_ag"};
      /// <summary>
      /// The last two fields are never set by either SetInParams overload. Execute passes them,
      /// with the five base error objects, to SpDefineOutParams instead of the input list.
      /// </summary>
      private GInt32		m_opradek_pol = new GInt32() {SourceColumn = "pradek_pol"};
      private GInt32		m_oradek_av = new GInt32() {SourceColumn = "radek_av"};

      
      /// <summary>
      /// Hands the database object to the base constructor, then sets the owner, package and
      /// procedure names that Execute later passes to SpPrepare through the base properties
      /// OwnerName, PackageName and ProcedureName.
      /// </summary>
      public gspg_bucinspolnr7(GDatabase db) : base(db)
      {
         csOwnerName = "VAS";
         csPackageName = "";
         csProcedureName = "SPG_BUCINSPOLNR7";
         // These five lines go through this class's err_code to o_lok_err properties, whose
         // getters return the base objects GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
         // GinLokErr. The SourceColumn names therefore end up on the base class's error wrappers,
         // not on fields of this class.
         err_code.SourceColumn = "err_code";
         sql_err.SourceColumn = "sql_err";
         isam_err.SourceColumn = "isam_err";
         txt_err.SourceColumn = "txt_err";
         o_lok_err.SourceColumn = "o_lok_err";
       }
       
      /// <summary>
      /// Chains to the main constructor with a null database, so the base constructor receives
      /// null.
      /// </summary>
      public gspg_bucinspolnr7() : this(null)
      {}
            
      /// <summary>
      /// The getter supplies a lazy default. When the field is still null, it copies
      /// SessionInfo.LogPorCislo into the field before returning it. Because the value is stored,
      /// later reads keep it even if the session value changes. For example, if nothing was set and
      /// the session number is 57, the first read stores 57 and every later read returns 57.
      /// Execute reads this property, not the field, so the default is applied at call time.
      /// </summary>
      public GInt32 a_log_por_cislo
      {
         get
         {
            if (m_oa_log_por_cislo.IsNull)
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
               
            return m_oa_log_por_cislo;
         }
         // Copies only the DbValue into the existing field. A caller who sets a non-null value
         // before Execute therefore overrides the session default, because the getter's IsNull
         // check no longer fires.
         set
         {
            m_oa_log_por_cislo.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Same pattern as a_log_por_cislo, with a fixed default. A still-null field is set to 0 on
      /// first read, and 0 is then what Execute passes.
      /// </summary>
      public GInt16 a_com_mode
      {
         get
         {
            if (m_oa_com_mode.IsNull)
               m_oa_com_mode.DbValue = 0;
               
            return m_oa_com_mode;
         }
         set
         {
            m_oa_com_mode.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// This and the following plain properties share one pattern. The getter returns the field
      /// instance itself, so a caller who changes the returned wrapper changes the value Execute
      /// will send. The setter copies value.DbValue into the existing instance, which keeps its
      /// SourceColumn. Passing a null reference to a setter fails when value.DbValue is read, since
      /// nothing here checks it.
      /// </summary>
      public GString ixp_p
      {
         get
         {
            return m_oixp_p;
         }
         set
         {
            m_oixp_p.DbValue = value.DbValue;
         }
      }
      
      public GInt32 radek_pol_p
      {
         get
         {
            return m_oradek_pol_p;
         }
         set
         {
            m_oradek_pol_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 subradek_p
      {
         get
         {
            return m_osubradek_p;
         }
         set
         {
            m_osubradek_p.DbValue = value.DbValue;
         }
      }
      
      public GString lic_p
      {
         get
         {
            return m_olic_p;
         }
         set
         {
            m_olic_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 eko_akt_p
      {
         get
         {
            return m_oeko_akt_p;
         }
         set
         {
            m_oeko_akt_p.DbValue = value.DbValue;
         }
      }
      
      public GString ixp_par_p
      {
         get
         {
            return m_oixp_par_p;
         }
         set
         {
            m_oixp_par_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 cislo_par_p
      {
         get
         {
            return m_ocislo_par_p;
         }
         set
         {
            m_ocislo_par_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 s_pol_p
      {
         get
         {
            return m_os_pol_p;
         }
         set
         {
            m_os_pol_p.DbValue = value.DbValue;
         }
      }
      
      public GString nazev_p
      {
         get
         {
            return m_onazev_p;
         }
         set
         {
            m_onazev_p.DbValue = value.DbValue;
         }
      }
      
      public GString sk_vl_p
      {
         get
         {
            return m_osk_vl_p;
         }
         set
         {
            m_osk_vl_p.DbValue = value.DbValue;
         }
      }
      
      public GString bu_vl_p
      {
         get
         {
            return m_obu_vl_p;
         }
         set
         {
            m_obu_vl_p.DbValue = value.DbValue;
         }
      }
      
      public GString sk_ci_p
      {
         get
         {
            return m_osk_ci_p;
         }
         set
         {
            m_osk_ci_p.DbValue = value.DbValue;
         }
      }
      
      public GString bu_ci_p
      {
         get
         {
            return m_obu_ci_p;
         }
         set
         {
            m_obu_ci_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_zap_p
      {
         get
         {
            return m_odat_zap_p;
         }
         set
         {
            m_odat_zap_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_par_p
      {
         get
         {
            return m_odat_par_p;
         }
         set
         {
            m_odat_par_p.DbValue = value.DbValue;
         }
      }
      
      public GString vs_p
      {
         get
         {
            return m_ovs_p;
         }
         set
         {
            m_ovs_p.DbValue = value.DbValue;
         }
      }
      
      public GString ks_p
      {
         get
         {
            return m_oks_p;
         }
         set
         {
            m_oks_p.DbValue = value.DbValue;
         }
      }
      
      public GString ss_p
      {
         get
         {
            return m_oss_p;
         }
         set
         {
            m_oss_p.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// The GDecimal parameters c_p, c_par_p, c_mena_p and c_par_mena_p use the same
      /// copy-the-DbValue setter, so the precision the field holds depends on GDecimal, not on this
      /// class.
      /// </summary>
      public GDecimal c_p
      {
         get
         {
            return m_oc_p;
         }
         set
         {
            m_oc_p.DbValue = value.DbValue;
         }
      }
      
      public GDecimal c_par_p
      {
         get
         {
            return m_oc_par_p;
         }
         set
         {
            m_oc_par_p.DbValue = value.DbValue;
         }
      }
      
      public GString cis_bdo_p
      {
         get
         {
            return m_ocis_bdo_p;
         }
         set
         {
            m_ocis_bdo_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 kod_ban_p
      {
         get
         {
            return m_okod_ban_p;
         }
         set
         {
            m_okod_ban_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 kod_dat_p
      {
         get
         {
            return m_okod_dat_p;
         }
         set
         {
            m_okod_dat_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 kod_zme_p
      {
         get
         {
            return m_okod_zme_p;
         }
         set
         {
            m_okod_zme_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_val_p
      {
         get
         {
            return m_odat_val_p;
         }
         set
         {
            m_odat_val_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 zu_p
      {
         get
         {
            return m_ozu_p;
         }
         set
         {
            m_ozu_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_uhr_p
      {
         get
         {
            return m_odat_uhr_p;
         }
         set
         {
            m_odat_uhr_p.DbValue = value.DbValue;
         }
      }
      
      public GString ixp_pok_p
      {
         get
         {
            return m_oixp_pok_p;
         }
         set
         {
            m_oixp_pok_p.DbValue = value.DbValue;
         }
      }
      
      public GString zmenu_prov_p
      {
         get
         {
            return m_ozmenu_prov_p;
         }
         set
         {
            m_ozmenu_prov_p.DbValue = value.DbValue;
         }
      }
      
      public GString vs2_p
      {
         get
         {
            return m_ovs2_p;
         }
         set
         {
            m_ovs2_p.DbValue = value.DbValue;
         }
      }
      
      public GString ss2_p
      {
         get
         {
            return m_oss2_p;
         }
         set
         {
            m_oss2_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_odp_p
      {
         get
         {
            return m_odat_odp_p;
         }
         set
         {
            m_odat_odp_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_ode_p
      {
         get
         {
            return m_odat_ode_p;
         }
         set
         {
            m_odat_ode_p.DbValue = value.DbValue;
         }
      }
      
      public GInt16 mena_p
      {
         get
         {
            return m_omena_p;
         }
         set
         {
            m_omena_p.DbValue = value.DbValue;
         }
      }
      
      public GDecimal c_mena_p
      {
         get
         {
            return m_oc_mena_p;
         }
         set
         {
            m_oc_mena_p.DbValue = value.DbValue;
         }
      }
      
      public GDecimal c_par_mena_p
      {
         get
         {
            return m_oc_par_mena_p;
         }
         set
         {
            m_oc_par_mena_p.DbValue = value.DbValue;
         }
      }
      
      public GDate dat_pol_p
      {
         get
         {
            return m_odat_pol_p;
         }
         set
         {
            m_odat_pol_p.DbValue = value.DbValue;
         }
      }
      
      public GString popis1_p
      {
         get
         {
            return m_opopis1_p;
         }
         set
         {
            m_opopis1_p.DbValue = value.DbValue;
         }
      }
      
      public GString a_ixs_lpc
      {
         get
         {
            return m_oa_ixs_lpc;
         }
         set
         {
            m_oa_ixs_lpc.DbValue = value.DbValue;
         }
      }
      
      public GInt16 a_typ_ag
      {
         get
         {
            return m_oa_typ_ag;
         }
         set
         {
            m_oa_typ_ag.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// No field of its own: the property reads and writes the base class's GinErrCode. A value
      /// set here before Execute lands in the same object that SpDefineOutParams receives as an
      /// output.
      /// </summary>
      public GInt32 err_code
      {
         get
         {
            return GinErrCode;
         }
         set
         {
            GinErrCode.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Forwards to the base GinSqlErr in the same way err_code forwards to GinErrCode.
      /// </summary>
      public GInt32 sql_err
      {
         get
         {
            return GinSqlErr;
         }
         set
         {
            GinSqlErr.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Forwards to the base GinIsamErr, following the err_code pattern.
      /// </summary>
      public GInt32 isam_err
      {
         get
         {
            return GinIsamErr;
         }
         set
         {
            GinIsamErr.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Forwards to the base GinTxtErr, a GString rather than a GInt32 like the three properties
      /// above.
      /// </summary>
      public GString txt_err
      {
         get
         {
            return GinTxtErr;
         }
         set
         {
            GinTxtErr.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Forwards to the base GinLokErr, the last of the five properties that expose base-class
      /// error objects instead of own fields.
      /// </summary>
      public GString o_lok_err
      {
         get
         {
            return GinLokErr;
         }
         set
         {
            GinLokErr.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Output-side property backed by its own field. Neither SetInParams overload touches it, so
      /// any value it holds comes from the setter or from whatever the output definition in Execute
      /// writes into the same instance.
      /// </summary>
      public GInt32 pradek_pol
      {
         get
         {
            return m_opradek_pol;
         }
         set
         {
            m_opradek_pol.DbValue = value.DbValue;
         }
      }
      
      /// <summary>
      /// Same arrangement as pradek_pol: its own field, registered only as an output in Execute.
      /// </summary>
      public GInt32 radek_av
      {
         get
         {
            return m_oradek_av;
         }
         set
         {
            m_oradek_av.DbValue = value.DbValue;
         }
      }


      /// <summary>
      /// Sets the 40 inputs other than a_log_por_cislo and a_com_mode, which keep their current
      /// values and fall back to the getter defaults at Execute if still null. All null checks run
      /// before any assignment. A null argument throws GArgumentNullException naming that parameter
      /// and leaves every field as it was, with no partial update.
      /// </summary>
      public void SetInParams(GString ixp_p, GInt32 radek_pol_p, GInt16 subradek_p, GString lic_p, GInt16 eko_akt_p, GString ixp_par_p, GInt16 cislo_par_p, GInt16 s_pol_p, GString nazev_p, GString sk_vl_p, GString bu_vl_p, GString sk_ci_p, GString bu_ci_p, GDate dat_zap_p, GDate dat_par_p, GString vs_p, GString ks_p, GString ss_p, GDecimal c_p, GDecimal c_par_p, GString cis_bdo_p, GInt16 kod_ban_p, GInt16 kod_dat_p, GInt16 kod_zme_p, GDate dat_val_p, GInt16 zu_p, GDate dat_uhr_p, GString ixp_pok_p, GString zmenu_prov_p, GString vs2_p, GString ss2_p, GDate dat_odp_p, GDate dat_ode_p, GInt16 mena_p, GDecimal c_mena_p, GDecimal c_par_mena_p, GDate dat_pol_p, GString popis1_p, GString a_ixs_lpc, GInt16 a_typ_ag)       
      {
         // The checks test the wrapper reference, not its contents. A wrapper whose DbValue is a
         // database null passes here and is copied as a null value.
         if (ixp_p == null)
            throw new GArgumentNullException("ixp_p");
         if (radek_pol_p == null)
            throw new GArgumentNullException("radek_pol_p");
         if (subradek_p == null)
            throw new GArgumentNullException("subradek_p");
         if (lic_p == null)
            throw new GArgumentNullException("lic_p");
         if (eko_akt_p == null)
            throw new GArgumentNullException("eko_akt_p");
         if (ixp_par_p == null)
            throw new GArgumentNullException("ixp_par_p");
         if (cislo_par_p == null)
            throw new GArgumentNullException("cislo_par_p");
         if (s_pol_p == null)
            throw new GArgumentNullException("s_pol_p");
         if (nazev_p == null)
            throw new GArgumentNullException("nazev_p");
         if (sk_vl_p == null)
            throw new GArgumentNullException("sk_vl_p");
         if (bu_vl_p == null)
            throw new GArgumentNullException("bu_vl_p");
         if (sk_ci_p == null)
            throw new GArgumentNullException("sk_ci_p");
         if (bu_ci_p == null)
            throw new GArgumentNullException("bu_ci_p");
         if (dat_zap_p == null)
            throw new GArgumentNullException("dat_zap_p");
         if (dat_par_p == null)
            throw new GArgumentNullException("dat_par_p");
         if (vs_p == null)
            throw new GArgumentNullException("vs_p");
         if (ks_p == null)
            throw new GArgumentNullException("ks_p");
         if (ss_p == null)
            throw new GArgumentNullException("ss_p");
         if (c_p == null)
            throw new GArgumentNullException("c_p");
         if (c_par_p == null)
            throw new GArgumentNullException("c_par_p");
         if (cis_bdo_p == null)
            throw new GArgumentNullException("cis_bdo_p");
         if (kod_ban_p == null)
            throw new GArgumentNullException("kod_ban_p");
         if (kod_dat_p == null)
            throw new GArgumentNullException("kod_dat_p");
         if (kod_zme_p == null)
            throw new GArgumentNullException("kod_zme_p");
         if (dat_val_p == null)
            throw new GArgumentNullException("dat_val_p");
         if (zu_p == null)
            throw new GArgumentNullException("zu_p");
         if (dat_uhr_p == null)
            throw new GArgumentNullException("dat_uhr_p");
         if (ixp_pok_p == null)
            throw new GArgumentNullException("ixp_pok_p");
         if (zmenu_prov_p == null)
            throw new GArgumentNullException("zmenu_prov_p");
         if (vs2_p == null)
            throw new GArgumentNullException("vs2_p");
         if (ss2_p == null)
            throw new GArgumentNullException("ss2_p");
         if (dat_odp_p == null)
            throw new GArgumentNullException("dat_odp_p");
         if (dat_ode_p == null)
            throw new GArgumentNullException("dat_ode_p");
         if (mena_p == null)
            throw new GArgumentNullException("mena_p");
         if (c_mena_p == null)
            throw new GArgumentNullException("c_mena_p");
         if (c_par_mena_p == null)
            throw new GArgumentNullException("c_par_mena_p");
         if (dat_pol_p == null)
            throw new GArgumentNullException("dat_pol_p");
         if (popis1_p == null)
            throw new GArgumentNullException("popis1_p");
         if (a_ixs_lpc == null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_typ_ag == null)
            throw new GArgumentNullException("a_typ_ag");
                                                                                   
         // Copying starts only once every argument has passed its check. Each line copies a
         // DbValue into the existing field, so the caller's wrapper objects are not kept, and
         // later changes to them do not reach this instance.
         m_oixp_p.DbValue = ixp_p.DbValue;
         m_oradek_pol_p.DbValue = radek_pol_p.DbValue;
         m_osubradek_p.DbValue = subradek_p.DbValue;
         m_olic_p.DbValue = lic_p.DbValue;
         m_oeko_akt_p.DbValue = eko_akt_p.DbValue;
         m_oixp_par_p.DbValue = ixp_par_p.DbValue;
         m_ocislo_par_p.DbValue = cislo_par_p.DbValue;
         m_os_pol_p.DbValue = s_pol_p.DbValue;
         m_onazev_p.DbValue = nazev_p.DbValue;
         m_osk_vl_p.DbValue = sk_vl_p.DbValue;
         m_obu_vl_p.DbValue = bu_vl_p.DbValue;
         m_osk_ci_p.DbValue = sk_ci_p.DbValue;
         m_obu_ci_p.DbValue = bu_ci_p.DbValue;
         m_odat_zap_p.DbValue = dat_zap_p.DbValue;
         m_odat_par_p.DbValue = dat_par_p.DbValue;
         m_ovs_p.DbValue = vs_p.DbValue;
         m_oks_p.DbValue = ks_p.DbValue;
         m_oss_p.DbValue = ss_p.DbValue;
         m_oc_p.DbValue = c_p.DbValue;
         m_oc_par_p.DbValue = c_par_p.DbValue;
         m_ocis_bdo_p.DbValue = cis_bdo_p.DbValue;
         m_okod_ban_p.DbValue = kod_ban_p.DbValue;
         m_okod_dat_p.DbValue = kod_dat_p.DbValue;
         m_okod_zme_p.DbValue = kod_zme_p.DbValue;
         m_odat_val_p.DbValue = dat_val_p.DbValue;
         m_ozu_p.DbValue = zu_p.DbValue;
         m_odat_uhr_p.DbValue = dat_uhr_p.DbValue;
         m_oixp_pok_p.DbValue = ixp_pok_p.DbValue;
         m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
         m_ovs2_p.DbValue = vs2_p.DbValue;
         m_oss2_p.DbValue = ss2_p.DbValue;
         m_odat_odp_p.DbValue = dat_odp_p.DbValue;
         m_odat_ode_p.DbValue = dat_ode_p.DbValue;
         m_omena_p.DbValue = mena_p.DbValue;
         m_oc_mena_p.DbValue = c_mena_p.DbValue;
         m_oc_par_mena_p.DbValue = c_par_mena_p.DbValue;
         m_odat_pol_p.DbValue = dat_pol_p.DbValue;
         m_opopis1_p.DbValue = popis1_p.DbValue;
         m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
         m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
      }

      /// <summary>
      /// Same as the shorter overload, but also sets a_log_por_cislo and a_com_mode explicitly, in
      /// the same position order as the input list in Execute. A non-null value given here
      /// suppresses the session-number and zero defaults. A wrapper that passes the reference check
      /// but holds a database null leaves the field null, so the getter default still applies when
      /// Execute reads it.
      /// </summary>
      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GInt32 radek_pol_p, GInt16 subradek_p, GString lic_p, GInt16 eko_akt_p, GString ixp_par_p, GInt16 cislo_par_p, GInt16 s_pol_p, GString nazev_p, GString sk_vl_p, GString bu_vl_p, GString sk_ci_p, GString bu_ci_p, GDate dat_zap_p, GDate dat_par_p, GString vs_p, GString ks_p, GString ss_p, GDecimal c_p, GDecimal c_par_p, GString cis_bdo_p, GInt16 kod_ban_p, GInt16 kod_dat_p, GInt16 kod_zme_p, GDate dat_val_p, GInt16 zu_p, GDate dat_uhr_p, GString ixp_pok_p, GString zmenu_prov_p, GString vs2_p, GString ss2_p, GDate dat_odp_p, GDate dat_ode_p, GInt16 mena_p, GDecimal c_mena_p, GDecimal c_par_mena_p, GDate dat_pol_p, GString popis1_p, GString a_ixs_lpc, GInt16 a_typ_ag)       
      {
         // As in the other overload, all 42 reference checks precede the assignments. A single
         // null argument therefore throws before any field changes.
         if (a_log_por_cislo == null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == null)
            throw new GArgumentNullException("a_com_mode");
         if (ixp_p == null)
            throw new GArgumentNullException("ixp_p");
         if (radek_pol_p == null)
            throw new GArgumentNullException("radek_pol_p");
         if (subradek_p == null)
            throw new GArgumentNullException("subradek_p");
         if (lic_p == null)
            throw new GArgumentNullException("lic_p");
         if (eko_akt_p == null)
            throw new GArgumentNullException("eko_akt_p");
         if (ixp_par_p == null)
            throw new GArgumentNullException("ixp_par_p");
         if (cislo_par_p == null)
            throw new GArgumentNullException("cislo_par_p");
         if (s_pol_p == null)
            throw new GArgumentNullException("s_pol_p");
         if (nazev_p == null)
            throw new GArgumentNullException("nazev_p");
         if (sk_vl_p == null)
            throw new GArgumentNullException("sk_vl_p");
         if (bu_vl_p == null)
            throw new GArgumentNullException("bu_vl_p");
         if (sk_ci_p == null)
            throw new GArgumentNullException("sk_ci_p");
         if (bu_ci_p == null)
            throw new GArgumentNullException("bu_ci_p");
         if (dat_zap_p == null)
            throw new GArgumentNullException("dat_zap_p");
         if (dat_par_p == null)
            throw new GArgumentNullException("dat_par_p");
         if (vs_p == null)
            throw new GArgumentNullException("vs_p");
         if (ks_p == null)
            throw new GArgumentNullException("ks_p");
         if (ss_p == null)
            throw new GArgumentNullException("ss_p");
         if (c_p == null)
            throw new GArgumentNullException("c_p");
         if (c_par_p == null)
            throw new GArgumentNullException("c_par_p");
         if (cis_bdo_p == null)
            throw new GArgumentNullException("cis_bdo_p");
         if (kod_ban_p == null)
            throw new GArgumentNullException("kod_ban_p");
         if (kod_dat_p == null)
            throw new GArgumentNullException("kod_dat_p");
         if (kod_zme_p == null)
            throw new GArgumentNullException("kod_zme_p");
         if (dat_val_p == null)
            throw new GArgumentNullException("dat_val_p");
         if (zu_p == null)
            throw new GArgumentNullException("zu_p");
         if (dat_uhr_p == null)
            throw new GArgumentNullException("dat_uhr_p");
         if (ixp_pok_p == null)
            throw new GArgumentNullException("ixp_pok_p");
         if (zmenu_prov_p == null)
            throw new GArgumentNullException("zmenu_prov_p");
         if (vs2_p == null)
            throw new GArgumentNullException("vs2_p");
         if (ss2_p == null)
            throw new GArgumentNullException("ss2_p");
         if (dat_odp_p == null)
            throw new GArgumentNullException("dat_odp_p");
         if (dat_ode_p == null)
            throw new GArgumentNullException("dat_ode_p");
         if (mena_p == null)
            throw new GArgumentNullException("mena_p");
         if (c_mena_p == null)
            throw new GArgumentNullException("c_mena_p");
         if (c_par_mena_p == null)
            throw new GArgumentNullException("c_par_mena_p");
         if (dat_pol_p == null)
            throw new GArgumentNullException("dat_pol_p");
         if (popis1_p == null)
            throw new GArgumentNullException("popis1_p");
         if (a_ixs_lpc == null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_typ_ag == null)
            throw new GArgumentNullException("a_typ_ag");
                                                                                   
         // The two extra parameters are copied first, then the same 40 copies as the shorter
         // overload, in the same order.
         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oixp_p.DbValue = ixp_p.DbValue;
         m_oradek_pol_p.DbValue = radek_pol_p.DbValue;
         m_osubradek_p.DbValue = subradek_p.DbValue;
         m_olic_p.DbValue = lic_p.DbValue;
         m_oeko_akt_p.DbValue = eko_akt_p.DbValue;
         m_oixp_par_p.DbValue = ixp_par_p.DbValue;
         m_ocislo_par_p.DbValue = cislo_par_p.DbValue;
         m_os_pol_p.DbValue = s_pol_p.DbValue;
         m_onazev_p.DbValue = nazev_p.DbValue;
         m_osk_vl_p.DbValue = sk_vl_p.DbValue;
         m_obu_vl_p.DbValue = bu_vl_p.DbValue;
         m_osk_ci_p.DbValue = sk_ci_p.DbValue;
         m_obu_ci_p.DbValue = bu_ci_p.DbValue;
         m_odat_zap_p.DbValue = dat_zap_p.DbValue;
         m_odat_par_p.DbValue = dat_par_p.DbValue;
         m_ovs_p.DbValue = vs_p.DbValue;
         m_oks_p.DbValue = ks_p.DbValue;
         m_oss_p.DbValue = ss_p.DbValue;
         m_oc_p.DbValue = c_p.DbValue;
         m_oc_par_p.DbValue = c_par_p.DbValue;
         m_ocis_bdo_p.DbValue = cis_bdo_p.DbValue;
         m_okod_ban_p.DbValue = kod_ban_p.DbValue;
         m_okod_dat_p.DbValue = kod_dat_p.DbValue;
         m_okod_zme_p.DbValue = kod_zme_p.DbValue;
         m_odat_val_p.DbValue = dat_val_p.DbValue;
         m_ozu_p.DbValue = zu_p.DbValue;
         m_odat_uhr_p.DbValue = dat_uhr_p.DbValue;
         m_oixp_pok_p.DbValue = ixp_pok_p.DbValue;
         m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
         m_ovs2_p.DbValue = vs2_p.DbValue;
         m_oss2_p.DbValue = ss2_p.DbValue;
         m_odat_odp_p.DbValue = dat_odp_p.DbValue;
         m_odat_ode_p.DbValue = dat_ode_p.DbValue;
         m_omena_p.DbValue = mena_p.DbValue;
         m_oc_mena_p.DbValue = c_mena_p.DbValue;
         m_oc_par_mena_p.DbValue = c_par_mena_p.DbValue;
         m_odat_pol_p.DbValue = dat_pol_p.DbValue;
         m_opopis1_p.DbValue = popis1_p.DbValue;
         m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
         m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
      }


      /// <summary>
      /// The steps must run in this order: SpPrepare names the procedure, then inputs and outputs
      /// are defined, then SpExecute runs, and CheckSpResult comes last. A second Execute on the
      /// same instance repeats the full sequence with the values the wrappers hold at that moment.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         // Passes properties, not fields, so the getters of a_log_por_cislo and a_com_mode run
         // here and fill in their defaults when still null. The 42 arguments are passed in this
         // order, which is the same order as the fields and the longer SetInParams overload.
         SpDefineInParams(a_log_por_cislo, a_com_mode, ixp_p, radek_pol_p, subradek_p, lic_p, eko_akt_p, ixp_par_p, cislo_par_p, s_pol_p, nazev_p, sk_vl_p, bu_vl_p, sk_ci_p, bu_ci_p, dat_zap_p, dat_par_p, vs_p, ks_p, ss_p, c_p, c_par_p, cis_bdo_p, kod_ban_p, kod_dat_p, kod_zme_p, dat_val_p, zu_p, dat_uhr_p, ixp_pok_p, zmenu_prov_p, vs2_p, ss2_p, dat_odp_p, dat_ode_p, mena_p, c_mena_p, c_par_mena_p, dat_pol_p, popis1_p, a_ixs_lpc, a_typ_ag);
         // The first five outputs are the base class's Gin error objects, reached through the
         // forwarding properties. The last two are this class's own pradek_pol and radek_av
         // wrappers.
         SpDefineOutParams (err_code, sql_err, isam_err, txt_err, o_lok_err, pradek_pol, radek_av);
         SpExecute();
         // Runs after SpExecute, so it acts on the result of this call rather than on an earlier
         // one.
         CheckSpResult();
      }
      
      /// <summary>
      /// Marked Obsolete. The body calls Execute with the values already held in the properties and
      /// passes none of its three arguments on, so any log number has to be supplied through
      /// a_log_por_cislo before the call.
      /// </summary>
      [Obsolete]
      public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
      {
         Execute();
      }
   }
}
