/*
 * Wraps one stored-procedure call, spg_konspi_all_06 with owner "vas", in a class whose fields are
 * typed parameter objects, each tagged with the column name it binds to. Callers fill the inputs
 * through properties or one of two SetInParams overloads. They then call Execute or DbExecute, and
 * afterwards read the outputs. Both execute paths pass the same 22 inputs and 6 outputs in the
 * same fixed order, so the two arrays must stay in step with each other and with the procedure's
 * signature. Five outputs are error fields held by the base class. The sixth, o_out_pocet_chyb, is
 * a field of this class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Spgfile: $/DEV.GINIS/son/gin_cre/share/code/cs/_server/GspgMethods/ConSpis/gspg_konspi_all_06.pc $
	/// Concrétní implemetace procedury ověření, zda-li je možné konvertovat spis do podoby XML
	/// </summary>
	/// <library>spis</library>
	[System.Security.SecurityCritical]
	public class gspg_konspi_all_06 : GSpgLogicGinBase, GSPGenerator470
	{	
		#region "Member variables"

		#region input parameters
		/// <summary>
		/// Left unset until a caller assigns it. The a_log_por_cislo getter fills it from the
		/// session on first read, so it is never sent empty unless the session value is itself
		/// null.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" }; 
		/// <summary>
		/// The a_com_mode getter defaults this to 0 when it is null. A caller that never sets it
		/// therefore sends 0.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" }; 
		/// <summary>
		/// This and the other GString fields pass a size to the constructor: 12 for every a_ixs_*
		/// field, 2 for the flag-like fields, and 50, 5 or 200 elsewhere. SetInParams and the
		/// setters assign only DbValue and never resize these objects.
		/// </summary>
		private GString m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" }; 
		private GInt16 m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" }; 
		private GInt16 m_oa_mod = new GInt16() { SourceColumn = "a_mod" }; 
		private GInt16 m_oa_filtr = new GInt16() { SourceColumn = "a_filtr" }; 
		private GInt16 m_oa_rok_skar = new GInt16() { SourceColumn = "a_rok_skar" }; 
		private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" }; 
		private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" }; 
		private GString m_oa_skar_znak = new GString(50) { SourceColumn = "a_skar_znak" }; 
		private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" }; 
		private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" }; 
		private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" }; 
		private GString m_oa_ixs_ulm = new GString(12) { SourceColumn = "a_ixs_ulm" }; 
		private GString m_oa_ssl_konmethist = new GString(2) { SourceColumn = "a_ssl_konmethist" }; 
		private GString m_oa_spi_povol_typ_s = new GString(200) { SourceColumn = "a_spi_povol_typ_s" }; 
		private GString m_oa_gin_spi_kon_for = new GString(2) { SourceColumn = "a_gin_spi_kon_for" }; 
		private GString m_oa_gin_spi_konpdfa = new GString(2) { SourceColumn = "a_gin_spi_konpdfa" }; 
		private GString m_oa_ssl_povin_poctu = new GString(2) { SourceColumn = "a_ssl_povin_poctu" }; 
		private GString m_oa_gin_poc_priloa = new GString(2) { SourceColumn = "a_gin_poc_priloa" }; 
		private GString m_oa_gin_rad_konvv = new GString(2) { SourceColumn = "a_gin_rad_konvv" }; 
		private GString m_oa_gin_kon_met_tss = new GString(2) { SourceColumn = "a_gin_kon_met_tss" }; 
		#endregion //input parameters 
		#region output parameters
		/// <summary>
		/// The only output with its own field. The other five outputs are read and written through
		/// base-class members (GinErrCode and so on), so their values live in the base object
		/// rather than here.
		/// </summary>
		private GInt32 m_oo_out_pocet_chyb = new GInt32() { SourceColumn = "o_out_pocet_chyb" }; 
		#endregion //output parameters
		
		#endregion // Member variables

		#region Constructors
		/// <summary>
		/// Constructor of GSpgMethod class.
		/// </summary>
		/// <param name="db">Database.</param>
		public gspg_konspi_all_06(GDatabase db) : base (db) 
		{
			// These identifiers are set before any execute call. Execute hands OwnerName,
			// PackageName and ProcedureName to SpPrepare, and DbExecute passes the same names on
			// to the base DbExecute.
			csOwnerName = "vas"; 
			// The package name is left empty, so the call is described by owner and procedure name
			// only.
			csPackageName = "";
			csProcedureName = "spg_konspi_all_06";
			// The five error outputs are base-class objects. Their SourceColumn is set here so
			// they bind under the same o_ naming as o_out_pocet_chyb. Without this they would
			// carry whatever column name the base gave them.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Constructor of GSpgMethod class.
		/// </summary>
		public gspg_konspi_all_06() : this(null)
		{
		}
		#endregion //Constructors

		#region Get/Set

		#region input parameters
		public GInt32 a_log_por_cislo
		{ 
			// The getter has a side effect. On the first read while the field is null, it copies
			// SessionInfo.LogPorCislo into the field. Later reads return that stored value even if
			// the session value changes afterwards.
			get 
			{
				if(m_oa_log_por_cislo.IsNull)
				{
					// Execute and DbExecute read this property, not the field. A caller that never
					// sets a_log_por_cislo (for example by using the shorter SetInParams overload)
					// still sends the session's value.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; 
				}
				return ( m_oa_log_por_cislo ) ; 
			} 
			set 
			{ 
				// Only DbValue is taken from the argument. The field object itself is kept, so its
				// SourceColumn tag survives every assignment.
				m_oa_log_por_cislo.DbValue = value.DbValue; 
			} 
		}
		public GInt16 a_com_mode
		{ 
			get 
			{
				// Same lazy default as a_log_por_cislo, but with a constant. A null field becomes
				// 0 on first read and stays 0 until set again.
				if( m_oa_com_mode.IsNull )
				{
					m_oa_com_mode.DbValue = 0; 
				}
				return ( m_oa_com_mode ) ; 
			} 
			set 
			{ 
				m_oa_com_mode.DbValue = value.DbValue; 
			} 
		}
		public GString a_ixs_spi
		{ 
			// Returns the field instance itself, so a caller that changes the returned object's
			// value changes what Execute will send. No default is applied here or in the other
			// plain input properties that follow, unlike a_log_por_cislo and a_com_mode.
			get { return ( m_oa_ixs_spi ) ; } 
			set { m_oa_ixs_spi.DbValue = value.DbValue; } 
		}
		public GInt16 a_rezim
		{ 
			get { return ( m_oa_rezim ) ; } 
			set { m_oa_rezim.DbValue = value.DbValue; } 
		}
		public GInt16 a_mod
		{ 
			get { return ( m_oa_mod ) ; } 
			set { m_oa_mod.DbValue = value.DbValue; } 
		}
		public GInt16 a_filtr
		{ 
			get { return ( m_oa_filtr ) ; } 
			set { m_oa_filtr.DbValue = value.DbValue; } 
		}
		public GInt16 a_rok_skar
		{ 
			get { return ( m_oa_rok_skar ) ; } 
			set { m_oa_rok_skar.DbValue = value.DbValue; } 
		}
		public GString a_spis_pl
		{ 
			get { return ( m_oa_spis_pl ) ; } 
			set { m_oa_spis_pl.DbValue = value.DbValue; } 
		}
		public GString a_spis_znak
		{ 
			get { return ( m_oa_spis_znak ) ; } 
			set { m_oa_spis_znak.DbValue = value.DbValue; } 
		}
		public GString a_skar_znak
		{ 
			get { return ( m_oa_skar_znak ) ; } 
			set { m_oa_skar_znak.DbValue = value.DbValue; } 
		}
		public GInt16 a_typ_ag
		{ 
			get { return ( m_oa_typ_ag ) ; } 
			set { m_oa_typ_ag.DbValue = value.DbValue; } 
		}
		public GString a_ixs_su
		{ 
			get { return ( m_oa_ixs_su ) ; } 
			set { m_oa_ixs_su.DbValue = value.DbValue; } 
		}
		public GString a_ixs_fun
		{ 
			get { return ( m_oa_ixs_fun ) ; } 
			set { m_oa_ixs_fun.DbValue = value.DbValue; } 
		}
		public GString a_ixs_ulm
		{ 
			get { return ( m_oa_ixs_ulm ) ; } 
			set { m_oa_ixs_ulm.DbValue = value.DbValue; } 
		}
		public GString a_ssl_konmethist
		{ 
			get { return ( m_oa_ssl_konmethist ) ; } 
			set { m_oa_ssl_konmethist.DbValue = value.DbValue; } 
		}
		public GString a_spi_povol_typ_s
		{ 
			get { return ( m_oa_spi_povol_typ_s ) ; } 
			set { m_oa_spi_povol_typ_s.DbValue = value.DbValue; } 
		}
		public GString a_gin_spi_kon_for
		{ 
			get { return ( m_oa_gin_spi_kon_for ) ; } 
			set { m_oa_gin_spi_kon_for.DbValue = value.DbValue; } 
		}
		public GString a_gin_spi_konpdfa
		{ 
			get { return ( m_oa_gin_spi_konpdfa ) ; } 
			set { m_oa_gin_spi_konpdfa.DbValue = value.DbValue; } 
		}
		public GString a_ssl_povin_poctu
		{ 
			get { return ( m_oa_ssl_povin_poctu ) ; } 
			set { m_oa_ssl_povin_poctu.DbValue = value.DbValue; } 
		}
		public GString a_gin_poc_priloa
		{ 
			get { return ( m_oa_gin_poc_priloa ) ; } 
			set { m_oa_gin_poc_priloa.DbValue = value.DbValue; } 
		}
		public GString a_gin_rad_konvv
		{ 
			get { return ( m_oa_gin_rad_konvv ) ; } 
			set { m_oa_gin_rad_konvv.DbValue = value.DbValue; } 
		}
		public GString a_gin_kon_met_tss
		{ 
			get { return ( m_oa_gin_kon_met_tss ) ; } 
			set { m_oa_gin_kon_met_tss.DbValue = value.DbValue; } 
		}
		#endregion //input parameters

		#region output parameters
		/// <summary>
		/// The output properties map straight onto base-class error holders. After Execute, the
		/// values written by the procedure are read back through these properties.
		/// </summary>
		public GInt32 o_err_code
		{ 
			get { return ( GinErrCode ) ; } 
			set { GinErrCode.DbValue = value.DbValue; } 
		}
		public GInt32 o_sql_err
		{ 
			get { return ( GinSqlErr ) ; } 
			set { GinSqlErr.DbValue = value.DbValue; } 
		}
		public GInt32 o_isam_err
		{ 
			get { return ( GinIsamErr ) ; } 
			set { GinIsamErr.DbValue = value.DbValue; } 
		}
		public GString o_err_txt
		{ 
			get { return ( GinTxtErr ) ; } 
			set { GinTxtErr.DbValue = value.DbValue; } 
		}
		public GString o_lok_err
		{ 
			get { return ( GinLokErr ) ; } 
			set { GinLokErr.DbValue = value.DbValue; } 
		}
		/// <summary>
		/// Filled by the procedure through the sixth output slot that Execute defines. The name is
		/// used as it stands.
		/// </summary>
		public GInt32 o_out_pocet_chyb
		{ 
			get { return ( m_oo_out_pocet_chyb ) ; } 
			set { m_oo_out_pocet_chyb.DbValue = value.DbValue; } 
		}
		#endregion //output parameters

		#endregion //Get/Set

		#region SetParams

		/// <summary>
		/// The shorter overload sets 20 inputs and leaves a_log_por_cislo and a_com_mode untouched.
		/// Those two then keep any earlier value, or fall back to the session number and 0 when
		/// read by Execute.
		/// </summary>
		public void SetInParams(
			GString a_ixs_spi,			
			GInt16 a_rezim,			
			GInt16 a_mod,			
			GInt16 a_filtr,			
			GInt16 a_rok_skar,			
			GString a_spis_pl,			
			GString a_spis_znak,			
			GString a_skar_znak,			
			GInt16 a_typ_ag,			
			GString a_ixs_su,			
			GString a_ixs_fun,			
			GString a_ixs_ulm,			
			GString a_ssl_konmethist,			
			GString a_spi_povol_typ_s,			
			GString a_gin_spi_kon_for,			
			GString a_gin_spi_konpdfa,			
			GString a_ssl_povin_poctu,			
			GString a_gin_poc_priloa,			
			GString a_gin_rad_konvv,			
			GString a_gin_kon_met_tss
			)
		{
			// Every argument is checked before any field is written. A null in any position
			// therefore throws GArgumentNullException naming that parameter and leaves all stored
			// inputs as they were. This prevents a half-applied parameter set.
			if(a_ixs_spi == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_spi"));
			}
			if(a_rezim == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_rezim"));
			}
			if(a_mod == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_mod"));
			}
			if(a_filtr == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_filtr"));
			}
			if(a_rok_skar == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_rok_skar"));
			}
			if(a_spis_pl == (GString)null)
			{
				throw ( new GArgumentNullException("a_spis_pl"));
			}
			if(a_spis_znak == (GString)null)
			{
				throw ( new GArgumentNullException("a_spis_znak"));
			}
			if(a_skar_znak == (GString)null)
			{
				throw ( new GArgumentNullException("a_skar_znak"));
			}
			if(a_typ_ag == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_typ_ag"));
			}
			if(a_ixs_su == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_su"));
			}
			if(a_ixs_fun == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_fun"));
			}
			if(a_ixs_ulm == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_ulm"));
			}
			if(a_ssl_konmethist == (GString)null)
			{
				throw ( new GArgumentNullException("a_ssl_konmethist"));
			}
			if(a_spi_povol_typ_s == (GString)null)
			{
				throw ( new GArgumentNullException("a_spi_povol_typ_s"));
			}
			if(a_gin_spi_kon_for == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_spi_kon_for"));
			}
			if(a_gin_spi_konpdfa == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_spi_konpdfa"));
			}
			if(a_ssl_povin_poctu == (GString)null)
			{
				throw ( new GArgumentNullException("a_ssl_povin_poctu"));
			}
			if(a_gin_poc_priloa == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_poc_priloa"));
			}
			if(a_gin_rad_konvv == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_rad_konvv"));
			}
			if(a_gin_kon_met_tss == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_kon_met_tss"));
			}
			// All checks have passed, so only the values are copied into the existing field
			// objects, in declaration order. The arguments are not kept after this.
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_filtr.DbValue = a_filtr.DbValue;
			m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_ssl_konmethist.DbValue = a_ssl_konmethist.DbValue;
			m_oa_spi_povol_typ_s.DbValue = a_spi_povol_typ_s.DbValue;
			m_oa_gin_spi_kon_for.DbValue = a_gin_spi_kon_for.DbValue;
			m_oa_gin_spi_konpdfa.DbValue = a_gin_spi_konpdfa.DbValue;
			m_oa_ssl_povin_poctu.DbValue = a_ssl_povin_poctu.DbValue;
			m_oa_gin_poc_priloa.DbValue = a_gin_poc_priloa.DbValue;
			m_oa_gin_rad_konvv.DbValue = a_gin_rad_konvv.DbValue;
			m_oa_gin_kon_met_tss.DbValue = a_gin_kon_met_tss.DbValue;
		}
		/// <summary>
		/// The full overload also takes a_log_por_cislo and a_com_mode. Passing them here overrides
		/// the session-number default and the 0 default the getters would otherwise apply.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,			
			GInt16 a_com_mode,			
			GString a_ixs_spi,			
			GInt16 a_rezim,			
			GInt16 a_mod,			
			GInt16 a_filtr,			
			GInt16 a_rok_skar,			
			GString a_spis_pl,			
			GString a_spis_znak,			
			GString a_skar_znak,			
			GInt16 a_typ_ag,			
			GString a_ixs_su,			
			GString a_ixs_fun,			
			GString a_ixs_ulm,			
			GString a_ssl_konmethist,			
			GString a_spi_povol_typ_s,			
			GString a_gin_spi_kon_for,			
			GString a_gin_spi_konpdfa,			
			GString a_ssl_povin_poctu,			
			GString a_gin_poc_priloa,			
			GString a_gin_rad_konvv,			
			GString a_gin_kon_met_tss
			)
		{
			// Same all-or-nothing validation as the shorter overload, extended to the two extra
			// leading arguments. A null a_log_por_cislo throws even though the getter could have
			// supplied a session value.
			if(a_log_por_cislo == (GInt32)null)
			{
				throw ( new GArgumentNullException("a_log_por_cislo"));
			}
			if(a_com_mode == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_com_mode"));
			}
			if(a_ixs_spi == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_spi"));
			}
			if(a_rezim == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_rezim"));
			}
			if(a_mod == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_mod"));
			}
			if(a_filtr == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_filtr"));
			}
			if(a_rok_skar == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_rok_skar"));
			}
			if(a_spis_pl == (GString)null)
			{
				throw ( new GArgumentNullException("a_spis_pl"));
			}
			if(a_spis_znak == (GString)null)
			{
				throw ( new GArgumentNullException("a_spis_znak"));
			}
			if(a_skar_znak == (GString)null)
			{
				throw ( new GArgumentNullException("a_skar_znak"));
			}
			if(a_typ_ag == (GInt16)null)
			{
				throw ( new GArgumentNullException("a_typ_ag"));
			}
			if(a_ixs_su == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_su"));
			}
			if(a_ixs_fun == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_fun"));
			}
			if(a_ixs_ulm == (GString)null)
			{
				throw ( new GArgumentNullException("a_ixs_ulm"));
			}
			if(a_ssl_konmethist == (GString)null)
			{
				throw ( new GArgumentNullException("a_ssl_konmethist"));
			}
			if(a_spi_povol_typ_s == (GString)null)
			{
				throw ( new GArgumentNullException("a_spi_povol_typ_s"));
			}
			if(a_gin_spi_kon_for == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_spi_kon_for"));
			}
			if(a_gin_spi_konpdfa == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_spi_konpdfa"));
			}
			if(a_ssl_povin_poctu == (GString)null)
			{
				throw ( new GArgumentNullException("a_ssl_povin_poctu"));
			}
			if(a_gin_poc_priloa == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_poc_priloa"));
			}
			if(a_gin_rad_konvv == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_rad_konvv"));
			}
			if(a_gin_kon_met_tss == (GString)null)
			{
				throw ( new GArgumentNullException("a_gin_kon_met_tss"));
			}
			// Writing these two fields makes them non-null. The getter defaults will then not
			// trigger for this instance unless the fields are set to null again.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_filtr.DbValue = a_filtr.DbValue;
			m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_ssl_konmethist.DbValue = a_ssl_konmethist.DbValue;
			m_oa_spi_povol_typ_s.DbValue = a_spi_povol_typ_s.DbValue;
			m_oa_gin_spi_kon_for.DbValue = a_gin_spi_kon_for.DbValue;
			m_oa_gin_spi_konpdfa.DbValue = a_gin_spi_konpdfa.DbValue;
			m_oa_ssl_povin_poctu.DbValue = a_ssl_povin_poctu.DbValue;
			m_oa_gin_poc_priloa.DbValue = a_gin_poc_priloa.DbValue;
			m_oa_gin_rad_konvv.DbValue = a_gin_rad_konvv.DbValue;
			m_oa_gin_kon_met_tss.DbValue = a_gin_kon_met_tss.DbValue;
		}
		#endregion //SetParams

		#region Execute 

		/// <summary>
		/// Executes the SP defined in a METHOD element.
		/// </summary>
		public void Execute()
		{
			// The order of steps matters: the call is prepared, inputs are bound, outputs are
			// bound, the procedure runs, and only then is the result checked. Reading outputs
			// before this point gives whatever they held beforehand.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The inputs are read through the properties, not the fields. This is where the
			// a_log_por_cislo session default and the a_com_mode default of 0 take effect. Their
			// positions must match the procedure's parameter order.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rezim, a_mod, a_filtr, a_rok_skar, a_spis_pl, a_spis_znak, a_skar_znak, a_typ_ag, a_ixs_su, a_ixs_fun, a_ixs_ulm, a_ssl_konmethist, a_spi_povol_typ_s, a_gin_spi_kon_for, a_gin_spi_konpdfa, a_ssl_povin_poctu, a_gin_poc_priloa, a_gin_rad_konvv, a_gin_kon_met_tss });
			// Six outputs in fixed order: the five base-class error fields first, then
			// o_out_pocet_chyb. This is the same order DbExecute passes to the base class.
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_out_pocet_chyb });
			// Runs the prepared call with the parameter objects bound above. The procedure writes
			// its results into those same output objects.
			SpExecute();
			// The base class evaluates the call's outcome here, after the output objects have been
			// filled, so the error outputs it relies on are already populated.
			CheckSpResult();
		}

		/// <summary>
		/// Executes the SP defined in a METHOD element and logs exeption information with received parameter.
		/// </summary>
		/// <param name="a_error_location_code">Error location code.</param>
		public void DbExecute(int a_error_location_code)
		{
			 ((GSpgLogicBase)this).DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_spi, a_rezim, a_mod, a_filtr, a_rok_skar, a_spis_pl, a_spis_znak, a_skar_znak, a_typ_ag, a_ixs_su, a_ixs_fun, a_ixs_ulm, a_ssl_konmethist, a_spi_povol_typ_s, a_gin_spi_kon_for, a_gin_spi_konpdfa, a_ssl_povin_poctu, a_gin_poc_priloa, a_gin_rad_konvv, a_gin_kon_met_tss }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_out_pocet_chyb });
		}

		/// <summary>
		/// OBSOLETE. Use Execute() instead.
		/// </summary>
		[Obsolete]
		
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Kept for older callers. It runs the same prepare, bind, execute and check sequence
			// as Execute.
			Execute();
		}
		#endregion //Exedute

	}
}
