/*
 * Wraps one call to the VAS procedure SPG_PID_DATVS_01. The call takes two string inputs, a
 * date-time and a date, and returns a date-time in o_dat_zmena. Error values are exposed under o_
 * names here but still live in the base-class members. Inputs are set first, Execute prepares,
 * binds, runs and checks the call, and the outputs are read afterwards.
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
   public class gspg_pid_datvs_01 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// SourceColumn gives each field its procedure parameter name. a_dat_od is a GDate while both
      /// change stamps are GDateTime, so the two kinds are not interchangeable in SetInParams.
      /// </summary>
      private GInt32    m_oa_log_por_cislo = new GInt32()    { SourceColumn = "a_log_por_cislo" };
      private GInt16    m_oa_com_mode      = new GInt16()    { SourceColumn = "a_com_mode" };
      private GString   m_oa_ixp           = new GString(12) { SourceColumn = "a_ixp" };
      private GString   m_oa_ixp_spis      = new GString(12) { SourceColumn = "a_ixp_spis" };
      private GDateTime m_oa_dat_zmena     = new GDateTime() { SourceColumn = "a_dat_zmena" };
      private GDate     m_oa_dat_od        = new GDate()     { SourceColumn = "a_dat_od" };
      private GDateTime m_oo_dat_zmena     = new GDateTime() { SourceColumn = "o_dat_zmena" };

      /// <summary>The GINis generated constructor (db).
      ///</summary>
      /// <param name="db">database access</param>
      public gspg_pid_datvs_01(GDatabase db)
         : base(db)
      {
         
    		// Stores owner VAS, an empty package name and the procedure name for the base class to
    		// use.
    		csOwnerName = "VAS";
    		csPackageName = "";
    		csProcedureName = "SPG_PID_DATVS_01";
      }

      /// <summary>The GINis generated constructor ().
      ///</summary>
      public gspg_pid_datvs_01()
         : this(null)
      {
      }

      public GInt32    a_log_por_cislo
      {
         get {
            // If still null, the log number is filled from SessionInfo on first read and stays in
            // the field for further calls on this instance.
            if (m_oa_log_por_cislo.IsNull) 
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            return m_oa_log_por_cislo;
         }
         set { m_oa_log_por_cislo = value; }
      }
      public GInt16    a_com_mode
      {
         get {
            // Mode defaults to 0 when unset, for example after the four-argument SetInParams.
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
      public GString   a_ixp_spis
      {
         get {return m_oa_ixp_spis;}
         set { m_oa_ixp_spis = value;}
      }
      public GDateTime a_dat_zmena
      {
         get {return m_oa_dat_zmena;}
         set { m_oa_dat_zmena = value;}
      }
      public GDate     a_dat_od
      {
         get {return m_oa_dat_od;}
         set { m_oa_dat_od = value;}
      }
      /// <summary>
      /// The o_ error properties map onto the same base-class members that other wrappers expose as
      /// v_ names: GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
      /// </summary>
      public GInt32    o_gor_err
      {
         get {return GinErrCode;}
         set { GinErrCode = value;}
      }
      public GInt32    o_sql_err
      {
         get {return GinSqlErr;}
         set { GinSqlErr = value;}
      }
      public GInt32    o_isam_err
      {
         get {return GinIsamErr;}
         set { GinIsamErr = value;}
      }
      public GString   o_txt_err
      {
         get {return GinTxtErr;}
         set { GinTxtErr = value;}
      }
      public GString   o_lok_err
      {
         get {return GinLokErr;}
         set { GinLokErr = value;}
      }
      public GDateTime o_dat_zmena
      {
         get {return m_oo_dat_zmena;}
         set { m_oo_dat_zmena = value;}
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GString a_ixp,
         GString a_ixp_spis,
         GDateTime a_dat_zmena,
         GDate a_dat_od)
      {
         // Null checks cover only the wrapper objects. For example, a non-null a_dat_od holding a
         // database null passes and is copied unchanged.
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_ixp_spis == null)
            throw new GArgumentNullException("a_ixp_spis");
         if (a_dat_zmena == null)
            throw new GArgumentNullException("a_dat_zmena");
         if (a_dat_od == null)
            throw new GArgumentNullException("a_dat_od");

         // Copies into the current field objects, keeping their SourceColumn. The log number and
         // mode are left for their getters to default.
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
         m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
         m_oa_dat_od.DbValue = a_dat_od.DbValue;
      }

      /// <summary> Procedure SetInParams
      ///</summary>
      public void SetInParams(
         GInt32 a_log_por_cislo,
         GInt16 a_com_mode,
         GString a_ixp,
         GString a_ixp_spis,
         GDateTime a_dat_zmena,
         GDate a_dat_od)
      {
         // The six-argument form also requires log number and mode, so neither default applies
         // unless the copied value is itself null.
         if (a_log_por_cislo == null)
            throw new GArgumentNullException("a_log_por_cislo");
         if (a_com_mode == null)
            throw new GArgumentNullException("a_com_mode");
         if (a_ixp == null)
            throw new GArgumentNullException("a_ixp");
         if (a_ixp_spis == null)
            throw new GArgumentNullException("a_ixp_spis");
         if (a_dat_zmena == null)
            throw new GArgumentNullException("a_dat_zmena");
         if (a_dat_od == null)
            throw new GArgumentNullException("a_dat_od");

         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = a_com_mode.DbValue;
         m_oa_ixp.DbValue = a_ixp.DbValue;
         m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
         m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
         m_oa_dat_od.DbValue = a_dat_od.DbValue;
      }

      /// <summary>Execute SPG_PID_DATVS_01
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);

         // The getters run here, so defaults are settled at this point. New inputs need a field, a
         // property, both overloads and an entry in this list.
         SpDefineInParams(
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_ixp_spis,
            a_dat_zmena,
            a_dat_od);

         // Five error holders precede o_dat_zmena; the result is read through o_dat_zmena after
         // the call.
         SpDefineOutParams(
            o_gor_err,
            o_sql_err,
            o_isam_err,
            o_txt_err,
            o_lok_err,
            o_dat_zmena);

         SpExecute();

         // Called only after SpExecute, so it deals with this call's outcome.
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
        // Its three arguments are unused; it simply runs Execute.
        Execute();
      }
   }
}
