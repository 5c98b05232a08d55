/*
 * Calls SP_ELECOM_POD_01 in package PKG_ELE_COM of owner VAS with nine inputs: strings, two 16-bit
 * integers and one decimal. It receives six outputs: three integer error values, an error text, a
 * date-time and a 12-character ixs_ulo. That key has the same size as the input of
 * gsp_elecom_get_ulo, and a_lic has the 4-character size of the lic output of gsp_elecom_init. All
 * nine inputs are set in one SetInParams call, after which Execute prepares, defines the
 * parameters, runs the call and calls CheckSpResult.
 */
using Telvovio.General;
//using Telvovio.General.Profiler;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using System.Security;
namespace Telvovio.Ele.Server.SPL
{
  public class gsp_elecom_pod_01 : GSpgLogicBase
  {
		#region vlastnosti pro IN parametry
		/// <summary>
		/// Size 4, matching the lic output of gsp_elecom_init.
		/// </summary>
		private GString m_oa_lic; 
		private GString m_oa_zmenu_prov; 
		private GInt16 m_oa_priz_ro; 
		private GInt16 m_oa_typ_zip; 
		private GString m_oa_typ_soub; 
		private GString m_oa_soubor; 
		private GString m_oa_soubor_pri; 
		private GString m_oa_popis; 
		/// <summary>
		/// The only decimal parameter; it is constructed without a size, unlike the string
		/// parameters.
		/// </summary>
		private GDecimal m_oa_velikost; 
		#endregion vlastnosti pro IN parametry

		#region vlastnosti pro OUT parametry
		/// <summary>
		/// err_code, sql_err, isam_err and err_txt are plain outputs; this class does not inspect
		/// them itself and only calls CheckSpResult after execution.
		/// </summary>
		private GInt32 m_oerr_code; 
		private GInt32 m_osql_err; 
		private GInt32 m_oisam_err; 
		private GString m_oerr_txt; 
		private GDateTime m_odat_zmena; 
		/// <summary>
		/// Same size, 12, as a_ixs_ulo in gsp_elecom_get_ulo.
		/// </summary>
		private GString m_oixs_ulo; 
		#endregion vlastnosti pro OUT parametry

		/// <summary>
		/// String sizes range from 3 for a_typ_soub to 254 for a_soubor and err_txt.
		/// </summary>
		public gsp_elecom_pod_01(GDatabase db) : base(db)
		{
			this.m_oa_lic = new GString(4);
		this.m_oa_lic.SourceColumn = "a_lic";
			this.m_oa_zmenu_prov = new GString(12);
		this.m_oa_zmenu_prov.SourceColumn = "a_zmenu_prov";
			this.m_oa_priz_ro = new GInt16();
		this.m_oa_priz_ro.SourceColumn = "a_priz_ro";
			this.m_oa_typ_zip = new GInt16();
		this.m_oa_typ_zip.SourceColumn = "a_typ_zip";
			this.m_oa_typ_soub = new GString(3);
		this.m_oa_typ_soub.SourceColumn = "a_typ_soub";
			this.m_oa_soubor = new GString(254);
		this.m_oa_soubor.SourceColumn = "a_soubor";
			this.m_oa_soubor_pri = new GString(50);
		this.m_oa_soubor_pri.SourceColumn = "a_soubor_pri";
			this.m_oa_popis = new GString(50);
		this.m_oa_popis.SourceColumn = "a_popis";
			this.m_oa_velikost = new GDecimal();
		this.m_oa_velikost.SourceColumn = "a_velikost";
			this.m_oerr_code = new GInt32();
		this.m_oerr_code.SourceColumn = "err_code";
			this.m_osql_err = new GInt32();
		this.m_osql_err.SourceColumn = "sql_err";
			this.m_oisam_err = new GInt32();
		this.m_oisam_err.SourceColumn = "isam_err";
			this.m_oerr_txt = new GString(254);
		this.m_oerr_txt.SourceColumn = "err_txt";
			this.m_odat_zmena = new GDateTime();
		this.m_odat_zmena.SourceColumn = "dat_zmena";
			this.m_oixs_ulo = new GString(12);
		this.m_oixs_ulo.SourceColumn = "ixs_ulo";
			this.csOwnerName = "VAS";
			this.csPackageName = "PKG_ELE_COM";
			this.csProcedureName = "SP_ELECOM_POD_01";
		}
		public gsp_elecom_pod_01() : this((GDatabase)null)
		{
		}

