/*
 * Wraps one call of the stored procedure spg_wfl_spo_uda2 under owner vas. It takes the same six
 * inputs as the SPG_WFL_SPO_UDA wrapper plus a_rezim, and returns the same six outputs. Inputs are
 * filled through the properties or either SetInParams overload, and all of these copy only DbValue
 * into holders created once per instance. The call runs in one of two ways. Execute drives the
 * base class step by step and finishes with CheckSpResult. DbExecute passes an error location code
 * and both parameter lists to a single base-class DbExecute call.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
   [System.Security.SecurityCritical]
    public class gspg_wfl_spo_uda2 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// Holders are never replaced after construction, so each keeps its SourceColumn tag whatever
      /// values are copied in.
      /// </summary>
      private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
      private GInt16 m_oa_rok_spo_uda = new GInt16() { SourceColumn = "a_rok_spo_uda" };
      private GString m_oa_popis_spo_uda = new GString(254) { SourceColumn = "a_popis_spo_uda" };
      /// <summary>
      /// Input added in this wrapper; it comes last in both input lists and in both SetInParams
      /// overloads.
      /// </summary>
      private GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
      /// <summary>
      /// Output date holder, the only output not stored in the base class.
      /// </summary>
      private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };


      public gspg_wfl_spo_uda2(GDatabase db) : base(db)
      {
         // Identifies the procedure, written in lowercase here; the package name is left empty.
         csOwnerName = "vas";
         csPackageName = "";
         csProcedureName = "spg_wfl_spo_uda2";

         // Tags the base-class error holders, reached through the o_ properties, with their
         // property names as SourceColumn.
         o_gor_err.SourceColumn = "o_gor_err";
         o_sql_err.SourceColumn = "o_sql_err";
         o_isam_err.SourceColumn = "o_isam_err";
         o_txt_err.SourceColumn = "o_txt_err";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      public gspg_wfl_spo_uda2() : this(null)
      {
      }
	  

      public GInt32 a_log_por_cislo
      {
         get
         {
            // Lazy default: an unset log number is filled from SessionInfo.LogPorCislo on first
            // read and stays in the field for later calls.
            if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

            return m_oa_log_por_cislo;
         }
         set { m_oa_log_por_cislo.DbValue = value.DbValue; }
      }

      public GInt16 a_com_mode
      {
         get
         {
            // An unset mode becomes 0 the first time it is read, which Execute and DbExecute both
            // do.
            if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;

            return m_oa_com_mode;
         }
         set { m_oa_com_mode.DbValue = value.DbValue; }
      }

      public GString a_ixp
      {
         get { return m_oa_ixp; }
         set { m_oa_ixp.DbValue = value.DbValue; }
      }

      public GDateTime a_dat_zmena
      {
         get { return m_oa_dat_zmena; }
         set { m_oa_dat_zmena.DbValue = value.DbValue; }
      }

      public GInt16 a_rok_spo_uda
      {
         get { return m_oa_rok_spo_uda; }
         set { m_oa_rok_spo_uda.DbValue = value.DbValue; }
      }

      public GString a_popis_spo_uda
      {
         get { return m_oa_popis_spo_uda; }
         set { m_oa_popis_spo_uda.DbValue = value.DbValue; }
      }

      public GInt16 a_rezim
      {
         get { return m_oa_rezim; }
         set { m_oa_rezim.DbValue = value.DbValue; }
      }

      public GInt32 o_gor_err
      {
         // The error properties return the base class's Gin holders, and the setters copy into
         // them instead of replacing them.
         get { return GinErrCode; }
         set { GinErrCode.DbValue = value.DbValue; }
      }

      public GInt32 o_sql_err
      {
         get { return GinSqlErr; }
         set { GinSqlErr.DbValue = value.DbValue; }
      }

      public GInt32 o_isam_err
      {
         get { return GinIsamErr; }
         set { GinIsamErr.DbValue = value.DbValue; }
      }

      public GString o_txt_err
      {
         get { return GinTxtErr; }
         set { GinTxtErr.DbValue = value.DbValue; }
      }

      public GString o_lok_err
      {
         get { return GinLokErr; }
         set { GinLokErr.DbValue = value.DbValue; }
      }

      public GDateTime o_dat_zmena
      {
         get { return m_oo_dat_zmena; }
         set { m_oo_dat_zmena.DbValue = value.DbValue; }
      }


      /// <summary>
      /// Shorter overload: sets five inputs including a_rezim, leaving a_log_por_cislo and
      /// a_com_mode to earlier values or their getter defaults.
      /// </summary>
      public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_rok_spo_uda, GString a_popis_spo_uda, GInt16 a_rezim)
      {
        // All null checks run before any copy. A null a_rezim, for example, throws
        // GArgumentNullException naming it and leaves all five fields unchanged.
        if (a_ixp == null)
          throw new GArgumentNullException("a_ixp");

        if (a_dat_zmena == null)
          throw new GArgumentNullException("a_dat_zmena");

        if (a_rok_spo_uda == null)
          throw new GArgumentNullException("a_rok_spo_uda");

        if (a_popis_spo_uda == null)
          throw new GArgumentNullException("a_popis_spo_uda");

        if (a_rezim == null)
          throw new GArgumentNullException("a_rezim");


        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
        m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
        m_oa_rezim.DbValue = a_rezim.DbValue;
      }

      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_rok_spo_uda, GString a_popis_spo_uda, GInt16 a_rezim)
      {
        if (a_log_por_cislo == null)
          throw new GArgumentNullException("a_log_por_cislo");

        if (a_com_mode == null)
          throw new GArgumentNullException("a_com_mode");

        if (a_ixp == null)
          throw new GArgumentNullException("a_ixp");

        if (a_dat_zmena == null)
          throw new GArgumentNullException("a_dat_zmena");

        if (a_rok_spo_uda == null)
          throw new GArgumentNullException("a_rok_spo_uda");

        if (a_popis_spo_uda == null)
          throw new GArgumentNullException("a_popis_spo_uda");

        if (a_rezim == null)
          throw new GArgumentNullException("a_rezim");


        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
        m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
        m_oa_rezim.DbValue = a_rezim.DbValue;
      }

      /// <summary>
      /// Reads the inputs through their properties, so the defaults apply. The output holders given
      /// to SpDefineOutParams are the ones the o_ properties return afterwards.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_rok_spo_uda, a_popis_spo_uda, a_rezim });
         SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
         SpExecute();
         CheckSpResult();
      }

      /// <summary>
      /// One base call takes a_error_location_code plus the same input and output lists as Execute.
      /// If a parameter is added or moved, this list and the one in Execute both have to change.
      /// </summary>
      public void DbExecute(int a_error_location_code)
      {
           base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo,a_com_mode,a_ixp,a_dat_zmena,a_rok_spo_uda,a_popis_spo_uda,a_rezim }, new IGDbType[] { o_gor_err,o_sql_err,o_isam_err,o_txt_err,o_lok_err,o_dat_zmena });
      }


      /// <summary>
      /// The three arguments are ignored; the call behaves exactly like Execute.
      /// </summary>
      [Obsolete]
      public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, int LogPorCislo)
      {
          this.Execute();
      }
      
   }

}
