/*
 * Wraps a call to the stored procedure VAS.SPG_SET_GPC005. Forty typed input values are held in
 * per-instance fields, filled through properties or one of two SetInParams overloads, and passed
 * by Execute together with five error outputs. Each field is created once in the constructor, and
 * every setter copies DbValue into that existing object instead of replacing it, so the objects
 * Execute hands on are always the instance's own. Two inputs, a_log_por_cislo and a_com_mode, fill
 * themselves on first read while null, which lets callers of the shorter SetInParams skip them.
 * The call order is: construct with a database, set inputs, call Execute, then read o_gor_err and
 * the other outputs, which are the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
 * GinLokErr objects.
 */
using System;
using System.Linq;
//using Telvovio.General.Helpers;
//using Telvovio.Database.DbAbstract;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
//using Telvovio.General.Helpers.SerialNumberGenerator;
//using Telvovio.Security.Crypt;
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Plugin.DbStatement;

namespace Telvovio.General.ApplicationServer
{
   ///<summary>
   ///Generated from VAS.SPG_SET_GPC005
   ///</summary>
   [System.Security.SecurityCritical]
   public class gspg_set_gpc005 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
   {
      #region Instance Variables
      /// <summary>
      /// Null until set; the a_log_por_cislo getter fills it from SessionInfo.LogPorCislo, so the
      /// shorter SetInParams overload, which never assigns it, still sends the session's value.
      /// </summary>
      private GInt32 m_oa_log_por_cislo;
      /// <summary>
      /// Null until set; the a_com_mode getter turns null into 0 on read.
      /// </summary>
      private GInt16 m_oa_com_mode;
      /// <summary>
      /// The remaining 38 input fields have no fallback: whatever DbValue they hold when Execute
      /// runs, including a null left because no setter was ever called, is what gets passed.
      /// </summary>
      private GInt64 m_oa_ikc;
      private GString m_oa_lic;
      private GString m_oa_ixs_ref;
      private GString m_oa_ixs_fun;
      private GString m_oa_ixs_zmp;
      private GString m_oa_ixs_orj;
      private GString m_oa_ixs_ins;
      private GString m_oa_ixs_su;
      private GString m_oa_faze;
      private GString m_oa_ixs_usr;
      private GInt16 m_oa_typ_ag;
      private GInt16 m_oa_typ_ag_ext;
      private GString m_oa_ixs_lpc;
      private GInt64 m_oa_sessid;
      private GString m_oa_ixs_aus;
      private GString m_oa_params_ctx;
      private GString m_oa_ixs_ext;
      private GString m_oa_ico;
      private GString m_oa_nks;
      private GString m_oa_ucs;
      private GString m_oa_my_nks;
      private GInt16 m_oa_rok_obd;
      private GInt16 m_oa_mesic;
      private GString m_oa_cfu;
      private GString m_oa_uus;
      private GString m_oa_ixp_den;
      private GString m_oa_typ_phl;
      private GInt16 m_oa_rok_phl;
      private GString m_oa_cis_spr;
      private GString m_oa_spis_graf;
      private GString m_oa_vyp_graf;
      private GString m_oa_spis_pl;
      private GString m_oa_sslden_cj;
      private GInt16 m_oa_rok_cj;
      private GInt16 m_oa_ssl_subrada_cj;
      private GString m_oa_sslden_spz;
      private GInt16 m_oa_rok_spz;
      private GInt16 m_oa_ssl_subrada_spz;
      #endregion

      #region Constructor

