/*
 * Wraps one call of the stored procedure SPG_WFL_SPO_UDA under owner VAS, with six inputs
 * (including a date and a description built as GString(254)) and six outputs. Five outputs are
 * error holders kept in the base class; the sixth is an output date. Values are filled through the
 * properties or one of the two SetInParams overloads, and Execute hands them to the base class to
 * prepare, run and check the call. The property setters swap in the caller's object, while
 * SetInParams copies only DbValue into whatever holder each field currently holds.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
   [System.Security.SecurityCritical]
    public class gspg_wfl_spo_uda : GSpgLogicGinBase, GSPGenerator470
   {
      /// <summary>
      /// Inputs start as fresh holders tagged with SourceColumn names.
      /// </summary>
      private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
      private GInt16 m_oa_rok_spo_uda = new GInt16() { SourceColumn = "a_rok_spo_uda" };
      private GString m_oa_popis_spo_uda = new GString(254) { SourceColumn = "a_popis_spo_uda" };
      /// <summary>
      /// Output date holder, the only output not kept in the base class.
      /// </summary>
      private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };


      public gspg_wfl_spo_uda(GDatabase db) : base(db)
      {
         // Identifies the procedure this class calls; the package name is left empty.
         csOwnerName = "VAS";
         csPackageName = "";
         csProcedureName = "SPG_WFL_SPO_UDA";

      }

      public gspg_wfl_spo_uda() : this(null)
      {
      }
	  

      public GInt32 a_log_por_cislo
      {
         get
         {
            // Lazy default: an unset log number is taken from SessionInfo.LogPorCislo on first
            // read and stays in the field afterwards.
            if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

            return m_oa_log_por_cislo;
         }
         // Stores the passed object itself, so the property and the caller then share one
         // instance, and the holder built above is dropped.
         set { m_oa_log_por_cislo = value; }
      }

      public GInt16 a_com_mode
      {
         get
         {
            // An unset mode becomes 0 on first read, at the latest when Execute builds its input
            // array.
            if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;

            return m_oa_com_mode;
         }
         set { m_oa_com_mode = value; }
      }

      public GString a_ixp
      {
         get { return m_oa_ixp; }
         set { m_oa_ixp = value; }
      }

      public GDateTime a_dat_zmena
      {
         get { return m_oa_dat_zmena; }
         set { m_oa_dat_zmena = value; }
      }

      public GInt16 a_rok_spo_uda
      {
         get { return m_oa_rok_spo_uda; }
         set { m_oa_rok_spo_uda = value; }
      }

      public GString a_popis_spo_uda
      {
         get { return m_oa_popis_spo_uda; }
         set { m_oa_popis_spo_uda = value; }
      }

      public GInt32 o_gor_err
      {
         get { return GinErrCode; }
         // Replaces the base class's GinErrCode holder with the given object; the other error
         // setters do the same for their own holders.
         set { GinErrCode = value; }
      }

      public GInt32 o_sql_err
      {
         get { return GinSqlErr; }
         set { GinSqlErr = value; }
      }

      public GInt32 o_isam_err
      {
         get { return GinIsamErr; }
         set { GinIsamErr = value; }
      }

      public GString o_txt_err
      {
         get { return GinTxtErr; }
         set { GinTxtErr = value; }
      }

      public GString o_lok_err
      {
         get { return GinLokErr; }
         set { GinLokErr = value; }
      }

      public GDateTime o_dat_zmena
      {
         get { return m_oo_dat_zmena; }
         set { m_oo_dat_zmena = value; }
      }


      /// <summary>
      /// Shorter overload: a_log_por_cislo and a_com_mode keep any earlier value or fall back to
      /// their getter defaults during Execute.
      /// </summary>
      public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_rok_spo_uda, GString a_popis_spo_uda)
      {
        // Every argument is checked before anything is copied, so a null argument throws
        // GArgumentNullException with its name and changes no field.
        if (a_ixp == null)
          throw new GArgumentNullException("a_ixp");

        if (a_dat_zmena == null)
          throw new GArgumentNullException("a_dat_zmena");

        if (a_rok_spo_uda == null)
          throw new GArgumentNullException("a_rok_spo_uda");

        if (a_popis_spo_uda == null)
          throw new GArgumentNullException("a_popis_spo_uda");


        // Copies into whichever holder the field currently holds. That may be an object a caller
        // passed to a setter earlier, in which case that caller's object changes too.
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
        m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
      }

      public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_rok_spo_uda, GString a_popis_spo_uda)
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


        m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        m_oa_com_mode.DbValue = a_com_mode.DbValue;
        m_oa_ixp.DbValue = a_ixp.DbValue;
        m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
        m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
      }

      /// <summary>
      /// Builds both parameter arrays from the properties, so the defaults above apply, then runs
      /// the base-class steps in sequence.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_rok_spo_uda, a_popis_spo_uda });
         SpDefineOutParams(new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena });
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
