/*
 * Calls one database stored procedure. The object holds ten input values and five error outputs,
 * and Execute sends them to the procedure named in the constructor. A caller fills the inputs
 * through the properties or one of the two SetInParams overloads, then calls Execute or DbExecute;
 * both read the input properties in the same fixed order. Two inputs get defaults when they are
 * read while still null: the log number comes from SessionInfo and the mode becomes 0. The outputs
 * are not stored in this class but in the error fields of GSpgLogicGinBase.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
   /// <summary>
   /// Vyrizeni e-podani klientem podle skutecnosti do e-schranky a IXS (gspg_wfl_epk_vyr3)
   /// </summary>
   [System.Security.SecurityCritical]  // auto-generated
   public class gspg_wfl_epk_vyr3 : GSpgLogicGinBase, GSPGenerator470 
   {
      /// <summary>
      /// Each input is one wrapper object created with the instance and kept for its lifetime.
      /// Setters copy DbValue into it, so the SourceColumn set here is never replaced.
      /// </summary>
      private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      private GInt32 m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
      private GString m_oa_ixs_fun_vyriz = new GString(12) { SourceColumn = "a_ixs_fun_vyriz" };
      private GInt16 m_oa_zpus_vyriz = new GInt16() { SourceColumn = "a_zpus_vyriz" };
      private GString m_oa_vyrizeni_txt = new GString(1000) { SourceColumn = "a_vyrizeni_txt" };
      private GDateTime m_oa_dat_vyrizeni = new GDateTime() { SourceColumn = "a_dat_vyrizeni" };
      private GInt16 m_oa_typ_pozad_pod_v = new GInt16() { SourceColumn = "a_typ_pozad_pod_v" };
      private GString m_oa_ixb_vyriz_epk = new GString(12) { SourceColumn = "a_ixb_vyriz_epk" };

      /// <summary>
      /// constructor for eA
      /// </summary>
      public gspg_wfl_epk_vyr3(GDatabase db) : base(db)
      {
         // The owner and procedure name are fixed here, and the package name is empty. The calls
         // below use them only through the base class's OwnerName, PackageName and ProcedureName.
         csOwnerName = "vas";
         csPackageName = "";
         csProcedureName = "spg_wfl_epk_vyr3";
         // The output getters return the base class's own error objects, so these lines set
         // SourceColumn on those objects rather than on fields of this class.
         o_err_code.SourceColumn = "o_err_code";
         o_sql_err.SourceColumn = "o_sql_err";
         o_isam_err.SourceColumn = "o_isam_err";
         o_err_txt.SourceColumn = "o_err_txt";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      /// <summary>
      /// default constructor
      /// </summary>
      public gspg_wfl_epk_vyr3() :this(null)
      {
      }

      /// <summary>
      /// Reading this while it is still null copies the session's LogPorCislo into the field, so
      /// the first read fixes the value. A later read on the same object keeps that number even if
      /// the session changes, until a setter or the ten-argument SetInParams overwrites it.
      /// </summary>
      public GInt32 a_log_por_cislo
      {
         get
         {
            if (m_oa_log_por_cislo.IsNull)
            {
               m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }
            return (m_oa_log_por_cislo);
         }
         set
         {
            m_oa_log_por_cislo.DbValue = value.DbValue;
         }
      }

      /// <summary>
      /// A null mode becomes 0 on first read, so a caller that never sets it sends 0 once Execute
      /// reads the property.
      /// </summary>
      public GInt16 a_com_mode
      {
         get
         {
            if (m_oa_com_mode.IsNull)
            {
               m_oa_com_mode.DbValue = (short)(0);
            }
            return (m_oa_com_mode);
         }
         set
         {
            m_oa_com_mode.DbValue = value.DbValue;
         }
      }

      /// <summary>
      /// This and the inputs below have no default: if never set, they are passed exactly as they
      /// are, possibly null, when Execute reads them.
      /// </summary>
      public GString a_ixp
      {
         get
         {
            return (m_oa_ixp);
         }
         set
         {
            m_oa_ixp.DbValue = value.DbValue;
         }
      }

      public GInt32 a_ser_cislo
      {
         get
         {
            return (m_oa_ser_cislo);
         }
         set
         {
            m_oa_ser_cislo.DbValue = value.DbValue;
         }
      }

      public GString a_ixs_fun_vyriz
      {
         get
         {
            return (m_oa_ixs_fun_vyriz);
         }
         set
         {
            m_oa_ixs_fun_vyriz.DbValue = value.DbValue;
         }
      }

      public GInt16 a_zpus_vyriz
      {
         get
         {
            return (m_oa_zpus_vyriz);
         }
         set
         {
            m_oa_zpus_vyriz.DbValue = value.DbValue;
         }
      }

      public GString a_vyrizeni_txt
      {
         get
         {
            return (m_oa_vyrizeni_txt);
         }
         set
         {
            m_oa_vyrizeni_txt.DbValue = value.DbValue;
         }
      }

      public GDateTime a_dat_vyrizeni
      {
         get
         {
            return (m_oa_dat_vyrizeni);
         }
         set
         {
            m_oa_dat_vyrizeni.DbValue = value.DbValue;
         }
      }

      public GInt16 a_typ_pozad_pod_v
      {
         get
         {
            return (m_oa_typ_pozad_pod_v);
         }
         set
         {
            m_oa_typ_pozad_pod_v.DbValue = value.DbValue;
         }
      }

      public GString a_ixb_vyriz_epk
      {
         get
         {
            return (m_oa_ixb_vyriz_epk);
         }
         set
         {
            m_oa_ixb_vyriz_epk.DbValue = value.DbValue;
         }
      }



      /// <summary>
      /// The five outputs map onto the base class's error fields. Any value written there, through
      /// this setter or by the base class, shows through the getter, because the getter hands out
      /// that same object.
      /// </summary>
      public GInt32 o_err_code
      {
         get
         {
            return (GinErrCode);
         }
         set
         {
            this.GinErrCode.DbValue = value.DbValue;
         }
      }

      public GInt32 o_sql_err
      {
         get
         {
            return (GinSqlErr);
         }
         set
         {
            this.GinSqlErr.DbValue = value.DbValue;
         }
      }

      public GInt32 o_isam_err
      {
         get
         {
            return (GinIsamErr);
         }
         set
         {
            this.GinIsamErr.DbValue = value.DbValue;
         }
      }

      public GString o_err_txt
      {
         get
         {
            return (GinTxtErr);
         }
         set
         {
            this.GinTxtErr.DbValue = value.DbValue;
         }
      }

      public GString o_lok_err
      {
         get
         {
            return (GinLokErr);
         }
         set
         {
            this.GinLokErr.DbValue = value.DbValue;
         }
      }



      public void SetInParams(
         GString \u0061_ixp,
         GInt32 \u0061_ser_cislo,
         GString \u0061_ixs_fun_vyriz,
         GInt16 \u0061_zpus_vyriz,
         GString \u0061_vyrizeni_txt,
         GDateTime \u0061_dat_vyrizeni,
         GInt16 \u0061_typ_pozad_pod_v,
         GString \u0061_ixb_vyriz_epk)
      {
         // All arguments are checked before any is copied. A null argument throws
         // GArgumentNullException with its name and leaves every field as it was.
         if (\u0061_ixp == null)
         {
            throw new GArgumentNullException("a_ixp");
         }
         if (\u0061_ser_cislo == null)
         {
            throw new GArgumentNullException("a_ser_cislo");
         }
         if (\u0061_ixs_fun_vyriz == null)
         {
            throw new GArgumentNullException("a_ixs_fun_vyriz");
         }
         if (\u0061_zpus_vyriz == null)
         {
            throw new GArgumentNullException("a_zpus_vyriz");
         }
         if (\u0061_vyrizeni_txt == null)
         {
            throw new GArgumentNullException("a_vyrizeni_txt");
         }
         if (\u0061_dat_vyrizeni == null)
         {
            throw new GArgumentNullException("a_dat_vyrizeni");
         }
         if (\u0061_typ_pozad_pod_v == null)
         {
            throw new GArgumentNullException("a_typ_pozad_pod_v");
         }
         if (\u0061_ixb_vyriz_epk == null)
         {
            throw new GArgumentNullException("a_ixb_vyriz_epk");
         }

         // The field objects stay the ones created with the instance; only their DbValue is taken
         // from the arguments.
         m_oa_ixp.DbValue = \u0061_ixp.DbValue;
         m_oa_ser_cislo.DbValue = \u0061_ser_cislo.DbValue;
         m_oa_ixs_fun_vyriz.DbValue = \u0061_ixs_fun_vyriz.DbValue;
         m_oa_zpus_vyriz.DbValue = \u0061_zpus_vyriz.DbValue;
         m_oa_vyrizeni_txt.DbValue = \u0061_vyrizeni_txt.DbValue;
         m_oa_dat_vyrizeni.DbValue = \u0061_dat_vyrizeni.DbValue;
         m_oa_typ_pozad_pod_v.DbValue = \u0061_typ_pozad_pod_v.DbValue;
         m_oa_ixb_vyriz_epk.DbValue = \u0061_ixb_vyriz_epk.DbValue;

      }





      /// <summary>
      /// Same as the eight-argument overload, but it also sets the log number and mode. Their
      /// getter defaults then apply only if the objects passed hold null values.
      /// </summary>
      public void SetInParams(
         GInt32 \u0061_log_por_cislo,
         GInt16 \u0061_com_mode,
         GString \u0061_ixp,
         GInt32 \u0061_ser_cislo,
         GString \u0061_ixs_fun_vyriz,
         GInt16 \u0061_zpus_vyriz,
         GString \u0061_vyrizeni_txt,
         GDateTime \u0061_dat_vyrizeni,
         GInt16 \u0061_typ_pozad_pod_v,
         GString \u0061_ixb_vyriz_epk)
      {
         if (\u0061_log_por_cislo == null)
         {
            throw new GArgumentNullException("a_log_por_cislo");
         }
         if (\u0061_com_mode == null)
         {
            throw new GArgumentNullException("a_com_mode");
         }
         if (\u0061_ixp == null)
         {
            throw new GArgumentNullException("a_ixp");
         }
         if (\u0061_ser_cislo == null)
         {
            throw new GArgumentNullException("a_ser_cislo");
         }
         if (\u0061_ixs_fun_vyriz == null)
         {
            throw new GArgumentNullException("a_ixs_fun_vyriz");
         }
         if (\u0061_zpus_vyriz == null)
         {
            throw new GArgumentNullException("a_zpus_vyriz");
         }
         if (\u0061_vyrizeni_txt == null)
         {
            throw new GArgumentNullException("a_vyrizeni_txt");
         }
         if (\u0061_dat_vyrizeni == null)
         {
            throw new GArgumentNullException("a_dat_vyrizeni");
         }
         if (\u0061_typ_pozad_pod_v == null)
         {
            throw new GArgumentNullException("a_typ_pozad_pod_v");
         }
         if (\u0061_ixb_vyriz_epk == null)
         {
            throw new GArgumentNullException("a_ixb_vyriz_epk");
         }

         m_oa_log_por_cislo.DbValue = \u0061_log_por_cislo.DbValue;
         m_oa_com_mode.DbValue = \u0061_com_mode.DbValue;
         m_oa_ixp.DbValue = \u0061_ixp.DbValue;
         m_oa_ser_cislo.DbValue = \u0061_ser_cislo.DbValue;
         m_oa_ixs_fun_vyriz.DbValue = \u0061_ixs_fun_vyriz.DbValue;
         m_oa_zpus_vyriz.DbValue = \u0061_zpus_vyriz.DbValue;
         m_oa_vyrizeni_txt.DbValue = \u0061_vyrizeni_txt.DbValue;
         m_oa_dat_vyrizeni.DbValue = \u0061_dat_vyrizeni.DbValue;
         m_oa_typ_pozad_pod_v.DbValue = \u0061_typ_pozad_pod_v.DbValue;
         m_oa_ixb_vyriz_epk.DbValue = \u0061_ixb_vyriz_epk.DbValue;

      }


      /// <summary>
      /// Runs the procedure in five steps: prepare, bind inputs, bind outputs, execute, check. The
      /// inputs are listed in the same order as the fields and SetInParams parameters; reordering
      /// the list changes what SpDefineInParams gets in each position.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         // Reading a_log_por_cislo and a_com_mode here is what triggers their defaults. An object
         // whose inputs were never set still sends the session log number and mode 0.
         SpDefineInParams(
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_ser_cislo,
            a_ixs_fun_vyriz,
            a_zpus_vyriz,
            a_vyrizeni_txt,
            a_dat_vyrizeni,
            a_typ_pozad_pod_v,
            a_ixb_vyriz_epk);
         SpDefineOutParams(
            o_err_code,
            o_sql_err,
            o_isam_err,
            o_err_txt,
            o_lok_err);
         SpExecute();
         CheckSpResult();
      }


      /// <summary>
      /// Does the same job as Execute, but hands the caller's location code and the same ordered
      /// input and output lists to the base class's DbExecute in one call. The inputs are read here
      /// as well, so the same defaults apply.
      /// </summary>
      public void DbExecute(int a_error_location_code)
      {
         DbExecute(
            a_error_location_code,
            OwnerName,
            PackageName,
            ProcedureName,
            new IGDbType[] {
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_ser_cislo,
            a_ixs_fun_vyriz,
            a_zpus_vyriz,
            a_vyrizeni_txt,
            a_dat_vyrizeni,
            a_typ_pozad_pod_v,
            a_ixb_vyriz_epk },
            new IGDbType[] {
            o_err_code,
            o_sql_err,
            o_isam_err,
            o_err_txt,
            o_lok_err });
      }

	   /// <summary>
	   /// AutoLog, AutoEndTrans and LogPorCislo are all ignored; the log number sent still comes
	   /// from a_log_por_cislo.
	   /// </summary>
	   [Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
   }
}
