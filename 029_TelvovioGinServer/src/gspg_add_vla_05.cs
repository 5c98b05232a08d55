/*
 * Wraps one call of the stored procedure spg_add_vla_05 under owner "vas": typed fields hold the
 * thirteen input values and six output values. Callers fill the inputs through the properties or
 * one of the two SetInParams overloads, then call Execute. Execute prepares the procedure, binds
 * inputs and outputs in a fixed positional order, runs it and checks the result. Five of the
 * outputs are stored in error fields inherited from the base class, so they are shared with it.
 * Only the output o_por_cislo is held in this class.
 */
using System;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	[SecurityCritical]
	public class gspg_add_vla_05 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each backing field is created once per instance, and setters only overwrite its DbValue,
		/// so an object returned by a getter stays the one bound when Execute runs.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16{SourceColumn = "a_com_mode"};
		private GString m_oa_ixp = new GString(12){SourceColumn = "a_ixp"};
		private GString m_oa_ixs_vla = new GString(12){SourceColumn = "a_ixs_vla"};
		private GString m_oa_hovla = new GString(254){SourceColumn = "a_hovla"};
		private GString m_oa_hovla_txt = new GString(254){SourceColumn = "a_hovla_txt"};
		private GString m_oa_cs_hovla_txt = new GString(254){SourceColumn = "a_cs_hovla_txt"};
		private GInt16 m_oa_por_cislo = new GInt16{SourceColumn = "a_por_cislo"};
		private GInt16 m_oa_radek = new GInt16{SourceColumn = "a_radek"};
		private GInt32 m_oa_k_v_pro = new GInt32{SourceColumn = "a_k_v_pro"};
		private GString m_oa_sxs = new GString(200){SourceColumn = "a_sxs"};
		private GInt16 m_oa_typ_obj = new GInt16{SourceColumn = "a_typ_obj"};
		private GInt16 m_oa_druh_vla = new GInt16{SourceColumn = "a_druh_vla"};
		private GInt16 m_oo_por_cislo = new GInt16{SourceColumn = "o_por_cislo"};

		public gspg_add_vla_05(GDatabase db)
			: base(db)
		{
			// Sets the procedure identity that Execute passes to SpPrepare, and gives the
			// inherited error fields the column names they are bound under.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_add_vla_05";
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the database constructor with null, so the same procedure identity and column
		/// names are set up.
		/// </summary>
		public gspg_add_vla_05()
			: this(null)
		{
		}

		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null value is filled from the session when first read, and the getter stores
				// it. For example, if the session number is 7 when this getter first runs, 7 stays
				// in the field for later reads and for Execute, even if the session value changes.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// A null communication mode is read, and stored, as 0.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		public GString a_ixs_vla
		{
			get { return m_oa_ixs_vla; }
			set { m_oa_ixs_vla.DbValue = value.DbValue; }
		}

		public GString a_hovla
		{
			get { return m_oa_hovla; }
			set { m_oa_hovla.DbValue = value.DbValue; }
		}

		public GString a_hovla_txt
		{
			get { return m_oa_hovla_txt; }
			set { m_oa_hovla_txt.DbValue = value.DbValue; }
		}

		public GString a_cs_hovla_txt
		{
			get { return m_oa_cs_hovla_txt; }
			set { m_oa_cs_hovla_txt.DbValue = value.DbValue; }
		}

		public GInt16 a_por_cislo
		{
			get { return m_oa_por_cislo; }
			set { m_oa_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_radek
		{
			get { return m_oa_radek; }
			set { m_oa_radek.DbValue = value.DbValue; }
		}

		public GInt32 a_k_v_pro
		{
			get { return m_oa_k_v_pro; }
			set { m_oa_k_v_pro.DbValue = value.DbValue; }
		}

		public GString a_sxs
		{
			get { return m_oa_sxs; }
			set { m_oa_sxs.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_obj
		{
			get { return m_oa_typ_obj; }
			set { m_oa_typ_obj.DbValue = value.DbValue; }
		}

		public GInt16 a_druh_vla
		{
			get { return m_oa_druh_vla; }
			set { m_oa_druh_vla.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Reads and writes go to the base-class field GinErrCode, so this value is shared with the
		/// base class. The other inherited error outputs work the same way.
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

		/// <summary>
		/// This is the only output parameter stored in this class rather than in the base class.
		/// </summary>
		public GInt16 o_por_cislo
		{
			get { return m_oo_por_cislo; }
			set { m_oo_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Nastaví parametry
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_vla, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_por_cislo, GInt16 a_radek, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			// Every argument is checked before any field is assigned. A null argument therefore
			// throws without changing any stored value.
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_vla == null) throw new GArgumentNullException("a_ixs_vla");
			if (a_hovla == null) throw new GArgumentNullException("a_hovla");
			if (a_hovla_txt == null) throw new GArgumentNullException("a_hovla_txt");
			if (a_cs_hovla_txt == null) throw new GArgumentNullException("a_cs_hovla_txt");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_radek == null) throw new GArgumentNullException("a_radek");
			if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
			if (a_sxs == null) throw new GArgumentNullException("a_sxs");
			if (a_typ_obj == null) throw new GArgumentNullException("a_typ_obj");
			if (a_druh_vla == null) throw new GArgumentNullException("a_druh_vla");

			// The first overload leaves a_log_por_cislo and a_com_mode alone, so they keep earlier
			// values or take their getter defaults when Execute reads them.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;
		}

		/// <summary>
		/// Nastaví parametry
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_vla, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_por_cislo, GInt16 a_radek, GInt32 a_k_v_pro, GString a_sxs, GInt16 a_typ_obj, GInt16 a_druh_vla)
		{
			// This overload also sets the session number and mode explicitly. A null DbValue
			// inside a non-null argument is still accepted, and the getter defaults then fill it
			// in.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_ixs_vla == null) throw new GArgumentNullException("a_ixs_vla");
			if (a_hovla == null) throw new GArgumentNullException("a_hovla");
			if (a_hovla_txt == null) throw new GArgumentNullException("a_hovla_txt");
			if (a_cs_hovla_txt == null) throw new GArgumentNullException("a_cs_hovla_txt");
			if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
			if (a_radek == null) throw new GArgumentNullException("a_radek");
			if (a_k_v_pro == null) throw new GArgumentNullException("a_k_v_pro");
			if (a_sxs == null) throw new GArgumentNullException("a_sxs");
			if (a_typ_obj == null) throw new GArgumentNullException("a_typ_obj");
			if (a_druh_vla == null) throw new GArgumentNullException("a_druh_vla");

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_k_v_pro.DbValue = a_k_v_pro.DbValue;
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
			m_oa_druh_vla.DbValue = a_druh_vla.DbValue;
		}

		public void Execute()
		{
			// The steps must run in this order: prepare, define the inputs, define the outputs,
			// execute, then check the result.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed through the properties rather than the fields, so the null
			// defaults for the session number and mode apply at this point. The argument order
			// must match the procedure's parameter order.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_vla, a_hovla, a_hovla_txt, a_cs_hovla_txt, a_por_cislo, a_radek, a_k_v_pro, a_sxs, a_typ_obj, a_druh_vla);
			// The inherited error fields are bound here together with o_por_cislo. Their values
			// can be read from the properties after SpExecute.
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_por_cislo);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Kept for older callers. All three arguments are ignored, and the call only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo )
		{
			Execute();
		}
	}
}