      /// <summary>
      /// Creates every parameter object up front so that the properties and both SetInParams
      /// overloads always write into an existing instance through DbValue. The database is handed
      /// to the base constructor as given, and the parameterless constructor passes null here.
      /// </summary>
      public gspg_set_gpc005(GDatabase db)
         : base(db)
      {
         // Each SourceColumn equals the public property name for the same value, e.g.
         // m_oa_log_por_cislo gets "a_log_por_cislo". When adding a parameter, keep the field,
         // this name, the property, both SetInParams overloads and its slot in Execute's array in
         // step.
         m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
         m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
         m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
         // The numeric argument to GString differs per column: 4 here, 12 for most a_ixs_* values,
         // 255 for a_params_ctx and 1 for a_cfu. The setters keep the same object, so this
         // argument stays as created for the life of the instance.
         m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
         m_oa_ixs_ref = new GString(12) { SourceColumn = "a_ixs_ref" };
         m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
         m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
         m_oa_ixs_orj = new GString(12) { SourceColumn = "a_ixs_orj" };
         m_oa_ixs_ins = new GString(12) { SourceColumn = "a_ixs_ins" };
         m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
         m_oa_faze = new GString(8) { SourceColumn = "a_faze" };
         m_oa_ixs_usr = new GString(12) { SourceColumn = "a_ixs_usr" };
         m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
         m_oa_typ_ag_ext = new GInt16() { SourceColumn = "a_typ_ag_ext" };
         m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
         m_oa_sessid = new GInt64() { SourceColumn = "a_sessid" };
         m_oa_ixs_aus = new GString(12) { SourceColumn = "a_ixs_aus" };
         m_oa_params_ctx = new GString(255) { SourceColumn = "a_params_ctx" };
         m_oa_ixs_ext = new GString(12) { SourceColumn = "a_ixs_ext" };
         m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
         m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
         m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
         m_oa_my_nks = new GString(12) { SourceColumn = "a_my_nks" };
         m_oa_rok_obd = new GInt16() { SourceColumn = "a_rok_obd" };
         m_oa_mesic = new GInt16() { SourceColumn = "a_mesic" };
         m_oa_cfu = new GString(1) { SourceColumn = "a_cfu" };
         m_oa_uus = new GString(10) { SourceColumn = "a_uus" };
         m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den" };
         m_oa_typ_phl = new GString(4) { SourceColumn = "a_typ_phl" };
         m_oa_rok_phl = new GInt16() { SourceColumn = "a_rok_phl" };
         m_oa_cis_spr = new GString(10) { SourceColumn = "a_cis_spr" };
         m_oa_spis_graf = new GString(10) { SourceColumn = "a_spis_graf" };
         m_oa_vyp_graf = new GString(10) { SourceColumn = "a_vyp_graf" };
         m_oa_spis_pl = new GString(10) { SourceColumn = "a_spis_pl" };
         m_oa_sslden_cj = new GString(6) { SourceColumn = "a_sslden_cj" };
         m_oa_rok_cj = new GInt16() { SourceColumn = "a_rok_cj" };
         m_oa_ssl_subrada_cj = new GInt16() { SourceColumn = "a_ssl_subrada_cj" };
         m_oa_sslden_spz = new GString(6) { SourceColumn = "a_sslden_spz" };
         m_oa_rok_spz = new GInt16() { SourceColumn = "a_rok_spz" };
         m_oa_ssl_subrada_spz = new GInt16() { SourceColumn = "a_ssl_subrada_spz" };
         // Identify the target as owner VAS and procedure SPG_SET_GPC005, the name in the class
         // summary; the package name is set to an empty string rather than left unset.
         csOwnerName = "VAS";
         csPackageName = "";
         csProcedureName = "SPG_SET_GPC005";
         // The five output objects belong to the base class, because the o_* properties return
         // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. Only their SourceColumn
         // names are set here, again matching the property names.
         o_gor_err.SourceColumn = "o_gor_err";
         o_sql_err.SourceColumn = "o_sql_err";
         o_isam_err.SourceColumn = "o_isam_err";
         o_err_txt.SourceColumn = "o_err_txt";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      ///<summary>
      ///The default constructor that initilazes the connection parameters to null.
      ///</summary>
      public gspg_set_gpc005() : this((GDatabase)null) { }
      #endregion

      #region Properties
      /// <summary>
      /// Input with a session fallback: reading it while the field is null copies
      /// SessionInfo.LogPorCislo.DbValue into the field and then returns the field. Because the
      /// field is no longer null afterwards, the fill happens once, and a later change to the
      /// session value is not picked up unless the session value was itself null.
      /// </summary>
      public GInt32 a_log_por_cislo
      {
         get 
         { 
            // Execute reads this property, not the field, so the fallback is applied at execution
            // time when nothing was set earlier.
            if (m_oa_log_por_cislo.IsNull)
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            return m_oa_log_por_cislo; 
         }
         // Copies only DbValue into the existing field, so the caller's object is not stored;
         // value itself must not be null, since its DbValue is read.
         set { m_oa_log_por_cislo.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Input with a fixed fallback: a null field becomes 0 when read. Example: after the shorter
      /// SetInParams on a fresh instance, Execute reads a_com_mode, gets 0, and the field keeps
      /// that 0 for every later Execute on this instance.
      /// </summary>
      public GInt16 a_com_mode
      {
         get
         {
            if (m_oa_com_mode.IsNull)
               m_oa_com_mode.DbValue = 0;
            return m_oa_com_mode;
         }
         set { m_oa_com_mode.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Plain input: the getter returns the field object itself, so changing DbValue on the
      /// returned object changes what Execute sends, while the setter copies DbValue in. Every
      /// other a_* property follows this pattern.
      /// </summary>
      public GInt64 a_ikc
      {
         get { return m_oa_ikc; }
         set { m_oa_ikc.DbValue = value.DbValue; }
      }
      public GString a_lic
      {
         get { return m_oa_lic; }
         set { m_oa_lic.DbValue = value.DbValue; }
      }
      public GString a_ixs_ref
      {
         get { return m_oa_ixs_ref; }
         set { m_oa_ixs_ref.DbValue = value.DbValue; }
      }
      public GString a_ixs_fun
      {
         get { return m_oa_ixs_fun; }
         set { m_oa_ixs_fun.DbValue = value.DbValue; }
      }
      public GString a_ixs_zmp
      {
         get { return m_oa_ixs_zmp; }
         set { m_oa_ixs_zmp.DbValue = value.DbValue; }
      }
      public GString a_ixs_orj
      {
         get { return m_oa_ixs_orj; }
         set { m_oa_ixs_orj.DbValue = value.DbValue; }
      }
      public GString a_ixs_ins
      {
         get { return m_oa_ixs_ins; }
         set { m_oa_ixs_ins.DbValue = value.DbValue; }
      }
      public GString a_ixs_su
      {
         get { return m_oa_ixs_su; }
         set { m_oa_ixs_su.DbValue = value.DbValue; }
      }
      public GString a_faze
      {
         get { return m_oa_faze; }
         set { m_oa_faze.DbValue = value.DbValue; }
      }
      public GString a_ixs_usr
      {
         get { return m_oa_ixs_usr; }
         set { m_oa_ixs_usr.DbValue = value.DbValue; }
      }
      public GInt16 a_typ_ag
      {
         get { return m_oa_typ_ag; }
         set { m_oa_typ_ag.DbValue = value.DbValue; }
      }
      public GInt16 a_typ_ag_ext
      {
         get { return m_oa_typ_ag_ext; }
         set { m_oa_typ_ag_ext.DbValue = value.DbValue; }
      }
      public GString a_ixs_lpc
      {
         get { return m_oa_ixs_lpc; }
         set { m_oa_ixs_lpc.DbValue = value.DbValue; }
      }
      public GInt64 a_sessid
      {
         get { return m_oa_sessid; }
         set { m_oa_sessid.DbValue = value.DbValue; }
      }
      public GString a_ixs_aus
      {
         get { return m_oa_ixs_aus; }
         set { m_oa_ixs_aus.DbValue = value.DbValue; }
      }
      public GString a_params_ctx
      {
         get { return m_oa_params_ctx; }
         set { m_oa_params_ctx.DbValue = value.DbValue; }
      }
      /// <summary>
      /// The one-line properties from here to a_ssl_subrada_spz behave exactly like a_ikc; each
      /// pairs with one m_oa_ field and one slot in Execute's input array.
      /// </summary>
      public GString a_ixs_ext { get { return m_oa_ixs_ext; } set { m_oa_ixs_ext.DbValue = value.DbValue; } }
      public GString a_ico { get { return m_oa_ico; } set { m_oa_ico.DbValue = value.DbValue; } }
      public GString a_nks { get { return m_oa_nks; } set { m_oa_nks.DbValue = value.DbValue; } }
      public GString a_ucs { get { return m_oa_ucs; } set { m_oa_ucs.DbValue = value.DbValue; } }
      public GString a_my_nks { get { return m_oa_my_nks; } set { m_oa_my_nks.DbValue = value.DbValue; } }
      public GInt16 a_rok_obd { get { return m_oa_rok_obd; } set { m_oa_rok_obd.DbValue = value.DbValue; } }
      public GInt16 a_mesic { get { return m_oa_mesic; } set { m_oa_mesic.DbValue = value.DbValue; } }
      public GString a_cfu { get { return m_oa_cfu; } set { m_oa_cfu.DbValue = value.DbValue; } }
      public GString a_uus { get { return m_oa_uus; } set { m_oa_uus.DbValue = value.DbValue; } }
      public GString a_ixp_den { get { return m_oa_ixp_den; } set { m_oa_ixp_den.DbValue = value.DbValue; } }
      public GString a_typ_phl { get { return m_oa_typ_phl; } set { m_oa_typ_phl.DbValue = value.DbValue; } }
      public GInt16 a_rok_phl { get { return m_oa_rok_phl; } set { m_oa_rok_phl.DbValue = value.DbValue; } }
      public GString a_cis_spr { get { return m_oa_cis_spr; } set { m_oa_cis_spr.DbValue = value.DbValue; } }
      public GString a_spis_graf { get { return m_oa_spis_graf; } set { m_oa_spis_graf.DbValue = value.DbValue; } }
      public GString a_vyp_graf { get { return m_oa_vyp_graf; } set { m_oa_vyp_graf.DbValue = value.DbValue; } }
      public GString a_spis_pl { get { return m_oa_spis_pl; } set { m_oa_spis_pl.DbValue = value.DbValue; } }
      public GString a_sslden_cj { get { return m_oa_sslden_cj; } set { m_oa_sslden_cj.DbValue = value.DbValue; } }
      public GInt16 a_rok_cj { get { return m_oa_rok_cj; } set { m_oa_rok_cj.DbValue = value.DbValue; } }
      public GInt16 a_ssl_subrada_cj { get { return m_oa_ssl_subrada_cj; } set { m_oa_ssl_subrada_cj.DbValue = value.DbValue; } }
      public GString a_sslden_spz { get { return m_oa_sslden_spz; } set { m_oa_sslden_spz.DbValue = value.DbValue; } }
      public GInt16 a_rok_spz { get { return m_oa_rok_spz; } set { m_oa_rok_spz.DbValue = value.DbValue; } }
      public GInt16 a_ssl_subrada_spz { get { return m_oa_ssl_subrada_spz; } set { m_oa_ssl_subrada_spz.DbValue = value.DbValue; } }
      /// <summary>
      /// The getter returns the base class's GinErrCode object itself, so after Execute it shows
      /// whatever that object holds, and the setter overwrites its DbValue.
      /// </summary>
      public GInt32 o_gor_err
      {
         get { return GinErrCode; }
         set { GinErrCode.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Same pattern as o_gor_err, backed by the base class's GinSqlErr.
      /// </summary>
      public GInt32 o_sql_err
      {
         get { return GinSqlErr; }
         set { GinSqlErr.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Same pattern, backed by GinIsamErr.
      /// </summary>
      public GInt32 o_isam_err
      {
         get { return GinIsamErr; }
         set { GinIsamErr.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Same pattern for the text output, backed by GinTxtErr.
      /// </summary>
      public GString o_err_txt
      {
         get { return GinTxtErr; }
         set { GinTxtErr.DbValue = value.DbValue; }
      }
      /// <summary>
      /// Same pattern, backed by GinLokErr.
      /// </summary>
      public GString o_lok_err
      {
         get { return GinLokErr; }
         set { GinLokErr.DbValue = value.DbValue; }
      }

      #endregion

      /// <summary>
      /// Set only those IN parameters of the procedure, that have no default value.
      /// </summary>
      public void SetInParams(GInt64 a_ikc, GString a_lic, GString a_ixs_ref, GString a_ixs_fun, GString a_ixs_zmp, GString a_ixs_orj, GString a_ixs_ins, GString a_ixs_su, GString a_faze, GString a_ixs_usr, GInt16 a_typ_ag, GInt16 a_typ_ag_ext, GString a_ixs_lpc, GInt64 a_sessid, GString a_ixs_aus, GString a_params_ctx, GString a_ixs_ext, GString a_ico, GString a_nks, GString a_ucs, GString a_my_nks, GInt16 a_rok_obd, GInt16 a_mesic, GString a_cfu, GString a_uus, GString a_ixp_den, GString a_typ_phl, GInt16 a_rok_phl, GString a_cis_spr, GString a_spis_graf, GString a_vyp_graf, GString a_spis_pl, GString a_sslden_cj, GInt16 a_rok_cj, GInt16 a_ssl_subrada_cj, GString a_sslden_spz, GInt16 a_rok_spz, GInt16 a_ssl_subrada_spz)
      {
         #region Validation of mandatory parameters

         // Every argument is required here: a null reference throws GArgumentNullException naming
         // that parameter. Only the wrapper reference is tested, so a non-null GString or GInt16
         // whose DbValue is null passes and is copied. All checks run before any field is written,
         // so a throw leaves the instance as it was. This overload takes neither a_log_por_cislo
         // nor a_com_mode, so their fields keep any earlier value, or else fall back when read.
         if (a_ikc == null)
            throw new GArgumentNullException("a_ikc");
         if (a_lic == null)
            throw new GArgumentNullException("a_lic");
         if (a_ixs_ref == null)
            throw new GArgumentNullException("a_ixs_ref");
         if (a_ixs_fun == null)
            throw new GArgumentNullException("a_ixs_fun");
         if (a_ixs_zmp == null)
            throw new GArgumentNullException("a_ixs_zmp");
         if (a_ixs_orj == null)
            throw new GArgumentNullException("a_ixs_orj");
         if (a_ixs_ins == null)
            throw new GArgumentNullException("a_ixs_ins");
         if (a_ixs_su == null)
            throw new GArgumentNullException("a_ixs_su");
         if (a_faze == null)
            throw new GArgumentNullException("a_faze");
         if (a_ixs_usr == null)
            throw new GArgumentNullException("a_ixs_usr");
         if (a_typ_ag == null)
            throw new GArgumentNullException("a_typ_ag");
         if (a_typ_ag_ext == null)
            throw new GArgumentNullException("a_typ_ag_ext");
         if (a_ixs_lpc == null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_sessid == null)
            throw new GArgumentNullException("a_sessid");
         if (a_ixs_aus == null)
            throw new GArgumentNullException("a_ixs_aus");
         if (a_params_ctx == null)
            throw new GArgumentNullException("a_params_ctx");
         if (a_ixs_ext == null)
            throw new GArgumentNullException("a_ixs_ext");
         if (a_ico == null)
            throw new GArgumentNullException("a_ico");
         if (a_nks == null)
            throw new GArgumentNullException("a_nks");
         if (a_ucs == null)
            throw new GArgumentNullException("a_ucs");
         if (a_my_nks == null)
            throw new GArgumentNullException("a_my_nks");
         if (a_rok_obd == null)
            throw new GArgumentNullException("a_rok_obd");
         if (a_mesic == null)
            throw new GArgumentNullException("a_mesic");
         if (a_cfu == null)
            throw new GArgumentNullException("a_cfu");
         if (a_uus == null)
            throw new GArgumentNullException("a_uus");
         if (a_ixp_den == null)
            throw new GArgumentNullException("a_ixp_den");
         if (a_typ_phl == null)
            throw new GArgumentNullException("a_typ_phl");
         if (a_rok_phl == null)
            throw new GArgumentNullException("a_rok_phl");
         if (a_cis_spr == null)
            throw new GArgumentNullException("a_cis_spr");
         if (a_spis_graf == null)
            throw new GArgumentNullException("a_spis_graf");
         if (a_vyp_graf == null)
            throw new GArgumentNullException("a_vyp_graf");
         if (a_spis_pl == null)
            throw new GArgumentNullException("a_spis_pl");
         if (a_sslden_cj == null)
            throw new GArgumentNullException("a_sslden_cj");
         if (a_rok_cj == null)
            throw new GArgumentNullException("a_rok_cj");
         if (a_ssl_subrada_cj == null)
            throw new GArgumentNullException("a_ssl_subrada_cj");
         if (a_sslden_spz == null)
            throw new GArgumentNullException("a_sslden_spz");
         if (a_rok_spz == null)
            throw new GArgumentNullException("a_rok_spz");
         if (a_ssl_subrada_spz == null)
            throw new GArgumentNullException("a_ssl_subrada_spz");
         #endregion

         // Copies values into the existing fields in declaration order; the caller's objects are
         // not stored.
         m_oa_ikc.DbValue = a_ikc.DbValue;
         m_oa_lic.DbValue = a_lic.DbValue;
         m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
         m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
         m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
         m_oa_ixs_orj.DbValue = a_ixs_orj.DbValue;
         m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
         m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
         m_oa_faze.DbValue = a_faze.DbValue;
         m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
         m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
         m_oa_typ_ag_ext.DbValue = a_typ_ag_ext.DbValue;
         m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
         m_oa_sessid.DbValue = a_sessid.DbValue;
         m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
         m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
         m_oa_ixs_ext.DbValue = a_ixs_ext.DbValue;
         m_oa_ico.DbValue = a_ico.DbValue;
         m_oa_nks.DbValue = a_nks.DbValue;
         m_oa_ucs.DbValue = a_ucs.DbValue;
         m_oa_my_nks.DbValue = a_my_nks.DbValue;
         m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
         m_oa_mesic.DbValue = a_mesic.DbValue;
         m_oa_cfu.DbValue = a_cfu.DbValue;
         m_oa_uus.DbValue = a_uus.DbValue;
         m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
         m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
         m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
         m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
         m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
         m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
         m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
         m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
         m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
         m_oa_ssl_subrada_cj.DbValue = a_ssl_subrada_cj.DbValue;
         m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
         m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
         m_oa_ssl_subrada_spz.DbValue = a_ssl_subrada_spz.DbValue;
      }

      /// <summary>
      /// Set all IN parameters of the procedure.
      /// </summary>
      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt64 a_ikc, GString a_lic, GString a_ixs_ref, GString a_ixs_fun, GString a_ixs_zmp, GString a_ixs_orj, GString a_ixs_ins, GString a_ixs_su, GString a_faze, GString a_ixs_usr, GInt16 a_typ_ag, GInt16 a_typ_ag_ext, GString a_ixs_lpc, GInt64 a_sessid, GString a_ixs_aus, GString a_params_ctx, GString a_ixs_ext, GString a_ico, GString a_nks, GString a_ucs, GString a_my_nks, GInt16 a_rok_obd, GInt16 a_mesic, GString a_cfu, GString a_uus, GString a_ixp_den, GString a_typ_phl, GInt16 a_rok_phl, GString a_cis_spr, GString a_spis_graf, GString a_vyp_graf, GString a_spis_pl, GString a_sslden_cj, GInt16 a_rok_cj, GInt16 a_ssl_subrada_cj, GString a_sslden_spz, GInt16 a_rok_spz, GInt16 a_ssl_subrada_spz)
      {
         #region Validation of mandatory parameters

         // Same checks as the shorter overload, with a_log_por_cislo and a_com_mode also required;
         // values given here override their session and 0 fallbacks. A wrapper whose DbValue is
         // null is still accepted, and for these two it leaves the field null, so the property
         // fallback applies again at Execute.
         if (a_log_por_cislo == null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == null)
            throw new GArgumentNullException("a_com_mode");
         if (a_ikc == null)
            throw new GArgumentNullException("a_ikc");
         if (a_lic == null)
            throw new GArgumentNullException("a_lic");
         if (a_ixs_ref == null)
            throw new GArgumentNullException("a_ixs_ref");
         if (a_ixs_fun == null)
            throw new GArgumentNullException("a_ixs_fun");
         if (a_ixs_zmp == null)
            throw new GArgumentNullException("a_ixs_zmp");
         if (a_ixs_orj == null)
            throw new GArgumentNullException("a_ixs_orj");
         if (a_ixs_ins == null)
            throw new GArgumentNullException("a_ixs_ins");
         if (a_ixs_su == null)
            throw new GArgumentNullException("a_ixs_su");
         if (a_faze == null)
            throw new GArgumentNullException("a_faze");
         if (a_ixs_usr == null)
            throw new GArgumentNullException("a_ixs_usr");
         if (a_typ_ag == null)
            throw new GArgumentNullException("a_typ_ag");
         if (a_typ_ag_ext == null)
            throw new GArgumentNullException("a_typ_ag_ext");
         if (a_ixs_lpc == null)
            throw new GArgumentNullException("a_ixs_lpc");
         if (a_sessid == null)
            throw new GArgumentNullException("a_sessid");
         if (a_ixs_aus == null)
            throw new GArgumentNullException("a_ixs_aus");
         if (a_params_ctx == null)
            throw new GArgumentNullException("a_params_ctx");
         if (a_ixs_ext == null)
            throw new GArgumentNullException("a_ixs_ext");
         if (a_ico == null)
            throw new GArgumentNullException("a_ico");
         if (a_nks == null)
            throw new GArgumentNullException("a_nks");
         if (a_ucs == null)
            throw new GArgumentNullException("a_ucs");
         if (a_my_nks == null)
            throw new GArgumentNullException("a_my_nks");
         if (a_rok_obd == null)
            throw new GArgumentNullException("a_rok_obd");
         if (a_mesic == null)
            throw new GArgumentNullException("a_mesic");
         if (a_cfu == null)
            throw new GArgumentNullException("a_cfu");
         if (a_uus == null)
            throw new GArgumentNullException("a_uus");
         if (a_ixp_den == null)
            throw new GArgumentNullException("a_ixp_den");
         if (a_typ_phl == null)
            throw new GArgumentNullException("a_typ_phl");
         if (a_rok_phl == null)
            throw new GArgumentNullException("a_rok_phl");
         if (a_cis_spr == null)
            throw new GArgumentNullException("a_cis_spr");
         if (a_spis_graf == null)
            throw new GArgumentNullException("a_spis_graf");
         if (a_vyp_graf == null)
            throw new GArgumentNullException("a_vyp_graf");
         if (a_spis_pl == null)
            throw new GArgumentNullException("a_spis_pl");
         if (a_sslden_cj == null)
            throw new GArgumentNullException("a_sslden_cj");
         if (a_rok_cj == null)
            throw new GArgumentNullException("a_rok_cj");
         if (a_ssl_subrada_cj == null)
            throw new GArgumentNullException("a_ssl_subrada_cj");
         if (a_sslden_spz == null)
            throw new GArgumentNullException("a_sslden_spz");
         if (a_rok_spz == null)
            throw new GArgumentNullException("a_rok_spz");
         if (a_ssl_subrada_spz == null)
            throw new GArgumentNullException("a_ssl_subrada_spz");
         #endregion

         // Writes all 40 fields, so unlike the shorter overload it replaces any earlier
         // a_log_por_cislo and a_com_mode values.
         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oa_ikc.DbValue = a_ikc.DbValue;
         m_oa_lic.DbValue = a_lic.DbValue;
         m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
         m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
         m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
         m_oa_ixs_orj.DbValue = a_ixs_orj.DbValue;
         m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
         m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
         m_oa_faze.DbValue = a_faze.DbValue;
         m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
         m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
         m_oa_typ_ag_ext.DbValue = a_typ_ag_ext.DbValue;
         m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
         m_oa_sessid.DbValue = a_sessid.DbValue;
         m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
         m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
         m_oa_ixs_ext.DbValue = a_ixs_ext.DbValue;
         m_oa_ico.DbValue = a_ico.DbValue;
         m_oa_nks.DbValue = a_nks.DbValue;
         m_oa_ucs.DbValue = a_ucs.DbValue;
         m_oa_my_nks.DbValue = a_my_nks.DbValue;
         m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
         m_oa_mesic.DbValue = a_mesic.DbValue;
         m_oa_cfu.DbValue = a_cfu.DbValue;
         m_oa_uus.DbValue = a_uus.DbValue;
         m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
         m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
         m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
         m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
         m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
         m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
         m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
         m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
         m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
         m_oa_ssl_subrada_cj.DbValue = a_ssl_subrada_cj.DbValue;
         m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
         m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
         m_oa_ssl_subrada_spz.DbValue = a_ssl_subrada_spz.DbValue;
      }

      /// <summary>
      /// Execute the stored procedure.
      /// </summary>
      public void Execute()
      {
         // Each Execute runs the whole sequence of base-class calls: prepare with the procedure
         // name, define inputs, define outputs, run, check. Calling Execute again on the same
         // instance repeats it with the fields' current values.
         SpPrepare(OwnerName, PackageName, ProcedureName);
    
         // The inputs are read through the properties, so a_log_por_cislo and a_com_mode apply
         // their fallbacks at this point. The array follows the field declarations from
         // a_log_por_cislo to a_ssl_subrada_spz and is the order in which the 40 values are
         // passed, so an added parameter must keep the same relative position here as everywhere
         // else.
         SpDefineInParams(
         new IGDbType[] {
         a_log_por_cislo,
         a_com_mode,
         a_ikc,
         a_lic,
         a_ixs_ref,
         a_ixs_fun,
         a_ixs_zmp,
         a_ixs_orj,
         a_ixs_ins,
         a_ixs_su,
         a_faze,
         a_ixs_usr,
         a_typ_ag,
         a_typ_ag_ext,
         a_ixs_lpc,
         a_sessid,
         a_ixs_aus,
         a_params_ctx,
         a_ixs_ext,
         a_ico,
         a_nks,
         a_ucs,
         a_my_nks,
         a_rok_obd,
         a_mesic,
         a_cfu,
         a_uus,
         a_ixp_den,
         a_typ_phl,
         a_rok_phl,
         a_cis_spr,
         a_spis_graf,
         a_vyp_graf,
         a_spis_pl,
         a_sslden_cj,
         a_rok_cj,
         a_ssl_subrada_cj,
         a_sslden_spz,
         a_rok_spz,
         a_ssl_subrada_spz
         });

         // The five outputs are the base class's own error objects, the same ones the o_*
         // properties return, so reading o_gor_err after Execute reads the object given here.
         SpDefineOutParams(
         new IGDbType[] {
         o_gor_err,
         o_sql_err,
         o_isam_err,
         o_err_txt,
         o_lok_err
         });

         // SpExecute runs first and CheckSpResult second; if either throws, Execute stops there,
         // and the input fields keep their values for another attempt.
         SpExecute();
         CheckSpResult();
      }


   /// <summary>
   /// Marked obsolete: AutoLog, AutoEndTrans and LogPorCislo are ignored and the call goes straight
   /// to Execute, so a log number passed here never reaches a_log_por_cislo; set that property or
   /// use the longer SetInParams instead.
   /// </summary>
   [Obsolete]
   public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
   { Execute(); }
   }
}
