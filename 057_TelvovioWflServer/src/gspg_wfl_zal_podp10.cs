/*
 * Sends one call to the database stored procedure SPG_WFL_ZAL_PODP10 under owner VAS. The call
 * carries 25 input values and receives five error outputs. The caller sets the inputs through the
 * properties or through one of the two SetInParams overloads, then calls Execute. Execute reads
 * every input through its property getter, so the defaults for a_log_por_cislo and a_com_mode are
 * filled in at that moment. It then binds the error properties as output parameters, runs the
 * procedure and hands the outcome to CheckSpResult. The five error values live in base-class
 * objects, and the v_ properties only expose them.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// gspg_wfl_zal_podp10
	/// </summary>
	[System.Security.SecurityCriticalAttribute]
	public class gspg_wfl_zal_podp10 : GSpgLogicGinBase, GSPGenerator470
	{
		#region declarations.vardef

		/// <summary>
		/// Each field holds one input argument, and its SourceColumn names the matching procedure
		/// parameter. The GString sizes (12, 254, 100 or 200) give the maximum string length. The
		/// setters and SetInParams copy DbValue into these objects and never replace them, so each
		/// object is created once per instance and a reference taken from a getter stays live.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixb_ori = new GString(12) { SourceColumn = "a_ixb_ori" };
		private GString m_oa_ixs_cer = new GString(12) { SourceColumn = "a_ixs_cer" };
		private GString m_oa_ixb_podpis = new GString(12) { SourceColumn = "a_ixb_podpis" };
		private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
		private GString m_oa_soubor_h = new GString(254) { SourceColumn = "a_soubor_h" };
		private GString m_oa_alg_h = new GString(100) { SourceColumn = "a_alg_h" };
		private GInt16 m_oa_typ_elp = new GInt16() { SourceColumn = "a_typ_elp" };
		private GInt16 m_oa_priz_verif = new GInt16() { SourceColumn = "a_priz_verif" };
		private GInt16 m_oa_stav_verif = new GInt16() { SourceColumn = "a_stav_verif" };
		private GInt16 m_oa_priz_system = new GInt16() { SourceColumn = "a_priz_system" };
		private GString m_oa_soubor_h2 = new GString(254) { SourceColumn = "a_soubor_h2" };
		private GString m_oa_alg_h2 = new GString(100) { SourceColumn = "a_alg_h2" };
		private GInt16 m_oa_priz_verifc = new GInt16() { SourceColumn = "a_priz_verifc" };
		private GInt16 m_oa_stav_verifc = new GInt16() { SourceColumn = "a_stav_verifc" };
		private GInt16 m_oa_hu_sajn = new GInt16() { SourceColumn = "a_hu_sajn" };
		private GString m_oa_ixs_cerc = new GString(12) { SourceColumn = "a_ixs_cerc" };
		private GDateTime m_oa_dat_over_rozh = new GDateTime() { SourceColumn = "a_dat_over_rozh" };
		private GInt16 m_oa_dat_over_rtyp = new GInt16() { SourceColumn = "a_dat_over_rtyp" };
		private GDateTime m_oa_dat_podpis = new GDateTime() { SourceColumn = "a_dat_podpis" };
		private GInt16 m_oa_priz_sgn_gin = new GInt16() { SourceColumn = "a_priz_sgn_gin" };
		private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
		private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
		private GString m_oa_gin_ele_forelau = new GString(200) { SourceColumn = "a_gin_ele_forelau" };

		#endregion

		/// <summary>
		/// Initializes a new instance of <c>gspg_wfl_zal_podp10</c> class.
		/// </summary>
		/// <param name="db">Database object to be used by this SP.</param>
		public gspg_wfl_zal_podp10(GDatabase db) : base(db)
		{
			#region declarations.main

			// Stored in the base-class fields that identify the procedure to call. The package
			// name is empty, so only the owner and procedure name identify it.
			csOwnerName = @"VAS";
			csPackageName = @"";
			csProcedureName = @"SPG_WFL_ZAL_PODP10";

			// The v_ getters return the base-class error objects (GinErrCode and the others).
			// Assigning SourceColumn through them therefore labels those shared objects, which
			// Execute later binds as output parameters.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			v_lok_err.SourceColumn = "v_lok_err";

			#endregion
		}

		/// <summary>
		/// Initializes a new instance of <c>gspg_wfl_zal_podp10</c> class.
		/// </summary>
		public gspg_wfl_zal_podp10() : this(null)
		{
		}

		#region property.aOA

		/// <summary>
		/// An unset value is filled from the session's LogPorCislo when it is read. Execute reads
		/// this property while building its input list, so a caller that never sets it sends the
		/// session value.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The default applies only while the field is null. For example, after
				// SetInParams(GInt32 with 5, ...) the getter returns 5, and with nothing set it
				// returns the session number. Once filled, the value stays, because the session
				// value is copied into the field.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			// Copies only the value into the existing field object. Passing a null GInt32
			// reference throws NullReferenceException on value.DbValue.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Lazily defaults to 0 in the same way as a_log_por_cislo, so Execute never sends a null
		/// mode unless the field is set to null after this getter has run.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				if(m_oa_com_mode.IsNull)
				{
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// This and the following plain properties have no default. An input that is never set is
		/// sent as whatever the field holds, typically null. The getter returns the stored object
		/// itself, so changes made through it reach the procedure call.
		/// </summary>
		public GString a_ixb_ori
		{
			get { return m_oa_ixb_ori; }
			set { m_oa_ixb_ori.DbValue = value.DbValue; }
		}

		public GString a_ixs_cer
		{
			get { return m_oa_ixs_cer; }
			set { m_oa_ixs_cer.DbValue = value.DbValue; }
		}

		public GString a_ixb_podpis
		{
			get { return m_oa_ixb_podpis; }
			set { m_oa_ixb_podpis.DbValue = value.DbValue; }
		}

		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}

		public GString a_soubor_h
		{
			get { return m_oa_soubor_h; }
			set { m_oa_soubor_h.DbValue = value.DbValue; }
		}

		public GString a_alg_h
		{
			get { return m_oa_alg_h; }
			set { m_oa_alg_h.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_elp
		{
			get { return m_oa_typ_elp; }
			set { m_oa_typ_elp.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_verif
		{
			get { return m_oa_priz_verif; }
			set { m_oa_priz_verif.DbValue = value.DbValue; }
		}

		public GInt16 a_stav_verif
		{
			get { return m_oa_stav_verif; }
			set { m_oa_stav_verif.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_system
		{
			get { return m_oa_priz_system; }
			set { m_oa_priz_system.DbValue = value.DbValue; }
		}

		public GString a_soubor_h2
		{
			get { return m_oa_soubor_h2; }
			set { m_oa_soubor_h2.DbValue = value.DbValue; }
		}

		public GString a_alg_h2
		{
			get { return m_oa_alg_h2; }
			set { m_oa_alg_h2.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_verifc
		{
			get { return m_oa_priz_verifc; }
			set { m_oa_priz_verifc.DbValue = value.DbValue; }
		}

		public GInt16 a_stav_verifc
		{
			get { return m_oa_stav_verifc; }
			set { m_oa_stav_verifc.DbValue = value.DbValue; }
		}

		public GInt16 a_hu_sajn
		{
			get { return m_oa_hu_sajn; }
			set { m_oa_hu_sajn.DbValue = value.DbValue; }
		}

		public GString a_ixs_cerc
		{
			get { return m_oa_ixs_cerc; }
			set { m_oa_ixs_cerc.DbValue = value.DbValue; }
		}

		/// <summary>
		/// The date inputs behave like the other plain properties. Only the value is copied in, and
		/// the field keeps its own object.
		/// </summary>
		public GDateTime a_dat_over_rozh
		{
			get { return m_oa_dat_over_rozh; }
			set { m_oa_dat_over_rozh.DbValue = value.DbValue; }
		}

		public GInt16 a_dat_over_rtyp
		{
			get { return m_oa_dat_over_rtyp; }
			set { m_oa_dat_over_rtyp.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_podpis
		{
			get { return m_oa_dat_podpis; }
			set { m_oa_dat_podpis.DbValue = value.DbValue; }
		}

		public GInt16 a_priz_sgn_gin
		{
			get { return m_oa_priz_sgn_gin; }
			set { m_oa_priz_sgn_gin.DbValue = value.DbValue; }
		}

		public GInt16 a_typ_ag
		{
			get { return m_oa_typ_ag; }
			set { m_oa_typ_ag.DbValue = value.DbValue; }
		}

		public GString a_ixs_lpc
		{
			get { return m_oa_ixs_lpc; }
			set { m_oa_ixs_lpc.DbValue = value.DbValue; }
		}

		public GString a_gin_ele_forelau
		{
			get { return m_oa_gin_ele_forelau; }
			set { m_oa_gin_ele_forelau.DbValue = value.DbValue; }
		}

		#endregion

		#region error/out.prop

		/// <summary>
		/// The error outputs belong to the base class. These properties are views on GinErrCode,
		/// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr, and a setter copies the value into that
		/// shared object.
		/// </summary>
		public GInt32 v_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString v_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		#endregion

		#region execute.n

		/// <summary>
		/// Sets the 23 inputs other than a_log_por_cislo and a_com_mode. Those two keep their
		/// current field values, so when they were never set the getters supply the session number
		/// and 0 during Execute.
		/// </summary>
		public void SetInParams(GString a_ixb_ori, GString a_ixs_cer, GString a_ixb_podpis, GString a_ixs_zmp, GString a_soubor_h, GString a_alg_h, GInt16 a_typ_elp, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_priz_system, GString a_soubor_h2, GString a_alg_h2, GInt16 a_priz_verifc, GInt16 a_stav_verifc, GInt16 a_hu_sajn, GString a_ixs_cerc, GDateTime a_dat_over_rozh, GInt16 a_dat_over_rtyp, GDateTime a_dat_podpis, GInt16 a_priz_sgn_gin, GInt16 a_typ_ag, GString a_ixs_lpc, GString a_gin_ele_forelau)
		{
			// All null checks run before any assignment. A GArgumentNullException for any argument
			// therefore leaves every field as it was, and the call cannot half-apply.
			if(a_ixb_ori == null)
				throw new GArgumentNullException("a_ixb_ori");
			if(a_ixs_cer == null)
				throw new GArgumentNullException("a_ixs_cer");
			if(a_ixb_podpis == null)
				throw new GArgumentNullException("a_ixb_podpis");
			if(a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if(a_soubor_h == null)
				throw new GArgumentNullException("a_soubor_h");
			if(a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if(a_typ_elp == null)
				throw new GArgumentNullException("a_typ_elp");
			if(a_priz_verif == null)
				throw new GArgumentNullException("a_priz_verif");
			if(a_stav_verif == null)
				throw new GArgumentNullException("a_stav_verif");
			if(a_priz_system == null)
				throw new GArgumentNullException("a_priz_system");
			if(a_soubor_h2 == null)
				throw new GArgumentNullException("a_soubor_h2");
			if(a_alg_h2 == null)
				throw new GArgumentNullException("a_alg_h2");
			if(a_priz_verifc == null)
				throw new GArgumentNullException("a_priz_verifc");
			if(a_stav_verifc == null)
				throw new GArgumentNullException("a_stav_verifc");
			if(a_hu_sajn == null)
				throw new GArgumentNullException("a_hu_sajn");
			if(a_ixs_cerc == null)
				throw new GArgumentNullException("a_ixs_cerc");
			if(a_dat_over_rozh == null)
				throw new GArgumentNullException("a_dat_over_rozh");
			if(a_dat_over_rtyp == null)
				throw new GArgumentNullException("a_dat_over_rtyp");
			if(a_dat_podpis == null)
				throw new GArgumentNullException("a_dat_podpis");
			if(a_priz_sgn_gin == null)
				throw new GArgumentNullException("a_priz_sgn_gin");
			if(a_typ_ag == null)
				throw new GArgumentNullException("a_typ_ag");
			if(a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if(a_gin_ele_forelau == null)
				throw new GArgumentNullException("a_gin_ele_forelau");
			
			// Only DbValue is copied, so later changes to the caller's objects do not affect this
			// instance.
			m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
			m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
			m_oa_alg_h.DbValue = a_alg_h.DbValue;
			m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
			m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
			m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
			m_oa_priz_system.DbValue = a_priz_system.DbValue;
			m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
			m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
			m_oa_priz_verifc.DbValue = a_priz_verifc.DbValue;
			m_oa_stav_verifc.DbValue = a_stav_verifc.DbValue;
			m_oa_hu_sajn.DbValue = a_hu_sajn.DbValue;
			m_oa_ixs_cerc.DbValue = a_ixs_cerc.DbValue;
			m_oa_dat_over_rozh.DbValue = a_dat_over_rozh.DbValue;
			m_oa_dat_over_rtyp.DbValue = a_dat_over_rtyp.DbValue;
			m_oa_dat_podpis.DbValue = a_dat_podpis.DbValue;
			m_oa_priz_sgn_gin.DbValue = a_priz_sgn_gin.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_gin_ele_forelau.DbValue = a_gin_ele_forelau.DbValue;
			
		}
		/// <summary>
		/// Sets all 25 inputs, including the log number and mode. A null reference is rejected, but
		/// a non-null a_log_por_cislo or a_com_mode whose value leaves the field null is still
		/// replaced by the getter defaults at execution.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb_ori, GString a_ixs_cer, GString a_ixb_podpis, GString a_ixs_zmp, GString a_soubor_h, GString a_alg_h, GInt16 a_typ_elp, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_priz_system, GString a_soubor_h2, GString a_alg_h2, GInt16 a_priz_verifc, GInt16 a_stav_verifc, GInt16 a_hu_sajn, GString a_ixs_cerc, GDateTime a_dat_over_rozh, GInt16 a_dat_over_rtyp, GDateTime a_dat_podpis, GInt16 a_priz_sgn_gin, GInt16 a_typ_ag, GString a_ixs_lpc, GString a_gin_ele_forelau)
		{
			if(a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if(a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if(a_ixb_ori == null)
				throw new GArgumentNullException("a_ixb_ori");
			if(a_ixs_cer == null)
				throw new GArgumentNullException("a_ixs_cer");
			if(a_ixb_podpis == null)
				throw new GArgumentNullException("a_ixb_podpis");
			if(a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			if(a_soubor_h == null)
				throw new GArgumentNullException("a_soubor_h");
			if(a_alg_h == null)
				throw new GArgumentNullException("a_alg_h");
			if(a_typ_elp == null)
				throw new GArgumentNullException("a_typ_elp");
			if(a_priz_verif == null)
				throw new GArgumentNullException("a_priz_verif");
			if(a_stav_verif == null)
				throw new GArgumentNullException("a_stav_verif");
			if(a_priz_system == null)
				throw new GArgumentNullException("a_priz_system");
			if(a_soubor_h2 == null)
				throw new GArgumentNullException("a_soubor_h2");
			if(a_alg_h2 == null)
				throw new GArgumentNullException("a_alg_h2");
			if(a_priz_verifc == null)
				throw new GArgumentNullException("a_priz_verifc");
			if(a_stav_verifc == null)
				throw new GArgumentNullException("a_stav_verifc");
			if(a_hu_sajn == null)
				throw new GArgumentNullException("a_hu_sajn");
			if(a_ixs_cerc == null)
				throw new GArgumentNullException("a_ixs_cerc");
			if(a_dat_over_rozh == null)
				throw new GArgumentNullException("a_dat_over_rozh");
			if(a_dat_over_rtyp == null)
				throw new GArgumentNullException("a_dat_over_rtyp");
			if(a_dat_podpis == null)
				throw new GArgumentNullException("a_dat_podpis");
			if(a_priz_sgn_gin == null)
				throw new GArgumentNullException("a_priz_sgn_gin");
			if(a_typ_ag == null)
				throw new GArgumentNullException("a_typ_ag");
			if(a_ixs_lpc == null)
				throw new GArgumentNullException("a_ixs_lpc");
			if(a_gin_ele_forelau == null)
				throw new GArgumentNullException("a_gin_ele_forelau");
			
			// Same copy semantics as the shorter overload: values are copied, and object
			// references are not kept.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixb_ori.DbValue = a_ixb_ori.DbValue;
			m_oa_ixs_cer.DbValue = a_ixs_cer.DbValue;
			m_oa_ixb_podpis.DbValue = a_ixb_podpis.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			m_oa_soubor_h.DbValue = a_soubor_h.DbValue;
			m_oa_alg_h.DbValue = a_alg_h.DbValue;
			m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
			m_oa_priz_verif.DbValue = a_priz_verif.DbValue;
			m_oa_stav_verif.DbValue = a_stav_verif.DbValue;
			m_oa_priz_system.DbValue = a_priz_system.DbValue;
			m_oa_soubor_h2.DbValue = a_soubor_h2.DbValue;
			m_oa_alg_h2.DbValue = a_alg_h2.DbValue;
			m_oa_priz_verifc.DbValue = a_priz_verifc.DbValue;
			m_oa_stav_verifc.DbValue = a_stav_verifc.DbValue;
			m_oa_hu_sajn.DbValue = a_hu_sajn.DbValue;
			m_oa_ixs_cerc.DbValue = a_ixs_cerc.DbValue;
			m_oa_dat_over_rozh.DbValue = a_dat_over_rozh.DbValue;
			m_oa_dat_over_rtyp.DbValue = a_dat_over_rtyp.DbValue;
			m_oa_dat_podpis.DbValue = a_dat_podpis.DbValue;
			m_oa_priz_sgn_gin.DbValue = a_priz_sgn_gin.DbValue;
			m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
			m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
			m_oa_gin_ele_forelau.DbValue = a_gin_ele_forelau.DbValue;
			
		}


		/// <summary>
		/// Prepares, binds and runs the procedure each time it is called. The inputs are read fresh
		/// from the properties, so the same instance can be re-executed after changing some of
		/// them.
		/// </summary>
		public void Execute()
		{
			// Must precede the parameter definitions, since those are attached to the prepared
			// call.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The order of this array must match the procedure's parameter order. It also matches
			// the SetInParams order. Reordering, adding or removing an entry here without the same
			// change to the procedure would pass values to the wrong parameters.
			SpDefineInParams(new IGDbType[]
					{
						a_log_por_cislo, 
						a_com_mode, 
						a_ixb_ori, 
						a_ixs_cer, 
						a_ixb_podpis, 
						a_ixs_zmp, 
						a_soubor_h, 
						a_alg_h, 
						a_typ_elp, 
						a_priz_verif, 
						a_stav_verif, 
						a_priz_system, 
						a_soubor_h2, 
						a_alg_h2, 
						a_priz_verifc, 
						a_stav_verifc, 
						a_hu_sajn, 
						a_ixs_cerc, 
						a_dat_over_rozh, 
						a_dat_over_rtyp, 
						a_dat_podpis, 
						a_priz_sgn_gin, 
						a_typ_ag, 
						a_ixs_lpc, 
						a_gin_ele_forelau
					});
			// The five error objects are bound as outputs in this order, so after SpExecute the v_
			// properties hold what the procedure returned.
			SpDefineOutParams(new IGDbType[]
					{
						v_err_code, 
						v_sql_err, 
						v_isam_err, 
						v_err_txt, 
						v_lok_err
					});

			// CheckSpResult runs only after SpExecute, so it sees the error outputs of this call
			// and not of an earlier one.
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Kept only for existing callers. None of the three arguments is used. The log number
		/// comes from a_log_por_cislo (session value by default), and the result handling is
		/// whatever Execute does.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}


		#endregion
	}
}
