/*
 * Wraps one call of the stored procedure SPG_ULOZ_ZUP_03 owned by VAS, using the same pattern as
 * the pis_03 class but with a smaller IN set. The constructor binds parameter names, and callers
 * set values through properties or SetInParams. Execute reads the properties in a fixed order,
 * adds the five base-class error holders and runs the call. log_por_cislo and com_mode default on
 * first read to the session number and 0.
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
	/// Stored Procedure gspg_uloz_zup_03 class.
	/// </summary>
	[SecurityCritical()]
	public class gspg_uloz_zup_03 : 
		GSpgLogicGinBase,
		GSPGenerator470
	{
		/// <summary>
		/// Stores the procedure names in base-class fields and binds each holder's name.
		/// kon_vol_ulm is bound last here, matching where it sits in SetInParams and Execute.
		/// </summary>
		public gspg_uloz_zup_03( GDatabase db ) : base( db )
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ULOZ_ZUP_03";
			#region Bind Param Definitions

			this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_com_mode.SourceColumn = "a_com_mode";
			this.m_oa_ixs_ulm.SourceColumn = "a_ixs_ulm";
			this.m_oa_umisteni.SourceColumn = "a_umisteni";
			this.m_oa_bm_pos.SourceColumn = "a_bm_pos";
			this.m_oa_police.SourceColumn = "a_police";
			this.m_oa_paprsek.SourceColumn = "a_paprsek";
			this.m_oa_kon_vol_ulm.SourceColumn = "a_kon_vol_ulm";
			#endregion

			#region Bind Column Names

			// Assigning through the OUT properties puts these names on the base-class error
			// holders.
			this.o_err_code.SourceColumn = "o_err_code";
			this.o_sql_err.SourceColumn = "o_sql_err";
			this.o_isam_err.SourceColumn = "o_isam_err";
			this.o_err_txt.SourceColumn = "o_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
			#endregion
		}

		#region Public SP constructors.
	
		/// <summary>
		/// Runs the same bindings with a null database.
		/// </summary>
		public gspg_uloz_zup_03(  ) : this( null ) {}

		#endregion

		#region Public IN Param Properties

		private GInt32 m_oa_log_por_cislo = new GInt32( );
		public GInt32 a_log_por_cislo
		{
			get
			{
				// On first read a null field takes the session's LogPorCislo and keeps it, so
				// later session changes are not seen until the field is reset.
				if ( this.m_oa_log_por_cislo.IsNull )
				{	// defaults to session parameter 'LogPorCislo'
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set { this.m_oa_log_por_cislo.DbValue = value.DbValue;}
		}

		private GInt16 m_oa_com_mode = new GInt16( );
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode becomes 0 when first read, which Execute does.
				if ( this.m_oa_com_mode.IsNull )
				{	// defaults to 0
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set { this.m_oa_com_mode.DbValue = value.DbValue;}
		}

		private GString m_oa_ixs_ulm = new GString( (ushort)12 );
		public GString a_ixs_ulm
		{
			get 
			{
				return this.m_oa_ixs_ulm;
			}
			// Copying DbValue keeps the same holder object, so its SourceColumn binding survives
			// every set.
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

		private GDecimal m_oa_bm_pos = new GDecimal( );
		public GDecimal a_bm_pos
		{
			get 
			{
				return this.m_oa_bm_pos;
			}
			set	{ this.m_oa_bm_pos.DbValue = value.DbValue;}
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

		/// <summary>
		/// Declared last among the IN fields, and passed last by both SetInParams overloads and by
		/// Execute.
		/// </summary>
		private GInt16 m_oa_kon_vol_ulm = new GInt16( );
		public GInt16 a_kon_vol_ulm
		{
			get 
			{
				return this.m_oa_kon_vol_ulm;
			}
			set	{ this.m_oa_kon_vol_ulm.DbValue = value.DbValue;}
		}

		#endregion

		#region Public OUT Param Propperties

		/// <summary>
		/// These wrap base-class error holders instead of fields of this class.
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
		public void SetInParams( GString a_ixs_ulm, GString a_umisteni, GDecimal a_bm_pos, GString a_police, GString a_paprsek, GInt16 a_kon_vol_ulm )
		{ 
			// All checks come before any assignment, so a null argument throws and nothing is
			// changed. The two defaulted values are left alone and get their defaults when read.
			if ( a_ixs_ulm == null)
			{
				throw new GArgumentNullException( "a_ixs_ulm" );
			}
			if ( a_umisteni == null)
			{
				throw new GArgumentNullException( "a_umisteni" );
			}
			if ( a_bm_pos == null)
			{
				throw new GArgumentNullException( "a_bm_pos" );
			}
			if ( a_police == null)
			{
				throw new GArgumentNullException( "a_police" );
			}
			if ( a_paprsek == null)
			{
				throw new GArgumentNullException( "a_paprsek" );
			}
			if ( a_kon_vol_ulm == null)
			{
				throw new GArgumentNullException( "a_kon_vol_ulm" );
			}
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
			this.m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
			this.m_oa_police.DbValue = a_police.DbValue;
			this.m_oa_paprsek.DbValue = a_paprsek.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}

		/// <summary>
		/// Sets all IN parameters.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulm, GString a_umisteni, GDecimal a_bm_pos, GString a_police, GString a_paprsek, GInt16 a_kon_vol_ulm )
		{ 
			// Same check-then-assign pattern, and it also sets the two defaulted values; one
			// holding null is refilled with its default on the next read.
			if ( a_log_por_cislo == null)
			{
				throw new GArgumentNullException( "a_log_por_cislo" );
			}
			if ( a_com_mode == null)
			{
				throw new GArgumentNullException( "a_com_mode" );
			}
			if ( a_ixs_ulm == null)
			{
				throw new GArgumentNullException( "a_ixs_ulm" );
			}
			if ( a_umisteni == null)
			{
				throw new GArgumentNullException( "a_umisteni" );
			}
			if ( a_bm_pos == null)
			{
				throw new GArgumentNullException( "a_bm_pos" );
			}
			if ( a_police == null)
			{
				throw new GArgumentNullException( "a_police" );
			}
			if ( a_paprsek == null)
			{
				throw new GArgumentNullException( "a_paprsek" );
			}
			if ( a_kon_vol_ulm == null)
			{
				throw new GArgumentNullException( "a_kon_vol_ulm" );
			}
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
			this.m_oa_bm_pos.DbValue = a_bm_pos.DbValue;
			this.m_oa_police.DbValue = a_police.DbValue;
			this.m_oa_paprsek.DbValue = a_paprsek.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}

		#endregion

		#region Stored Procedure Execution

		/// <summary>
		/// Executes Stored Procedure and performs exception handling
		/// </summary>
		public void Execute()
		{
			// Prepare comes first, then the IN values (reading them applies the defaults), then
			// the OUT holders, then the call, then CheckSpResult.
			this.SpPrepare( this.OwnerName, this.PackageName, this.ProcedureName );

			this.SpDefineInParams( a_log_por_cislo, a_com_mode, a_ixs_ulm, a_umisteni, a_bm_pos, a_police, a_paprsek, a_kon_vol_ulm );

			this.SpDefineOutParams( o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err );

			this.SpExecute();

			this.CheckSpResult();
		}
		
		/// <summary>
		/// The three arguments are ignored; the call only forwards to Execute.
		/// </summary>
		[Obsolete()]
        public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			this.Execute();
		}

		#endregion
	}
}
