namespace Telvovio.Eko.Server
{
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.Database; // namespace declared by no part
using Telvovio.Support.Database;
//using GenText = Telvovio.General.Text.IGenerator; // namespace declared by no part

	/// <summary>
	/// Stored procedure spg_ekomakexfimuz1 wrapper class implementation.<br />
	/// vas.prk/eko/spg_ekomakexfimuz1
	/// </summary>
	/// <remarks>
	/// Generated from file: ..\..\sql\Server\eko\spg_ekomakexfimuz1.spl<br />
	/// </remarks>
	/// <example>
	/// <code>
	/// gspg_ekomakexfimuz1 p = new gspg_ekomakexfimuz1();
	/// p.SetInParams(isp_fim,isp_zdr,isp_par,isp_pol,isp_eds,isp_pvs,isp_ucl,isp_zj,isp_uj,isp_uz);
	/// p.<see cref="GSpgLogicBase.DbExecute(int)"/>();
	/// if (p.<see cref="GSpgLogicGin.GinErrCode"/>.IsNull || p.<see cref="GSpgLogicGin.GinErrCode"/> == 0)
	/// {
	///    // Zpracovani dat z bufferu
	/// }
	/// else
	/// {
	///    <see cref="IGMessageHandler.ShowError"/>(p.<see cref="GSpgLogicGin.GinTxtErr"/>.ToString());  // Zobrazeni hlaseni o chybe
	/// }
	/// </code>
	/// </example>
	[SecurityCritical]
	public class gspg_ekomakexfimuz1 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region MEMBERS
		/// <summary>
		/// The SourceColumn name binds this field to the procedure parameter. Setters copy DbValue
		/// into this instance rather than replacing it, so the binding is kept.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32()
		{
			SourceColumn = "a_log_por_cislo"
		};
		private GInt16 m_oa_com_mode = new GInt16()
		{
			SourceColumn = "a_com_mode"
		};
		private GString m_oa_isp_fim = new GString(16)
		{
			SourceColumn = "a_isp_fim"
		};
		private GString m_oa_isp_zdr = new GString(24)
		{
			SourceColumn = "a_isp_zdr"
		};
		private GString m_oa_isp_par = new GString(16)
		{
			SourceColumn = "a_isp_par"
		};
		private GString m_oa_isp_pol = new GString(24)
		{
			SourceColumn = "a_isp_pol"
		};
		private GString m_oa_isp_eds = new GString(15)
		{
			SourceColumn = "a_isp_eds"
		};
		private GString m_oa_isp_pvs = new GString(10)
		{
			SourceColumn = "a_isp_pvs"
		};
		private GString m_oa_isp_ucl = new GString(9)
		{
			SourceColumn = "a_isp_ucl"
		};
		private GString m_oa_isp_zj = new GString(3)
		{
			SourceColumn = "a_isp_zj"
		};
		private GString m_oa_isp_uj = new GString(6)
		{
			SourceColumn = "a_isp_uj"
		};
		private GString m_oa_isp_uz = new GString(7)
		{
			SourceColumn = "a_isp_uz"
		};
		/// <summary>
		/// This output holds the built line, up to 116 characters. It is the only output kept in
		/// this class rather than in the base error objects.
		/// </summary>
		private GString m_oo_xfimuz = new GString(116)
		{
			SourceColumn = "o_xfimuz"
		};
		#endregion

