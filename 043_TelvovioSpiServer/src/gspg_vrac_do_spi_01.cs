/*
 * Wraps one call of the procedure SPG_VRAC_DO_SPI_01, owned by VAS. It takes five inputs and
 * returns only the inherited error outputs. The constructor binds each holder to its parameter
 * name. Callers fill the inputs through properties or SetInParams, and Execute hands the holders
 * to the inherited Sp methods in order. Setters copy DbValue into holders that persist between
 * calls, so bindings stay intact and old values remain until overwritten.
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
	//Metoda               : gspg_vrac_do_spi_01
	[System.Security.SecurityCritical()]
	public class gspg_vrac_do_spi_01 : GSpgLogicGinBase, GSPGenerator470
	{
	   /// <summary>
	   /// One holder per procedure input, kept for the object's whole life.
	   /// </summary>
	   private GInt32 m_oa_log_por_cislo;
	   private GInt16 m_oa_com_mode;
	   private GString m_oa_ixs;
	   private GInt16 m_oa_mod;
	   private GInt16 m_oa_rezim;

	   /// <summary>
	   /// Binds each input holder to its parameter name, with a size argument of 12 for a_ixs. It
	   /// then names the procedure and binds the inherited error holders to their output names.
	   /// </summary>
	   public gspg_vrac_do_spi_01(GDatabase db) : base(db)
	   {
	      GInt32 i = new GInt32();
	      i.SourceColumn = "a_log_por_cislo";
	      m_oa_log_por_cislo = i;
	      GInt16 ak = new GInt16();
	      ak.SourceColumn = "a_com_mode";
	      m_oa_com_mode = ak;
	      GString am = new GString(12);
	      am.SourceColumn = "a_ixs";
	      m_oa_ixs = am;
	      GInt16 ao = new GInt16();
	      ao.SourceColumn = "a_mod";
	      m_oa_mod = ao;
	      GInt16 aq = new GInt16();
	      aq.SourceColumn = "a_rezim";
	      m_oa_rezim = aq;
	      csOwnerName = "VAS";
	      csPackageName = "";
	      csProcedureName = "SPG_VRAC_DO_SPI_01";
	      GinErrCode.SourceColumn = "o_err_code";
	      GinSqlErr.SourceColumn = "o_sql_err";
	      GinIsamErr.SourceColumn = "o_isam_err";
	      GinTxtErr.SourceColumn = "o_err_txt";
	      GinLokErr.SourceColumn = "o_lok_err";
	   }
	   /// <summary>
	   /// Passes null as the database to the main constructor.
	   /// </summary>
	   public gspg_vrac_do_spi_01() : this(null){}

	   public GInt32 a_log_por_cislo
	   {
	      get
	      {
	         // Falls back to the session's LogPorCislo on read when unset; Execute relies on this
	         // for its default.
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
	         // An unset mode is sent as 0.
	         if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
	         return m_oa_com_mode;
	      }
	      set
	      {
	         m_oa_com_mode.DbValue = value.DbValue;
	      }
	   }
	   public GString a_ixs
	   {
	      get
	      {
	         // Returns the holder itself, so changes made through it affect the next call.
	         return m_oa_ixs;
	      }
	      set
	      {
	         m_oa_ixs.DbValue = value.DbValue;
	      }
	   }
	   public GInt16 a_mod
	   {
	      get
	      {
	         return m_oa_mod;
	      }
	      set
	      {
	         m_oa_mod.DbValue = value.DbValue;
	      }
	   }
	   public GInt16 a_rezim
	   {
	      get
	      {
	         return m_oa_rezim;
	      }
	      set
	      {
	         m_oa_rezim.DbValue = value.DbValue;
	      }
	   }
	   /// <summary>
	   /// The error properties map onto inherited holders; this class only binds their names.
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
	   /// Short overload that leaves the two defaulted inputs alone. All three arguments are
	   /// checked before any assignment, so a null throws GArgumentNullException and changes
	   /// nothing.
	   /// </summary>
	   public void SetInParams(GString a_ixs, GInt16 a_mod, GInt16 a_rezim)
	   {
	      if (a_ixs == null)
	      {
	         throw new GArgumentNullException("a_ixs");
	      }
	      else if (a_mod == null)
	      {
	         throw new GArgumentNullException("a_mod");
	      }
	      else if (a_rezim == null)
	      {
	         throw new GArgumentNullException("a_rezim");
	      }
	      else
	      {
	         m_oa_ixs.DbValue = a_ixs.DbValue;
	         m_oa_mod.DbValue = a_mod.DbValue;
	         m_oa_rezim.DbValue = a_rezim.DbValue;
	      }
	   }
	   /// <summary>
	   /// Full overload that overrides the session and zero defaults. The null check stays
	   /// all-or-nothing across all five arguments.
	   /// </summary>
	   public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs, GInt16 a_mod, GInt16 a_rezim)
	   {
	      if (a_log_por_cislo == null)
	      {
	         throw new GArgumentNullException("a_log_por_cislo");
	      }
	      else if (a_com_mode == null)
	      {
	         throw new GArgumentNullException("a_com_mode");
	      }
	      else if (a_ixs == null)
	      {
	         throw new GArgumentNullException("a_ixs");
	      }
	      else if (a_mod == null)
	      {
	         throw new GArgumentNullException("a_mod");
	      }
	      else if (a_rezim == null)
	      {
	         throw new GArgumentNullException("a_rezim");
	      }
	      else
	      {
	         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
	         m_oa_com_mode.DbValue = a_com_mode.DbValue;
	         m_oa_ixs.DbValue = a_ixs.DbValue;
	         m_oa_mod.DbValue = a_mod.DbValue;
	         m_oa_rezim.DbValue = a_rezim.DbValue;
	      }
	   }
	   public void Execute()
	   {
	      // Same sequence as the other wrappers. Reading the properties for the input list
	      // triggers the defaults, and no output of its own is bound.
	      SpPrepare(OwnerName, PackageName, ProcedureName);
	      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs,a_mod,a_rezim);
	      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
	      SpExecute();
	      CheckSpResult();

	   }
		/// <summary>
		/// Ignores its arguments and delegates to Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}// end-class
}// end-namespace
