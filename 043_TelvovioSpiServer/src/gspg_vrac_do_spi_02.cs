/*
 * Wraps the procedure SPG_VRAC_DO_SPI_02, owned by VAS. Its inputs are those of SPG_VRAC_DO_SPI_01
 * plus a_duvod and a_ixs_spi, and its outputs are only the inherited error holders. The
 * constructor binds each input holder to its parameter name, and callers fill them through
 * properties or SetInParams. Execute reads every property in order and passes the holders to the
 * inherited Sp methods. Holders are created once; setters copy DbValue into them, so bindings and
 * sizes persist and values carry over between calls unless replaced.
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
	//Metoda               : gspg_vrac_do_spi_02
	[System.Security.SecurityCritical()]
	public class gspg_vrac_do_spi_02 : GSpgLogicGinBase, GSPGenerator470
	{
	   /// <summary>
	   /// Input holders, one for each of the seven procedure parameters.
	   /// </summary>
	   private GInt32 m_oa_log_por_cislo;
	   private GInt16 m_oa_com_mode;
	   private GString m_oa_ixs;
	   private GInt16 m_oa_mod;
	   private GInt16 m_oa_rezim;
	   /// <summary>
	   /// The widest input holder; the constructor gives it 254 as its size argument.
	   /// </summary>
	   private GString m_oa_duvod;
	   private GString m_oa_ixs_spi;

	   /// <summary>
	   /// Binds every input holder by name. The index strings get size 12, while a_duvod gets 254.
	   /// The constructor then names the procedure and binds the inherited error holders to their
	   /// output names.
	   /// </summary>
	   public gspg_vrac_do_spi_02(GDatabase db) : base(db)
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
	      GString @as = new GString(254);
	      @as.SourceColumn = "a_duvod";
	      m_oa_duvod = @as;
	      GString au = new GString(12);
	      au.SourceColumn = "a_ixs_spi";
	      m_oa_ixs_spi = au;
	      csOwnerName = "VAS";
	      csPackageName = "";
	      csProcedureName = "SPG_VRAC_DO_SPI_02";
	      GinErrCode.SourceColumn = "o_err_code";
	      GinSqlErr.SourceColumn = "o_sql_err";
	      GinIsamErr.SourceColumn = "o_isam_err";
	      GinTxtErr.SourceColumn = "o_err_txt";
	      GinLokErr.SourceColumn = "o_lok_err";
	   }
	   /// <summary>
	   /// Passes null as the database to the main constructor.
	   /// </summary>
	   public gspg_vrac_do_spi_02() : this(null){}

	   public GInt32 a_log_por_cislo
	   {
	      get
	      {
	         // When unset, this takes the session's LogPorCislo on first read, which is what
	         // Execute sends by default.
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
	         // An unset mode is read, and therefore sent, as 0.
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
	   /// Like the other inputs, this returns the live holder, so edits through it reach the next
	   /// Execute.
	   /// </summary>
	   public GString a_duvod
	   {
	      get
	      {
	         return m_oa_duvod;
	      }
	      set
	      {
	         m_oa_duvod.DbValue = value.DbValue;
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
	   /// <summary>
	   /// Exposes the inherited error holder; the constructor bound its output name.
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
	   /// Short overload that leaves a_log_por_cislo and a_com_mode to their read defaults. All
	   /// five arguments are checked first, so the first null throws GArgumentNullException and no
	   /// holder changes.
	   /// </summary>
	   public void SetInParams(GString a_ixs, GInt16 a_mod, GInt16 a_rezim, GString a_duvod, GString a_ixs_spi)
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
	      else if (a_duvod == null)
	      {
	         throw new GArgumentNullException("a_duvod");
	      }
	      else if (a_ixs_spi == null)
	      {
	         throw new GArgumentNullException("a_ixs_spi");
	      }
	      else
	      {
	         m_oa_ixs.DbValue = a_ixs.DbValue;
	         m_oa_mod.DbValue = a_mod.DbValue;
	         m_oa_rezim.DbValue = a_rezim.DbValue;
	         m_oa_duvod.DbValue = a_duvod.DbValue;
	         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
	      }
	   }
	   /// <summary>
	   /// Full overload that sets all seven inputs, overriding both defaults. The null check
	   /// remains all-or-nothing.
	   /// </summary>
	   public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs, GInt16 a_mod, GInt16 a_rezim, GString a_duvod, GString a_ixs_spi)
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
	      else if (a_duvod == null)
	      {
	         throw new GArgumentNullException("a_duvod");
	      }
	      else if (a_ixs_spi == null)
	      {
	         throw new GArgumentNullException("a_ixs_spi");
	      }
	      else
	      {
	         m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
	         m_oa_com_mode.DbValue = a_com_mode.DbValue;
	         m_oa_ixs.DbValue = a_ixs.DbValue;
	         m_oa_mod.DbValue = a_mod.DbValue;
	         m_oa_rezim.DbValue = a_rezim.DbValue;
	         m_oa_duvod.DbValue = a_duvod.DbValue;
	         m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
	      }
	   }
	   public void Execute()
	   {
	      // Prepare, bind seven inputs, bind the five error outputs, execute, then check the
	      // result. Reading the properties for the input list is what applies the defaults.
	      SpPrepare(OwnerName, PackageName, ProcedureName);
	      SpDefineInParams(a_log_por_cislo,a_com_mode,a_ixs,a_mod,a_rezim,a_duvod,a_ixs_spi);
	      SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
	      SpExecute();
	      CheckSpResult();

	   }
		/// <summary>
		/// Ignores all three arguments and just calls Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

	}// end-class
}// end-namespace
