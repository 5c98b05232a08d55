/*
 * Wraps a call to the database stored procedure spg_edit_vla_04 owned by "vas". A caller fills the
 * input values through the a_ properties or one of the SetInParams overloads, then calls Execute.
 * Execute prepares the call, binds fifteen input values and five output values in a fixed order,
 * runs the procedure and checks the result. The output properties read and write error holders
 * kept by the base class, so error details land there after the run. The log sequence input falls
 * back to the session's value, and the mode input falls back to 0, if either is still null when
 * read.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// SPGenerator
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_edit_vla_04 : General.ApplicationServer.GSpgLogicGinBase, General.GeneratedBy.GSPGenerator470
	{
		#region Deklarace sloupcu
		/// <summary>
		/// Each field holds one input value; SourceColumn names the matching procedure parameter,
		/// and the GString length sets its size, 12 for the index strings, 254 for the text fields
		/// and 200 for a_sxs.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
		GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
		GString m_oa_ixs_vla = new GString(12) { SourceColumn = "a_ixs_vla" };
		GInt16 m_oa_por_cislo = new GInt16() { SourceColumn = "a_por_cislo" };
		GString m_oa_hovla = new GString(254) { SourceColumn = "a_hovla" };
		GString m_oa_hovla_txt = new GString(254) { SourceColumn = "a_hovla_txt" };
		GString m_oa_cs_hovla_txt = new GString(254) { SourceColumn = "a_cs_hovla_txt" };
		GInt16 m_oa_radek = new GInt16() { SourceColumn = "a_radek" };
		GInt16 m_oa_posledni = new GInt16() { SourceColumn = "a_posledni" };
		GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };
		GInt16 m_oa_typ_obj = new GInt16() { SourceColumn = "a_typ_obj" };
		GInt16 m_oa_druh_vla = new GInt16() { SourceColumn = "a_druh_vla" };
		#endregion Deklarace sloupcu

		#region Konstruktory
		/// <summary>
		/// Konstruktor objektu
		/// </summary>
		public gspg_edit_vla_04(GDatabase db)
			: base(db)
		{
			// Names the procedure to call: owner "vas", an empty package name, and procedure
			// spg_edit_vla_04.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_edit_vla_04";

			// Gives the base class error holders source column names equal to the procedure's
			// output parameter names, so each output binds to its holder.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Konstruktor objektu
		/// </summary>
		public gspg_edit_vla_04()
			: this(null)
		{ }
		#endregion Konstruktory

		#region Access methods

		/// <summary>
		/// Log sequence number sent with the call.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from SessionInfo.LogPorCislo on read, so a caller who
				// never sets it sends the session's number. The fallback happens at the first read
				// after the value became null, which at the latest is when Execute binds inputs.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}

				return m_oa_log_por_cislo;
			}
			set
			{
				// The setter copies DbValue into the existing field object instead of replacing
				// it, so an object obtained earlier from the getter still reflects the current
				// value.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// A null mode becomes 0 on read, so Execute never sends a null here.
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
		/// Like the remaining input properties, the getter returns the field object itself, so
		/// changing the returned object changes the value that Execute will send.
		/// </summary>
		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_pro
		{
			get
			{
				return m_oa_ixs_pro;
			}
			set
			{
				m_oa_ixs_pro.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_stv
		{
			get
			{
				return m_oa_ixs_stv;
			}
			set
			{
				m_oa_ixs_stv.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_vla
		{
			get
			{
				return m_oa_ixs_vla;
			}
			set
			{
				m_oa_ixs_vla.DbValue = value.DbValue;
			}
		}

		public GInt16 a_por_cislo
		{
			get
			{
				return m_oa_por_cislo;
			}
			set
			{
				m_oa_por_cislo.DbValue = value.DbValue;
			}
		}

		public GString a_hovla
		{
			get
			{
				return m_oa_hovla;
			}
			set
			{
				m_oa_hovla.DbValue = value.DbValue;
			}
		}

		public GString a_hovla_txt
		{
			get
			{
				return m_oa_hovla_txt;
			}
			set
			{
				m_oa_hovla_txt.DbValue = value.DbValue;
			}
		}

		public GString a_cs_hovla_txt
		{
			get
			{
				return m_oa_cs_hovla_txt;
			}
			set
			{
				m_oa_cs_hovla_txt.DbValue = value.DbValue;
			}
		}

		public GInt16 a_radek
		{
			get
			{
				return m_oa_radek;
			}
			set
			{
				m_oa_radek.DbValue = value.DbValue;
			}
		}

		public GInt16 a_posledni
		{
			get
			{
				return m_oa_posledni;
			}
			set
			{
				m_oa_posledni.DbValue = value.DbValue;
			}
		}

		public GString a_sxs
		{
			get
			{
				return m_oa_sxs;
			}
			set
			{
				m_oa_sxs.DbValue = value.DbValue;
			}
		}

		public GInt16 a_typ_obj
		{
			get
			{
				return m_oa_typ_obj;
			}
			set
			{
				m_oa_typ_obj.DbValue = value.DbValue;
			}
		}

		public GInt16 a_druh_vla
		{
			get
			{
				return m_oa_druh_vla;
			}
			set
			{
				m_oa_druh_vla.DbValue = value.DbValue;
			}
		}

		#endregion Access methods

		#region Return Values
		/// <summary>
		/// The output properties use the base class error holders directly rather than their own
		/// fields, so the values set after a run stay available through the base class.
		/// </summary>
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
		#endregion Return Values

		#region Set Methods
		/// <summary>
		/// Sets every input except the log sequence number and mode, which keep their current
		/// values; if they are still null, their getters later supply the session number and 0.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			// All null checks run before any value is copied, so a null argument throws
			// GArgumentNullException and leaves every stored input unchanged.
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
			if (a_ixs_stv == null) { throw new GArgumentNullException("a_ixs_stv"); }
			if (a_ixs_vla == null) { throw new GArgumentNullException("a_ixs_vla"); }
			if (a_por_cislo == null) { throw new GArgumentNullException("a_por_cislo"); }
			if (a_hovla == null) { throw new GArgumentNullException("a_hovla"); }
			if (a_hovla_txt == null) { throw new GArgumentNullException("a_hovla_txt"); }
			if (a_cs_hovla_txt == null) { throw new GArgumentNullException("a_cs_hovla_txt"); }
			if (a_radek == null) { throw new GArgumentNullException("a_radek"); }
			if (a_posledni == null) { throw new GArgumentNullException("a_posledni"); }
			if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
			if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }
			if (a_druh_vla == null) { throw new GArgumentNullException("a_druh_vla"); }

			// Only DbValue is copied, so later changes to the argument objects do not affect the
			// stored inputs.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_posledni.DbValue = a_posledni.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;

		}
		/// <summary>
		/// Sets all fifteen inputs, including the log sequence number and mode; the same null
		/// checks run before any copying.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_pro == null) { throw new GArgumentNullException("a_ixs_pro"); }
			if (a_ixs_stv == null) { throw new GArgumentNullException("a_ixs_stv"); }
			if (a_ixs_vla == null) { throw new GArgumentNullException("a_ixs_vla"); }
			if (a_por_cislo == null) { throw new GArgumentNullException("a_por_cislo"); }
			if (a_hovla == null) { throw new GArgumentNullException("a_hovla"); }
			if (a_hovla_txt == null) { throw new GArgumentNullException("a_hovla_txt"); }
			if (a_cs_hovla_txt == null) { throw new GArgumentNullException("a_cs_hovla_txt"); }
			if (a_radek == null) { throw new GArgumentNullException("a_radek"); }
			if (a_posledni == null) { throw new GArgumentNullException("a_posledni"); }
			if (a_sxs == null) { throw new GArgumentNullException("a_sxs"); }
			if (a_typ_obj == null) { throw new GArgumentNullException("a_typ_obj"); }
			if (a_druh_vla == null) { throw new GArgumentNullException("a_druh_vla"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_posledni.DbValue = a_posledni.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;

		}
		#endregion Set Methods

		#region Execute methods
		public void Execute()
		{
			// Steps run in a fixed sequence: prepare the named procedure, bind inputs, bind
			// outputs, run, then check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Inputs are bound through the properties rather than the fields, so reading
			// a_log_por_cislo and a_com_mode here applies their null fallbacks before the values
			// are sent.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixs_pro,
				a_ixs_stv,
				a_ixs_vla,
				a_por_cislo,
				a_hovla,
				a_hovla_txt,
				a_cs_hovla_txt,
				a_radek,
				a_posledni,
				a_sxs,
				a_typ_obj,
				a_druh_vla);

			// Output values are bound to the base class error holders, so the procedure's error
			// code, SQL and ISAM error numbers and error texts are stored there after the run.
			SpDefineOutParams(
				o_err_code,
				o_sql_err,
				o_isam_err,
				o_err_txt,
				o_lok_err);

			// CheckSpResult below reads the outcome of this call, so it must come after SpExecute.
			SpExecute();

			// kontrola správnosti spuštění procedury
			CheckSpResult();
		}

		/// <summary>
		/// Marked obsolete; it ignores AutoLog, AutoEndTrans and LogPorCislo and only calls
		/// Execute, so the log sequence number still comes from a_log_por_cislo or the session.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Nezapisovat do logovací databáze, jelikož bychom přepisovali hodnoty v tabulce log_tab porce_logovani
			// která je ošetřena zámkem. 
			Execute();
		}

		#endregion Execute methods

	}
}
