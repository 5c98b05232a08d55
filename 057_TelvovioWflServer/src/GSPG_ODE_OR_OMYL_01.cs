/*
 * Wraps one call to the VAS procedure SPG_ODE_OR_OMYL_01, which takes three caller-supplied inputs
 * and returns one date-time value beside the shared error fields. SetInParams or the property
 * setters fill the inputs before Execute runs. Execute prepares the call, passes inputs and
 * outputs in fixed order, executes and checks the result. v_dat_zmena is then read back.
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
   public class gspg_ode_or_omyl_01 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// SourceColumn on each field names its procedure parameter. Fields starting m_oa_ are
      /// inputs, and m_ov_dat_zmena is the only output of its own.
      /// </summary>
      private GInt32     m_oa_log_por_cislo = new GInt32()     { SourceColumn = "a_log_por_cislo" };
      private GInt16     m_oa_com_mode      = new GInt16()     { SourceColumn = "a_com_mode" };
      private GString    m_oa_ixp           = new GString(12)  { SourceColumn = "a_ixp" };
      private GString    m_oa_duvod         = new GString(254) { SourceColumn = "a_duvod" };
      private GDateTime  m_oa_dat_zmena     = new GDateTime()  { SourceColumn = "a_dat_zmena" };
      private GDateTime  m_ov_dat_zmena     = new GDateTime()  { SourceColumn = "v_dat_zmena" };

      /// <summary>The GINis generated constructor (db).
      ///</summary>
      /// <param name="db">database access</param>
      public gspg_ode_or_omyl_01(GDatabase db)
         : base(db)
      {
         
    		// Owner, empty package and procedure name are stored for the base class; the
    		// parameterless constructor reaches this code with a null database.
    		csOwnerName = "VAS";
    		csPackageName = "";
    		csProcedureName = "SPG_ODE_OR_OMYL_01";
      }

      /// <summary>The GINis generated constructor ().
      ///</summary>
      public gspg_ode_or_omyl_01()
         : this(null)
      {
      }

      public GInt32     a_log_por_cislo
      {
         get {
            // An unset log number is taken from SessionInfo and written into the field, so it is
            // kept for later calls on this instance.
            if (m_oa_log_por_cislo.IsNull) 
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            return m_oa_log_por_cislo;
         }
         set { m_oa_log_por_cislo = value; }
      }
      public GInt16     a_com_mode
      {
         get {
            // A null mode is replaced by 0 the first time Execute reads it.
            if (m_oa_com_mode.IsNull) 
               m_oa_com_mode.DbValue = 0;
            return m_oa_com_mode;
         }
         set { m_oa_com_mode = value; }
      }
      public GString    a_ixp
      {
         get {return m_oa_ixp;}
         set { m_oa_ixp = value;}
      }
      public GString    a_duvod
      {
         get {return m_oa_duvod;}
         set { m_oa_duvod = value;}
      }
      public GDateTime  a_dat_zmena
      {
         get {return m_oa_dat_zmena;}
         set { m_oa_dat_zmena = value;}
      }
      /// <summary>
      /// These properties forward to the base-class error members, which appear first in the output
      /// list of Execute.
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
      public GDateTime  v_dat_zmena
      {
         get {return m_ov_dat_zmena;}
         set { m_ov_dat_zmena = value;}
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GString a_ixp,
         GString a_duvod,
         GDateTime a_dat_zmena)
      {
         // Each argument object must exist; a wrapper holding a database null is still accepted.
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_duvod == null)
            throw new GArgumentNullException("a_duvod");
         if (a_dat_zmena == null)
            throw new GArgumentNullException("a_dat_zmena");

         // Copies values instead of swapping objects. If a setter earlier replaced a field with a
         // caller's object, this writes into that object.
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_duvod.DbValue = a_duvod.DbValue;
         m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GInt32 a_log_por_cislo,
         GInt16 a_com_mode,
         GString a_ixp,
         GString a_duvod,
         GDateTime a_dat_zmena)
      {
         if (a_log_por_cislo == null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == null)
            throw new GArgumentNullException("a_com_mode");
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_duvod == null)
            throw new GArgumentNullException("a_duvod");
         if (a_dat_zmena == null)
            throw new GArgumentNullException("a_dat_zmena");

         // With this overload, the log number and mode given here take the place of the session
         // and zero defaults.
         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_duvod.DbValue = a_duvod.DbValue;
         m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
      }

      /// <summary>Execute SPG_ODE_OR_OMYL_01
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);

         // Reading through the properties applies the two defaults just before the values are
         // handed over.
         SpDefineInParams(
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_duvod,
            a_dat_zmena);

         // v_dat_zmena follows the five error holders and can be read once Execute returns.
         SpDefineOutParams(
            v_err_code,
            v_sql_err,
            v_isam_err,
            v_err_txt,
            o_lok_err,
            v_dat_zmena);

         SpExecute();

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
        // AutoLog, AutoEndTrans and LogPorCislo have no effect; only Execute runs.
        Execute();
      }
   }
}
