/*
 * Wraps one call to the stored procedure named in the constructor. Twenty input values and two
 * output values are held as typed fields, each tagged with the parameter column it maps to, and
 * five more outputs are the base class's shared error objects. Callers fill the inputs through the
 * properties or one of the SetInParams overloads, then call Execute or DbExecute. Both of these
 * pass the inputs and the seven outputs to the base class in a fixed order. The o_ properties
 * expose the same output objects that were handed over, and two inputs fall back to defaults if
 * they are still null when read.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.Int.Server;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Holds the state of one procedure call. Each input and output is a long-lived field object
	/// whose value is overwritten in place, so one instance keeps its last values between calls
	/// until they are set again.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vsk_new_vsk06 : Telvovio.General.ApplicationServer.GSpgLogicGinBase  ,Telvovio.General.GeneratedBy.GSPGenerator470
	{
		
		/// <summary>
		/// Each field's SourceColumn is the parameter column it is bound to. The m_oa_ fields are
		/// inputs and the m_oo_ fields are outputs, and all of them are created once here and never
		/// replaced.
		/// </summary>
		GInt32  		   	m_oa_log_por_cislo = new GInt32()			{ SourceColumn = "a_log_por_cislo"}; 
		GInt16  		   	m_oa_com_mode = new GInt16()			{ SourceColumn = "a_com_mode"}; 
		GString  		   	m_oa_ico = new GString(10)			{ SourceColumn = "a_ico"}; 
		GString  		   	m_oa_ixs_vsk_nad = new GString(12)			{ SourceColumn = "a_ixs_vsk_nad"}; 
		GString  		   	m_oa_spis_znak_short = new GString(50)			{ SourceColumn = "a_spis_znak_short"}; 
		GString  		   	m_oa_nazev = new GString(100)			{ SourceColumn = "a_nazev"}; 
		GString  		   	m_oa_ixs_skr = new GString(12)			{ SourceColumn = "a_ixs_skr"}; 
		GInt16  		   	m_oa_urceni_spis_z = new GInt16()			{ SourceColumn = "a_urceni_spis_z"}; 
		GInt16  		   	m_oa_zpus_prid_cj = new GInt16()			{ SourceColumn = "a_zpus_prid_cj"}; 
		GString  		   	m_oa_format_cj = new GString(60)			{ SourceColumn = "a_format_cj"}; 
		GInt16  		   	m_oa_priz_trvskar = new GInt16()			{ SourceColumn = "a_priz_trvskar"}; 
		GString  		   	m_oa_poznamka = new GString(254)			{ SourceColumn = "a_poznamka"}; 
		GString  		   	m_oa_duvod = new GString(254)			{ SourceColumn = "a_duvod"}; 
		GInt16  		   	m_oa_priz_vazba_fun = new GInt16()			{ SourceColumn = "a_priz_vazba_fun"}; 
		GInt16  		   	m_oa_priz_kon_form = new GInt16()			{ SourceColumn = "a_priz_kon_form"}; 
		GInt16  		   	m_oa_priz_poz_skar = new GInt16()			{ SourceColumn = "a_priz_poz_skar"}; 
		GString  		   	m_oa_duvod_poz_skar = new GString(254)			{ SourceColumn = "a_duvod_poz_skar"}; 
		GInt16  		   	m_oa_aktivita = new GInt16()			{ SourceColumn = "a_aktivita"}; 
		GDateTime  		   	m_oa_datum_otevreni = new GDateTime()			{ SourceColumn = "a_datum_otevreni"}; 
		GString  		   	m_oa_ixp = new GString(12)			{ SourceColumn = "a_ixp"}; 
		/// <summary>
		/// These two outputs belong to this class. The other five outputs are the base class's
		/// error objects, reached through the o_err_code to o_lok_err properties.
		/// </summary>
		GString  		   	m_oo_ixs_spn = new GString(12)			{ SourceColumn = "o_ixs_spn"}; 
		GDateTime  		   	m_oo_dat_zmena = new GDateTime()			{ SourceColumn = "o_dat_zmena"}; 
		public  gspg_vsk_new_vsk06 ( GDatabase  db )
			: 
			base( db )
		{
			
			// These values name the procedure to call, and the package name is left empty. Execute
			// and DbExecute pass the base class's OwnerName, PackageName and ProcedureName on with
			// the parameter lists.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vsk_new_vsk06";
			
			
			// The error objects are created by the base class, not by the field initializers
			// above, so their column names are set here through the o_ properties.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			
		}
		/// <summary>
		/// Chains to the main constructor with a null database. What the base class does with that
		/// null is decided there.
		/// </summary>
		public  gspg_vsk_new_vsk06 ( )
			: this((GDatabase)null)
		{
		}

		/// <summary>
		/// This getter is also read while building the parameter lists in Execute and DbExecute, so
		/// its default applies to every call.
		/// </summary>
		public GInt32 	a_log_por_cislo
		{ 
			get 
			{
				// Fills a null value lazily from the session. For example, if a caller never sets
				// it, the first read copies SessionInfo.LogPorCislo into the field. Because the
				// field is no longer null after that, later reads keep the copied value even if
				// the session value changes.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			// Copies the value into the existing object instead of storing the argument, so the
			// SourceColumn tag and any reference handed out earlier stay valid. A null argument
			// fails on value.DbValue.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		} 
		public GInt16 	a_com_mode
		{ 
			get 
			{
				// A null mode becomes 0 on first read and stays 0 until it is set again.
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		} 
		public GString 	a_ico
		{ 
			// Returns the field object itself, so a caller that changes its DbValue changes what
			// the next call sends.
			get { return m_oa_ico; }
			set { m_oa_ico.DbValue = value.DbValue; }
		} 
		public GString 	a_ixs_vsk_nad
		{ 
			get { return m_oa_ixs_vsk_nad; }
			set { m_oa_ixs_vsk_nad.DbValue = value.DbValue; }
		} 
		public GString 	a_spis_znak_short
		{ 
			get { return m_oa_spis_znak_short; }
			set { m_oa_spis_znak_short.DbValue = value.DbValue; }
		} 
		public GString 	a_nazev
		{ 
			get { return m_oa_nazev; }
			set { m_oa_nazev.DbValue = value.DbValue; }
		} 
		public GString 	a_ixs_skr
		{ 
			get { return m_oa_ixs_skr; }
			set { m_oa_ixs_skr.DbValue = value.DbValue; }
		} 
		public GInt16 	a_urceni_spis_z
		{ 
			get { return m_oa_urceni_spis_z; }
			set { m_oa_urceni_spis_z.DbValue = value.DbValue; }
		} 
		public GInt16 	a_zpus_prid_cj
		{ 
			get { return m_oa_zpus_prid_cj; }
			set { m_oa_zpus_prid_cj.DbValue = value.DbValue; }
		} 
		public GString 	a_format_cj
		{ 
			get { return m_oa_format_cj; }
			set { m_oa_format_cj.DbValue = value.DbValue; }
		} 
		public GInt16 	a_priz_trvskar
		{ 
			get { return m_oa_priz_trvskar; }
			set { m_oa_priz_trvskar.DbValue = value.DbValue; }
		} 
		public GString 	a_poznamka
		{ 
			get { return m_oa_poznamka; }
			set { m_oa_poznamka.DbValue = value.DbValue; }
		} 
		public GString 	a_duvod
		{ 
			get { return m_oa_duvod; }
			set { m_oa_duvod.DbValue = value.DbValue; }
		} 
		public GInt16 	a_priz_vazba_fun
		{ 
			get { return m_oa_priz_vazba_fun; }
			set { m_oa_priz_vazba_fun.DbValue = value.DbValue; }
		} 
		public GInt16 	a_priz_kon_form
		{ 
			get { return m_oa_priz_kon_form; }
			set { m_oa_priz_kon_form.DbValue = value.DbValue; }
		} 
		public GInt16 	a_priz_poz_skar
		{ 
			get { return m_oa_priz_poz_skar; }
			set { m_oa_priz_poz_skar.DbValue = value.DbValue; }
		} 
		public GString 	a_duvod_poz_skar
		{ 
			get { return m_oa_duvod_poz_skar; }
			set { m_oa_duvod_poz_skar.DbValue = value.DbValue; }
		} 
		public GInt16 	a_aktivita
		{ 
			get { return m_oa_aktivita; }
			set { m_oa_aktivita.DbValue = value.DbValue; }
		} 
		public GDateTime 	a_datum_otevreni
		{ 
			get { return m_oa_datum_otevreni; }
			set { m_oa_datum_otevreni.DbValue = value.DbValue; }
		} 
		public GString 	a_ixp
		{ 
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		} 
		/// <summary>
		/// The five error properties forward to the base class's Gin error objects rather than to
		/// fields of this class. Reading or setting them works directly on that shared state.
		/// </summary>
		public GInt32 	o_err_code
		{ 
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		} 
		public GInt32 	o_sql_err
		{ 
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		} 
		public GInt32 	o_isam_err
		{ 
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		} 
		public GString 	o_err_txt
		{ 
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		} 
		public GString 	o_lok_err
		{ 
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		} 
		/// <summary>
		/// The getter returns the same object that Execute and DbExecute list as an output.
		/// </summary>
		public GString 	o_ixs_spn
		{ 
			get { return m_oo_ixs_spn; }
			set { m_oo_ixs_spn.DbValue = value.DbValue; }
		} 
		public GDateTime 	o_dat_zmena
		{ 
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		} 
		
		
		#region private SpExecute Metoda
		/// <summary>
		/// This overload sets every input except a_log_por_cislo and a_com_mode. If those two are
		/// still null, their getters supply the session number and 0 when the call is made. If they
		/// were set earlier, the earlier values stay.
		/// </summary>
		public void SetInParams( GString a_ico , GString a_ixs_vsk_nad , GString a_spis_znak_short , GString a_nazev , GString a_ixs_skr , GInt16 a_urceni_spis_z , GInt16 a_zpus_prid_cj , GString a_format_cj , GInt16 a_priz_trvskar , GString a_poznamka , GString a_duvod , GInt16 a_priz_vazba_fun , GInt16 a_priz_kon_form , GInt16 a_priz_poz_skar , GString a_duvod_poz_skar , GInt16 a_aktivita , GDateTime a_datum_otevreni , GString a_ixp )
		{
			// All null checks run before any assignment, so a null argument throws and leaves
			// every field unchanged.
			if( a_ico == null ) 
			{ 
				throw new GArgumentNullException("a_ico");
			} 
			if( a_ixs_vsk_nad == null ) 
			{ 
				throw new GArgumentNullException("a_ixs_vsk_nad");
			} 
			if( a_spis_znak_short == null ) 
			{ 
				throw new GArgumentNullException("a_spis_znak_short");
			} 
			if( a_nazev == null ) 
			{ 
				throw new GArgumentNullException("a_nazev");
			} 
			if( a_ixs_skr == null ) 
			{ 
				throw new GArgumentNullException("a_ixs_skr");
			} 
			if( a_urceni_spis_z == null ) 
			{ 
				throw new GArgumentNullException("a_urceni_spis_z");
			} 
			if( a_zpus_prid_cj == null ) 
			{ 
				throw new GArgumentNullException("a_zpus_prid_cj");
			} 
			if( a_format_cj == null ) 
			{ 
				throw new GArgumentNullException("a_format_cj");
			} 
			if( a_priz_trvskar == null ) 
			{ 
				throw new GArgumentNullException("a_priz_trvskar");
			} 
			if( a_poznamka == null ) 
			{ 
				throw new GArgumentNullException("a_poznamka");
			} 
			if( a_duvod == null ) 
			{ 
				throw new GArgumentNullException("a_duvod");
			} 
			if( a_priz_vazba_fun == null ) 
			{ 
				throw new GArgumentNullException("a_priz_vazba_fun");
			} 
			if( a_priz_kon_form == null ) 
			{ 
				throw new GArgumentNullException("a_priz_kon_form");
			} 
			if( a_priz_poz_skar == null ) 
			{ 
				throw new GArgumentNullException("a_priz_poz_skar");
			} 
			if( a_duvod_poz_skar == null ) 
			{ 
				throw new GArgumentNullException("a_duvod_poz_skar");
			} 
			if( a_aktivita == null ) 
			{ 
				throw new GArgumentNullException("a_aktivita");
			} 
			if( a_datum_otevreni == null ) 
			{ 
				throw new GArgumentNullException("a_datum_otevreni");
			} 
			if( a_ixp == null ) 
			{ 
				throw new GArgumentNullException("a_ixp");
			} 
			// Only DbValue is copied, so the caller's objects are not kept and later changes to
			// them do not affect this instance.
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
			m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
			m_oa_urceni_spis_z.DbValue = a_urceni_spis_z.DbValue;
			m_oa_zpus_prid_cj.DbValue = a_zpus_prid_cj.DbValue;
			m_oa_format_cj.DbValue = a_format_cj.DbValue;
			m_oa_priz_trvskar.DbValue = a_priz_trvskar.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
			m_oa_priz_kon_form.DbValue = a_priz_kon_form.DbValue;
			m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
			m_oa_duvod_poz_skar.DbValue = a_duvod_poz_skar.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}

		/// <summary>
		/// This overload sets all twenty inputs, including the two that otherwise get defaults. It
		/// checks every argument for null before copying any value, in the same way as the shorter
		/// overload.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo , GInt16 a_com_mode , GString a_ico , GString a_ixs_vsk_nad , GString a_spis_znak_short , GString a_nazev , GString a_ixs_skr , GInt16 a_urceni_spis_z , GInt16 a_zpus_prid_cj , GString a_format_cj , GInt16 a_priz_trvskar , GString a_poznamka , GString a_duvod , GInt16 a_priz_vazba_fun , GInt16 a_priz_kon_form , GInt16 a_priz_poz_skar , GString a_duvod_poz_skar , GInt16 a_aktivita , GDateTime a_datum_otevreni , GString a_ixp )
		{
			if( a_log_por_cislo == null ) 
			{ 
				throw new GArgumentNullException("a_log_por_cislo");
			} 
			if( a_com_mode == null ) 
			{ 
				throw new GArgumentNullException("a_com_mode");
			} 
			if( a_ico == null ) 
			{ 
				throw new GArgumentNullException("a_ico");
			} 
			if( a_ixs_vsk_nad == null ) 
			{ 
				throw new GArgumentNullException("a_ixs_vsk_nad");
			} 
			if( a_spis_znak_short == null ) 
			{ 
				throw new GArgumentNullException("a_spis_znak_short");
			} 
			if( a_nazev == null ) 
			{ 
				throw new GArgumentNullException("a_nazev");
			} 
			if( a_ixs_skr == null ) 
			{ 
				throw new GArgumentNullException("a_ixs_skr");
			} 
			if( a_urceni_spis_z == null ) 
			{ 
				throw new GArgumentNullException("a_urceni_spis_z");
			} 
			if( a_zpus_prid_cj == null ) 
			{ 
				throw new GArgumentNullException("a_zpus_prid_cj");
			} 
			if( a_format_cj == null ) 
			{ 
				throw new GArgumentNullException("a_format_cj");
			} 
			if( a_priz_trvskar == null ) 
			{ 
				throw new GArgumentNullException("a_priz_trvskar");
			} 
			if( a_poznamka == null ) 
			{ 
				throw new GArgumentNullException("a_poznamka");
			} 
			if( a_duvod == null ) 
			{ 
				throw new GArgumentNullException("a_duvod");
			} 
			if( a_priz_vazba_fun == null ) 
			{ 
				throw new GArgumentNullException("a_priz_vazba_fun");
			} 
			if( a_priz_kon_form == null ) 
			{ 
				throw new GArgumentNullException("a_priz_kon_form");
			} 
			if( a_priz_poz_skar == null ) 
			{ 
				throw new GArgumentNullException("a_priz_poz_skar");
			} 
			if( a_duvod_poz_skar == null ) 
			{ 
				throw new GArgumentNullException("a_duvod_poz_skar");
			} 
			if( a_aktivita == null ) 
			{ 
				throw new GArgumentNullException("a_aktivita");
			} 
			if( a_datum_otevreni == null ) 
			{ 
				throw new GArgumentNullException("a_datum_otevreni");
			} 
			if( a_ixp == null ) 
			{ 
				throw new GArgumentNullException("a_ixp");
			} 
			// Explicit values here replace the lazy defaults, so a_log_por_cislo then no longer
			// follows the session.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ixs_vsk_nad.DbValue = a_ixs_vsk_nad.DbValue;
			m_oa_spis_znak_short.DbValue = a_spis_znak_short.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ixs_skr.DbValue = a_ixs_skr.DbValue;
			m_oa_urceni_spis_z.DbValue = a_urceni_spis_z.DbValue;
			m_oa_zpus_prid_cj.DbValue = a_zpus_prid_cj.DbValue;
			m_oa_format_cj.DbValue = a_format_cj.DbValue;
			m_oa_priz_trvskar.DbValue = a_priz_trvskar.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_priz_vazba_fun.DbValue = a_priz_vazba_fun.DbValue;
			m_oa_priz_kon_form.DbValue = a_priz_kon_form.DbValue;
			m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
			m_oa_duvod_poz_skar.DbValue = a_duvod_poz_skar.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_datum_otevreni.DbValue = a_datum_otevreni.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
		}

		/// <summary>
		/// Runs the call with the values currently held. Callers set the inputs first and read the
		/// o_ properties after it returns.
		/// </summary>
		public void Execute()
		{
			
			
			// Preparation comes first, because the parameter definitions and the execution that
			// follow use the procedure named here.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// The list is built through the properties, not the fields, so the two defaults are
			// applied here. The order of both arrays is the order in which values are handed over.
			// DbExecute builds the same two lists, so a change to one list belongs in both places.
			SpDefineInParams( new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_ixs_skr, a_urceni_spis_z, a_zpus_prid_cj, a_format_cj, a_priz_trvskar, a_poznamka, a_duvod, a_priz_vazba_fun, a_priz_kon_form, a_priz_poz_skar, a_duvod_poz_skar, a_aktivita, a_datum_otevreni, a_ixp } );
			// The five error outputs come first, followed by this class's two outputs.
			SpDefineOutParams( new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn, o_dat_zmena });
			SpExecute();
			// Runs after SpExecute, so it sees the outputs that the execution left in the error
			// objects.
			CheckSpResult();
			
		}
		#endregion
		#region public DbExecute Metoda
		/// <summary>
		/// Makes the same call through the base class's DbExecute overload in one step. It passes
		/// a_error_location_code along with the procedure names and the same input and output lists
		/// as Execute.
		/// </summary>
		public void DbExecute( int a_error_location_code)
		{
			
			
			 DbExecute(
			 	a_error_location_code, 
			 	OwnerName, 
			 	PackageName, 
			 	ProcedureName, 
			 	new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ico, a_ixs_vsk_nad, a_spis_znak_short, a_nazev, a_ixs_skr, a_urceni_spis_z, a_zpus_prid_cj, a_format_cj, a_priz_trvskar, a_poznamka, a_duvod, a_priz_vazba_fun, a_priz_kon_form, a_priz_poz_skar, a_duvod_poz_skar, a_aktivita, a_datum_otevreni, a_ixp } , 
			 	new IGDbType[]{ o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_spn, o_dat_zmena }
			 	);
			
		}
		#endregion
		#region public ExecuteGin Metoda

		/// <summary>
		/// Marked obsolete. It ignores all three arguments and just runs Execute, so auto logging,
		/// transaction ending and the passed LogPorCislo have no effect here.
		/// </summary>
		[ Obsolete ]
		public void ExecuteGin( bool AutoLog , bool AutoEndTrans , int LogPorCislo )
		{
			Execute();
		}
		#endregion
	
	}
}
