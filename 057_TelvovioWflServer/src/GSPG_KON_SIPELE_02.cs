/*
 * Wraps one call to the database procedure SPG_KON_SIPELE_02 owned by VAS. Inputs are held in
 * typed fields that are filled through SetInParams or the properties. Execute hands those inputs
 * and the output holders to the base class, runs the call and checks the result. Callers set the
 * inputs first, call Execute, then read the v_ properties.
 */
using System;
using Telvovio.General;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
   [SecurityCritical()]
   public class gspg_kon_sipele_02 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// Each field carries its procedure parameter name in SourceColumn. The a_ fields are inputs
      /// and the v_ fields are outputs, matching the two lists in Execute.
      /// </summary>
      private GInt32    m_oa_log_por_cislo   = new GInt32()    {SourceColumn = "a_log_por_cislo"};
      private GInt16    m_oa_com_mode        = new GInt16()    {SourceColumn = "a_com_mode"};
      private GString   m_oa_ixp             = new GString(12) {SourceColumn = "a_ixp"};
      private GInt16    m_oa_rezim           = new GInt16()    {SourceColumn = "a_rezim"};
      private GInt16    m_oa_mod             = new GInt16()    {SourceColumn = "a_mod"};
      private GInt16    m_oa_rezim_spz       = new GInt16()    {SourceColumn = "a_rezim_spz"};
      private GInt16    m_ov_dopadlo         = new GInt16()    {SourceColumn = "v_dopadlo"};
      private GInt32    m_ov_out_pocet_chyb  = new GInt32()    {SourceColumn = "v_out_pocet_chyb"};
      private GInt16    m_ov_ret_stav_k_f    = new GInt16()    {SourceColumn = "v_ret_stav_k_f"};
      private GString   m_ov_return_txt      = new GString(254) {SourceColumn = "v_return_txt"};

      /// <summary>The GINis generated constructor (db).
      ///</summary>
      /// <param name="db">database access</param>
      public gspg_kon_sipele_02(GDatabase db)
         : base(db)
      {
         
    		// Stores owner VAS, an empty package name and the procedure name in base-class fields
    		// before any call is prepared.
    		csOwnerName = "VAS";
    		csPackageName = "";
    		csProcedureName = "SPG_KON_SIPELE_02";
      }

      /// <summary>The GINis generated constructor ().
      ///</summary>
      public gspg_kon_sipele_02()
         : this(null)
      {
      }

      public GInt32    a_log_por_cislo
      {
         get {
            // When nothing was set, the current session number is copied into the field. Because
            // it is copied in, the default sticks: a later Execute on the same instance reuses it
            // even if the session value has changed.
            if (m_oa_log_por_cislo.IsNull) 
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            return m_oa_log_por_cislo;
         }
         set { m_oa_log_por_cislo = value; }
      }
      public GInt16    a_com_mode
      {
         get {
            // An unset mode becomes 0 on first read, for example when only the four-argument
            // SetInParams was used. Like the session default, the 0 then stays in the field.
            if (m_oa_com_mode.IsNull) 
               m_oa_com_mode.DbValue = 0;
            return m_oa_com_mode;
         }
         set { m_oa_com_mode = value; }
      }
      public GString   a_ixp
      {
         get {return m_oa_ixp;}
         set { m_oa_ixp = value;}
      }
      public GInt16    a_rezim
      {
         get {return m_oa_rezim;}
         set { m_oa_rezim = value;}
      }
      public GInt16    a_mod
      {
         get {return m_oa_mod;}
         set { m_oa_mod = value;}
      }
      public GInt16    a_rezim_spz
      {
         get {return m_oa_rezim_spz;}
         set { m_oa_rezim_spz = value;}
      }
      /// <summary>
      /// The five error properties read and write base-class members instead of fields here, so the
      /// values live in the base class and are only exposed through these names.
      /// </summary>
      public GInt32    v_err_code
      {
         get {return GinErrCode;}
         set { GinErrCode = value;}
      }
      public GInt32    v_sql_err
      {
         get {return GinSqlErr;}
         set { GinSqlErr = value;}
      }
      public GInt32    v_isam_err
      {
         get {return GinIsamErr;}
         set { GinIsamErr = value;}
      }
      public GString   v_err_txt
      {
         get {return GinTxtErr;}
         set { GinTxtErr = value;}
      }
      public GString   o_lok_err
      {
         get {return GinLokErr;}
         set { GinLokErr = value;}
      }
      public GInt16    v_dopadlo
      {
         get {return m_ov_dopadlo;}
         set { m_ov_dopadlo = value;}
      }
      public GInt32    v_out_pocet_chyb
      {
         get {return m_ov_out_pocet_chyb;}
         set { m_ov_out_pocet_chyb = value;}
      }
      public GInt16    v_ret_stav_k_f
      {
         get {return m_ov_ret_stav_k_f;}
         set { m_ov_ret_stav_k_f = value;}
      }
      public GString   v_return_txt
      {
         get {return m_ov_return_txt;}
         set { m_ov_return_txt = value;}
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GString a_ixp,
         GInt16 a_rezim,
         GInt16 a_mod,
         GInt16 a_rezim_spz)
      {
         // Only the wrapper objects are checked, so an argument that holds a database null passes
         // and its value is copied as is.
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_rezim == null)
            throw new GArgumentNullException("a_rezim");
         if (a_mod == null)
            throw new GArgumentNullException("a_mod");
         if (a_rezim_spz == null)
            throw new GArgumentNullException("a_rezim_spz");

         // Values are copied into the existing field objects, so their SourceColumn stays in
         // place. This overload does not touch a_log_por_cislo or a_com_mode, which then fall back
         // to their getter defaults if still null.
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_rezim.DbValue = a_rezim.DbValue;
         m_oa_mod.DbValue = a_mod.DbValue;
         m_oa_rezim_spz.DbValue = a_rezim_spz.DbValue;
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GInt32 a_log_por_cislo,
         GInt16 a_com_mode,
         GString a_ixp,
         GInt16 a_rezim,
         GInt16 a_mod,
         GInt16 a_rezim_spz)
      {
         if (a_log_por_cislo == null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == null)
            throw new GArgumentNullException("a_com_mode");
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_rezim == null)
            throw new GArgumentNullException("a_rezim");
         if (a_mod == null)
            throw new GArgumentNullException("a_mod");
         if (a_rezim_spz == null)
            throw new GArgumentNullException("a_rezim_spz");

         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_rezim.DbValue = a_rezim.DbValue;
         m_oa_mod.DbValue = a_mod.DbValue;
         m_oa_rezim_spz.DbValue = a_rezim_spz.DbValue;
      }

      /// <summary>Execute SPG_KON_SIPELE_02
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);

         // Inputs are read through the properties, not the fields, so the two defaults are applied
         // here. A new input must be added here, to the fields and to both SetInParams overloads.
         SpDefineInParams(
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_rezim,
            a_mod,
            a_rezim_spz);

         // Error holders come first, then the four output fields. After Execute, the results are
         // read through these same properties.
         SpDefineOutParams(
            v_err_code,
            v_sql_err,
            v_isam_err,
            v_err_txt,
            o_lok_err,
            v_dopadlo,
            v_out_pocet_chyb,
            v_ret_stav_k_f,
            v_return_txt);

         SpExecute();

         // Runs after SpExecute so it deals with the outcome of this call.
         CheckSpResult();

      }

      /// <summary>
      /// Gin wraper procedure for execute. (Obsolete use Execute)
      /// </summary>
      [Obsolete()]
      public void ExecuteGin(
         bool AutoLog,
         bool AutoEndTrans,
         int LogPorCislo)
      {
        // The three arguments are ignored; this behaves exactly like Execute.
        Execute();
      }
   }
}
