using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Wrapper for the stored procedure VAS.SP_ADM_MAKE_GRT. It is the table group counterpart of
	/// SP_ADM_MAKE_GRF, with the same one-key, error-only shape.
	/// </summary>
	[ SecurityCritical ]
	public class gsp_adm_make_grt : GSpgLogicBase, GSPGenerator470	{

		#region definice privatnich promennych (OUT-parametru)
		/// <summary>
		/// The table group key is limited to 12 characters, matching the key column type.
		/// </summary>
		private GString   m_oa_ixs_grt = new GString(12)            { SourceColumn = "a_ixs_grt"};
		private GInt32    m_oo_gor_err = new GInt32()               { SourceColumn = "o_gor_err"};
		private GInt32    m_oo_v_sql_err = new GInt32()             { SourceColumn = "o_v_sql_err"};
		private GInt32    m_oo_v_isam_err = new GInt32()            { SourceColumn = "o_v_isam_err"};
		private GString    m_oo_txt_err = new GString(254)              { SourceColumn = "o_txt_err"};
		#endregion

		#region inicializace tridy gsp_adm_make_grt
		/// <summary>
		/// Konstruktor tridy gsp_adm_make_grt
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// vcetne databazoveho spojeni.
		/// </summary>
		/// <param name="db">Databazove spojeni</param>
		public gsp_adm_make_grt(GDatabase db) : base(db)
		{
			
			csOwnerName     = "VAS";
			csPackageName   = "";
			csProcedureName = "SP_ADM_MAKE_GRT";
		} // public gsp_adm_make_grt(GDatabase db)
		
		/// <summary>
		/// Konstruktor tridy gsp_adm_make_grt
		/// <br/>Inicializuje aplikacni logiku a parametry uloziste dat (OWNER, PACKAGE) a jmeno procedury 
		/// bez databazoveho spojeni.
		/// </summary>
		public gsp_adm_make_grt() : this(null) { } 
		#endregion

		#region public fce

		#region IN-parametry

		public GString a_ixs_grt { get { return m_oa_ixs_grt; } set { m_oa_ixs_grt = value; } }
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
		/// Provede nastaveni IN-parametru nad procedurou SP_ADM_MAKE_GRT
		/// </summary>
		/// <param name="a_ixs_grt">IN: a_ixs_grt VAS.LS_GRT_TAB.IXS_GRT%TYPE KONTROLA: was_table_ls_grt_tab_ixs_grt CHK: PACK_GROUP.MAKE_GRT</param>
		public void SetInParams(GString a_ixs_grt)
		{
			
			// A null wrapper is rejected here. A wrapper holding a database null is left to the
			// procedure's check.
			if (a_ixs_grt == null)
				throw new GArgumentNullException("a_ixs_grt");
			
			
			
				m_oa_ixs_grt.DbValue = a_ixs_grt.DbValue;
		}

		/// <summary>
		/// Provede volani procedury SP_ADM_MAKE_GRT
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// The parameters are positional. The IN key comes first, and the OUT list must keep
			// the procedure's order.
			SpDefineInParams(new IGDbType[]{this.a_ixs_grt});
			
			SpDefineOutParams(new IGDbType[]{this.o_gor_err, this.o_v_sql_err, this.o_v_isam_err, this.o_txt_err});
			
			SpExecute();
			// The result is evaluated after execution, when the OUT error values are available.
			this.CheckSpResult();
		}

		#endregion
	}
}
