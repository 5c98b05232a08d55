/*
 * Wraps one call of the stored procedure spg_vyj_pis_zup_03 owned by vas. The seven inputs live in
 * typed fields, and each field is tied to a parameter column. Callers fill the inputs through the
 * properties or a SetInParams overload, then run Execute or DbExecute. Both send those inputs
 * along with six outputs. Five of the outputs are error values held by the base class, while
 * o_dat_zmena is kept here. The log number and mode inputs get defaults in their getters when
 * still null, so the shorter overload can leave them out.
 */
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    	public class gspg_vyj_pis_zup_03 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// SourceColumn names the procedure parameter each field binds to; the GString number is
		/// the declared length, 12 for all three key strings.
		/// </summary>
		private GInt32    m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16    m_oa_com_mode      = new GInt16() { SourceColumn = "a_com_mode" };
		private GString   m_oa_ixs_zup       = new GString(12) { SourceColumn = "a_ixs_zup" };
		private GString   m_oa_ixp           = new GString(12) { SourceColumn = "a_ixp" };
		private GString   m_oa_ixs_spi       = new GString(12) { SourceColumn = "a_ixs_spi" };
		private GInt16    m_oa_mod_prepocet  = new GInt16() { SourceColumn = "a_mod_prepocet" };
		private GInt16    m_oa_rezim_ska     = new GInt16() { SourceColumn = "a_rezim_ska" };
		/// <summary>
		/// Output only: no SetInParams fills it, and its column is named here because, unlike the
		/// error outputs, it is a field of this class.
		/// </summary>
		private GDateTime m_oo_dat_zmena     = new GDateTime() { SourceColumn = "o_dat_zmena" };

		
		
		public gspg_vyj_pis_zup_03( GDatabase db )
			: base( db )
		{
			csOwnerName   = "vas";
			
			csPackageName = String.Empty;
			
			csProcedureName = "spg_vyj_pis_zup_03";
			
			// The error outputs belong to the base class, so their parameter columns are named in
			// the constructor through the properties that return them.
			o_err_code.SourceColumn = "o_err_code";
			
			o_sql_err.SourceColumn  = "o_sql_err";
			
			o_isam_err.SourceColumn = "o_isam_err";
			
			o_err_txt.SourceColumn  = "o_err_txt";

			o_lok_err.SourceColumn = "o_lok_err";
 		}

		public gspg_vyj_pis_zup_03()
			: this( null )
		{
		}
		
		
		
		
		public GInt32 a_log_por_cislo
		{
			// On the first read while null it copies in the session's LogPorCislo and keeps it; a
			// value set earlier on this instance is sent unchanged.
			get
			{
				if( m_oa_log_por_cislo.IsNull )
					m_oa_log_por_cislo.DbValue =SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; 
			}

			// Copies the value into the existing field instead of replacing it, so Execute binds
			// the same object; passing null fails when DbValue is read.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Defaults to 0 only when no mode was set.
				if( m_oa_com_mode.IsNull )
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; 
			}

			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		public GString a_ixs_zup
		{
			get { return m_oa_ixs_zup; }
			set { m_oa_ixs_zup.DbValue = value.DbValue; }
		}
		
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		
		public GString a_ixs_spi
		{
			get { return m_oa_ixs_spi; }
			set { m_oa_ixs_spi.DbValue = value.DbValue; }
		}
		
		public GInt16 a_mod_prepocet
		{
			get { return m_oa_mod_prepocet; }
			set { m_oa_mod_prepocet.DbValue = value.DbValue; }
		}
		
		public GInt16 a_rezim_ska
		{
			get { return m_oa_rezim_ska; }
			set { m_oa_rezim_ska.DbValue = value.DbValue; }
		}
		
		public GInt32 o_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		public GString o_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}
		

		/// <summary>
		/// Sets the five business inputs and leaves log number and mode to their getter defaults
		/// unless set before. Every argument is checked before any copy, so a
		/// GArgumentNullException leaves the instance unchanged.
		/// </summary>
		public void SetInParams( GString a_ixs_zup, GString a_ixp, GString a_ixs_spi, GInt16 a_mod_prepocet, GInt16 a_rezim_ska )
		{			
			if( a_ixs_zup == null )
				throw new GArgumentNullException( "a_ixs_zup" );
			
			if( a_ixp == null )
				throw new GArgumentNullException( "a_ixp" );
			
			if( a_ixs_spi == null )
				throw new GArgumentNullException( "a_ixs_spi" );
			
			if( a_mod_prepocet == null )
				throw new GArgumentNullException( "a_mod_prepocet" );
			
			if( a_rezim_ska == null )
				throw new GArgumentNullException( "a_rezim_ska" );

			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_mod_prepocet.DbValue = a_mod_prepocet.DbValue;
			m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
		}

		/// <summary>
		/// Also sets log number and mode, so neither getter default applies.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixp, GString a_ixs_spi, GInt16 a_mod_prepocet, GInt16 a_rezim_ska )
		{
			if( a_log_por_cislo == null )
				throw new GArgumentNullException( "a_log_por_cislo" );
			if( a_com_mode == null )
				throw new GArgumentNullException( "a_com_mode" );
			
			if( a_ixs_zup == null )
				throw new GArgumentNullException( "a_ixs_zup" );
			
			if( a_ixp == null )
				throw new GArgumentNullException( "a_ixp" );
			
			if( a_ixs_spi == null )
				throw new GArgumentNullException( "a_ixs_spi" );
			
			if( a_mod_prepocet == null )
				throw new GArgumentNullException( "a_mod_prepocet" );
			
			if( a_rezim_ska == null )
				throw new GArgumentNullException( "a_rezim_ska" );

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			m_oa_mod_prepocet.DbValue = a_mod_prepocet.DbValue;
			m_oa_rezim_ska.DbValue = a_rezim_ska.DbValue;
		}
		
		/// <summary>
		/// Runs the base-class steps in order: prepare the named procedure, bind inputs, bind
		/// outputs, execute, then CheckSpResult. Inputs are read through the properties, so the two
		/// defaults apply here if still unset.
		/// </summary>
		public void Execute()
		{
			SpPrepare( OwnerName, PackageName, ProcedureName );

			SpDefineInParams( a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixp, a_ixs_spi, a_mod_prepocet, a_rezim_ska );

			SpDefineOutParams( o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dat_zmena );

			SpExecute();

			CheckSpResult();
		}

		/// <summary>
		/// Makes the same binding and call in a single base-class call, with the same input and
		/// output order as Execute, plus a caller-supplied error location code.
		/// </summary>
		public void DbExecute( int a_error_location_code )
		{
			DbExecute( a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixp, a_ixs_spi, a_mod_prepocet, a_rezim_ska },
				new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dat_zmena } );
		}
		
		/// <summary>
		/// Ignores all three arguments and only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			Execute();
		}
	}
}