		/// <summary>
		/// Constructor of <see cref="gspg_ekomakexfimuz1"/> class instance
		/// </summary>
		/// <param name="db">Database object, may be null</param>
		public gspg_ekomakexfimuz1(GDatabase db)
			: base(db)
		{
			// These names identify the procedure that Execute and DbExecute call. The empty
			// package name is passed as it stands.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekomakexfimuz1";
			// The output properties wrap the base class error objects. Their SourceColumn names
			// must be set before execution so those objects map to this procedure's outputs.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Constructor of <see cref="gspg_ekomakexfimuz1"/> class instance
		/// </summary>
		public gspg_ekomakexfimuz1()
			: this((GDatabase)null)
		{
		}

		#region INT Parameters
		/// <summary>
		/// Parameter a_log_por_cislo (Porovnavane logicke cislo)<br />
		/// Type Int32 [in] <br />Notice: Default value RefGlobalVariables.UserProfile.LogPorCislo, for default value use <see cref="IGMessageFactory.CreateMessageDataInt32"/>.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from the session's logical number when the property is
				// read. The read changes the stored field, so later reads return the same value.
				if (m_oa_log_por_cislo.IsNull)
				{
					// Because Execute and DbExecute read this property, an unset value is sent as
					// the session value rather than as null.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Only DbValue is copied. The caller's object is not referenced afterwards.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		#endregion

		#region SMALLINT Parameters
		/// <summary>
		/// Parameter a_com_mode (rezim cezu 1-rezim dusledne 0-nedusledny)<br />
		/// Type Int16 [in] <br />Notice: Default value 0, for default value use <see cref="IGMessageFactory.CreateMessageDataInt16"/>.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null value is stored as 0 on read, so the procedure gets 0 unless a caller
				// sets another value.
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
		#endregion

		#region CHAR Parameters
		/// <summary>
		/// Parameter a_isp_fim<br />
		/// Type String(16) [in] <br />
		/// </summary>
		public GString a_isp_fim
		{
			get
			{
				// The input getters in this region supply no default. An unset field is sent with
				// whatever value it holds.
				return m_oa_isp_fim;
			}
			set
			{
				m_oa_isp_fim.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_zdr<br />
		/// Type String(24) [in] <br />
		/// </summary>
		public GString a_isp_zdr
		{
			get
			{
				return m_oa_isp_zdr;
			}
			set
			{
				m_oa_isp_zdr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_par<br />
		/// Type String(16) [in] <br />
		/// </summary>
		public GString a_isp_par
		{
			get
			{
				return m_oa_isp_par;
			}
			set
			{
				m_oa_isp_par.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_pol<br />
		/// Type String(24) [in] <br />
		/// </summary>
		public GString a_isp_pol
		{
			get
			{
				return m_oa_isp_pol;
			}
			set
			{
				m_oa_isp_pol.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_eds<br />
		/// Type String(15) [in] <br />
		/// </summary>
		public GString a_isp_eds
		{
			get
			{
				return m_oa_isp_eds;
			}
			set
			{
				m_oa_isp_eds.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_pvs (Produkty.Nazev)<br />
		/// Type String(10) [in] <br />
		/// </summary>
		public GString a_isp_pvs
		{
			get
			{
				return m_oa_isp_pvs;
			}
			set
			{
				m_oa_isp_pvs.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_ucl<br />
		/// Type String(9) [in] <br />
		/// </summary>
		public GString a_isp_ucl
		{
			get
			{
				return m_oa_isp_ucl;
			}
			set
			{
				m_oa_isp_ucl.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_zj<br />
		/// Type String(3) [in] <br />
		/// </summary>
		public GString a_isp_zj
		{
			get
			{
				return m_oa_isp_zj;
			}
			set
			{
				m_oa_isp_zj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_uj<br />
		/// Type String(6) [in] <br />
		/// </summary>
		public GString a_isp_uj
		{
			get
			{
				return m_oa_isp_uj;
			}
			set
			{
				m_oa_isp_uj.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_isp_uz<br />
		/// Type String(7) [in] <br />
		/// </summary>
		public GString a_isp_uz
		{
			get
			{
				return m_oa_isp_uz;
			}
			set
			{
				m_oa_isp_uz.DbValue = value.DbValue;
			}
		}
		#endregion

		#region OUTPUT Parameters
		/// <summary>
		/// <see cref="GSpgLogicGin.GinErrCode" />
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// This reads and writes the base error object directly, so it always agrees with
				// GinErrCode.
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// <see cref="GSpgLogicGin.GinSqlErr" />
		/// </summary>
		public GInt32 o_sql_err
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
		/// <see cref="GSpgLogicGin.GinIsamErr" />
		/// </summary>
		public GInt32 o_isam_err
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
		/// <see cref="GSpgLogicGin.GinTxtErr" />
		/// </summary>
		public GString o_txt_err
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
		/// <see cref="GSpgLogicGin.GinLokErr" />
		/// </summary>
		public GString o_lok_err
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
		/// Output Parameter o_xfimuz (Vstup jazyka FIM)<br />
		/// Type String(116)
		/// </summary>
		public GString o_xfimuz
		{
			get
			{
				// The value is filled only after a successful Execute or DbExecute. Before that,
				// it holds whatever the field held at construction or was last set to.
				return m_oo_xfimuz;
			}
			set
			{
				m_oo_xfimuz.DbValue = value.DbValue;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Set stored procedure input parameters.
		/// </summary>
		/// <param name="a_isp_pvs">Produkty.Nazev</param>
		public void SetInParams(GString a_isp_fim, GString a_isp_zdr, GString a_isp_par, GString a_isp_pol, GString a_isp_eds, GString a_isp_pvs, GString a_isp_ucl, GString a_isp_zj, GString a_isp_uj, GString a_isp_uz)
		{
			// All ten arguments are checked before any assignment. One null throws and leaves
			// every stored value unchanged.
			if (a_isp_fim == (GString)null)
			{
				throw new GArgumentNullException("a_isp_fim");
			}
			if (a_isp_zdr == (GString)null)
			{
				throw new GArgumentNullException("a_isp_zdr");
			}
			if (a_isp_par == (GString)null)
			{
				throw new GArgumentNullException("a_isp_par");
			}
			if (a_isp_pol == (GString)null)
			{
				throw new GArgumentNullException("a_isp_pol");
			}
			if (a_isp_eds == (GString)null)
			{
				throw new GArgumentNullException("a_isp_eds");
			}
			if (a_isp_pvs == (GString)null)
			{
				throw new GArgumentNullException("a_isp_pvs");
			}
			if (a_isp_ucl == (GString)null)
			{
				throw new GArgumentNullException("a_isp_ucl");
			}
			if (a_isp_zj == (GString)null)
			{
				throw new GArgumentNullException("a_isp_zj");
			}
			if (a_isp_uj == (GString)null)
			{
				throw new GArgumentNullException("a_isp_uj");
			}
			if (a_isp_uz == (GString)null)
			{
				throw new GArgumentNullException("a_isp_uz");
			}
			// a_log_por_cislo and a_com_mode are not changed by this overload. They keep earlier
			// values, or fall back to their getter defaults at execution.
			m_oa_isp_fim.DbValue = a_isp_fim.DbValue;
			m_oa_isp_zdr.DbValue = a_isp_zdr.DbValue;
			m_oa_isp_par.DbValue = a_isp_par.DbValue;
			m_oa_isp_pol.DbValue = a_isp_pol.DbValue;
			m_oa_isp_eds.DbValue = a_isp_eds.DbValue;
			m_oa_isp_pvs.DbValue = a_isp_pvs.DbValue;
			m_oa_isp_ucl.DbValue = a_isp_ucl.DbValue;
			m_oa_isp_zj.DbValue = a_isp_zj.DbValue;
			m_oa_isp_uj.DbValue = a_isp_uj.DbValue;
			m_oa_isp_uz.DbValue = a_isp_uz.DbValue;
		}

		/// <summary>
		/// Set stored procedure All input parameters.
		/// </summary>
		/// <param name="a_log_por_cislo">Porovnavane logicke cislo</param>
		/// <param name="a_com_mode">rezim cezu 1-rezim dusledne 0-nedusledny</param>
		/// <param name="a_isp_pvs">Produkty.Nazev</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_isp_fim, GString a_isp_zdr, GString a_isp_par, GString a_isp_pol, GString a_isp_eds, GString a_isp_pvs, GString a_isp_ucl, GString a_isp_zj, GString a_isp_uj, GString a_isp_uz)
		{
			// Every argument is validated first, so a null anywhere leaves the wrapper exactly as
			// it was.
			if (a_log_por_cislo == (GInt32)null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == (GInt16)null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_isp_fim == (GString)null)
			{
				throw new GArgumentNullException("a_isp_fim");
			}
			if (a_isp_zdr == (GString)null)
			{
				throw new GArgumentNullException("a_isp_zdr");
			}
			if (a_isp_par == (GString)null)
			{
				throw new GArgumentNullException("a_isp_par");
			}
			if (a_isp_pol == (GString)null)
			{
				throw new GArgumentNullException("a_isp_pol");
			}
			if (a_isp_eds == (GString)null)
			{
				throw new GArgumentNullException("a_isp_eds");
			}
			if (a_isp_pvs == (GString)null)
			{
				throw new GArgumentNullException("a_isp_pvs");
			}
			if (a_isp_ucl == (GString)null)
			{
				throw new GArgumentNullException("a_isp_ucl");
			}
			if (a_isp_zj == (GString)null)
			{
				throw new GArgumentNullException("a_isp_zj");
			}
			if (a_isp_uj == (GString)null)
			{
				throw new GArgumentNullException("a_isp_uj");
			}
			if (a_isp_uz == (GString)null)
			{
				throw new GArgumentNullException("a_isp_uz");
			}
			// The values are copied, so the caller's objects are independent of this wrapper after
			// the call.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_isp_fim.DbValue = a_isp_fim.DbValue;
			m_oa_isp_zdr.DbValue = a_isp_zdr.DbValue;
			m_oa_isp_par.DbValue = a_isp_par.DbValue;
			m_oa_isp_pol.DbValue = a_isp_pol.DbValue;
			m_oa_isp_eds.DbValue = a_isp_eds.DbValue;
			m_oa_isp_pvs.DbValue = a_isp_pvs.DbValue;
			m_oa_isp_ucl.DbValue = a_isp_ucl.DbValue;
			m_oa_isp_zj.DbValue = a_isp_zj.DbValue;
			m_oa_isp_uj.DbValue = a_isp_uj.DbValue;
			m_oa_isp_uz.DbValue = a_isp_uz.DbValue;
		}

		/// <summary>
		/// Execute stored procedure [vas.prk/eko/spg_ekomakexfimuz1].
		///
		/// <remarks>Internally calls SpDefineInParams nad SpDefineOutParams and SpExecute. DOES NOT calls ErrorCode checking code.
		/// You have to check ErrorCode property manualy.
		/// </remarks>
		/// </summary>
		public void Execute()
		{
			// The steps must run in this order: prepare, then define inputs, then define outputs,
			// then execute.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The array order must match the procedure's parameter order, twelve inputs in all.
			// Reading the first two properties here applies their defaults.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_isp_fim, a_isp_zdr, a_isp_par, a_isp_pol, a_isp_eds, a_isp_pvs, a_isp_ucl, a_isp_zj, a_isp_uj, a_isp_uz });
			// o_xfimuz must come after the five error outputs, as it does in DbExecute, so that
			// the results land in the right fields.
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_xfimuz });
			SpExecute();
			// Callers should still check o_err_code before using o_xfimuz.
			CheckSpResult();
		}

		/// <summary>
		/// Execute stored procedure [vas.prk/eko/spg_ekomakexfimuz1].
		/// </summary>
		/// <param name="a_error_location_code"> If error during execution occurs, parameter is used as o_err_code property value.
		/// <remarks>
		/// <para>Parameters SessLockWaitTime (wait time for lock on DB handle), SessTransWaitTime (wait time for lock in transaction)
		/// using.</para>
		/// <para>If error occurs during execution, popup message box with unified error description is shown.
		/// (Call <see cref="IGMessageHandler.ShowError(string)"/>).</para>
		/// <para>If message id for error is specified (714,777), error information will not be shown.</para>
		/// </remarks>
		/// </param>
		public void DbExecute(int a_error_location_code)
		{
			// Both arrays must stay identical in content and order to the ones built in Execute,
			// so that both paths call the procedure with the same parameters.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_isp_fim, a_isp_zdr, a_isp_par, a_isp_pol, a_isp_eds, a_isp_pvs, a_isp_ucl, a_isp_zj, a_isp_uj, a_isp_uz }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_xfimuz });
		}

		/// <summary>
		/// All three arguments are ignored. This only forwards to Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
