/*
 * Wraps one call of the stored procedure named in the constructor, with owner "VAS". Each input
 * and output parameter is a typed holder whose SourceColumn gives its column name. Callers fill
 * the inputs through the properties or one of the two SetInParams overloads, then call Execute,
 * which prepares the procedure, binds the inputs and outputs, runs it and passes the outcome to
 * CheckSpResult. The error outputs are not fields of this class. They are the inherited
 * GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, reached through the v_ and
 * o_ properties.
 */
namespace Telvovio.Wfl.Server {
	using System;
  using System.Security;
	using System.Data.SqlClient;
	using Telvovio.General;
	using Telvovio.General.GeneratedBy;
	//using Telvovio.General.Exceptions; // namespace declared by no part
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Support.Database;
	//using Telvovio.Support.Database.GinErrExceptions; // namespace declared by no part
	using Telvovio.Support.Sign;
  using Telvovio.Wfl.Interface;

  [SecurityCritical]
	public class gspg_wfl_epk_add2c : GSpgLogicGinBase , GSPGenerator470 { 
		/// <summary>
		/// The holders are created once per instance and never replaced, because every setter
		/// copies DbValue into them. That way each holder keeps the SourceColumn set here for the
		/// lifetime of the object.
		/// </summary>
		GInt32  m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
		GInt16  m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
		GString m_oa_ixp = new GString(12){SourceColumn="a_ixp"};
		GString m_oa_ixs_fun_od = new GString(12){SourceColumn="a_ixs_fun_od"};
		GString m_oa_ixs_fun_komu = new GString(12){SourceColumn="a_ixs_fun_komu"};
		GInt16  m_oa_typ_pozad_pod = new GInt16(){SourceColumn="a_typ_pozad_pod"};
		GString m_oa_typ_pozad_podt = new GString(254){SourceColumn="a_typ_pozad_podt"};
		GInt16  m_oa_aktivita = new GInt16(){SourceColumn="a_aktivita"};
		GString m_oa_ixb_elp = new GString(12){SourceColumn="a_ixb_elp"};
		GInt16  m_oa_ser_cislo_elp = new GInt16(){SourceColumn="a_ser_cislo_elp"};
		GInt16  m_oa_typ_elp = new GInt16(){SourceColumn="a_typ_elp"};
		GInt16  m_oa_krg_rsp = new GInt16(){SourceColumn="a_krg_rsp"};
		GInt16  m_oa_s_pri = new GInt16(){SourceColumn="a_s_pri"};
		GDateTime m_oa_dat_vyriz_plan = new GDateTime(){SourceColumn="a_dat_vyriz_plan"};
		GInt16  m_oa_priorita = new GInt16(){SourceColumn="a_priorita"};
		GString m_oa_uzo = new GString(1){SourceColumn="a_uzo"};
		GInt32  m_ov_ser_cislo = new GInt32(){SourceColumn="v_ser_cislo"};
		 /// <summary>
		 /// The error properties return the inherited Gin* objects, so these assignments put the
		 /// column names on base-class state. Execute then binds those same objects as outputs.
		 /// </summary>
		 public gspg_wfl_epk_add2c( GDatabase db) : base( db ) {
			csOwnerName = "VAS";	csPackageName = "";	csProcedureName = "SPG_WFL_EPK_ADD2C";
			v_err_code.SourceColumn="v_err_code";
			v_sql_err.SourceColumn="v_sql_err";
			v_isam_err.SourceColumn="v_isam_err";
			v_err_txt.SourceColumn="v_err_txt";
			o_lok_err.SourceColumn="o_lok_err";
		}
		 /// <summary>
		 /// Chains to the main constructor with a null database, so the names and error column
		 /// mappings are still set.
		 /// </summary>
		 public gspg_wfl_epk_add2c() : this(null)  {
		}
		 /// <summary>
		 /// Filled lazily. If nothing has set a value by the time the property is read, the getter
		 /// copies the session's LogPorCislo into the field. Execute reads this property, so a
		 /// caller using the short SetInParams overload gets the session value at execution time.
		 /// Once copied, the value sticks, and later session changes do not reach it.
		 /// </summary>
		 public GInt32 a_log_por_cislo{
			get{
				if(m_oa_log_por_cislo.IsNull){ m_oa_log_por_cislo.DbValue=SessionInfo.LogPorCislo.DbValue;}
				return m_oa_log_por_cislo;
			}
			// Copies only the value, so the holder and its SourceColumn survive. A null argument
			// fails when DbValue is read.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		 public GInt16 a_com_mode{
			get{
				// Same lazy pattern as a_log_por_cislo, with a constant default. An unset mode
				// reads as 0, and that 0 is stored, so later reads return it too.
				if(m_oa_com_mode.IsNull){ m_oa_com_mode.DbValue=0;}
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		 public GString a_ixp{
			// Returns the stored holder itself, not a copy of its value. Anything the caller later
			// changes on the returned object changes the input that Execute will send.
			get{return m_oa_ixp;}
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		 public GString a_ixs_fun_od{
			get{return m_oa_ixs_fun_od;}
			set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
		}
		 public GString a_ixs_fun_komu{
			get{return m_oa_ixs_fun_komu;}
			set { m_oa_ixs_fun_komu.DbValue = value.DbValue; }
		}
		 public GInt16 a_typ_pozad_pod{
			get{return m_oa_typ_pozad_pod;}
			set { m_oa_typ_pozad_pod.DbValue = value.DbValue; }
		}
		 public GString a_typ_pozad_podt{
			get{return m_oa_typ_pozad_podt;}
			set { m_oa_typ_pozad_podt.DbValue = value.DbValue; }
		}
		 public GInt16 a_aktivita{
			get{return m_oa_aktivita;}
			set { m_oa_aktivita.DbValue = value.DbValue; }
		}
		 public GString a_ixb_elp{
			get{return m_oa_ixb_elp;}
			set { m_oa_ixb_elp.DbValue = value.DbValue; }
		}
		 public GInt16 a_ser_cislo_elp{
			get{return m_oa_ser_cislo_elp;}
			set { m_oa_ser_cislo_elp.DbValue = value.DbValue; }
		}
		 public GInt16 a_typ_elp{
			get{return m_oa_typ_elp;}
			set { m_oa_typ_elp.DbValue = value.DbValue; }
		}
		 public GInt16 a_krg_rsp{
			get{return m_oa_krg_rsp;}
			set { m_oa_krg_rsp.DbValue = value.DbValue; }
		}
		 public GInt16 a_s_pri{
			get{return m_oa_s_pri;}
			set { m_oa_s_pri.DbValue = value.DbValue; }
		}
		 public GDateTime a_dat_vyriz_plan{
			get{return m_oa_dat_vyriz_plan;}
			set { m_oa_dat_vyriz_plan.DbValue = value.DbValue; }
		}
		 public GInt16 a_priorita{
			get{return m_oa_priorita;}
			set { m_oa_priorita.DbValue = value.DbValue; }
		}
		 public GString a_uzo{
			get{return m_oa_uzo;}
			set { m_oa_uzo.DbValue = value.DbValue; }
		}
		 /// <summary>
		 /// Maps to the inherited GinErrCode. This property and the four after it are bound as
		 /// outputs in Execute, alongside v_ser_cislo.
		 /// </summary>
		 public GInt32 v_err_code{
			get{return GinErrCode;}
			set { GinErrCode.DbValue = value.DbValue; }
		}
		 public GInt32 v_sql_err{
			get{return GinSqlErr;}
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		 public GInt32 v_isam_err{
			get{return GinIsamErr;}
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		 public GString v_err_txt{
			get{return GinTxtErr;}
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		 public GString o_lok_err{
			get{return GinLokErr;}
			set { GinLokErr.DbValue = value.DbValue; }
		}
		 /// <summary>
		 /// The only output holder owned by this class. Execute binds it as the sixth and last
		 /// output, after the five inherited error values.
		 /// </summary>
		 public GInt32 v_ser_cislo{
			get{return m_ov_ser_cislo;}
			set { m_ov_ser_cislo.DbValue = value.DbValue; }
		}
		 /// <summary>
		 /// Sets every input except a_log_por_cislo and a_com_mode, which keep their current
		 /// values. If those are still unset, the getter defaults apply at Execute. All arguments
		 /// are checked before any field is written, so a single null argument throws
		 /// GArgumentNullException and leaves every stored input unchanged. The check is on the
		 /// holder reference only, so a holder whose value is null passes.
		 /// </summary>
		 public void SetInParams(GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixb_elp, GInt16 a_ser_cislo_elp, GInt16 a_typ_elp, GInt16 a_krg_rsp, GInt16 a_s_pri, GDateTime a_dat_vyriz_plan, GInt16 a_priorita, GString a_uzo) { 
			if ( a_ixp == null ){ 
				throw new GArgumentNullException ("a_ixp"); 
			} 
			if ( a_ixs_fun_od == null ){ 
				throw new GArgumentNullException ("a_ixs_fun_od"); 
			} 
			if ( a_ixs_fun_komu == null ){ 
				throw new GArgumentNullException ("a_ixs_fun_komu"); 
			} 
			if ( a_typ_pozad_pod == null ){ 
				throw new GArgumentNullException ("a_typ_pozad_pod"); 
			} 
			if ( a_typ_pozad_podt == null ){ 
				throw new GArgumentNullException ("a_typ_pozad_podt"); 
			} 
			if ( a_aktivita == null ){ 
				throw new GArgumentNullException ("a_aktivita"); 
			} 
			if ( a_ixb_elp == null ){ 
				throw new GArgumentNullException ("a_ixb_elp"); 
			} 
			if ( a_ser_cislo_elp == null ){ 
				throw new GArgumentNullException ("a_ser_cislo_elp"); 
			} 
			if ( a_typ_elp == null ){ 
				throw new GArgumentNullException ("a_typ_elp"); 
			} 
			if ( a_krg_rsp == null ){ 
				throw new GArgumentNullException ("a_krg_rsp"); 
			} 
			if ( a_s_pri == null ){ 
				throw new GArgumentNullException ("a_s_pri"); 
			} 
			if ( a_dat_vyriz_plan == null ){ 
				throw new GArgumentNullException ("a_dat_vyriz_plan"); 
			} 
			if ( a_priorita == null ){ 
				throw new GArgumentNullException ("a_priorita"); 
			} 
			if ( a_uzo == null ){ 
				throw new GArgumentNullException ("a_uzo"); 
			} 
			// Copies values rather than references, so later changes to the caller's holders do
			// not affect this call.
			m_oa_ixp.DbValue	= a_ixp.DbValue;
			m_oa_ixs_fun_od.DbValue	= a_ixs_fun_od.DbValue;
			m_oa_ixs_fun_komu.DbValue	= a_ixs_fun_komu.DbValue;
			m_oa_typ_pozad_pod.DbValue	= a_typ_pozad_pod.DbValue;
			m_oa_typ_pozad_podt.DbValue	= a_typ_pozad_podt.DbValue;
			m_oa_aktivita.DbValue	= a_aktivita.DbValue;
			m_oa_ixb_elp.DbValue	= a_ixb_elp.DbValue;
			m_oa_ser_cislo_elp.DbValue	= a_ser_cislo_elp.DbValue;
			m_oa_typ_elp.DbValue	= a_typ_elp.DbValue;
			m_oa_krg_rsp.DbValue	= a_krg_rsp.DbValue;
			m_oa_s_pri.DbValue	= a_s_pri.DbValue;
			m_oa_dat_vyriz_plan.DbValue	= a_dat_vyriz_plan.DbValue;
			m_oa_priorita.DbValue	= a_priorita.DbValue;
			m_oa_uzo.DbValue	= a_uzo.DbValue;
		 }
		 /// <summary>
		 /// Same check-then-copy order as the shorter overload, but it also sets the logging number
		 /// and mode explicitly. This bypasses the session value and the 0 default whenever the
		 /// supplied holders are not null.
		 /// </summary>
		 public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixb_elp, GInt16 a_ser_cislo_elp, GInt16 a_typ_elp, GInt16 a_krg_rsp, GInt16 a_s_pri, GDateTime a_dat_vyriz_plan, GInt16 a_priorita, GString a_uzo) { 
			if ( a_log_por_cislo == null ){ 
				throw new GArgumentNullException ("a_log_por_cislo"); 
			} 
			if ( a_com_mode == null ){ 
				throw new GArgumentNullException ("a_com_mode"); 
			} 
			if ( a_ixp == null ){ 
				throw new GArgumentNullException ("a_ixp"); 
			} 
			if ( a_ixs_fun_od == null ){ 
				throw new GArgumentNullException ("a_ixs_fun_od"); 
			} 
			if ( a_ixs_fun_komu == null ){ 
				throw new GArgumentNullException ("a_ixs_fun_komu"); 
			} 
			if ( a_typ_pozad_pod == null ){ 
				throw new GArgumentNullException ("a_typ_pozad_pod"); 
			} 
			if ( a_typ_pozad_podt == null ){ 
				throw new GArgumentNullException ("a_typ_pozad_podt"); 
			} 
			if ( a_aktivita == null ){ 
				throw new GArgumentNullException ("a_aktivita"); 
			} 
			if ( a_ixb_elp == null ){ 
				throw new GArgumentNullException ("a_ixb_elp"); 
			} 
			if ( a_ser_cislo_elp == null ){ 
				throw new GArgumentNullException ("a_ser_cislo_elp"); 
			} 
			if ( a_typ_elp == null ){ 
				throw new GArgumentNullException ("a_typ_elp"); 
			} 
			if ( a_krg_rsp == null ){ 
				throw new GArgumentNullException ("a_krg_rsp"); 
			} 
			if ( a_s_pri == null ){ 
				throw new GArgumentNullException ("a_s_pri"); 
			} 
			if ( a_dat_vyriz_plan == null ){ 
				throw new GArgumentNullException ("a_dat_vyriz_plan"); 
			} 
			if ( a_priorita == null ){ 
				throw new GArgumentNullException ("a_priorita"); 
			} 
			if ( a_uzo == null ){ 
				throw new GArgumentNullException ("a_uzo"); 
			} 
			// The same copy-values-not-references rule applies here as in the shorter overload.
			m_oa_log_por_cislo.DbValue	= a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue	= a_com_mode.DbValue;
			m_oa_ixp.DbValue	= a_ixp.DbValue;
			m_oa_ixs_fun_od.DbValue	= a_ixs_fun_od.DbValue;
			m_oa_ixs_fun_komu.DbValue	= a_ixs_fun_komu.DbValue;
			m_oa_typ_pozad_pod.DbValue	= a_typ_pozad_pod.DbValue;
			m_oa_typ_pozad_podt.DbValue	= a_typ_pozad_podt.DbValue;
			m_oa_aktivita.DbValue	= a_aktivita.DbValue;
			m_oa_ixb_elp.DbValue	= a_ixb_elp.DbValue;
			m_oa_ser_cislo_elp.DbValue	= a_ser_cislo_elp.DbValue;
			m_oa_typ_elp.DbValue	= a_typ_elp.DbValue;
			m_oa_krg_rsp.DbValue	= a_krg_rsp.DbValue;
			m_oa_s_pri.DbValue	= a_s_pri.DbValue;
			m_oa_dat_vyriz_plan.DbValue	= a_dat_vyriz_plan.DbValue;
			m_oa_priorita.DbValue	= a_priorita.DbValue;
			m_oa_uzo.DbValue	= a_uzo.DbValue;
		 }
		 /// <summary>
		 /// The steps must run in this order. SpPrepare comes first, the inputs and outputs are
		 /// defined against the prepared call, SpExecute runs it, and only then can CheckSpResult
		 /// look at what came back. The inputs are read through the properties, not the fields, so
		 /// the lazy defaults for a_log_por_cislo and a_com_mode are applied here. The argument
		 /// order matches the field order above.
		 /// </summary>
		 public void Execute() {
			SpPrepare( OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_fun_od, a_ixs_fun_komu, a_typ_pozad_pod, a_typ_pozad_podt, a_aktivita, a_ixb_elp, a_ser_cislo_elp, a_typ_elp, a_krg_rsp, a_s_pri, a_dat_vyriz_plan, a_priorita, a_uzo);
			// The five inherited error holders come before v_ser_cislo. After the call they are
			// the objects the caller reads through the v_ and o_ properties.
			SpDefineOutParams( v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_ser_cislo);
			SpExecute();
			CheckSpResult();
		 }

[Obsolete]
 public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo ) {
  Execute();
 }
}
}
