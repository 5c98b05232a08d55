using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Wrapper for the stored procedure VAS.SP_ADM_MAKE_GRF. It takes one form group key and
	/// returns only error values.
	/// </summary>
	[ SecurityCritical ]
	public class gsp_adm_make_grf : GSpgLogicBase, GSPGenerator470	{

		#region definice privatnich promennych (OUT-parametru)
		/// <summary>
		/// The group key is limited to 12 characters, to match the key column type.
		/// </summary>
		private GString   m_oa_ixs_grf = new GString(12)            { SourceColumn = "a_ixs_grf"};
		private GInt32    m_oo_gor_err = new GInt32()               { SourceColumn = "o_gor_err"};
		private GInt32    m_oo_v_sql_err = new GInt32()             { SourceColumn = "o_v_sql_err"};
		private GInt32    m_oo_v_isam_err = new GInt32()            { SourceColumn = "o_v_isam_err"};
		/// <summary>
		/// Unlike the certificate wrapper, the error values here are this class's own fields, not
		/// base-class values.
		/// </summary>
		private GString    m_oo_txt_err = new GString(254)              { SourceColumn = "o_txt_err"};
		#endregion

		#region inicializace tridy gsp_adm_make_grf
		/// <summary>
		/// Konstruktor tridy gsp_adm_make_grf
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// vcetne databazoveho spojeni.
		/// </summary>
		/// <param name="db">Databazove spojeni</param>
		public gsp_adm_make_grf(GDatabase db) : base(db)
		{
			
			csOwnerName     = "VAS";
			csPackageName   = "";
			csProcedureName = "SP_ADM_MAKE_GRF";
		} // public gsp_adm_make_grf(GDatabase db)
		
		/// <summary>
		/// Konstruktor tridy gsp_adm_make_grf
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// bez databazoveho spojeni.
		/// </summary>
		public gsp_adm_make_grf() : this(null) { } 
		#endregion

		#region public fce

		#region IN-parametry

		public GString a_ixs_grf { get { return m_oa_ixs_grf; } set { m_oa_ixs_grf = value; } }
		#endregion

		#region OUT-parametry

		public GInt32 o_gor_err { get { return m_oo_gor_err; } set { m_oo_gor_err = value; } }
		public GInt32 o_v_sql_err { get { return m_oo_v_sql_err; } set { m_oo_v_sql_err = value; } }
		public GInt32 o_v_isam_err { get { return m_oo_v_isam_err; } set { m_oo_v_isam_err = value; } }
		public GString o_txt_err { get { return m_oo_txt_err; } set { m_oo_txt_err = value; } }
		#endregion

		#endregion

		#region public fce

		
		/// <summary>
		/// Provede nastaveni IN-parametru nad procedurou SP_ADM_MAKE_GRF
		/// </summary>
		/// <param name="a_ixs_grf">IN: a_ixs_grf VAS.LS_FORM.IXS_FRM%TYPE KONTROLA: was_table_ls_form_ixs_frm CHK: PACK_GROUP.MAKE_GRF</param>
		public void SetInParams(GString a_ixs_grf)
		{
			
			// A null wrapper is rejected here. A wrapper holding a database null is passed on to
			// the procedure's own check.
			if (a_ixs_grf == null)
				throw new GArgumentNullException("a_ixs_grf");
			
			
			
				// Only the value is copied. The bound field object stays the one created with this
				// class.
				m_oa_ixs_grf.DbValue = a_ixs_grf.DbValue;
		}

		/// <summary>
		/// Provede volani procedury SP_ADM_MAKE_GRF
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// The parameters are positional. The single IN key must stay first, and the OUT order
			// must follow the procedure.
			SpDefineInParams(new IGDbType[]{this.a_ixs_grf});
			
			SpDefineOutParams(new IGDbType[]{this.o_gor_err, this.o_v_sql_err, this.o_v_isam_err, this.o_txt_err});
			
			SpExecute();
			// The result is checked after the call, once the OUT error values are filled.
			this.CheckSpResult();
		}

		#endregion
	}
}
