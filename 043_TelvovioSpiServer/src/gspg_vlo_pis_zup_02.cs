/*
 * Wraps one call of the database procedure SPG_VLO_PIS_ZUP_02, owned by VAS. The constructor binds
 * a typed holder to each procedure parameter name, and callers fill the inputs through the
 * properties or SetInParams. Execute then passes every holder to the inherited Sp methods in a
 * fixed order. Each holder is created once and lives as long as the object. Setters copy DbValue
 * into the existing holder instead of replacing it, so the holder keeps its SourceColumn binding
 * and size. Two inputs fill themselves with defaults when read, so Execute sends sensible values
 * even if the caller never set them.
 */
using System;
using Telvovio.Support;
//using Telvovio.Support.Generated;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Spi.Server
{
	//Metoda               : gspg_vlo_pis_zup_02
	[System.Security.SecurityCritical()]
	public class gspg_vlo_pis_zup_02 : GSpgLogicGinBase, GSPGenerator470
	{
	   /// <summary>
	   /// Input holders for the procedure call. Their values persist between Execute calls until a
	   /// setter or SetInParams overwrites them.
	   /// </summary>
	   private GInt32 m_oa_log_por_cislo;
	   private GInt16 m_oa_com_mode;
	   private GString m_oa_ixs_zup;
	   private GString m_oa_ixp;
	   private GString m_oa_ixs_spi;
	   private GInt16 m_oa_prepocet;
	   /// <summary>
	   /// The only output owned by this class; the five error outputs live in inherited holders.
	   /// </summary>
	   private GDateTime m_oo_d_z;

	   /// <summary>
	   /// Sets each holder's SourceColumn to the name the procedure uses for that parameter. The
	   /// three index strings get 12 as their size argument. It then names the procedure and binds
	   /// the inherited error holders to their output names.
	   /// </summary>
	   public gspg_vlo_pis_zup_02(GDatabase db) : base(db)
	   {
	      GInt32 i = new GInt32();
	      i.SourceColumn = "a_log_por_cislo";
	      m_oa_log_por_cislo = i;
	      GInt16 ak = new GInt16();
	      ak.SourceColumn = "a_com_mode";
	      m_oa_com_mode = ak;
	      GString am = new GString(12);
	      am.SourceColumn = "a_ixs_zup";
	      m_oa_ixs_zup = am;
	      GString ao = new GString(12);
	      ao.SourceColumn = "a_ixp";
	      m_oa_ixp = ao;
	      GString aq = new GString(12);
	      aq.SourceColumn = "a_ixs_spi";
	      m_oa_ixs_spi = aq;
	      GInt16 @as = new GInt16();
	      @as.SourceColumn = "a_prepocet";
	      m_oa_prepocet = @as;
	      GDateTime au = new GDateTime();
	      au.SourceColumn = "o_d_z";
	      m_oo_d_z = au;
	      csOwnerName = "VAS";
	      csPackageName = "";
	      csProcedureName = "SPG_VLO_PIS_ZUP_02";
	      GinErrCode.SourceColumn = "o_err_code";
	      GinSqlErr.SourceColumn = "o_sql_err";
	      GinIsamErr.SourceColumn = "o_isam_err";
	      GinTxtErr.SourceColumn = "o_err_txt";
	      GinLokErr.SourceColumn = "o_lok_err";
	   }
	   /// <summary>
	   /// Passes null as the database to the main constructor.
	   /// </summary>
	   public gspg_vlo_pis_zup_02() : this(null){}

	   public GInt32 a_log_por_cislo
	   {
	      get
	      {
	         // If nothing was set, the session's LogPorCislo is copied in on the first read.
	         // Execute reads this property, so the session value is what gets sent by default.
	         if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
	         return m_oa_log_por_cislo;
	      }
	      set
	      {
	         m_oa_log_por_cislo.DbValue = value.DbValue;
	      }
	   }
	   public GInt16 a_com_mode
	   {
	      get
	      {
	         // A null mode becomes 0 on read, giving the same lazy default as a_log_por_cislo.
	         if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
	         return m_oa_com_mode;
	      }
	      set
	      {
	         m_oa_com_mode.DbValue = value.DbValue;
	      }
	   }
	   public GString a_ixs_zup
	   {
	      get
	      {
	         // Returns the live holder rather than a copy, so changes made through the returned
	         // object reach the next Execute.
	         return m_oa_ixs_zup;
	      }
	      set
	      {
	         m_oa_ixs_zup.DbValue = value.DbValue;
	      }
	   }
	   public GString a_ixp
	   {
	      get
	      {
	         return m_oa_ixp;
	      }
	      set
	      {
	         m_oa_ixp.DbValue = value.DbValue;
	      }
	   }
	   public GString a_ixs_spi
	   {
	      get
	      {
	         return m_oa_ixs_spi;
	      }
	      set
	      {
	         m_oa_ixs_spi.DbValue = value.DbValue;
	      }
	   }
	   public GInt16 a_prepocet
	   {
	      get
	      {
	         return m_oa_prepocet;
	      }
	      set
	      {
	         m_oa_prepocet.DbValue = value.DbValue;
	      }
	   }
	   /// <summary>
	   /// The error properties expose inherited holders whose output names the constructor bound;
	   /// the setters copy into those holders.
	   /// </summary>
	   public GInt32 o_err_code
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
	   public GInt32 o_sql_err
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
	   public GInt32 o_isam_err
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
	   public GString o_err_txt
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
	   /// Passed to SpDefineOutParams together with the error holders.
	   /// </summary>
	   public GDateTime o_d_z
	   {
	      get
	      {
	         return m_oo_d_z;
	      }
	      set
	      {
	         m_oo_d_z.DbValue = value.DbValue;
	      }
	   }
	   /// <summary>
	   /// Short overload: leaves a_log_por_cislo and a_com_mode untouched, so their read-time
	   /// defaults still apply. Every argument is null-checked before anything is assigned. The
	   /// first null one, in parameter order, throws GArgumentNullException and leaves all holders
	   /// unchanged.
	   /// </summary>
	   public void SetInParams(GString a_ixs_zup, GString a_ixp, GString a_ixs_spi, GInt16 a_prepocet)
	   {
	      if (a_ixs_zup == null)
	      {
	         throw new GArgumentNullException("a_ixs_zup");
	      }
	      else if (a_ixp == null)
	      {
	         throw new GArgumentNullException("a_ixp");
	      }
	      else if (a_ixs_spi == null)
	      {
	         throw new GArgumentNullException("a_ixs_spi");
	      }
	      else if (a_prepocet == null)
	      {
	         throw new GArgumentNullException("a_prepocet");
	      }
	      else
	      {
	         m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
	         m_oa_ixp.DbValue = a_ixp.DbValue;
	         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
	         m_oa_prepocet.DbValue = a_prepocet.DbValue;
	      }
	   }
	   /// <summary>
	   /// Full overload with the same all-or-nothing null check over six arguments. Values given
	   /// here replace the session and zero defaults.
	   /// </summary>
	   public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixp, GString a_ixs_spi, GInt16 a_prepocet)
	   {
	      if (a_log_por_cislo == null)
	      {
	         throw new GArgumentNullException("a_log_por_cislo");
	      }
	      else if (a_com_mode == null)
	      {
	         throw new GArgumentNullException("a_com_mode");
	      }
	      else if (a_ixs_zup == null)
	      {
	         throw new GArgumentNullException("a_ixs_zup");
	      }
	      else if (a_ixp == null)
	      {
	         throw new GArgumentNullException("a_ixp");
	      }
	      else if (a_ixs_spi == null)
	      {
	         throw new GArgumentNullException("a_ixs_spi");
	      }
	      else if (a_prepocet == null)
	      {
	         throw new GArgumentNullException("a_prepocet");
	      }
	      else
	      {
	         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
	         m_oa_com_mode.DbValue = a_com_mode.DbValue;
	         m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
	         m_oa_ixp.DbValue = a_ixp.DbValue;
	         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
	         m_oa_prepocet.DbValue = a_prepocet.DbValue;
	      }
	   }
	   public void Execute()
	   {
	      // Runs the steps prepare, bind inputs, bind outputs, execute, check. The input list
	      // reads the properties, and that read is where the two defaults get filled in.
	      SpPrepare(OwnerName, PackageName, ProcedureName);
	      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs_zup,a_ixp,a_ixs_spi,a_prepocet);
	      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_d_z);
	      SpExecute();
	      CheckSpResult();

	   }
		/// <summary>
		/// Ignores all three arguments and simply runs Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}// end-class
}// end-namespace
