/*
 * Wraps one call of the stored procedure SPG_DEL_PRIIXP_03, owned by VAS. Each procedure parameter
 * is held in a typed value object whose SourceColumn carries the parameter's name. A caller fills
 * the inputs through the properties or one of the two SetInParams overloads, then calls Execute.
 * Execute prepares the call, binds 23 inputs and 7 outputs in a fixed order, runs it and checks
 * the result. The outputs are read back through the o_ properties, five of which map onto error
 * objects of the base class. The values stay in these objects between calls until they are
 * overwritten.
 */
using System;
using System.Data.SqlTypes;
using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;



namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Generátorem vygenerovaná buňka pro volání procedury SPG_DEL_PRIIXP_03.
	/// </summary>
	[SecurityCritical]
	public class gspg_del_priixp_03 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Variables
		
		/// <summary>
		/// Unlike the other inputs, this field and m_oa_com_mode are not written by the
		/// session-dependent SetInParams. Their getters give them a fallback value when they are
		/// still null at read time.
		/// </summary>
		private GInt32			m_oa_log_por_cislo;
		private GInt16			m_oa_com_mode;
		/// <summary>
		/// The identifier inputs are created with length 12. The text inputs from m_oa_par_hist
		/// onward are created with 200.
		/// </summary>
		private GString			m_oa_ixs_spi;
		private GString			m_oa_ixp;
		private GDateTime		m_oa_dat_zmena;
		private GString			m_oa_ixs_spi_akt;
		private GInt16			m_oa_typ_duv_del;
		private GInt16			m_oa_status_pis;
		private GInt16			m_oa_priz_neevid;
		private GInt16			m_oa_priz_spis;
		private GInt16			m_oa_mod;
		private GString			m_oa_par_hist;
		private GString			m_oa_par_del_wflsepx;
		private GString			m_oa_par_del_wfldprj;
		private GString			m_oa_par_del_wflspio;
		private GString			m_oa_par_del_wflvpis;
		private GString			m_oa_par_del_wflvspe;
		private GString			m_oa_par_del_sslspid;
		private GString			m_oa_par_del_ginsvla;
		private GString			m_oa_par_del_dalsi;
		private GString			m_oa_par_del_agendpr;
		private GInt16			m_oa_del_prior;
		private GInt16			m_oa_pocet_vnor;


		/// <summary>
		/// These output objects belong to this class rather than the base. Execute binds them after
		/// the five base-class error outputs, and callers read them after the call through
		/// o_out_dopadlo and o_popis.
		/// </summary>
		private GInt32			m_oo_out_dopadlo;
		private GString			m_oo_popis;


		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates every parameter object up front, so no getter ever returns null and every setter
		/// can copy into an existing object. The db argument goes straight to the base constructor.
		/// </summary>
		public gspg_del_priixp_03(GDatabase db) : base(db)
		{
		
			m_oa_log_por_cislo = new GInt32();
			// Each object gets its parameter name as SourceColumn, which is the field name without
			// its m_o prefix. For example, m_oa_ixp becomes a_ixp and m_oo_popis becomes o_popis.
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_ixs_spi = new GString(12);
			m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixp = new GString(12);
			m_oa_ixp.SourceColumn = "a_ixp";
			m_oa_dat_zmena = new GDateTime();
			m_oa_dat_zmena.SourceColumn = "a_dat_zmena";
			m_oa_ixs_spi_akt = new GString(12);
			m_oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
			m_oa_typ_duv_del = new GInt16();
			m_oa_typ_duv_del.SourceColumn = "a_typ_duv_del";
			m_oa_status_pis = new GInt16();
			m_oa_status_pis.SourceColumn = "a_status_pis";
			m_oa_priz_neevid = new GInt16();
			m_oa_priz_neevid.SourceColumn = "a_priz_neevid";
			m_oa_priz_spis = new GInt16();
			m_oa_priz_spis.SourceColumn = "a_priz_spis";
			m_oa_mod = new GInt16();
			m_oa_mod.SourceColumn = "a_mod";
			m_oa_par_hist = new GString(200);
			m_oa_par_hist.SourceColumn = "a_par_hist";
			m_oa_par_del_wflsepx = new GString(200);
			m_oa_par_del_wflsepx.SourceColumn = "a_par_del_wflsepx";
			m_oa_par_del_wfldprj = new GString(200);
			m_oa_par_del_wfldprj.SourceColumn = "a_par_del_wfldprj";
			m_oa_par_del_wflspio = new GString(200);
			m_oa_par_del_wflspio.SourceColumn = "a_par_del_wflspio";
			m_oa_par_del_wflvpis = new GString(200);
			m_oa_par_del_wflvpis.SourceColumn = "a_par_del_wflvpis";
			m_oa_par_del_wflvspe = new GString(200);
			m_oa_par_del_wflvspe.SourceColumn = "a_par_del_wflvspe";
			m_oa_par_del_sslspid = new GString(200);
			m_oa_par_del_sslspid.SourceColumn = "a_par_del_sslspid";
			m_oa_par_del_ginsvla = new GString(200);
			m_oa_par_del_ginsvla.SourceColumn = "a_par_del_ginsvla";
			m_oa_par_del_dalsi = new GString(200);
			m_oa_par_del_dalsi.SourceColumn = "a_par_del_dalsi";
			m_oa_par_del_agendpr = new GString(200);
			m_oa_par_del_agendpr.SourceColumn = "a_par_del_agendpr";
			m_oa_del_prior = new GInt16();
			m_oa_del_prior.SourceColumn = "a_del_prior";
			m_oa_pocet_vnor = new GInt16();
			m_oa_pocet_vnor.SourceColumn = "a_pocet_vnor";

			m_oo_out_dopadlo = new GInt32();
			m_oo_out_dopadlo.SourceColumn = "o_out_dopadlo";
			// The description output is sized 254, larger than the 200 used for the text inputs.
			m_oo_popis = new GString(254);
			m_oo_popis.SourceColumn = "o_popis";

			// The owner, package and procedure name are stored in base-class fields.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DEL_PRIIXP_03";
			
			// The error outputs have no fields in this class, so their SourceColumn is set through
			// the o_ properties. Those properties reach the base-class Gin error objects.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Chains to the main constructor with a null database, which is handed on to the base
		/// class unchanged.
		/// </summary>
		public gspg_del_priixp_03() : this(null)
		{
			
		}
		#endregion
		
		#region Properties
		public GInt32 a_log_por_cislo 
		{
			get 
			{ 
				// A null value is taken from SessionInfo.LogPorCislo on first read. If no caller
				// set it, that read happens inside Execute. Once it holds a non-null value, later
				// reads return that value without consulting the session again.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			// Setters copy DbValue into the existing object instead of replacing it. References
			// already handed out by the getter therefore keep pointing at the object that Execute
			// binds.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode 
		{
			get 
			{ 
				if (m_oa_com_mode.IsNull)
				{
					// A null mode becomes 0 when it is read, so Execute sends 0 unless a caller
					// stored another value.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixs_spi 
		{
			// The getter returns the internal object itself. Changing that object's value from
			// outside changes what Execute sends, just as the setter would.
			get { return m_oa_ixs_spi; }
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
		public GInt16 a_del_prior 
		{
			get { return m_oa_del_prior; }
			set { m_oa_del_prior.DbValue = value.DbValue; }
		}
		public GInt16 a_pocet_vnor 
		{
			get { return m_oa_pocet_vnor; }
			set { m_oa_pocet_vnor.DbValue = value.DbValue; }
		}

		public GInt32 o_err_code 
		{
			// The five error properties read and write the base-class Gin error objects. Whatever
			// the base class holds in them is what these properties return, and setting them
			// copies DbValue into those base objects.
			get { return this.GinErrCode; }
			set { this.GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err 
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err 
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_err_txt 
		{
			get { return this.GinTxtErr; }
			set { this.GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err 
		{
			get { return this.GinLokErr; }
			set { this.GinLokErr.DbValue = value.DbValue; }
		}
		public GInt32 o_out_dopadlo 
		{
			// Returns the object that Execute binds as an output, so its value is meaningful only
			// after Execute has run.
			get { return m_oo_out_dopadlo; }
			set { m_oo_out_dopadlo.DbValue = value.DbValue; }
		}
		public GString o_popis 
		{
			get { return m_oo_popis; }
			set { m_oo_popis.DbValue = value.DbValue; }
		}
		#endregion


		#region SetInParams
		/// <summary>Nastaveni vstupnich parametru procedury, POZOR: parametry
        /// GinSession a a_log_por_cislo nastavte jiz pred volanim teto metody !! </summary>
        public void SetInParams
		(
			GString a_ixs_spi,
			GString a_ixp,
			GDateTime a_dat_zmena,
			GString a_ixs_spi_akt,
			GInt16 a_typ_duv_del,
			GInt16 a_status_pis,
			GInt16 a_priz_neevid,
			GInt16 a_priz_spis,
			GInt16 a_mod,
			GString a_par_hist,
			GString a_par_del_wflsepx,
			GString a_par_del_wfldprj,
			GString a_par_del_wflspio,
			GString a_par_del_wflvpis,
			GString a_par_del_wflvspe,
			GString a_par_del_sslspid,
			GString a_par_del_ginsvla,
			GString a_par_del_dalsi,
			GString a_par_del_agendpr,
			GInt16 a_del_prior,
			GInt16 a_pocet_vnor
		)
		{
			// Every argument is checked before any field is written. An exception for one null
			// argument therefore leaves all stored inputs as they were.
			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_ixs_spi_akt == null)
				throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_typ_duv_del == null)
				throw new GArgumentNullException("a_typ_duv_del");
			if (a_status_pis == null)
				throw new GArgumentNullException("a_status_pis");
			if (a_priz_neevid == null)
				throw new GArgumentNullException("a_priz_neevid");
			if (a_priz_spis == null)
				throw new GArgumentNullException("a_priz_spis");
			if (a_mod == null)
				throw new GArgumentNullException("a_mod");
			if (a_par_hist == null)
				throw new GArgumentNullException("a_par_hist");
			if (a_par_del_wflsepx == null)
				throw new GArgumentNullException("a_par_del_wflsepx");
			if (a_par_del_wfldprj == null)
				throw new GArgumentNullException("a_par_del_wfldprj");
			if (a_par_del_wflspio == null)
				throw new GArgumentNullException("a_par_del_wflspio");
			if (a_par_del_wflvpis == null)
				throw new GArgumentNullException("a_par_del_wflvpis");
			if (a_par_del_wflvspe == null)
				throw new GArgumentNullException("a_par_del_wflvspe");
			if (a_par_del_sslspid == null)
				throw new GArgumentNullException("a_par_del_sslspid");
			if (a_par_del_ginsvla == null)
				throw new GArgumentNullException("a_par_del_ginsvla");
			if (a_par_del_dalsi == null)
				throw new GArgumentNullException("a_par_del_dalsi");
			if (a_par_del_agendpr == null)
				throw new GArgumentNullException("a_par_del_agendpr");
			if (a_del_prior == null)
				throw new GArgumentNullException("a_del_prior");
			if (a_pocet_vnor == null)
				throw new GArgumentNullException("a_pocet_vnor");
			
			// Only each argument's DbValue is assigned, and the argument objects themselves are
			// not stored. a_log_por_cislo and a_com_mode are not touched: they keep earlier values
			// or fall back in their getters to the session value and 0.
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
			m_oa_del_prior.DbValue = a_del_prior.DbValue;
			m_oa_pocet_vnor.DbValue = a_pocet_vnor.DbValue;
		}
		#endregion


		#region SetInParams (not session dependent)
/// <summary>Nastaveni vstupnich parametru procedury, POZOR: tato verze neuchovava
		/// v sobe parametry GinSession a a_log_por_cislo a nenastavuje je bezprostredne
		/// pred volanim! Je urcena pouze pro specialni pouziti!!!</summary>
        public void SetInParams
		(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixs_spi,
			GString a_ixp,
			GDateTime a_dat_zmena,
			GString a_ixs_spi_akt,
			GInt16 a_typ_duv_del,
			GInt16 a_status_pis,
			GInt16 a_priz_neevid,
			GInt16 a_priz_spis,
			GInt16 a_mod,
			GString a_par_hist,
			GString a_par_del_wflsepx,
			GString a_par_del_wfldprj,
			GString a_par_del_wflspio,
			GString a_par_del_wflvpis,
			GString a_par_del_wflvspe,
			GString a_par_del_sslspid,
			GString a_par_del_ginsvla,
			GString a_par_del_dalsi,
			GString a_par_del_agendpr,
			GInt16 a_del_prior,
			GInt16 a_pocet_vnor
		)
		{
			// Unlike the other overload, this one also requires a_log_por_cislo and a_com_mode, so
			// a caller controls them instead of relying on the session fallback. As in the other
			// overload, all null checks come before any assignment.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixs_spi == null)
				throw new GArgumentNullException("a_ixs_spi");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_ixs_spi_akt == null)
				throw new GArgumentNullException("a_ixs_spi_akt");
			if (a_typ_duv_del == null)
				throw new GArgumentNullException("a_typ_duv_del");
			if (a_status_pis == null)
				throw new GArgumentNullException("a_status_pis");
			if (a_priz_neevid == null)
				throw new GArgumentNullException("a_priz_neevid");
			if (a_priz_spis == null)
				throw new GArgumentNullException("a_priz_spis");
			if (a_mod == null)
				throw new GArgumentNullException("a_mod");
			if (a_par_hist == null)
				throw new GArgumentNullException("a_par_hist");
			if (a_par_del_wflsepx == null)
				throw new GArgumentNullException("a_par_del_wflsepx");
			if (a_par_del_wfldprj == null)
				throw new GArgumentNullException("a_par_del_wfldprj");
			if (a_par_del_wflspio == null)
				throw new GArgumentNullException("a_par_del_wflspio");
			if (a_par_del_wflvpis == null)
				throw new GArgumentNullException("a_par_del_wflvpis");
			if (a_par_del_wflvspe == null)
				throw new GArgumentNullException("a_par_del_wflvspe");
			if (a_par_del_sslspid == null)
				throw new GArgumentNullException("a_par_del_sslspid");
			if (a_par_del_ginsvla == null)
				throw new GArgumentNullException("a_par_del_ginsvla");
			if (a_par_del_dalsi == null)
				throw new GArgumentNullException("a_par_del_dalsi");
			if (a_par_del_agendpr == null)
				throw new GArgumentNullException("a_par_del_agendpr");
			if (a_del_prior == null)
				throw new GArgumentNullException("a_del_prior");
			if (a_pocet_vnor == null)
				throw new GArgumentNullException("a_pocet_vnor");
			
			// Storing a_log_por_cislo here means the getter skips the SessionInfo fallback
			// whenever the supplied value is not null. The same holds for the 0 default of
			// a_com_mode.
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
			m_oa_del_prior.DbValue = a_del_prior.DbValue;
			m_oa_pocet_vnor.DbValue = a_pocet_vnor.DbValue;
		}
		#endregion


		#region Execute
/// <summary>Metoda, ktera provede SQL prikazy</summary>
		public void Execute()
		{
			// Parameters are bound after SpPrepare and before SpExecute, and CheckSpResult runs
			// only after SpExecute.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// The 23 inputs are passed positionally, in the same order as their properties are
			// declared. Reading a_log_por_cislo and a_com_mode through their properties here
			// applies their session and 0 fallbacks at the moment of the call.
			this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixp, a_dat_zmena, a_ixs_spi_akt, a_typ_duv_del, a_status_pis, a_priz_neevid, a_priz_spis, a_mod, a_par_hist, a_par_del_wflsepx, a_par_del_wfldprj, a_par_del_wflspio, a_par_del_wflvpis, a_par_del_wflvspe, a_par_del_sslspid, a_par_del_ginsvla, a_par_del_dalsi, a_par_del_agendpr, a_del_prior, a_pocet_vnor);
			// Seven outputs are bound: the five base-class error objects first, then o_out_dopadlo
			// and o_popis. After the call, callers read results through these same properties.
			this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_out_dopadlo, o_popis);
			this.SpExecute();
			this.CheckSpResult();
		}
		/// <summary>
		/// AutoLog, AutoEndTrans and LogPorCislo are not used, so this behaves exactly like
		/// Execute. a_log_por_cislo still comes from the stored value or the session.
		/// </summary>
		[Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
