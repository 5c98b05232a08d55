/*
 * Wraps one database stored procedure call: it holds typed holders for twenty-one input and seven
 * output parameters, fills them through properties or SetInParams, and passes them to the
 * procedure in Execute. Each holder is created once in the constructor and kept for the object's
 * lifetime, so setters and SetInParams copy values into it rather than replace it. The five error
 * outputs live in the base class and are exposed here under the procedure's own names. Callers set
 * inputs first, then call Execute, then read v_out_dopadlo, v_popis and the error properties.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Collections;
//using Telvovio.General.DistTransLog;
using Telvovio.General.WebService;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Procedure wrapper built on GSpgLogicGinBase; all parameter state is the private holder
	/// fields below plus the error holders inherited from the base class.
	/// </summary>
	[System.Security.SecurityCritical()]
	public class gspg_del_priixp_02 : GSpgLogicGinBase, GSPGenerator470 {

		/// <summary>
		/// Input holders; each one's SourceColumn, set in the constructor, ties it to the procedure
		/// parameter of that name, while the field itself stays private behind the matching
		/// property.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_spi;
		private GString m_oa_ixp;
		private GDateTime m_oa_dat_zmena;
		private GString m_oa_ixs_spi_akt;
		private GInt16 m_oa_typ_duv_del;
		private GInt16 m_oa_status_pis;
		private GInt16 m_oa_priz_neevid;
		private GInt16 m_oa_priz_spis;
		private GInt16 m_oa_mod;
		private GString m_oa_par_hist;
		private GString m_oa_par_del_wflsepx;
		private GString m_oa_par_del_wfldprj;
		private GString m_oa_par_del_wflspio;
		private GString m_oa_par_del_wflvpis;
		private GString m_oa_par_del_wflvspe;
		private GString m_oa_par_del_sslspid;
		private GString m_oa_par_del_ginsvla;
		private GString m_oa_par_del_dalsi;
		private GString m_oa_par_del_agendpr;
		/// <summary>
		/// Output holders specific to this procedure; their SourceColumn names start with v_
		/// instead of a_, matching the output parameter names.
		/// </summary>
		private GInt32 m_ov_out_dopadlo;
		private GString m_ov_popis;

		/// <summary>
		/// Creates every holder, gives it its SourceColumn and, for strings, a size, then records
		/// the owner and procedure name and labels the inherited error holders. All holders start
		/// with no value, which is what lets the a_log_por_cislo and a_com_mode getters detect that
		/// they were never set.
		/// </summary>
		public gspg_del_priixp_02(GDatabase db) : base(db)
		{
			// The local variable is built fully before it is assigned to the field, the same
			// pattern used for every holder below.
			GInt32 v_m_oa_log_por_cislo = new GInt32();
			v_m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = v_m_oa_log_por_cislo;
			GInt16 v_m_oa_com_mode = new GInt16();
			v_m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = v_m_oa_com_mode;
			// The three identifier strings get size 12; the a_par_ strings get 200 and v_popis
			// gets 254.
			GString v_m_oa_ixs_spi = new GString(12);
			v_m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_spi = v_m_oa_ixs_spi;
			GString v_m_oa_ixp = new GString(12);
			v_m_oa_ixp.SourceColumn = "a_ixp";
			m_oa_ixp = v_m_oa_ixp;
			GDateTime v_m_oa_dat_zmena = new GDateTime();
			v_m_oa_dat_zmena.SourceColumn = "a_dat_zmena";
			m_oa_dat_zmena = v_m_oa_dat_zmena;
			GString v_m_oa_ixs_spi_akt = new GString(12);
			v_m_oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
			m_oa_ixs_spi_akt = v_m_oa_ixs_spi_akt;
			GInt16 v_m_oa_typ_duv_del = new GInt16();
			v_m_oa_typ_duv_del.SourceColumn = "a_typ_duv_del";
			m_oa_typ_duv_del = v_m_oa_typ_duv_del;
			GInt16 v_m_oa_status_pis = new GInt16();
			v_m_oa_status_pis.SourceColumn = "a_status_pis";
			m_oa_status_pis = v_m_oa_status_pis;
			GInt16 v_m_oa_priz_neevid = new GInt16();
			v_m_oa_priz_neevid.SourceColumn = "a_priz_neevid";
			m_oa_priz_neevid = v_m_oa_priz_neevid;
			GInt16 v_m_oa_priz_spis = new GInt16();
			v_m_oa_priz_spis.SourceColumn = "a_priz_spis";
			m_oa_priz_spis = v_m_oa_priz_spis;
			GInt16 v_m_oa_mod = new GInt16();
			v_m_oa_mod.SourceColumn = "a_mod";
			m_oa_mod = v_m_oa_mod;
			GString v_m_oa_par_hist = new GString(200);
			v_m_oa_par_hist.SourceColumn = "a_par_hist";
			m_oa_par_hist = v_m_oa_par_hist;
			GString v_m_oa_par_del_wflsepx = new GString(200);
			v_m_oa_par_del_wflsepx.SourceColumn = "a_par_del_wflsepx";
			m_oa_par_del_wflsepx = v_m_oa_par_del_wflsepx;
			GString v_m_oa_par_del_wfldprj = new GString(200);
			v_m_oa_par_del_wfldprj.SourceColumn = "a_par_del_wfldprj";
			m_oa_par_del_wfldprj = v_m_oa_par_del_wfldprj;
			GString v_m_oa_par_del_wflspio = new GString(200);
			v_m_oa_par_del_wflspio.SourceColumn = "a_par_del_wflspio";
			m_oa_par_del_wflspio = v_m_oa_par_del_wflspio;
			GString v_m_oa_par_del_wflvpis = new GString(200);
			v_m_oa_par_del_wflvpis.SourceColumn = "a_par_del_wflvpis";
			m_oa_par_del_wflvpis = v_m_oa_par_del_wflvpis;
			GString v_m_oa_par_del_wflvspe = new GString(200);
			v_m_oa_par_del_wflvspe.SourceColumn = "a_par_del_wflvspe";
			m_oa_par_del_wflvspe = v_m_oa_par_del_wflvspe;
			GString v_m_oa_par_del_sslspid = new GString(200);
			v_m_oa_par_del_sslspid.SourceColumn = "a_par_del_sslspid";
			m_oa_par_del_sslspid = v_m_oa_par_del_sslspid;
			GString v_m_oa_par_del_ginsvla = new GString(200);
			v_m_oa_par_del_ginsvla.SourceColumn = "a_par_del_ginsvla";
			m_oa_par_del_ginsvla = v_m_oa_par_del_ginsvla;
			GString v_m_oa_par_del_dalsi = new GString(200);
			v_m_oa_par_del_dalsi.SourceColumn = "a_par_del_dalsi";
			m_oa_par_del_dalsi = v_m_oa_par_del_dalsi;
			GString v_m_oa_par_del_agendpr = new GString(200);
			v_m_oa_par_del_agendpr.SourceColumn = "a_par_del_agendpr";
			m_oa_par_del_agendpr = v_m_oa_par_del_agendpr;
			GInt32 v_m_ov_out_dopadlo = new GInt32();
			v_m_ov_out_dopadlo.SourceColumn = "v_out_dopadlo";
			m_ov_out_dopadlo = v_m_ov_out_dopadlo;
			GString v_m_ov_popis = new GString(254);
			v_m_ov_popis.SourceColumn = "v_popis";
			m_ov_popis = v_m_ov_popis;
			// Owner, empty package name and procedure name are the identity that Execute hands to
			// SpPrepare through OwnerName, PackageName and ProcedureName.
			csOwnerName = @"VAS";
			csPackageName = @"";
			csProcedureName = @"SPG_DEL_PRIIXP_02";
			// The error holders are inherited rather than created here, so only their SourceColumn
			// names are set, which lets them bind to this procedure's output parameters.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null GDatabase, so all holders are created the
		/// same way as when a database is given.
		/// </summary>
		public gspg_del_priixp_02() : this(((GDatabase) (null)))
		{
		}

		// Input parameters
		public GInt32 a_log_por_cislo
		{
			// Fills the value from SessionInfo.LogPorCislo on first read when nothing was set;
			// because Execute reads this property, the session value is used whenever the caller
			// never supplied one.
			get {
					if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
					return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get {
					// Defaults to 0 when never set; like a_log_por_cislo, the default is written
					// into the holder on read and then stays until overwritten.
					if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
					return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixs_spi
		{
			// Returns the live holder, so a caller who changes the returned object changes the
			// value Execute will send.
			get { return m_oa_ixs_spi; }
			// Copies only DbValue into the existing holder, keeping its SourceColumn and size from
			// the constructor.
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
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

		public GString a_ixs_spi_akt
		{
			get { return m_oa_ixs_spi_akt; }
			set { m_oa_ixs_spi_akt.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_duv_del
		{
			get { return m_oa_typ_duv_del; }
			set { m_oa_typ_duv_del.DbValue = value.DbValue; }
		}

		public GInt16 a_status_pis
		{
			get { return m_oa_status_pis; }
			set { m_oa_status_pis.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_neevid
		{
			get { return m_oa_priz_neevid; }
			set { m_oa_priz_neevid.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_spis
		{
			get { return m_oa_priz_spis; }
			set { m_oa_priz_spis.DbValue = value.DbValue; }
		}

		public GInt16 a_mod
		{
			get { return m_oa_mod; }
			set { m_oa_mod.DbValue = value.DbValue; }
		}

		public GString a_par_hist
		{
			get { return m_oa_par_hist; }
			set { m_oa_par_hist.DbValue = value.DbValue; }
		}

		public GString a_par_del_wflsepx
		{
			get { return m_oa_par_del_wflsepx; }
			set { m_oa_par_del_wflsepx.DbValue = value.DbValue; }
		}

		public GString a_par_del_wfldprj
		{
			get { return m_oa_par_del_wfldprj; }
			set { m_oa_par_del_wfldprj.DbValue = value.DbValue; }
		}

		public GString a_par_del_wflspio
		{
			get { return m_oa_par_del_wflspio; }
			set { m_oa_par_del_wflspio.DbValue = value.DbValue; }
		}

		public GString a_par_del_wflvpis
		{
			get { return m_oa_par_del_wflvpis; }
			set { m_oa_par_del_wflvpis.DbValue = value.DbValue; }
		}

		public GString a_par_del_wflvspe
		{
			get { return m_oa_par_del_wflvspe; }
			set { m_oa_par_del_wflvspe.DbValue = value.DbValue; }
		}

		public GString a_par_del_sslspid
		{
			get { return m_oa_par_del_sslspid; }
			set { m_oa_par_del_sslspid.DbValue = value.DbValue; }
		}

		public GString a_par_del_ginsvla
		{
			get { return m_oa_par_del_ginsvla; }
			set { m_oa_par_del_ginsvla.DbValue = value.DbValue; }
		}

		public GString a_par_del_dalsi
		{
			get { return m_oa_par_del_dalsi; }
			set { m_oa_par_del_dalsi.DbValue = value.DbValue; }
		}

		public GString a_par_del_agendpr
		{
			get { return m_oa_par_del_agendpr; }
			set { m_oa_par_del_agendpr.DbValue = value.DbValue; }
		}

		// Output parameters
		public GInt32 v_err_code
		{
			// Output properties map onto base-class holders, so v_err_code, v_sql_err, v_isam_err,
			// v_err_txt and o_lok_err read and write the same objects the base class uses for
			// error reporting.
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

		/// <summary>
		/// Filled by the procedure call; before Execute it holds whatever was last assigned, or no
		/// value.
		/// </summary>
		public GInt32 v_out_dopadlo
		{
			get { return m_ov_out_dopadlo; }
			set { m_ov_out_dopadlo.DbValue = value.DbValue; }
		}

		public GString v_popis
		{
			get { return m_ov_popis; }
			set { m_ov_popis.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Overload without a_log_por_cislo and a_com_mode: those two keep any earlier value, or
		/// fall back to the session number and 0 when their getters are first read.
		/// </summary>
		public void SetInParams(GString a_ixs_spi, GString a_ixp, GDateTime a_dat_zmena, GString a_ixs_spi_akt, GInt16 a_typ_duv_del, GInt16 a_status_pis, GInt16 a_priz_neevid, GInt16 a_priz_spis, GInt16 a_mod, GString a_par_hist, GString a_par_del_wflsepx, GString a_par_del_wfldprj, GString a_par_del_wflspio, GString a_par_del_wflvpis, GString a_par_del_wflvspe, GString a_par_del_sslspid, GString a_par_del_ginsvla, GString a_par_del_dalsi, GString a_par_del_agendpr)
		{
			// All arguments are checked for null before any is copied, so a single null argument
			// throws GArgumentNullException and leaves every stored input unchanged.
			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if (a_typ_duv_del == null) { throw new GArgumentNullException("a_typ_duv_del"); }
			if (a_status_pis == null) { throw new GArgumentNullException("a_status_pis"); }
			if (a_priz_neevid == null) { throw new GArgumentNullException("a_priz_neevid"); }
			if (a_priz_spis == null) { throw new GArgumentNullException("a_priz_spis"); }
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			if (a_par_hist == null) { throw new GArgumentNullException("a_par_hist"); }
			if (a_par_del_wflsepx == null) { throw new GArgumentNullException("a_par_del_wflsepx"); }
			if (a_par_del_wfldprj == null) { throw new GArgumentNullException("a_par_del_wfldprj"); }
			if (a_par_del_wflspio == null) { throw new GArgumentNullException("a_par_del_wflspio"); }
			if (a_par_del_wflvpis == null) { throw new GArgumentNullException("a_par_del_wflvpis"); }
			if (a_par_del_wflvspe == null) { throw new GArgumentNullException("a_par_del_wflvspe"); }
			if (a_par_del_sslspid == null) { throw new GArgumentNullException("a_par_del_sslspid"); }
			if (a_par_del_ginsvla == null) { throw new GArgumentNullException("a_par_del_ginsvla"); }
			if (a_par_del_dalsi == null) { throw new GArgumentNullException("a_par_del_dalsi"); }
			if (a_par_del_agendpr == null) { throw new GArgumentNullException("a_par_del_agendpr"); }
			
			// Only DbValue is copied, so a holder whose value is null is accepted and stores that
			// null; the check above rejects only a missing holder object.
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
			m_oa_status_pis.DbValue = a_status_pis.DbValue;
			m_oa_priz_neevid.DbValue = a_priz_neevid.DbValue;
			m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_par_hist.DbValue = a_par_hist.DbValue;
			m_oa_par_del_wflsepx.DbValue = a_par_del_wflsepx.DbValue;
			m_oa_par_del_wfldprj.DbValue = a_par_del_wfldprj.DbValue;
			m_oa_par_del_wflspio.DbValue = a_par_del_wflspio.DbValue;
			m_oa_par_del_wflvpis.DbValue = a_par_del_wflvpis.DbValue;
			m_oa_par_del_wflvspe.DbValue = a_par_del_wflvspe.DbValue;
			m_oa_par_del_sslspid.DbValue = a_par_del_sslspid.DbValue;
			m_oa_par_del_ginsvla.DbValue = a_par_del_ginsvla.DbValue;
			m_oa_par_del_dalsi.DbValue = a_par_del_dalsi.DbValue;
			m_oa_par_del_agendpr.DbValue = a_par_del_agendpr.DbValue;
		}
		
		/// <summary>
		/// Full overload that also sets the log number and com mode; with it, the getters' defaults
		/// from the session and 0 are never used unless the passed values are themselves null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixp, GDateTime a_dat_zmena, GString a_ixs_spi_akt, GInt16 a_typ_duv_del, GInt16 a_status_pis, GInt16 a_priz_neevid, GInt16 a_priz_spis, GInt16 a_mod, GString a_par_hist, GString a_par_del_wflsepx, GString a_par_del_wfldprj, GString a_par_del_wflspio, GString a_par_del_wflvpis, GString a_par_del_wflvspe, GString a_par_del_sslspid, GString a_par_del_ginsvla, GString a_par_del_dalsi, GString a_par_del_agendpr)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if (a_typ_duv_del == null) { throw new GArgumentNullException("a_typ_duv_del"); }
			if (a_status_pis == null) { throw new GArgumentNullException("a_status_pis"); }
			if (a_priz_neevid == null) { throw new GArgumentNullException("a_priz_neevid"); }
			if (a_priz_spis == null) { throw new GArgumentNullException("a_priz_spis"); }
			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }
			if (a_par_hist == null) { throw new GArgumentNullException("a_par_hist"); }
			if (a_par_del_wflsepx == null) { throw new GArgumentNullException("a_par_del_wflsepx"); }
			if (a_par_del_wfldprj == null) { throw new GArgumentNullException("a_par_del_wfldprj"); }
			if (a_par_del_wflspio == null) { throw new GArgumentNullException("a_par_del_wflspio"); }
			if (a_par_del_wflvpis == null) { throw new GArgumentNullException("a_par_del_wflvpis"); }
			if (a_par_del_wflvspe == null) { throw new GArgumentNullException("a_par_del_wflvspe"); }
			if (a_par_del_sslspid == null) { throw new GArgumentNullException("a_par_del_sslspid"); }
			if (a_par_del_ginsvla == null) { throw new GArgumentNullException("a_par_del_ginsvla"); }
			if (a_par_del_dalsi == null) { throw new GArgumentNullException("a_par_del_dalsi"); }
			if (a_par_del_agendpr == null) { throw new GArgumentNullException("a_par_del_agendpr"); }
			
			// Same copy order as the parameter list; after this call every input holder reflects
			// the caller's arguments.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
			m_oa_status_pis.DbValue = a_status_pis.DbValue;
			m_oa_priz_neevid.DbValue = a_priz_neevid.DbValue;
			m_oa_priz_spis.DbValue = a_priz_spis.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_par_hist.DbValue = a_par_hist.DbValue;
			m_oa_par_del_wflsepx.DbValue = a_par_del_wflsepx.DbValue;
			m_oa_par_del_wfldprj.DbValue = a_par_del_wfldprj.DbValue;
			m_oa_par_del_wflspio.DbValue = a_par_del_wflspio.DbValue;
			m_oa_par_del_wflvpis.DbValue = a_par_del_wflvpis.DbValue;
			m_oa_par_del_wflvspe.DbValue = a_par_del_wflvspe.DbValue;
			m_oa_par_del_sslspid.DbValue = a_par_del_sslspid.DbValue;
			m_oa_par_del_ginsvla.DbValue = a_par_del_ginsvla.DbValue;
			m_oa_par_del_dalsi.DbValue = a_par_del_dalsi.DbValue;
			m_oa_par_del_agendpr.DbValue = a_par_del_agendpr.DbValue;
		}
		
		/// <summary>
		/// Runs the procedure with the current holder values and leaves results in the output
		/// holders; inputs are not cleared afterward, so a second call repeats the same call unless
		/// they are changed.
		/// </summary>
		public void Execute()
		{
			// Preparation comes first so that the parameter definitions that follow attach to this
			// owner and procedure.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed positionally through the properties, so the two defaulted getters
			// apply here; reordering this list changes which value goes to which parameter.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixp, a_dat_zmena, a_ixs_spi_akt, a_typ_duv_del, a_status_pis, a_priz_neevid, a_priz_spis, a_mod, a_par_hist, a_par_del_wflsepx, a_par_del_wfldprj, a_par_del_wflspio, a_par_del_wflvpis, a_par_del_wflvspe, a_par_del_sslspid, a_par_del_ginsvla, a_par_del_dalsi, a_par_del_agendpr);
			// Outputs follow the same positional rule: the five error holders first, then
			// v_out_dopadlo and v_popis.
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_out_dopadlo, v_popis);
			
			// After the call, the output holders carry the procedure's results, error fields
			// included.
			SpExecute();
			// Called after SpExecute so the base class can evaluate the error holders just filled.
			CheckSpResult();
		}

		/// <summary>
		/// Marked obsolete; its body calls Execute and does nothing else.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
