/*
 * Wraps one call of the stored procedure SPG_WFL_SPD_ADD3 under owner VAS. Callers fill the seven
 * inputs through the properties or one of the two SetInParams overloads, then call Execute.
 * Execute hands every input holder and six output holders to the base class, which prepares the
 * call, runs it and checks the result. Five of the outputs are the base class's shared Gin error
 * holders, reached through the v_ and o_ properties. The sixth, v_ixs_spd, has its own field, so
 * callers read results through these same properties.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
   [System.Security.SecurityCritical]
    public class gspg_wfl_spd_add3 : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// Input holders are created once per instance and never replaced. Every setter and both
      /// SetInParams overloads copy only DbValue into them, so each holder keeps its SourceColumn
      /// tag.
      /// </summary>
      private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      private GString m_oa_ixs_ssa = new GString(12) { SourceColumn = "a_ixs_ssa" };
      private GInt16 m_oa_s_odes_epk = new GInt16() { SourceColumn = "a_s_odes_epk" };
      private GString m_oa_ixp_prim = new GString(12) { SourceColumn = "a_ixp_prim" };
      private GString m_oa_ixb_elp = new GString(12) { SourceColumn = "a_ixb_elp" };
      /// <summary>
      /// Holder for the v_ixs_spd output, the only output not stored in the base class.
      /// </summary>
      private GString m_ov_ixs_spd = new GString(12) { SourceColumn = "v_ixs_spd" };


      public gspg_wfl_spd_add3(GDatabase db) : base(db)
      {
         // Identifies the procedure this class calls; the package name is left empty.
         csOwnerName = "VAS";
         csPackageName = "";
         csProcedureName = "SPG_WFL_SPD_ADD3";

         // Tags the base-class error holders, reached through the properties below, with their
         // property names as SourceColumn.
         v_err_code.SourceColumn = "v_err_code";
         v_sql_err.SourceColumn = "v_sql_err";
         v_isam_err.SourceColumn = "v_isam_err";
         v_err_txt.SourceColumn = "v_err_txt";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      /// <summary>
      /// Passes null as the database to the other constructor.
      /// </summary>
      public gspg_wfl_spd_add3() : this(null)
      {
      }
	  

      public GInt32 a_log_por_cislo
      {
         get
         {
            // Lazy default: an unset log number is filled from SessionInfo.LogPorCislo on first
            // read. Because the value is written into the field, it sticks for later reads and
            // later calls to Execute.
            if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

            return m_oa_log_por_cislo;
         }
         set { m_oa_log_por_cislo.DbValue = value.DbValue; }
      }

      public GInt16 a_com_mode
      {
         get
         {
            // An unset mode becomes 0 the first time it is read. At the latest, that read happens
            // when Execute builds its input array.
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

      public GString a_ixs_ssa
      {
         get { return m_oa_ixs_ssa; }
         set { m_oa_ixs_ssa.DbValue = value.DbValue; }
      }

      public GInt16 a_s_odes_epk
      {
         get { return m_oa_s_odes_epk; }
         set { m_oa_s_odes_epk.DbValue = value.DbValue; }
      }

      public GString a_ixp_prim
      {
         get { return m_oa_ixp_prim; }
         set { m_oa_ixp_prim.DbValue = value.DbValue; }
      }

      public GString a_ixb_elp
      {
         get { return m_oa_ixb_elp; }
         set { m_oa_ixb_elp.DbValue = value.DbValue; }
      }

      public GInt32 v_err_code
      {
         // These getters return the base class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
         // GinLokErr holders, and the setters copy into them rather than replacing them.
         get { return GinErrCode; }
         set { GinErrCode.DbValue = value.DbValue; }
      }

      public GInt32 v_sql_err
      {
         get { return GinSqlErr; }
         set { GinSqlErr.DbValue = value.DbValue; }
      }

      public GInt32 v_isam_err
      {
         get { return GinIsamErr; }
         set { GinIsamErr.DbValue = value.DbValue; }
      }

      public GString v_err_txt
      {
         get { return GinTxtErr; }
         set { GinTxtErr.DbValue = value.DbValue; }
      }

      public GString o_lok_err
      {
         get { return GinLokErr; }
         set { GinLokErr.DbValue = value.DbValue; }
      }

      public GString v_ixs_spd
      {
         get { return m_ov_ixs_spd; }
         set { m_ov_ixs_spd.DbValue = value.DbValue; }
      }


      /// <summary>
      /// Shorter overload: sets the five inputs other than a_log_por_cislo and a_com_mode. Those
      /// two keep any earlier value or fall back to their getter defaults during Execute.
      /// </summary>
      public void SetInParams(GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim, GString a_ixb_elp)
      {
        // All null checks run before any copy. A null a_ixb_elp, for example, throws
        // GArgumentNullException naming it and leaves every field as it was. If several arguments
        // are null, the first one checked is reported.
        if (a_ixp == null)
          throw new GArgumentNullException("a_ixp");

        if (a_ixs_ssa == null)
          throw new GArgumentNullException("a_ixs_ssa");

        if (a_s_odes_epk == null)
          throw new GArgumentNullException("a_s_odes_epk");

        if (a_ixp_prim == null)
          throw new GArgumentNullException("a_ixp_prim");

        if (a_ixb_elp == null)
          throw new GArgumentNullException("a_ixb_elp");


        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
        m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
        m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
        m_oa_ixb_elp.DbValue = a_ixb_elp.DbValue;
      }

      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim, GString a_ixb_elp)
      {
        if (a_log_por_cislo == null)
          throw new GArgumentNullException("a_log_por_cislo");

        if (a_com_mode == null)
          throw new GArgumentNullException("a_com_mode");

        if (a_ixp == null)
          throw new GArgumentNullException("a_ixp");

        if (a_ixs_ssa == null)
          throw new GArgumentNullException("a_ixs_ssa");

        if (a_s_odes_epk == null)
          throw new GArgumentNullException("a_s_odes_epk");

        if (a_ixp_prim == null)
          throw new GArgumentNullException("a_ixp_prim");

        if (a_ixb_elp == null)
          throw new GArgumentNullException("a_ixb_elp");


        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
        m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
        m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
        m_oa_ixb_elp.DbValue = a_ixb_elp.DbValue;
      }

      /// <summary>
      /// Reads every input through its property, so the getter defaults apply here. The output
      /// objects passed to SpDefineOutParams are the same ones the properties return afterwards.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixs_ssa, a_s_odes_epk, a_ixp_prim, a_ixb_elp });
         SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixs_spd });
         SpExecute();
         CheckSpResult();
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
