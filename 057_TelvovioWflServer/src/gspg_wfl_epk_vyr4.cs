/*
 * Wraps a stored procedure call with eleven inputs and five error outputs. It follows the same
 * pattern as gspg_wfl_epk_vyr3, with a_ser_cislo_ixbv added as the last input and a shorter text
 * input. A caller sets inputs through properties or SetInParams and then calls Execute, which
 * reads every input property in declaration order. Only the log number and mode get defaults on
 * read; every other input is sent as set, or null. The error outputs belong to the
 * GSpgLogicGinBase fields and are only exposed here.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
   /// <summary>
   /// Vyrizeni e-podani klientem podle skutecnosti do e-schranky a IXS (gspg_wfl_epk_vyr4)
   /// </summary>
   [System.Security.SecurityCritical]  // auto-generated
   public class gspg_wfl_epk_vyr4 : GSpgLogicGinBase, GSPGenerator470 
   {
      /// <summary>
      /// The input wrappers are created once per instance; setters and SetInParams only overwrite
      /// their DbValue, so SourceColumn and size stay as declared.
      /// </summary>
      private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
      private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
      private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
      private GInt32 m_oa_ser_cislo = new GInt32() { SourceColumn = "a_ser_cislo" };
      private GString m_oa_ixs_fun_vyriz = new GString(12) { SourceColumn = "a_ixs_fun_vyriz" };
      private GInt16 m_oa_zpus_vyriz = new GInt16() { SourceColumn = "a_zpus_vyriz" };
      /// <summary>
      /// The text input is created with length 254 here, not the 1000 used for the same column name
      /// in gspg_wfl_epk_vyr3.
      /// </summary>
      private GString m_oa_vyrizeni_txt = new GString(254) { SourceColumn = "a_vyrizeni_txt" };
      private GDateTime m_oa_dat_vyrizeni = new GDateTime() { SourceColumn = "a_dat_vyrizeni" };
      private GInt16 m_oa_typ_pozad_pod_v = new GInt16() { SourceColumn = "a_typ_pozad_pod_v" };
      private GString m_oa_ixb_vyriz_epk = new GString(12) { SourceColumn = "a_ixb_vyriz_epk" };
      /// <summary>
      /// This extra input has no counterpart in gspg_wfl_epk_vyr3 and is always passed last.
      /// </summary>
      private GInt32 m_oa_ser_cislo_ixbv = new GInt32() { SourceColumn = "a_ser_cislo_ixbv" };

      /// <summary>
      /// constructor for eA
      /// </summary>
      public gspg_wfl_epk_vyr4(GDatabase db) : base(db)
      {
         // The owner and procedure names are written in upper case here, unlike the lower-case
         // names in gspg_wfl_epk_vyr3; the package name is empty.
         csOwnerName = "VAS";
         csPackageName = "";
         csProcedureName = "SPG_WFL_EPK_VYR4";
         // Naming the outputs goes through the getters, which return the base class's error
         // objects, so SourceColumn lands on those shared objects.
         o_err_code.SourceColumn = "o_err_code";
         o_sql_err.SourceColumn = "o_sql_err";
         o_isam_err.SourceColumn = "o_isam_err";
         o_err_txt.SourceColumn = "o_err_txt";
         o_lok_err.SourceColumn = "o_lok_err";
      }

      /// <summary>
      /// default constructor
      /// </summary>
      public gspg_wfl_epk_vyr4() :this(null)
      {
      }

      /// <summary>
      /// On the first read while null, the session's LogPorCislo is stored in the field. It stays
      /// there for later calls on this instance unless it is overwritten.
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
      /// An unset mode reads as 0, and that 0 is then kept in the field.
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
      /// Like the other business inputs, this has no default and is sent null if never set.
      /// </summary>
      public GInt32 a_ser_cislo_ixbv
      {
         get
         {
            return (m_oa_ser_cislo_ixbv);
         }
         set
         {
            m_oa_ser_cislo_ixbv.DbValue = value.DbValue;
         }
      }



      /// <summary>
      /// The getter returns the base class's GinErrCode object itself, and the setter copies a
      /// value into it; the other four outputs work the same way with their own base fields.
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
         GString \u0061_ixb_vyriz_epk,
         GInt32 \u0061_ser_cislo_ixbv)
      {
         // Every argument is validated before anything is assigned, so one null argument throws
         // GArgumentNullException naming it and no field changes.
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
         if (\u0061_ser_cislo_ixbv == null)
         {
            throw new GArgumentNullException("a_ser_cislo_ixbv");
         }

         // Only DbValue is taken from each argument; the wrapper fields themselves are kept.
         m_oa_ixp.DbValue = \u0061_ixp.DbValue;
         m_oa_ser_cislo.DbValue = \u0061_ser_cislo.DbValue;
         m_oa_ixs_fun_vyriz.DbValue = \u0061_ixs_fun_vyriz.DbValue;
         m_oa_zpus_vyriz.DbValue = \u0061_zpus_vyriz.DbValue;
         m_oa_vyrizeni_txt.DbValue = \u0061_vyrizeni_txt.DbValue;
         m_oa_dat_vyrizeni.DbValue = \u0061_dat_vyrizeni.DbValue;
         m_oa_typ_pozad_pod_v.DbValue = \u0061_typ_pozad_pod_v.DbValue;
         m_oa_ixb_vyriz_epk.DbValue = \u0061_ixb_vyriz_epk.DbValue;
         m_oa_ser_cislo_ixbv.DbValue = \u0061_ser_cislo_ixbv.DbValue;

      }





      /// <summary>
      /// Overload that also takes the log number and mode. Their defaults then come into play only
      /// when the objects passed carry null values.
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
         GString \u0061_ixb_vyriz_epk,
         GInt32 \u0061_ser_cislo_ixbv)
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
         if (\u0061_ser_cislo_ixbv == null)
         {
            throw new GArgumentNullException("a_ser_cislo_ixbv");
         }

         // Assignment happens only after all eleven null checks have passed.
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
         m_oa_ser_cislo_ixbv.DbValue = \u0061_ser_cislo_ixbv.DbValue;

      }


      /// <summary>
      /// Prepares the call, binds the eleven inputs and five outputs, runs it, and then checks the
      /// result.
      /// </summary>
      public void Execute()
      {
         SpPrepare(OwnerName, PackageName, ProcedureName);
         // The eleven inputs are handed over in declaration order with a_ser_cislo_ixbv last.
         // Reading a_log_por_cislo and a_com_mode here fills their defaults if they are still
         // null.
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
            a_ixb_vyriz_epk,
            a_ser_cislo_ixbv);
         SpDefineOutParams(
            o_err_code,
            o_sql_err,
            o_isam_err,
            o_err_txt,
            o_lok_err);
         // CheckSpResult follows SpExecute, so it runs once the call has been made.
         SpExecute();
         CheckSpResult();
      }


		/// <summary>
		/// All three arguments are ignored and the call goes straight to Execute; the LogPorCislo
		/// passed here does not replace a_log_por_cislo.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
   }
}
