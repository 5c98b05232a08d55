/*
 * Wraps one call of the stored procedure spg_wfl_elp_koeixb1 under owner vas. It carries an extra
 * GInt16 input, a_typ_elp_cil, placed between a_ixb_cil and a_lic. Callers fill the inputs through
 * SetInParams or the properties, then run either Execute, which prepares, binds, executes and
 * checks step by step, or DbExecute, which hands the same two parameter lists to a single base
 * call together with an error location code. Both read inputs through the properties, so the
 * getter defaults for a_log_por_cislo and a_com_mode apply to either path. The error outputs live
 * in the base class.
 */
namespace Telvovio.Wfl.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Support.Database;
	using Telvovio.General.GeneratedBy;
	
	[SecurityCritical]
	public class gspg_wfl_elp_koeixb1 : GSpgLogicGinBase,GSPGenerator470
	{
		/// <summary>
		/// Input holders in the same order as the in-parameter lists of Execute and DbExecute.
		/// Setters change only DbValue, so each SourceColumn set here stays attached.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp_zdroj = new GString(12) { SourceColumn = "a_ixp_zdroj" };
		private GString m_oa_ixb_zdroj = new GString(12) { SourceColumn = "a_ixb_zdroj" };
		private GString m_oa_ixp_cil = new GString(12) { SourceColumn = "a_ixp_cil" };
		private GString m_oa_ixb_cil = new GString(12) { SourceColumn = "a_ixb_cil" };
		/// <summary>
		/// Input with no getter default and no null fallback; both SetInParams overloads require
		/// it.
		/// </summary>
		private GInt16 m_oa_typ_elp_cil = new GInt16 { SourceColumn = "a_typ_elp_cil" };
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
		private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" };
		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		/// <summary>
		/// The only output held by this class; the other five outputs are base-class error holders.
		/// </summary>
		private GString m_ov_ixb_cil = new GString(12) { SourceColumn = "v_ixb_cil" };
		#region CONSTRUCTOR

		/// <summary>
		/// Stores owner, empty package and procedure names. It also assigns SourceColumn names to
		/// the base-class error holders through the properties below.
		/// </summary>
		public gspg_wfl_elp_koeixb1(GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wfl_elp_koeixb1";

			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
			
		}

		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_wfl_elp_koeixb1() : this(null)
		{
		} // END Void New()
		#endregion

		#region PROPERTIES

		public GInt32 a_log_por_cislo
		{
			get
			{
				// Takes the session log number on the first read while unset. The field keeps it
				// afterwards, so a later change in the session value is not picked up by this
				// instance.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Writes into the existing holder rather than swapping it, keeping its SourceColumn;
			// every setter here does the same.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Example: if this property was never set and only the nine-argument overload was
				// called, the first read stores 0 and both Execute and DbExecute send 0.
				if (m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp_zdroj
		{
			get { return m_oa_ixp_zdroj; }
			set { m_oa_ixp_zdroj.DbValue = value.DbValue; }
		}

		public GString a_ixb_zdroj
		{
			get { return m_oa_ixb_zdroj; }
			set { m_oa_ixb_zdroj.DbValue = value.DbValue; }
		}

		public GString a_ixp_cil
		{
			get { return m_oa_ixp_cil; }
			set { m_oa_ixp_cil.DbValue = value.DbValue; }
		}

		public GString a_ixb_cil
		{
			get { return m_oa_ixb_cil; }
			set { m_oa_ixb_cil.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_elp_cil
		{
			get { return m_oa_typ_elp_cil; }
			set { m_oa_typ_elp_cil.DbValue = value.DbValue; }
		}

		public GString a_lic
		{
			get { return m_oa_lic; }
			set { m_oa_lic.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_ag
		{
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}

		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		public GString a_ixs_lpc
		{
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}

		/// <summary>
		/// These forward to base-class holders, so the error values live in the base object; the
		/// properties only give them procedure argument names.
		/// </summary>
		public GInt32 v_err_code
		{
			get { return base.GinErrCode; }
			set { base.GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err
		{
			get { return base.GinSqlErr; }
			set { base.GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err
		{
			get { return base.GinIsamErr; }
			set { base.GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt
		{
			get { return base.GinTxtErr; }
			set { base.GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return base.GinLokErr; }
			set { base.GinLokErr.DbValue = value.DbValue; }
		}

		public GString v_ixb_cil
		{
			get { return m_ov_ixb_cil; }
			set { m_ov_ixb_cil.DbValue = value.DbValue; }
		}

		#endregion

		#region PUBLIC METHODS

		/// <summary>
		/// Set input parameters with NOT NULL columns.
		/// </summary>
		/// <param name="a_ixp_zdroj">Must not be null</param>
		/// <param name="a_ixb_zdroj">Must not be null</param>
		/// <param name="a_ixp_cil">Must not be null</param>
		/// <param name="a_ixb_cil">Must not be null</param>
		/// <param name="a_typ_elp_cil">Must not be null</param>
		/// <param name="a_lic">Must not be null</param>
		/// <param name="a_typ_ag">Must not be null</param>
		/// <param name="a_ixs_zmp">Must not be null</param>
		/// <param name="a_ixs_lpc">Must not be null</param>
		public void SetInParams(GString a_ixp_zdroj, GString a_ixb_zdroj, GString a_ixp_cil, GString a_ixb_cil, GInt16 a_typ_elp_cil, GString a_lic, GInt16 a_typ_ag, GString a_ixs_zmp, GString a_ixs_lpc)
		{
			// Every argument is checked before anything is assigned. A null raises
			// GArgumentNullException for the first null argument and leaves all holders as they
			// were.
			if (a_ixp_zdroj == null)
			{
				throw new GArgumentNullException("a_ixp_zdroj");
			}
			if (a_ixb_zdroj == null)
			{
				throw new GArgumentNullException("a_ixb_zdroj");
			}
			if (a_ixp_cil == null)
			{
				throw new GArgumentNullException("a_ixp_cil");
			}
			if (a_ixb_cil == null)
			{
				throw new GArgumentNullException("a_ixb_cil");
			}
			if (a_typ_elp_cil == null)
			{
				throw new GArgumentNullException("a_typ_elp_cil");
			}
			if (a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if (a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if (a_ixs_lpc == null)
			{
				throw new GArgumentNullException("a_ixs_lpc");
			}
			// a_log_por_cislo and a_com_mode are not assigned here, so earlier values remain, or
			// the getter defaults apply when the procedure runs.
			m_oa_ixp_zdroj.DbValue = a_ixp_zdroj.DbValue;
			m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
			m_oa_ixp_cil.DbValue = a_ixp_cil.DbValue;
			m_oa_ixb_cil.DbValue = a_ixb_cil.DbValue;
			m_oa_typ_elp_cil.DbValue = a_typ_elp_cil.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}

		/// <summary>
		/// Set all input parameters.
		/// </summary>
		/// <param name="a_log_por_cislo"></param>
		/// <param name="a_com_mode"></param>
		/// <param name="a_ixp_zdroj">Not null.</param>
		/// <param name="a_ixb_zdroj">Not null.</param>
		/// <param name="a_ixp_cil">Not null.</param>
		/// <param name="a_ixb_cil">Not null.</param>
		/// <param name="a_typ_elp_cil">Not null.</param>
		/// <param name="a_lic">Not null.</param>
		/// <param name="a_typ_ag">Not null.</param>
		/// <param name="a_ixs_zmp">Not null.</param>
		/// <param name="a_ixs_lpc">Not null.</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_zdroj, GString a_ixb_zdroj, GString a_ixp_cil, GString a_ixb_cil, GInt16 a_typ_elp_cil, GString a_lic, GInt16 a_typ_ag, GString a_ixs_zmp, GString a_ixs_lpc)
		{
			// Same all-or-nothing checks as the nine-argument overload, also covering the two
			// inputs that would otherwise fall back to getter defaults.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixp_zdroj == null)
			{
				throw new GArgumentNullException("a_ixp_zdroj");
			}
			if (a_ixb_zdroj == null)
			{
				throw new GArgumentNullException("a_ixb_zdroj");
			}
			if (a_ixp_cil == null)
			{
				throw new GArgumentNullException("a_ixp_cil");
			}
			if (a_ixb_cil == null)
			{
				throw new GArgumentNullException("a_ixb_cil");
			}
			if (a_typ_elp_cil == null)
			{
				throw new GArgumentNullException("a_typ_elp_cil");
			}
			if (a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if (a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			if (a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if (a_ixs_lpc == null)
			{
				throw new GArgumentNullException("a_ixs_lpc");
			}
			// Values given here override the getter defaults, because those act only while a
			// holder is null.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_zdroj.DbValue = a_ixp_zdroj.DbValue;
			m_oa_ixb_zdroj.DbValue = a_ixb_zdroj.DbValue;
			m_oa_ixp_cil.DbValue = a_ixp_cil.DbValue;
			m_oa_ixb_cil.DbValue = a_ixb_cil.DbValue;
			m_oa_typ_elp_cil.DbValue = a_typ_elp_cil.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
		}
		/// <summary>
		/// Execute stored procedure. 
		/// </summary>
		public void Execute()
		{
			// Fixed order: prepare with the owner, package and procedure names, define inputs,
			// define outputs, execute, then CheckSpResult.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Going through the properties applies the defaults. The list follows the field order;
			// adding a parameter means a field, a property and an entry here and in DbExecute.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp_zdroj, a_ixb_zdroj, a_ixp_cil, a_ixb_cil, a_typ_elp_cil, a_lic, a_typ_ag, a_ixs_zmp, a_ixs_lpc});
			// The five base-class error holders come first, then v_ixb_cil.
			SpDefineOutParams(new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixb_cil});
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Sends the same input and output lists as Execute, in the same order, through one base
		/// call that also takes the caller's error location code. The two lists must be kept in
		/// step with Execute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp_zdroj, a_ixb_zdroj, a_ixp_cil, a_ixb_cil, a_typ_elp_cil, a_lic, a_typ_ag, a_ixs_zmp, a_ixs_lpc} , new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ixb_cil});
		}


        /// <summary>
        /// Runs the same steps as Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion PUBLIC METHODS
    }
}
