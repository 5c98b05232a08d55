/*
 * Wraps one call to a database procedure, whose owner and procedure name are set in the
 * constructor, as a typed parameter object. Callers fill the input fields through a SetInParams
 * overload or the property setters, then run Execute or DbExecute. Both read every input through
 * its getter, so the two defaulted inputs are filled at call time. The five error outputs live in
 * base-class members, and l_fceuvo is held locally. Setters and SetInParams copy only DbValue into
 * the existing field objects, so a reference obtained earlier from a getter keeps showing the
 * current value.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
	[SecurityCritical]
	public class ProcedureCallWrapper: GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		#region Instance variables
/// <summary>
/// Each field keeps one instance for the object's lifetime and carries the column name used to bind
/// it to the procedure; only the DbValue inside it changes.
/// </summary>
private GInt32	m_oa_log_por_cislo	= new GInt32()	{SourceColumn = @"a_log_por_cislo"};
private GInt16	m_oa_com_mode	= new GInt16()	{SourceColumn = @"a_com_mode"};
private GString	m_oixs_pri_p	= new GString(12)	{SourceColumn = @"ixs_pri_p"};
private GString	m_ozda_sch_p	= new GString(1)	{SourceColumn = @"zda_sch_p"};
private GString	m_ostorno_p	= new GString(1)	{SourceColumn = @"storno_p"};
private GInt16	m_orok_in	= new GInt16()	{SourceColumn = @"rok_in"};
private GInt32	m_opor_cis_p	= new GInt32()	{SourceColumn = @"por_cis_p"};
private GDecimal	m_oc_p	= new GDecimal()	{SourceColumn = @"c_p"};
private GString	m_olic_p83	= new GString(4)	{SourceColumn = @"lic_p83"};
private GInt64	m_oikc_p83	= new GInt64()	{SourceColumn = @"ikc_p83"};
private GString	m_oixs_lpc_p83	= new GString(12)	{SourceColumn = @"ixs_lpc_p83"};
private GString	m_oixs_zmp_p83	= new GString(12)	{SourceColumn = @"ixs_zmp_p83"};
private GInt32	m_ol_fceuvo	= new GInt32()	{SourceColumn = @"l_fceuvo"};
#endregion

		#region Constructors

		/// <summary>
		/// Names the target procedure and gives the inherited error members their column names, so
		/// the output binding in Execute and DbExecute can match them.
		/// </summary>
		public ProcedureCallWrapper( GDatabase db ) 
			: base( db )
		{

csOwnerName	=	@"vas";
csPackageName	=	@"";
csProcedureName =	@"spg_evzfceuvo83";
			this.err_code.SourceColumn	=	@"err_code";
			this.sql_err.SourceColumn	=	@"sql_err";
			this.isam_err.SourceColumn	=	@"isam_err";
			this.txt_err.SourceColumn	=	@"txt_err";
			this.lok_err.SourceColumn	=	@"lok_err";

		}

		/// <summary>
		/// Passes a null database to the other constructor, so any database access depends on what
		/// the base class does with a null connection.
		/// </summary>
		public ProcedureCallWrapper()
			: this( null )
		{

		}

		#endregion

		#region In/Out values

		/// <summary>
		/// The getter fills a null value from the session's login number on first read and stores
		/// it, so later session changes are not picked up unless the value is reset or set again.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				if( m_oa_log_por_cislo.IsNull )
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}

				set
				{
					m_oa_log_por_cislo.DbValue	=	value.DbValue;
				} 
		}

		/// <summary>
		/// A null value becomes 0 on read; the parameter documentation of the longer SetInParams
		/// describes 0 as committing or rolling back only when no error is reported.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if( m_oa_com_mode.IsNull )
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}

				set
				{
					m_oa_com_mode.DbValue	=	value.DbValue;
				} 
		}

		/// <summary>
		/// Returns the field instance itself, so a caller who changes its DbValue also changes what
		/// the next Execute sends.
		/// </summary>
		public GString ixs_pri_p
		{
			get
				{
				return m_oixs_pri_p;
				}

				set
				{
					m_oixs_pri_p.DbValue	=	value.DbValue;
				} 
		}

		public GString zda_sch_p
		{
			get
				{
				return m_ozda_sch_p;
				}

				set
				{
					m_ozda_sch_p.DbValue	=	value.DbValue;
				} 
		}

		public GString storno_p
		{
			get
				{
				return m_ostorno_p;
				}

				set
				{
					m_ostorno_p.DbValue	=	value.DbValue;
				} 
		}

		public GInt16 rok_in
		{
			get
				{
				return m_orok_in;
				}

				set
				{
					m_orok_in.DbValue	=	value.DbValue;
				} 
		}

		public GInt32 por_cis_p
		{
			get
				{
				return m_opor_cis_p;
				}

				set
				{
					m_opor_cis_p.DbValue	=	value.DbValue;
				} 
		}

		public GDecimal c_p
		{
			get
				{
				return m_oc_p;
				}

				set
				{
					m_oc_p.DbValue	=	value.DbValue;
				} 
		}

		public GString lic_p83
		{
			get
				{
				return m_olic_p83;
				}

				set
				{
					m_olic_p83.DbValue	=	value.DbValue;
				} 
		}

		public GInt64 ikc_p83
		{
			get
				{
				return m_oikc_p83;
				}

				set
				{
					m_oikc_p83.DbValue	=	value.DbValue;
				} 
		}

		public GString ixs_lpc_p83
		{
			get
				{
				return m_oixs_lpc_p83;
				}

				set
				{
					m_oixs_lpc_p83.DbValue	=	value.DbValue;
				} 
		}

		public GString ixs_zmp_p83
		{
			get
				{
				return m_oixs_zmp_p83;
				}

				set
				{
					m_oixs_zmp_p83.DbValue	=	value.DbValue;
				} 
		}

		/// <summary>
		/// The error properties read and write the inherited Gin* members rather than fields of
		/// this class, and the setter copies only DbValue into them.
		/// </summary>
		public GInt32 err_code
		{
			get
				{
				return GinErrCode;
				}

				set
				{
					GinErrCode.DbValue	=	value.DbValue;
				} 
		}

		public GInt32 sql_err
		{
			get
				{
				return GinSqlErr;
				}

				set
				{
					GinSqlErr.DbValue	=	value.DbValue;
				} 
		}

		public GInt32 isam_err
		{
			get
				{
				return GinIsamErr;
				}

				set
				{
					GinIsamErr.DbValue	=	value.DbValue;
				} 
		}

		public GString txt_err
		{
			get
				{
				return GinTxtErr;
				}

				set
				{
					GinTxtErr.DbValue	=	value.DbValue;
				} 
		}

		public GString lok_err
		{
			get
				{
				return GinLokErr;
				}

				set
				{
					GinLokErr.DbValue	=	value.DbValue;
				} 
		}

		/// <summary>
		/// Output value bound last in both Execute and DbExecute; no SetInParams overload writes
		/// it.
		/// </summary>
		public GInt32 l_fceuvo
		{
			get
				{
				return m_ol_fceuvo;
				}

				set
				{
					m_ol_fceuvo.DbValue	=	value.DbValue;
				} 
		}

#endregion

		#region Public functions

		/// <summary>
		/// Nastaveni vstupnich paramteru pro spravny chod procedury. Tato varianta nastavuje jen vstupni hodnoty vyzadovane na vstupu. 
		/// </summary>
		/// <param name="ixs_pri_p">PERSISTENT IDENTIFIER pruvodky</param>
		/// <param name="zda_sch_p">Dokladova rada pruvodky: Je-li '1', zadana pruvodka se schvaluje</param>
		/// <param name="storno_p">Priznak storna pruvodky</param>
		/// <param name="rok_in">Rok pruvodky</param>
		/// <param name="por_cis_p">Poradove cislo pruvodky v roce</param>
		/// <param name="c_p">Cislo pruvodky</param>
		/// <param name="lic_p83">Identifikator pokladny</param>
		/// <param name="ikc_p83">Kmenove cislo pokladny</param>
		/// <param name="ixs_lpc_p83">PERSISTENT IDENTIFIER polozky prime platby</param>
		/// <param name="ixs_zmp_p83">PERSISTENT IDENTIFIER platebni metody pouzite v prime platbe</param>
		public void SetInParams( GString ixs_pri_p,
											GString zda_sch_p,
											GString storno_p,
											GInt16 rok_in,
											GInt32 por_cis_p,
											GDecimal c_p,
											GString lic_p83,
											GInt64 ikc_p83,
											GString ixs_lpc_p83,
											GString ixs_zmp_p83)
		{

// All ten checks run before any assignment, so a null argument leaves every stored value
// unchanged. Only null references are rejected; an argument whose DbValue is null is still copied.
if (ixs_pri_p == null)
{
throw new GArgumentNullException("ixs_pri_p");
}
if (zda_sch_p == null)
{
throw new GArgumentNullException("zda_sch_p");
}
if (storno_p == null)
{
throw new GArgumentNullException("storno_p");
}
if (rok_in == null)
{
throw new GArgumentNullException("rok_in");
}
if (por_cis_p == null)
{
throw new GArgumentNullException("por_cis_p");
}
if (c_p == null)
{
throw new GArgumentNullException("c_p");
}
if (lic_p83 == null)
{
throw new GArgumentNullException("lic_p83");
}
if (ikc_p83 == null)
{
throw new GArgumentNullException("ikc_p83");
}
if (ixs_lpc_p83 == null)
{
throw new GArgumentNullException("ixs_lpc_p83");
}
if (ixs_zmp_p83 == null)
{
throw new GArgumentNullException("ixs_zmp_p83");
}
			// This overload leaves a_log_por_cislo and a_com_mode as they were, so if they are
			// still null, the getters supply the session login number and 0 when the call is made.
			m_oixs_pri_p.DbValue	=	ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue	=	zda_sch_p.DbValue;
			m_ostorno_p.DbValue	=	storno_p.DbValue;
			m_orok_in.DbValue	=	rok_in.DbValue;
			m_opor_cis_p.DbValue	=	por_cis_p.DbValue;
			m_oc_p.DbValue	=	c_p.DbValue;
			m_olic_p83.DbValue	=	lic_p83.DbValue;
			m_oikc_p83.DbValue	=	ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue	=	ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue	=	ixs_zmp_p83.DbValue;
		}
		/// <summary>
		/// Nastaveni vstupnich paramteru pro spravny chod procedury. Tato varianta nastavuje vsechny vstupni hodnoty. 
		/// </summary>
		/// <param name="a_log_por_cislo">Poradove cislo prohlaseni o loginu</param>
		/// <param name="a_com_mode">COMMIT a ROLLBACK se uskutecnuje: 0 = pouze v pripade, ze nehlasi chybu; 1 = vzdy</param>
		/// <param name="ixs_pri_p">PERSISTENT IDENTIFIER pruvodky</param>
		/// <param name="zda_sch_p">Dokladova rada pruvodky: Je-li '1', zadana pruvodka se schvaluje</param>
		/// <param name="storno_p">Priznak storna pruvodky</param>
		/// <param name="rok_in">Rok pruvodky</param>
		/// <param name="por_cis_p">Poradove cislo pruvodky v roce</param>
		/// <param name="c_p">Cislo pruvodky</param>
		/// <param name="lic_p83">Identifikator pokladny</param>
		/// <param name="ikc_p83">Kmenove cislo pokladny</param>
		/// <param name="ixs_lpc_p83">PERSISTENT IDENTIFIER polozky prime platby</param>
		/// <param name="ixs_zmp_p83">PERSISTENT IDENTIFIER platebni metody pouzite v prime platbe</param>
		public void SetInParams( GInt32 a_log_por_cislo,
											GInt16 a_com_mode,											GString ixs_pri_p,
											GString zda_sch_p,
											GString storno_p,
											GInt16 rok_in,
											GInt32 por_cis_p,
											GDecimal c_p,
											GString lic_p83,
											GInt64 ikc_p83,
											GString ixs_lpc_p83,
											GString ixs_zmp_p83)
		{


// Same order as the shorter overload: every argument is checked first, then all are copied, so a
// failure never leaves a partly updated set.
if (a_log_por_cislo == null)
{
throw new GArgumentNullException("a_log_por_cislo");
}
if (a_com_mode == null)
{
throw new GArgumentNullException("a_com_mode");
}
if (ixs_pri_p == null)
{
throw new GArgumentNullException("ixs_pri_p");
}
if (zda_sch_p == null)
{
throw new GArgumentNullException("zda_sch_p");
}
if (storno_p == null)
{
throw new GArgumentNullException("storno_p");
}
if (rok_in == null)
{
throw new GArgumentNullException("rok_in");
}
if (por_cis_p == null)
{
throw new GArgumentNullException("por_cis_p");
}
if (c_p == null)
{
throw new GArgumentNullException("c_p");
}
if (lic_p83 == null)
{
throw new GArgumentNullException("lic_p83");
}
if (ikc_p83 == null)
{
throw new GArgumentNullException("ikc_p83");
}
if (ixs_lpc_p83 == null)
{
throw new GArgumentNullException("ixs_lpc_p83");
}
if (ixs_zmp_p83 == null)
{
throw new GArgumentNullException("ixs_zmp_p83");
}

			// Explicit values here replace any defaults the getters filled in earlier, because the
			// getters default only while a value is null.
			m_oa_log_por_cislo.DbValue	=	a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue	=	a_com_mode.DbValue;			m_oixs_pri_p.DbValue	=	ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue	=	zda_sch_p.DbValue;
			m_ostorno_p.DbValue	=	storno_p.DbValue;
			m_orok_in.DbValue	=	rok_in.DbValue;
			m_opor_cis_p.DbValue	=	por_cis_p.DbValue;
			m_oc_p.DbValue	=	c_p.DbValue;
			m_olic_p83.DbValue	=	lic_p83.DbValue;
			m_oikc_p83.DbValue	=	ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue	=	ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue	=	ixs_zmp_p83.DbValue;
		}

		/// <summary>
		/// Spusti generovanou proceduru.
		/// </summary>
		public void Execute()
		{
			// Prepare, define inputs, define outputs, execute, then check, in that order; the
			// result check runs only once SpExecute has returned.
			this.SpPrepare( OwnerName, PackageName, ProcedureName );

			// Inputs are passed through their properties, so the two defaulted values are resolved
			// here. DbExecute lists the same values in the same order, so any change to one list
			// has to be made in the other.
			this.SpDefineInParams( a_log_por_cislo,
													a_com_mode,													ixs_pri_p,
													zda_sch_p,
													storno_p,
													rok_in,
													por_cis_p,
													c_p,
													lic_p83,
													ikc_p83,
													ixs_lpc_p83,
													ixs_zmp_p83	 );

			// Outputs are passed as the same instances the properties return, so callers read them
			// through err_code, l_fceuvo and the others after the call.
			this.SpDefineOutParams( err_code,
									sql_err,
									isam_err,
									txt_err,
									lok_err,
									l_fceuvo		 );

			this.SpExecute();
			this.CheckSpResult();
		}

		/// <summary>
		/// Alternative to Execute that passes the caller's error location code, the procedure names
		/// and both parameter lists to the base DbExecute in one call, instead of the step-by-step
		/// sequence.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
							new IGDbType[] {
							a_log_por_cislo,
							a_com_mode,							ixs_pri_p,
							zda_sch_p,
							storno_p,
							rok_in,
							por_cis_p,
							c_p,
							lic_p83,
							ikc_p83,
							ixs_lpc_p83,
							ixs_zmp_p83	 },
							new IGDbType[] {
							err_code,
							sql_err,
							isam_err,
							txt_err,
							lok_err,
							l_fceuvo		});
		}

				/// <summary>
				/// Ignores all three arguments and just runs Execute.
				/// </summary>
				[Obsolete]
				public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
				{
					this.Execute();
				}
#endregion
	}
}
