/*
 * Wraps one call of the stored procedure SPG_ULOZ_PIS_03 owned by VAS. The constructor names the
 * procedure and binds each parameter holder to its parameter name. Callers fill the IN values
 * through the properties or one of the two SetInParams overloads. Execute then hands those values,
 * in a fixed order, to the base class along with five error OUT holders that live in the base
 * class. The IN fields are the state shared between the setters and Execute, and the two defaulted
 * ones are filled on first read, so Execute still supplies them when the caller never set them.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Spi.Server 
{
	/// <summary>
	/// Stored Procedure gspg_uloz_pis_03 class.
	/// </summary>
	[SecurityCritical()]
	public class gspg_uloz_pis_03 : 
		GSpgLogicGinBase,
		GSPGenerator470
	{
		/// <summary>
		/// Stores the owner name, an empty package name and the procedure name in base-class
		/// fields, then ties each holder to its parameter name. The holders are field initializers,
		/// so they already exist when this body runs.
		/// </summary>
		public gspg_uloz_pis_03( GDatabase db ) : base( db )
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ULOZ_PIS_03";
			#region Bind Param Definitions

			this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
			this.m_oa_ixs_ulm.SourceColumn = "a_ixs_ulm";
			this.m_oa_umisteni.SourceColumn = "a_umisteni";
			this.m_oa_rezim.SourceColumn = "a_rezim";
			this.m_oa_kon_vol_ulm.SourceColumn = "a_kon_vol_ulm";
			this.m_oa_bm_pos.SourceColumn = "a_bm_pos";
			this.m_oa_bm.SourceColumn = "a_bm";
			this.m_oa_kubatura.SourceColumn = "a_kubatura";
			this.m_oa_vaha.SourceColumn = "a_vaha";
			this.m_oa_police.SourceColumn = "a_police";
			this.m_oa_paprsek.SourceColumn = "a_paprsek";
			#endregion

			#region Bind Column Names

			// These assignments go through the OUT properties, so the column names land on the
			// base-class error holders rather than on fields declared here.
			this.o_err_code.SourceColumn = "o_err_code";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
			#endregion
		}

		#region Public SP constructors.
	
		/// <summary>
		/// Chains to the database constructor with a null database, so the same name bindings are
		/// set up on both construction paths.
		/// </summary>
		public gspg_uloz_pis_03(  ) : this( null ) {}

		#endregion

		#region Public IN Param Properties

		private GInt32 m_oa_log_por_cislo = new GInt32( );
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Reading the property writes the session value into the field when it is null, so
				// the default is fixed at first read. A later change to the session number is not
				// picked up unless the field is set again or holds null.
				if ( this.m_oa_log_por_cislo.IsNull )
				{	// defaults to session parameter 'LogPorCislo'
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			// Setters copy DbValue into the existing holder instead of replacing it, so the
			// SourceColumn binding made in the constructor stays on the object that Execute
			// passes.
			set { this.m_oa_log_por_cislo.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_com_mode = new GInt16( );
		public GInt16 a_com_mode
		{
			get
			{
				// Same lazy default as above: an unset mode becomes 0 the first time anything
				// reads it, including Execute.
				if ( this.m_oa_com_mode.IsNull )
				{	// defaults to 0
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set { this.m_oa_com_mode.DbValue = value.DbValue;}
		}

		/// <summary>
		/// Unlike the first two IN values, this one and every one after it has no default, so
		/// Execute passes whatever the holder contains, set or not.
		/// </summary>
		private GString m_oa_ixs_spi = new GString( (ushort)12 );
		public GString a_ixs_spi
		{
			get 
			{
				return this.m_oa_ixs_spi;
			}
			set	{ this.m_oa_ixs_spi.DbValue = value.DbValue;}
		}

		private GString m_oa_ixs_ulm = new GString( (ushort)12 );
		public GString a_ixs_ulm
		{
			get 
			{
				return this.m_oa_ixs_ulm;
			}
			set	{ this.m_oa_ixs_ulm.DbValue = value.DbValue;}
		}

		private GString m_oa_umisteni = new GString( (ushort)100 );
		public GString a_umisteni
		{
			get 
			{
				return this.m_oa_umisteni;
			}
			set	{ this.m_oa_umisteni.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_rezim = new GInt16( );
		public GInt16 a_rezim
		{
			get 
			{
				return this.m_oa_rezim;
			}
			set	{ this.m_oa_rezim.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_kon_vol_ulm = new GInt16( );
		public GInt16 a_kon_vol_ulm
		{
			get 
			{
				return this.m_oa_kon_vol_ulm;
			}
			set	{ this.m_oa_kon_vol_ulm.DbValue = value.DbValue;}
		}

		private GDecimal m_oa_bm_pos = new GDecimal( );
		public GDecimal a_bm_pos
		{
			get 
			{
				return this.m_oa_bm_pos;
			}
			set	{ this.m_oa_bm_pos.DbValue = value.DbValue;}
		}

		private GDecimal m_oa_bm = new GDecimal( );
		public GDecimal a_bm
		{
			get 
			{
				return this.m_oa_bm;
			}
			set	{ this.m_oa_bm.DbValue = value.DbValue;}
		}

		private GDecimal m_oa_kubatura = new GDecimal( );
		public GDecimal a_kubatura
		{
			get 
			{
				return this.m_oa_kubatura;
			}
			set	{ this.m_oa_kubatura.DbValue = value.DbValue;}
		}

		private GDecimal m_oa_vaha = new GDecimal( );
		public GDecimal a_vaha
		{
			get 
			{
				return this.m_oa_vaha;
			}
			set	{ this.m_oa_vaha.DbValue = value.DbValue;}
		}

		private GString m_oa_police = new GString( (ushort)20 );
		public GString a_police
		{
			get 
			{
				return this.m_oa_police;
			}
			set	{ this.m_oa_police.DbValue = value.DbValue;}
		}

		private GString m_oa_paprsek = new GString( (ushort)20 );
		public GString a_paprsek
		{
			get 
			{
				return this.m_oa_paprsek;
			}
			set	{ this.m_oa_paprsek.DbValue = value.DbValue;}
		}

		#endregion

		#region Public OUT Param Propperties

		/// <summary>
		/// The OUT properties have no fields of their own: they return the base-class error
		/// holders, and their setters copy into those holders.
		/// </summary>
		public GInt32 o_err_code 
		{
			get 
			{
				return this.GinErrCode;
			}
			set	{ this.GinErrCode.DbValue = value.DbValue;}
		}

		public GInt32 o_sql_err 
		{
			get 
			{
				return this.GinSqlErr;
			}
			set	{ this.GinSqlErr.DbValue = value.DbValue;}
		}

		public GInt32 o_isam_err 
		{
			get 
			{
				return this.GinIsamErr;
			}
			set	{ this.GinIsamErr.DbValue = value.DbValue;}
		}

		public GString o_err_txt 
		{
			get 
			{
				return this.GinTxtErr;
			}
			set	{ this.GinTxtErr.DbValue = value.DbValue;}
		}

		public GString o_lok_err 
		{
			get 
			{
				return this.GinLokErr;
			}
			set	{ this.GinLokErr.DbValue = value.DbValue;}
		}

		#endregion

		#region Set IN Parameters Methods

		/// <summary>
		/// Sets IN parameters using defualt parameters.
		/// </summary>
		public void SetInParams( GString a_ixs_spi, GString a_ixs_ulm, GString a_umisteni, GInt16 a_rezim, GInt16 a_kon_vol_ulm, GDecimal a_bm_pos, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GString a_police, GString a_paprsek )
		{ 
			// Every null check runs before any assignment, so a null argument throws
			// GArgumentNullException and leaves all stored values unchanged. This overload does
			// not touch log_por_cislo or com_mode, so if those are still null they take the
			// session and zero defaults when Execute reads them.
			if ( a_ixs_spi == null)
			{
				throw new GArgumentNullException( "a_ixs_spi" );
			}
			if ( a_ixs_ulm == null)
			{
				throw new GArgumentNullException( "a_ixs_ulm" );
			}
			if ( a_umisteni == null)
			{
				throw new GArgumentNullException( "a_umisteni" );
			}
			if ( a_rezim == null)
			{
				throw new GArgumentNullException( "a_rezim" );
			}
			if ( a_kon_vol_ulm == null)
			{
				throw new GArgumentNullException( "a_kon_vol_ulm" );
			}
			if ( a_bm_pos == null)
			{
				throw new GArgumentNullException( "a_bm_pos" );
			}
			if ( a_bm == null)
			{
				throw new GArgumentNullException( "a_bm" );
			}
			if ( a_kubatura == null)
			{
				throw new GArgumentNullException( "a_kubatura" );
			}
			if ( a_vaha == null)
			{
				throw new GArgumentNullException( "a_vaha" );
			}
			if ( a_police == null)
			{
				throw new GArgumentNullException( "a_police" );
			}
			if ( a_paprsek == null)
			{
				throw new GArgumentNullException( "a_paprsek" );
			}
			this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
			this.m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
			this.m_oa_bm.DbValue = a_bm.DbValue;
			this.m_oa_kubatura.DbValue = a_kubatura.DbValue;
			this.m_oa_vaha.DbValue = a_vaha.DbValue;
			this.m_oa_police.DbValue = a_police.DbValue;
			this.m_oa_paprsek.DbValue = a_paprsek.DbValue;
		}

		/// <summary>
		/// Sets all IN parameters.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_ulm, GString a_umisteni, GInt16 a_rezim, GInt16 a_kon_vol_ulm, GDecimal a_bm_pos, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GString a_police, GString a_paprsek )
		{ 
			// Uses the same check-all-then-assign pattern as the shorter overload, but also
			// overwrites the two defaulted values. A GInt32 whose DbValue is null therefore leaves
			// the field null, and the session default is applied again on the next read.
			if ( a_log_por_cislo == null)
			{
				throw new GArgumentNullException( "a_log_por_cislo" );
			}
			if ( a_com_mode == null)
			{
				throw new GArgumentNullException( "a_com_mode" );
			}
			if ( a_ixs_spi == null)
			{
				throw new GArgumentNullException( "a_ixs_spi" );
			}
			if ( a_ixs_ulm == null)
			{
				throw new GArgumentNullException( "a_ixs_ulm" );
			}
			if ( a_umisteni == null)
			{
				throw new GArgumentNullException( "a_umisteni" );
			}
			if ( a_rezim == null)
			{
				throw new GArgumentNullException( "a_rezim" );
			}
			if ( a_kon_vol_ulm == null)
			{
				throw new GArgumentNullException( "a_kon_vol_ulm" );
			}
			if ( a_bm_pos == null)
			{
				throw new GArgumentNullException( "a_bm_pos" );
			}
			if ( a_bm == null)
			{
				throw new GArgumentNullException( "a_bm" );
			}
			if ( a_kubatura == null)
			{
				throw new GArgumentNullException( "a_kubatura" );
			}
			if ( a_vaha == null)
			{
				throw new GArgumentNullException( "a_vaha" );
			}
			if ( a_police == null)
			{
				throw new GArgumentNullException( "a_police" );
			}
			if ( a_paprsek == null)
			{
				throw new GArgumentNullException( "a_paprsek" );
			}
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
			this.m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
			this.m_oa_bm.DbValue = a_bm.DbValue;
			this.m_oa_kubatura.DbValue = a_kubatura.DbValue;
			this.m_oa_vaha.DbValue = a_vaha.DbValue;
			this.m_oa_police.DbValue = a_police.DbValue;
			this.m_oa_paprsek.DbValue = a_paprsek.DbValue;
		}

		#endregion

		#region Stored Procedure Execution

		/// <summary>
		/// Executes Stored Procedure and performs exception handling
		/// </summary>
		public void Execute()
		{
			// Execute prepares the call with the stored names first, then defines the IN values by
			// reading the properties, which applies the two defaults. It then defines the OUT
			// holders, runs the call and calls CheckSpResult last.
			this.SpPrepare( this.OwnerName, this.PackageName, this.ProcedureName );

			this.SpDefineInParams( a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_ulm, a_umisteni, a_rezim, a_kon_vol_ulm, a_bm_pos, a_bm, a_kubatura, a_vaha, a_police, a_paprsek );

			this.SpDefineOutParams( o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err );

			this.SpExecute();

			this.CheckSpResult();
		}
		
		/// <summary>
		/// The attribute makes callers get a compiler warning. All three arguments are ignored and
		/// control goes straight to Execute.
		/// </summary>
		[Obsolete()]
        public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			this.Execute();
		}

		#endregion
	}
}
