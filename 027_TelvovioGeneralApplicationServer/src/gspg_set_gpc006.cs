/*
 * Wraps one call to the stored procedure spg_set_gpc006 owned by vas, with twenty-six inputs and
 * five outputs. Each input is a private typed field bound by SourceColumn in the constructor, and
 * each output is an error field inherited from GSpgLogicGinBase. A caller sets inputs through the
 * properties or one of two SetInParams overloads and then runs either Execute or DbExecute. Both
 * pass the inputs in the same order, reading them through the property getters. That read is when
 * a_log_por_cislo and a_com_mode get their defaults if they are still null.
 */
using System;
//using Telvovio.Support.DbPlsql;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [global::System.Security.SecurityCritical()]
	public class gspg_set_gpc006 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region private variables

		/// <summary>
		/// These two fields are the only inputs whose getters supply a default; every other field
		/// is passed as last set.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		
		private GInt16 m_oa_com_mode;
		
		private GString m_oa_params_ctx;
		
		private GInt64 m_oa_ikc;
		
		private GString m_oa_ixs_aus;
		
		private GString m_oa_cfu;
		
		private GInt16 m_oa_rok_obd;
		
		private GInt16 m_oa_mesic;
		
		private GString m_oa_ico;
		
		private GString m_oa_ucs;
		
		private GString m_oa_uus;
		
		private GString m_oa_nks;
		
		private GString m_oa_my_nks;
		
		private GString m_oa_ixp_den;
		
		private GInt16 m_oa_rok_phl;
		
		private GString m_oa_typ_phl;
		
		private GString m_oa_cis_spr;
		
		private GInt16 m_oa_rok_cj;
		
		private GInt16 m_oa_rok_spz;
		
		private GString m_oa_spis_pl;
		
		private GString m_oa_sslden_cj;
		
		private GString m_oa_sslden_spz;
		
		private GString m_oa_spis_graf;
		
		private GString m_oa_vyp_graf;
		
		private GInt16 m_oa_typ_ag;
		
		private GString m_oa_faze;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Creates every input field with its SourceColumn. The number given to each GString, such
		/// as 255 for a_params_ctx or 1 for a_cfu, is that field's size argument.
		/// </summary>
		public gspg_set_gpc006(Telvovio.Support.Database.GDatabase db) : base (db)
		{
			
			
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			
			m_oa_params_ctx = new GString(255) { SourceColumn = "a_params_ctx" };
			
			m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
			
			m_oa_ixs_aus = new GString(12) { SourceColumn = "a_ixs_aus" };
			
			m_oa_cfu = new GString(1) { SourceColumn = "a_cfu" };
			
			m_oa_rok_obd = new GInt16() { SourceColumn = "a_rok_obd" };
			
			m_oa_mesic = new GInt16() { SourceColumn = "a_mesic" };
			
			m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
			
			m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
			
			m_oa_uus = new GString(10) { SourceColumn = "a_uus" };
			
			m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
			
			m_oa_my_nks = new GString(12) { SourceColumn = "a_my_nks" };
			
			m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den" };
			
			m_oa_rok_phl = new GInt16() { SourceColumn = "a_rok_phl" };
			
			m_oa_typ_phl = new GString(4) { SourceColumn = "a_typ_phl" };
			
			m_oa_cis_spr = new GString(10) { SourceColumn = "a_cis_spr" };
			
			m_oa_rok_cj = new GInt16() { SourceColumn = "a_rok_cj" };
			
			m_oa_rok_spz = new GInt16() { SourceColumn = "a_rok_spz" };
			
			m_oa_spis_pl = new GString(10) { SourceColumn = "a_spis_pl" };
			
			m_oa_sslden_cj = new GString(6) { SourceColumn = "a_sslden_cj" };
			
			m_oa_sslden_spz = new GString(6) { SourceColumn = "a_sslden_spz" };
			
			m_oa_spis_graf = new GString(10) { SourceColumn = "a_spis_graf" };
			
			m_oa_vyp_graf = new GString(10) { SourceColumn = "a_vyp_graf" };
			
			m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
			
			m_oa_faze = new GString(8) { SourceColumn = "a_faze" };
			
			
			// These three names are what Execute and DbExecute hand on through OwnerName,
			// PackageName and ProcedureName; the package name is empty.
			csOwnerName = @"vas";
			csPackageName = "";
			csProcedureName = @"spg_set_gpc006";
			
			// The output here is named o_gor_err, but its property is backed by the same inherited
			// GinErrCode that gspg_logout12 exposes as o_err_code.
			o_gor_err.SourceColumn = "o_gor_err";
			
			o_sql_err.SourceColumn = "o_sql_err";
			
			o_isam_err.SourceColumn = "o_isam_err";
			
			o_err_txt.SourceColumn = "o_err_txt";
			
			o_lok_err.SourceColumn = "o_lok_err";
		
		}
		
		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_set_gpc006() : this((Telvovio.Support.Database.GDatabase)null)
		{
		}

	#endregion

		#region Properties

		
		public GInt32 a_log_por_cislo
		{
			get 
			{ 
				// A null value takes the session's LogPorCislo at read time, so a later
				// SetInParams or setter call still overrides it before Execute.
				if (m_oa_log_por_cislo.IsNull) {
				m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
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
				// A null value becomes 0 on read. For example, if only the shorter SetInParams was
				// called, Execute sends a_com_mode = 0.
				if (m_oa_com_mode.IsNull) {
				m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// This and the following input properties have no default, so an unset field is bound as
		/// the constructor created it.
		/// </summary>
		public GString a_params_ctx
		{
			get { return m_oa_params_ctx; }
			set
			{
				// Setters copy DbValue into the field the constructor built rather than swapping
				// the object, so its SourceColumn binding survives; a null value throws on
				// value.DbValue.
				m_oa_params_ctx.DbValue = value.DbValue;
			}
		}
		
		public GInt64 a_ikc
		{
			get { return m_oa_ikc; }
			set
			{
				m_oa_ikc.DbValue = value.DbValue;
			}
		}
		
		public GString a_ixs_aus
		{
			get { return m_oa_ixs_aus; }
			set
			{
				m_oa_ixs_aus.DbValue = value.DbValue;
			}
		}
		
		public GString a_cfu
		{
			get { return m_oa_cfu; }
			set
			{
				m_oa_cfu.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_rok_obd
		{
			get { return m_oa_rok_obd; }
			set
			{
				m_oa_rok_obd.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_mesic
		{
			get { return m_oa_mesic; }
			set
			{
				m_oa_mesic.DbValue = value.DbValue;
			}
		}
		
		public GString a_ico
		{
			get { return m_oa_ico; }
			set
			{
				m_oa_ico.DbValue = value.DbValue;
			}
		}
		
		public GString a_ucs
		{
			get { return m_oa_ucs; }
			set
			{
				m_oa_ucs.DbValue = value.DbValue;
			}
		}
		
		public GString a_uus
		{
			get { return m_oa_uus; }
			set
			{
				m_oa_uus.DbValue = value.DbValue;
			}
		}
		
		public GString a_nks
		{
			get { return m_oa_nks; }
			set
			{
				m_oa_nks.DbValue = value.DbValue;
			}
		}
		
		public GString a_my_nks
		{
			get { return m_oa_my_nks; }
			set
			{
				m_oa_my_nks.DbValue = value.DbValue;
			}
		}
		
		public GString a_ixp_den
		{
			get { return m_oa_ixp_den; }
			set
			{
				m_oa_ixp_den.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_rok_phl
		{
			get { return m_oa_rok_phl; }
			set
			{
				m_oa_rok_phl.DbValue = value.DbValue;
			}
		}
		
		public GString a_typ_phl
		{
			get { return m_oa_typ_phl; }
			set
			{
				m_oa_typ_phl.DbValue = value.DbValue;
			}
		}
		
		public GString a_cis_spr
		{
			get { return m_oa_cis_spr; }
			set
			{
				m_oa_cis_spr.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_rok_cj
		{
			get { return m_oa_rok_cj; }
			set
			{
				m_oa_rok_cj.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_rok_spz
		{
			get { return m_oa_rok_spz; }
			set
			{
				m_oa_rok_spz.DbValue = value.DbValue;
			}
		}
		
		public GString a_spis_pl
		{
			get { return m_oa_spis_pl; }
			set
			{
				m_oa_spis_pl.DbValue = value.DbValue;
			}
		}
		
		public GString a_sslden_cj
		{
			get { return m_oa_sslden_cj; }
			set
			{
				m_oa_sslden_cj.DbValue = value.DbValue;
			}
		}
		
		public GString a_sslden_spz
		{
			get { return m_oa_sslden_spz; }
			set
			{
				m_oa_sslden_spz.DbValue = value.DbValue;
			}
		}
		
		public GString a_spis_graf
		{
			get { return m_oa_spis_graf; }
			set
			{
				m_oa_spis_graf.DbValue = value.DbValue;
			}
		}
		
		public GString a_vyp_graf
		{
			get { return m_oa_vyp_graf; }
			set
			{
				m_oa_vyp_graf.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_typ_ag
		{
			get { return m_oa_typ_ag; }
			set
			{
				m_oa_typ_ag.DbValue = value.DbValue;
			}
		}
		
		public GString a_faze
		{
			get { return m_oa_faze; }
			set
			{
				m_oa_faze.DbValue = value.DbValue;
			}
		}
		
		
		
		
		
		/// <summary>
		/// Reads and writes go to GinErrCode in the base class, so this property and the base share
		/// one value.
		/// </summary>
		public GInt32 o_gor_err
		{
			get { return GinErrCode; }
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}
		
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Backed by the inherited GinTxtErr; o_lok_err below uses GinLokErr in the same way.
		/// </summary>
		public GString o_err_txt
		{
			get { return GinTxtErr; }
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}
		
		#endregion

		#region Parameter setter

		/// <summary>
		/// This overload sets twenty-four inputs and leaves a_log_por_cislo and a_com_mode
		/// untouched. Those two keep any earlier value or fall back to their getter defaults when
		/// Execute reads them.
		/// </summary>
		public void SetInParams
		(
		GString a_params_ctx, GInt64 a_ikc, GString a_ixs_aus, GString a_cfu, GInt16 a_rok_obd, GInt16 a_mesic, GString a_ico, GString a_ucs, GString a_uus, GString a_nks, GString a_my_nks, GString a_ixp_den, GInt16 a_rok_phl, GString a_typ_phl, GString a_cis_spr, GInt16 a_rok_cj, GInt16 a_rok_spz, GString a_spis_pl, GString a_sslden_cj, GString a_sslden_spz, GString a_spis_graf, GString a_vyp_graf, GInt16 a_typ_ag, GString a_faze
		)
		{
			// All twenty-four checks come before the first assignment, so a null anywhere throws
			// GArgumentNullException naming that parameter and changes no field.
			if (a_params_ctx == null) { throw new GArgumentNullException("a_params_ctx"); }
			
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
			
			if (a_ixs_aus == null) { throw new GArgumentNullException("a_ixs_aus"); }
			
			if (a_cfu == null) { throw new GArgumentNullException("a_cfu"); }
			
			if (a_rok_obd == null) { throw new GArgumentNullException("a_rok_obd"); }
			
			if (a_mesic == null) { throw new GArgumentNullException("a_mesic"); }
			
			if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
			
			if (a_ucs == null) { throw new GArgumentNullException("a_ucs"); }
			
			if (a_uus == null) { throw new GArgumentNullException("a_uus"); }
			
			if (a_nks == null) { throw new GArgumentNullException("a_nks"); }
			
			if (a_my_nks == null) { throw new GArgumentNullException("a_my_nks"); }
			
			if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
			
			if (a_rok_phl == null) { throw new GArgumentNullException("a_rok_phl"); }
			
			if (a_typ_phl == null) { throw new GArgumentNullException("a_typ_phl"); }
			
			if (a_cis_spr == null) { throw new GArgumentNullException("a_cis_spr"); }
			
			if (a_rok_cj == null) { throw new GArgumentNullException("a_rok_cj"); }
			
			if (a_rok_spz == null) { throw new GArgumentNullException("a_rok_spz"); }
			
			if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }
			
			if (a_sslden_cj == null) { throw new GArgumentNullException("a_sslden_cj"); }
			
			if (a_sslden_spz == null) { throw new GArgumentNullException("a_sslden_spz"); }
			
			if (a_spis_graf == null) { throw new GArgumentNullException("a_spis_graf"); }
			
			if (a_vyp_graf == null) { throw new GArgumentNullException("a_vyp_graf"); }
			
			if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
			
			if (a_faze == null) { throw new GArgumentNullException("a_faze"); }
			
			// Values are copied into the existing fields, so the arguments' own objects are not
			// kept by this instance.
			m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
			
			m_oa_ikc.DbValue = a_ikc.DbValue;
			
			m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
			
			m_oa_cfu.DbValue = a_cfu.DbValue;
			
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			
			m_oa_mesic.DbValue = a_mesic.DbValue;
			
			m_oa_ico.DbValue = a_ico.DbValue;
			
			m_oa_ucs.DbValue = a_ucs.DbValue;
			
			m_oa_uus.DbValue = a_uus.DbValue;
			
			m_oa_nks.DbValue = a_nks.DbValue;
			
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			
			m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
			
			m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
			
			m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
			
			m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
			
			m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
			
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			
			m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
			
			m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
			
			m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
			
			m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
			
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			
			m_oa_faze.DbValue = a_faze.DbValue;
		}

		/// <summary>
		/// This overload covers all twenty-six inputs, including the two that otherwise fall back
		/// to defaults.
		/// </summary>
		public void SetInParams
		(
			GInt32 a_log_por_cislo,
			
			GInt16 a_com_mode,
			
			GString a_params_ctx,
			
			GInt64 a_ikc,
			
			GString a_ixs_aus,
			
			GString a_cfu,
			
			GInt16 a_rok_obd,
			
			GInt16 a_mesic,
			
			GString a_ico,
			
			GString a_ucs,
			
			GString a_uus,
			
			GString a_nks,
			
			GString a_my_nks,
			
			GString a_ixp_den,
			
			GInt16 a_rok_phl,
			
			GString a_typ_phl,
			
			GString a_cis_spr,
			
			GInt16 a_rok_cj,
			
			GInt16 a_rok_spz,
			
			GString a_spis_pl,
			
			GString a_sslden_cj,
			
			GString a_sslden_spz,
			
			GString a_spis_graf,
			
			GString a_vyp_graf,
			
			GInt16 a_typ_ag,
			
			GString a_faze
		)
		{
			// As in the shorter overload, validation finishes before any field is written, so a
			// failed call leaves the previous inputs intact.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			
			if (a_params_ctx == null) { throw new GArgumentNullException("a_params_ctx"); }
			
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
			
			if (a_ixs_aus == null) { throw new GArgumentNullException("a_ixs_aus"); }
			
			if (a_cfu == null) { throw new GArgumentNullException("a_cfu"); }
			
			if (a_rok_obd == null) { throw new GArgumentNullException("a_rok_obd"); }
			
			if (a_mesic == null) { throw new GArgumentNullException("a_mesic"); }
			
			if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
			
			if (a_ucs == null) { throw new GArgumentNullException("a_ucs"); }
			
			if (a_uus == null) { throw new GArgumentNullException("a_uus"); }
			
			if (a_nks == null) { throw new GArgumentNullException("a_nks"); }
			
			if (a_my_nks == null) { throw new GArgumentNullException("a_my_nks"); }
			
			if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
			
			if (a_rok_phl == null) { throw new GArgumentNullException("a_rok_phl"); }
			
			if (a_typ_phl == null) { throw new GArgumentNullException("a_typ_phl"); }
			
			if (a_cis_spr == null) { throw new GArgumentNullException("a_cis_spr"); }
			
			if (a_rok_cj == null) { throw new GArgumentNullException("a_rok_cj"); }
			
			if (a_rok_spz == null) { throw new GArgumentNullException("a_rok_spz"); }
			
			if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }
			
			if (a_sslden_cj == null) { throw new GArgumentNullException("a_sslden_cj"); }
			
			if (a_sslden_spz == null) { throw new GArgumentNullException("a_sslden_spz"); }
			
			if (a_spis_graf == null) { throw new GArgumentNullException("a_spis_graf"); }
			
			if (a_vyp_graf == null) { throw new GArgumentNullException("a_vyp_graf"); }
			
			if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
			
			if (a_faze == null) { throw new GArgumentNullException("a_faze"); }
			
			// Setting a_log_por_cislo explicitly here means the session value is not used, because
			// the getter only substitutes for null.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			
			m_oa_params_ctx.DbValue = a_params_ctx.DbValue;
			
			m_oa_ikc.DbValue = a_ikc.DbValue;
			
			m_oa_ixs_aus.DbValue = a_ixs_aus.DbValue;
			
			m_oa_cfu.DbValue = a_cfu.DbValue;
			
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			
			m_oa_mesic.DbValue = a_mesic.DbValue;
			
			m_oa_ico.DbValue = a_ico.DbValue;
			
			m_oa_ucs.DbValue = a_ucs.DbValue;
			
			m_oa_uus.DbValue = a_uus.DbValue;
			
			m_oa_nks.DbValue = a_nks.DbValue;
			
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			
			m_oa_rok_phl.DbValue = a_rok_phl.DbValue;
			
			m_oa_typ_phl.DbValue = a_typ_phl.DbValue;
			
			m_oa_cis_spr.DbValue = a_cis_spr.DbValue;
			
			m_oa_rok_cj.DbValue = a_rok_cj.DbValue;
			
			m_oa_rok_spz.DbValue = a_rok_spz.DbValue;
			
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			
			m_oa_sslden_cj.DbValue = a_sslden_cj.DbValue;
			
			m_oa_sslden_spz.DbValue = a_sslden_spz.DbValue;
			
			m_oa_spis_graf.DbValue = a_spis_graf.DbValue;
			
			m_oa_vyp_graf.DbValue = a_vyp_graf.DbValue;
			
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			
			m_oa_faze.DbValue = a_faze.DbValue;
		}
		#endregion

		#region Execution methods

		/// <summary>
		/// The sequence is fixed: prepare with the owner, package and procedure names, bind inputs,
		/// bind outputs, execute, then check the result.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// These are getter reads, so the defaults for a_log_por_cislo and a_com_mode are
			// written into their fields at this point. The order here matches the input array in
			// DbExecute.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_params_ctx, a_ikc, a_ixs_aus, a_cfu, a_rok_obd, a_mesic, a_ico, a_ucs, a_uus, a_nks, a_my_nks, a_ixp_den, a_rok_phl, a_typ_phl, a_cis_spr, a_rok_cj, a_rok_spz, a_spis_pl, a_sslden_cj, a_sslden_spz, a_spis_graf, a_vyp_graf, a_typ_ag, a_faze);
			
			// Binding the inherited error fields lets the procedure's results be read afterwards
			// through o_gor_err, o_sql_err, o_isam_err, o_err_txt and o_lok_err.
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
			
			SpExecute();
			// Runs after execution, once the output fields have been bound and the procedure has
			// run.
			CheckSpResult();
		}
		
		/// <summary>
		/// This path hands everything to the base DbExecute overload in a single call, together
		/// with the caller's error location code, instead of going through the step sequence in
		/// Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// The arrays are built from the property getters, so input defaults apply here just as
			// in Execute. The inputs keep the same order as SpDefineInParams, and the outputs the
			// same order as SpDefineOutParams.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_params_ctx, a_ikc, a_ixs_aus, a_cfu, a_rok_obd, a_mesic, a_ico, a_ucs, a_uus, a_nks, a_my_nks, a_ixp_den, a_rok_phl, a_typ_phl, a_cis_spr, a_rok_cj, a_rok_spz, a_spis_pl, a_sslden_cj, a_sslden_spz, a_spis_graf, a_vyp_graf, a_typ_ag, a_faze }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_err_txt, o_lok_err });
		}
		
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion
	}
}
