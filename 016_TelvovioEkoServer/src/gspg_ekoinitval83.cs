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
	/// Stored procedure spg_ekoinitval83 (Vytvoreni hodnot specificitckmych pro EDS) wrapper class implementation.<br />
	/// vas.prk/epmcb/spg_ekoinitval83
	/// </summary>
	/// <remarks>
	/// Generated from file: ..\..\sql\Server\pomisodu\spg_ekoinitval83.spl<br />
	/// </remarks>
	/// <example>
	/// <code>
	/// gspg_ekoinitval83 p = new gspg_ekoinitval83();
	/// p.SetInParams(ico,ucs,nks,my_nks,ixp_den,rok_obd,cfu,uus);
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
	public class gspg_ekoinitval83 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region MEMBERS
		/// <summary>
		/// The SourceColumn name binds this field to the procedure parameter of the same name.
		/// Setters copy DbValue into this instance rather than replacing it, so the binding set
		/// here is kept for the life of the wrapper.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32()
		{
			SourceColumn = "a_log_por_cislo"
		};
		private GInt16 m_oa_com_mode = new GInt16()
		{
			SourceColumn = "a_com_mode"
		};
		private GString m_oa_ico = new GString(10)
		{
			SourceColumn = "a_ico"
		};
		private GString m_oa_ucs = new GString(10)
		{
			SourceColumn = "a_ucs"
		};
		private GString m_oa_nks = new GString(12)
		{
			SourceColumn = "a_nks"
		};
		private GString m_oa_my_nks = new GString(12)
		{
			SourceColumn = "a_my_nks"
		};
		private GString m_oa_ixp_den = new GString(12)
		{
			SourceColumn = "a_ixp_den"
		};
		private GInt16 m_oa_rok_obd = new GInt16()
		{
			SourceColumn = "a_rok_obd"
		};
		private GString m_oa_cfu = new GString(1)
		{
			SourceColumn = "a_cfu"
		};
		private GString m_oa_uus = new GString(10)
		{
			SourceColumn = "a_uus"
		};
		#endregion

		/// <summary>
		/// Constructor of <see cref="gspg_ekoinitval83"/> class instance
		/// </summary>
		/// <param name="db">Database object, may be null</param>
		public gspg_ekoinitval83(GDatabase db)
			: base(db)
		{
			// The owner, package and procedure names set here are the ones Execute and DbExecute
			// pass on. The empty package name is passed through unchanged.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_ekoinitval83";
			// The output properties return the error objects held by the base class. Their
			// SourceColumn names must be set here so those shared objects bind to this procedure's
			// output parameters.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Constructor of <see cref="gspg_ekoinitval83"/> class instance
		/// </summary>
		public gspg_ekoinitval83()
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
				// A null value is replaced with the session's logical number on the first read.
				// Reading the property therefore changes the field, and every later read returns
				// that stored value.
				if (m_oa_log_por_cislo.IsNull)
				{
					// Execute and DbExecute read this property when they build the parameter
					// array. An unset value is therefore always sent as the session value, never
					// as null.
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Only the value is copied. The caller's object is not kept, so later changes to
				// it do not reach this wrapper.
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
				// A null value is stored as 0 when the property is read, so the procedure receives
				// 0 unless a caller sets another value.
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
		/// Parameter a_rok_obd (rok období expedice)<br />
		/// Type Int16 [in] <br />
		/// </summary>
		public GInt16 a_rok_obd
		{
			get
			{
				// Unlike a_log_por_cislo and a_com_mode, this getter supplies no default. Whatever
				// the field holds, including null, is what gets sent.
				return m_oa_rok_obd;
			}
			set
			{
				m_oa_rok_obd.DbValue = value.DbValue;
			}
		}
		#endregion

		#region CHAR Parameters
		/// <summary>
		/// Parameter a_ico (ICO+sufix4 testovaci +5 nekorektni)<br />
		/// Type String(10) [in] <br />
		/// </summary>
		public GString a_ico
		{
			get
			{
				return m_oa_ico;
			}
			set
			{
				m_oa_ico.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_ucs (ucet)<br />
		/// Type String(10) [in] <br />
		/// </summary>
		public GString a_ucs
		{
			get
			{
				return m_oa_ucs;
			}
			set
			{
				m_oa_ucs.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_nks (cislo uctenkove serie)<br />
		/// Type String(12) [in] <br />
		/// </summary>
		public GString a_nks
		{
			get
			{
				return m_oa_nks;
			}
			set
			{
				m_oa_nks.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_my_nks (Moje cislo u.serie)<br />
		/// Type String(12) [in] <br />
		/// </summary>
		public GString a_my_nks
		{
			get
			{
				return m_oa_my_nks;
			}
			set
			{
				m_oa_my_nks.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_ixp_den (Cislo EDS expedice)<br />
		/// Type String(12) [in] <br />
		/// </summary>
		public GString a_ixp_den
		{
			get
			{
				return m_oa_ixp_den;
			}
			set
			{
				m_oa_ixp_den.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_cfu (rezim cfu A-automaticky M-rucne)<br />
		/// Type String(1) [in] <br />
		/// </summary>
		public GString a_cfu
		{
			get
			{
				return m_oa_cfu;
			}
			set
			{
				m_oa_cfu.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Parameter a_uus (ucet protistrany)<br />
		/// Type String(10) [in] <br />
		/// </summary>
		public GString a_uus
		{
			get
			{
				return m_oa_uus;
			}
			set
			{
				m_oa_uus.DbValue = value.DbValue;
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
				// This reads straight through to the base error object, so setting it overwrites
				// the same value that GinErrCode reports.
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
		#endregion

		#region Public methods
		/// <summary>
		/// Set stored procedure input parameters.
		/// </summary>
		/// <param name="a_ico">ICO+sufix4 testovaci +5 nekorektni</param>
		/// <param name="a_ucs">ucet</param>
		/// <param name="a_nks">cislo uctenkove serie</param>
		/// <param name="a_my_nks">Moje cislo u.serie</param>
		/// <param name="a_ixp_den">Cislo EDS expedice</param>
		/// <param name="a_rok_obd">rok období expedice</param>
		/// <param name="a_cfu">rezim cfu A-automaticky M-rucne</param>
		/// <param name="a_uus">ucet protistrany</param>
		public void SetInParams(GString a_ico, GString a_ucs, GString a_nks, GString a_my_nks, GString a_ixp_den, GInt16 a_rok_obd, GString a_cfu, GString a_uus)
		{
			// Every argument is checked before any field is assigned. A null argument throws and
			// leaves all stored values as they were.
			if (a_ico == (GString)null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_ucs == (GString)null)
			{
				throw new GArgumentNullException("a_ucs");
			}
			if (a_nks == (GString)null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_my_nks == (GString)null)
			{
				throw new GArgumentNullException("a_my_nks");
			}
			if (a_ixp_den == (GString)null)
			{
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_rok_obd == (GInt16)null)
			{
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_cfu == (GString)null)
			{
				throw new GArgumentNullException("a_cfu");
			}
			if (a_uus == (GString)null)
			{
				throw new GArgumentNullException("a_uus");
			}
			// This overload does not touch a_log_por_cislo or a_com_mode. They keep any earlier
			// value, or fall back to their getter defaults when Execute reads them.
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_cfu.DbValue = a_cfu.DbValue;
			m_oa_uus.DbValue = a_uus.DbValue;
		}

		/// <summary>
		/// Set stored procedure All input parameters.
		/// </summary>
		/// <param name="a_log_por_cislo">Porovnavane logicke cislo</param>
		/// <param name="a_com_mode">rezim cezu 1-rezim dusledne 0-nedusledny</param>
		/// <param name="a_ico">ICO+sufix4 testovaci +5 nekorektni</param>
		/// <param name="a_ucs">ucet</param>
		/// <param name="a_nks">cislo uctenkove serie</param>
		/// <param name="a_my_nks">Moje cislo u.serie</param>
		/// <param name="a_ixp_den">Cislo EDS expedice</param>
		/// <param name="a_rok_obd">rok období expedice</param>
		/// <param name="a_cfu">rezim cfu A-automaticky M-rucne</param>
		/// <param name="a_uus">ucet protistrany</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico, GString a_ucs, GString a_nks, GString a_my_nks, GString a_ixp_den, GInt16 a_rok_obd, GString a_cfu, GString a_uus)
		{
			// Every argument is checked first, so a failure part way through never leaves the
			// wrapper half updated.
			if (a_log_por_cislo == (GInt32)null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == (GInt16)null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ico == (GString)null)
			{
				throw new GArgumentNullException("a_ico");
			}
			if (a_ucs == (GString)null)
			{
				throw new GArgumentNullException("a_ucs");
			}
			if (a_nks == (GString)null)
			{
				throw new GArgumentNullException("a_nks");
			}
			if (a_my_nks == (GString)null)
			{
				throw new GArgumentNullException("a_my_nks");
			}
			if (a_ixp_den == (GString)null)
			{
				throw new GArgumentNullException("a_ixp_den");
			}
			if (a_rok_obd == (GInt16)null)
			{
				throw new GArgumentNullException("a_rok_obd");
			}
			if (a_cfu == (GString)null)
			{
				throw new GArgumentNullException("a_cfu");
			}
			if (a_uus == (GString)null)
			{
				throw new GArgumentNullException("a_uus");
			}
			// The values are copied in, so the caller's objects can be reused after this call
			// without affecting the wrapper.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_ucs.DbValue = a_ucs.DbValue;
			m_oa_nks.DbValue = a_nks.DbValue;
			m_oa_my_nks.DbValue = a_my_nks.DbValue;
			m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
			m_oa_rok_obd.DbValue = a_rok_obd.DbValue;
			m_oa_cfu.DbValue = a_cfu.DbValue;
			m_oa_uus.DbValue = a_uus.DbValue;
		}

		/// <summary>
		/// Execute stored procedure [vas.prk/epmcb/spg_ekoinitval83].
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
			// The array order must match the procedure's parameter order, because the arrays carry
			// no names beyond each field's SourceColumn. Reading a_log_por_cislo and a_com_mode
			// here also applies their defaults.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ucs, a_nks, a_my_nks, a_ixp_den, a_rok_obd, a_cfu, a_uus });
			// The output values are written back into the base error objects, which the Gin
			// properties then expose.
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
			SpExecute();
			// Callers should still inspect o_err_code after this returns.
			CheckSpResult();
		}

		/// <summary>
		/// Execute stored procedure [vas.prk/epmcb/spg_ekoinitval83].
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
			// The in and out arrays must list the same items, in the same order, as the arrays in
			// Execute. Otherwise the two paths would call the procedure with different parameters.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ucs, a_nks, a_my_nks, a_ixp_den, a_rok_obd, a_cfu, a_uus }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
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