		#region public vlastnosti pro IN
		public GString a_lic
		{
			get{return m_oa_lic;}
			set{m_oa_lic=value;}
		}
		public GString a_zmenu_prov
		{
			get{return m_oa_zmenu_prov;}
			set{m_oa_zmenu_prov=value;}
		}
		public GInt16 a_priz_ro
		{
			get{return m_oa_priz_ro;}
			set{m_oa_priz_ro=value;}
		}
		public GInt16 a_typ_zip
		{
			get{return m_oa_typ_zip;}
			set{m_oa_typ_zip=value;}
		}
		public GString a_typ_soub
		{
			get{return m_oa_typ_soub;}
			set{m_oa_typ_soub=value;}
		}
		public GString a_soubor
		{
			get{return m_oa_soubor;}
			set{m_oa_soubor=value;}
		}
		public GString a_soubor_pri
		{
			get{return m_oa_soubor_pri;}
			set{m_oa_soubor_pri=value;}
		}
		public GString a_popis
		{
			get{return m_oa_popis;}
			set{m_oa_popis=value;}
		}
		public GDecimal a_velikost
		{
			get{return m_oa_velikost;}
			set{m_oa_velikost=value;}
		}
		#endregion public vlastnosti pro IN
		

		#region public vlastnosti pro OUT
		public GInt32 err_code
		{
			get{return m_oerr_code;}
			set{m_oerr_code=value;}
		}
		public GInt32 sql_err
		{
			get{return m_osql_err;}
			set{m_osql_err=value;}
		}
		public GInt32 isam_err
		{
			get{return m_oisam_err;}
			set{m_oisam_err=value;}
		}
		public GString err_txt
		{
			get{return m_oerr_txt;}
			set{m_oerr_txt=value;}
		}
		public GDateTime dat_zmena
		{
			get{return m_odat_zmena;}
			set{m_odat_zmena=value;}
		}
		public GString ixs_ulo
		{
			get{return m_oixs_ulo;}
			set{m_oixs_ulo=value;}
		}
	#endregion public vlastnosti pro OUT

		#region metody
		/// <summary>
		/// There is no shorter overload, so all nine wrappers must be non-null. The checks run in
		/// parameter order and all come before copying: a null a_popis, for example, throws after
		/// the first seven checks pass but before a_lic is written.
		/// </summary>
		public void SetInParams(GString a_lic,GString a_zmenu_prov,GInt16 a_priz_ro,GInt16 a_typ_zip,GString a_typ_soub,GString a_soubor,GString a_soubor_pri,GString a_popis,GDecimal a_velikost)
		{
			if(a_lic == null)
			{
				throw new GArgumentNullException("a_lic");
			}
			if(a_zmenu_prov == null)
			{
				throw new GArgumentNullException("a_zmenu_prov");
			}
			if(a_priz_ro == null)
			{
				throw new GArgumentNullException("a_priz_ro");
			}
			if(a_typ_zip == null)
			{
				throw new GArgumentNullException("a_typ_zip");
			}
			if(a_typ_soub == null)
			{
				throw new GArgumentNullException("a_typ_soub");
			}
			if(a_soubor == null)
			{
				throw new GArgumentNullException("a_soubor");
			}
			if(a_soubor_pri == null)
			{
				throw new GArgumentNullException("a_soubor_pri");
			}
			if(a_popis == null)
			{
				throw new GArgumentNullException("a_popis");
			}
			if(a_velikost == null)
			{
				throw new GArgumentNullException("a_velikost");
			}
			this.m_oa_lic.DbValue = a_lic.DbValue;
			this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
			this.m_oa_priz_ro.DbValue = a_priz_ro.DbValue;
			this.m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
			this.m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
			this.m_oa_soubor.DbValue = a_soubor.DbValue;
			this.m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
			this.m_oa_popis.DbValue = a_popis.DbValue;
			this.m_oa_velikost.DbValue = a_velikost.DbValue;
		}
		public void Execute()
		{
			// The inputs are defined in SetInParams order and the outputs in field order before
			// SpExecute, and CheckSpResult runs last.
			SpPrepare(OwnerName,PackageName,ProcedureName);
			base.SpDefineInParams(a_lic,a_zmenu_prov,a_priz_ro,a_typ_zip,a_typ_soub,a_soubor,a_soubor_pri,a_popis,a_velikost);
			base.SpDefineOutParams(err_code,sql_err,isam_err,err_txt,dat_zmena,ixs_ulo);
			base.SpExecute();
			CheckSpResult();
		}
		#endregion metody
	}
}
