using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// spg_epofceuvo83 procedure (owned by vas).
	/// </summary>
	[System.Security.SecurityCritical]
	public class EpofceuvoProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each holder keeps its own object for the life of the procedure. Setters copy DbValue
		/// into it and never replace the holder, so references taken from the getters stay valid.
		/// </summary>
		readonly GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		readonly GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// String holders are sized to the procedure's parameter widths: 12 for the index columns,
		/// 1 for the flag columns and 4 for lic_p83.
		/// </summary>
		readonly GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
		readonly GString m_ozda_sch_p = new GString(1) { SourceColumn = "zda_sch_p" };
		readonly GString m_ostorno_p = new GString(1) { SourceColumn = "storno_p" };
		readonly GInt16 m_orok_in = new GInt16 { SourceColumn = "rok_in" };
		readonly GInt32 m_opor_cis_p = new GInt32 { SourceColumn = "por_cis_p" };
		readonly GDecimal m_oc_p = new GDecimal { SourceColumn = "c_p" };
		readonly GString m_olic_p83 = new GString(4) { SourceColumn = "lic_p83" };
		readonly GInt64 m_oikc_p83 = new GInt64 { SourceColumn = "ikc_p83" };
		readonly GString m_oixs_lpc_p83 = new GString(12) { SourceColumn = "ixs_lpc_p83" };
		readonly GString m_oixs_zmp_p83 = new GString(12) { SourceColumn = "ixs_zmp_p83" };
		readonly GInt32 m_ol_fceuvo = new GInt32 { SourceColumn = "l_fceuvo" };


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="db">Database object or null.</param>
		public EpofceuvoProcedure(GDatabase db)
			: base(db)
		{
			// Owner, package and procedure name together identify the call made by Execute and
			// DbExecute. The package name is left empty here.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_epofceuvo83";

			// The error outputs live in base class holders. Giving them SourceColumn names here
			// ties them to the procedure's output columns.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}


		/// <summary>
		/// Constructor without a database object.
		/// </summary>
		public EpofceuvoProcedure()
			: this(null)
		{
		}


		/// <summary>
		/// Input parameter a_log_por_cislo of procedure spg_epofceuvo83 (in).
		/// If it was not set, the getter fills it from the session information.
		/// </summary>
		public GInt32 a_log_por_cislo // (setter is Public)
		{
			get
			{
				// Only a null value is replaced. A value set earlier, including 0, is kept, so an
				// explicit setting always wins over the session.
				if (m_oa_log_por_cislo.IsNull)
				{
					// This copies the session value into the field once, so later reads return
					// that stored value even if the session changes before Execute.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}

            set
			{
				// Copies only the value. A null value argument throws on access before anything is
				// stored.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter a_com_mode of procedure spg_epofceuvo83 (in).
		/// If it was not set, the getter sets it to 0.
		/// </summary>
		public GInt16 a_com_mode // (setter is Public)
		{
			get
			{
				// A null mode becomes 0 on first read. After that the field is no longer null, and
				// the default is not applied again.
				if (m_oa_com_mode.IsNull)
				{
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
		/// Input parameter ixs_pri_p of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString PrimaryIndex // (setter is Public)
		{
			get
			{
				return m_oixs_pri_p;
			}

            set
			{
				m_oixs_pri_p.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter zda_sch_p of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString SchemeFlag // (setter is Public)
		{
			get
			{
				return m_ozda_sch_p;
			}

            set
			{
				m_ozda_sch_p.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter storno_p of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString storno_p // (setter is Public)
		{
			get
			{
				return m_ostorno_p;
			}

            set
			{
				m_ostorno_p.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter rok_in of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GInt16 Year // (setter is Public)
		{
			get
			{
				return m_orok_in;
			}

            set
			{
				m_orok_in.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter por_cis_p of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GInt32 SerialNumber // (setter is Public)
		{
			get
			{
				return m_opor_cis_p;
			}

            set
			{
				m_opor_cis_p.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter c_p of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GDecimal Number // (setter is Public)
		{
			get
			{
				return m_oc_p;
			}

            set
			{
				m_oc_p.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter lic_p83 of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString LicenseCode // (setter is Public)
		{
			get
			{
				return m_olic_p83;
			}

            set
			{
				m_olic_p83.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter ikc_p83 of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GInt64 IkcValue // (setter is Public)
		{
			get
			{
				return m_oikc_p83;
			}

            set
			{
				m_oikc_p83.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter ixs_lpc_p83 of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString LastPaymentIndex // (setter is Public)
		{
			get
			{
				return m_oixs_lpc_p83;
			}

            set
			{
				m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Input parameter ixs_zmp_p83 of procedure spg_epofceuvo83 (in).
		/// </summary>
		public GString ChangeIndex // (setter is Public)
		{
			get
			{
				return m_oixs_zmp_p83;
			}

            set
			{
				m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Output parameter err_code of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GInt32 err_code // (setter is Public)
		{
			get
			{
				// The output properties expose the shared base holders, so reading err_code after
				// a call returns whatever the last execution left there.
				return GinErrCode;
			}

            set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}


		/// <summary>
		/// Output parameter sql_err of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GInt32 sql_err // (setter is Public)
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


		/// <summary>
		/// Output parameter isam_err of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GInt32 isam_err // (setter is Public)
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


		/// <summary>
		/// Output parameter txt_err of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GString txt_err // (setter is Public)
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


		/// <summary>
		/// Output parameter lok_err of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GString lok_err // (setter is Public)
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
		/// Output parameter l_fceuvo of procedure spg_epofceuvo83 (out).
		/// </summary>
		public GInt32 FceuvoLimit // (setter is Public)
		{
			get
			{
				return m_ol_fceuvo;
			}

            set
			{
				m_ol_fceuvo.DbValue = value.DbValue;
			}
		}


		#region Parameters
		/// <summary>
		/// Set all non auto IN parameters of the assignment spg_epofceuvo83, by names of input parameters.
		/// </summary>
		public void SetInParams(GString ixs_pri_p // argument for the input parameter ixs_pri_p 
            , GString zda_sch_p // argument for the input parameter zda_sch_p 
            , GString storno_p // argument for the input parameter storno_p 
            , GInt16 rok_in // argument for the input parameter rok_in 
            , GInt32 por_cis_p // argument for the input parameter por_cis_p 
            , GDecimal c_p // argument for the input parameter c_p 
            , GString lic_p83 // argument for the input parameter lic_p83 
            , GInt64 ikc_p83 // argument for the input parameter ikc_p83 
            , GString ixs_lpc_p83 // argument for the input parameter ixs_lpc_p83 
            , GString ixs_zmp_p83) // argument for the input parameter ixs_zmp_p83 
		{
			// Each argument is checked before anything is assigned. If one argument is null, the
			// call throws and no field changes, so there are no half-set inputs.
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

			// This overload leaves a_log_por_cislo and a_com_mode untouched. If they are still
			// null, the getters fill them from the session and 0 at execute time.
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			m_ostorno_p.DbValue = storno_p.DbValue;
			m_orok_in.DbValue = rok_in.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}


		/// <summary>
		/// Set input parameters of procedure spg_epofceuvo83, by names of procedure parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo // argument for the input parameter a_log_por_cislo 
            , GInt16 a_com_mode // argument for the input parameter a_com_mode 
            , GString ixs_pri_p // argument for the input parameter ixs_pri_p 
            , GString zda_sch_p // argument for the input parameter zda_sch_p 
            , GString storno_p // argument for the input parameter storno_p 
            , GInt16 rok_in // argument for the input parameter rok_in 
            , GInt32 por_cis_p // argument for the input parameter por_cis_p 
            , GDecimal c_p // argument for the input parameter c_p 
            , GString lic_p83 // argument for the input parameter lic_p83 
            , GInt64 ikc_p83 // argument for the input parameter ikc_p83 
            , GString ixs_lpc_p83 // argument for the input parameter ixs_lpc_p83 
            , GString ixs_zmp_p83) // argument for the input parameter ixs_zmp_p83 
		{
			// Unlike the shorter overload, this one requires the session number and mode
			// explicitly. The arguments must not be null, but their DbValue may still be null, and
			// the getters then apply the defaults.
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

			// All checks have passed by this point, so every field below is overwritten in a
			// single pass.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_ozda_sch_p.DbValue = zda_sch_p.DbValue;
			m_ostorno_p.DbValue = storno_p.DbValue;
			m_orok_in.DbValue = rok_in.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}
		#endregion Parameters


		#region Exec
		/// <summary>
		/// Execute spg_epofceuvo83 with specified parameter values. 
		/// </summary>
		public void Execute()
		{
			// Order matters: prepare the call first, then bind inputs and outputs in the
			// procedure's own positional order, run it, and check the result last. Reordering the
			// argument lists would pass values to the wrong procedure parameters, because binding
			// goes by position and not by SourceColumn name.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The a_log_por_cislo and a_com_mode getters run here, so a null session number is
			// filled from SessionInfo and a null mode becomes 0 just before binding. The other
			// inputs are passed as they stand, and any left unset reach the procedure as null.
			SpDefineInParams(a_log_por_cislo, a_com_mode, PrimaryIndex, SchemeFlag, storno_p, Year, SerialNumber, Number, LicenseCode, IkcValue, LastPaymentIndex, ChangeIndex);
			// The first five outputs are the base class error holders named in the constructor.
			// FceuvoLimit is the only output owned by this class.
			SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, FceuvoLimit);
			SpExecute();
			// Runs after SpExecute so it sees the error outputs just returned by the call.
			CheckSpResult();
		}


		/// <summary>
		/// Execute procedure spg_epofceuvo83 through the base logic with the given error location code.
		/// </summary>
		/// <param name="a_error_location_code">Error location code of application execute source.</param>
		public void DbExecute( int a_error_location_code )
		{
			// Same parameter order as Execute. Both lists must stay in step with the procedure
			// signature, and a change to one path has to be made in the other as well.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
				new IGDbType[]
				{
				  a_log_por_cislo,
				  a_com_mode,
				  PrimaryIndex,
				  SchemeFlag,
				  storno_p,
				  Year,
				  SerialNumber,
				  Number,
				  LicenseCode,
				  IkcValue,
				  LastPaymentIndex,
				  ChangeIndex
				},
				new IGDbType[]
				{
				  err_code,
				  sql_err,
				  isam_err,
				  txt_err,
				  lok_err,
				  FceuvoLimit
				}
			);
		}


		/// <summary>
		/// Execute procedure spg_epofceuvo83. Not recommended for use in application code.
		/// </summary>
		/// <param name="AutoLog">Ignored parameter (not used), leave it for backward compatibility only.</param>
		/// <param name="AutoEndTrans">Ignored parameter (not used), leave it for backward compatibility only.</param>
		/// <param name="LogPorCislo">Ignored parameter (not used), leave it for backward compatibility only.</param>
		[System.Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			// All three arguments are ignored. The call behaves exactly like Execute, including
			// the session default for a_log_por_cislo.
			Execute();
		}
		#endregion Exec
	}
}
