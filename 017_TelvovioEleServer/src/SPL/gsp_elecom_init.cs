/*
 * Calls SP_ELECOM_INIT in package PKG_ELE_COM of owner VAS with four inputs and returns eight
 * values, among them a 4-character lic, a database version and sub-version, and nGorError. Inputs
 * are set through one of two SetInParams overloads or through the properties. Execute then
 * prepares the call, defines the parameters, runs it and calls CheckSpResult. The a_log_por_cislo
 * getter fills a null value from SessionInfo.LogPorCislo. Because of that, when the three-argument
 * overload is used, the value comes from the session at the moment Execute reads the property.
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
  public class gsp_elecom_init : GSpgLogicBase
  {
		#region vlastnosti pro IN parametry
		private GString m_oa_pipename; 
		private GString m_oa_ixs_zmp; 
		/// <summary>
		/// May remain null after construction; the a_log_por_cislo getter supplies a session value
		/// in that case.
		/// </summary>
		private GInt32 m_oa_log_por_cislo; 
		private GInt16 m_oa_typ_ag; 
		#endregion vlastnosti pro IN parametry
		#region vlastnosti pro OUT parametry
		private GString m_olic; 
		private GInt32 m_overze_db; 
		private GInt32 m_osub_verze_db; 
		private GInt32 m_opriz_ele; 
		private GInt32 m_otyp_srv; 
		private GString m_oixs_su; 
		private GString m_oixs_fun; 
		private GInt32 m_ongorerror; 
		#endregion vlastnosti pro OUT parametry
		/// <summary>
		/// All parameter objects exist before any setter or SetInParams call, and SetInParams
		/// copies values into them.
		/// </summary>
		public gsp_elecom_init(GDatabase db) : base(db)
		{
			this.m_oa_pipename = new GString(30);
		this.m_oa_pipename.SourceColumn = "a_pipename";
			this.m_oa_ixs_zmp = new GString(12);
		this.m_oa_ixs_zmp.SourceColumn = "a_Ixs_Zmp";
			this.m_oa_log_por_cislo = new GInt32();
		this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			this.m_oa_typ_ag = new GInt16();
		this.m_oa_typ_ag.SourceColumn = "a_typ_ag";
			this.m_olic = new GString(4);
		this.m_olic.SourceColumn = "lic";
			this.m_overze_db = new GInt32();
		this.m_overze_db.SourceColumn = "verze_db";
			this.m_osub_verze_db = new GInt32();
		this.m_osub_verze_db.SourceColumn = "sub_verze_db";
			this.m_opriz_ele = new GInt32();
		this.m_opriz_ele.SourceColumn = "priz_ele";
			this.m_otyp_srv = new GInt32();
		this.m_otyp_srv.SourceColumn = "typ_srv";
			this.m_oixs_su = new GString(12);
		this.m_oixs_su.SourceColumn = "ixs_su";
			this.m_oixs_fun = new GString(12);
		this.m_oixs_fun.SourceColumn = "ixs_fun";
			this.m_ongorerror = new GInt32();
		this.m_ongorerror.SourceColumn = "nGorError";
			this.csOwnerName = "VAS";
			this.csPackageName = "PKG_ELE_COM";
			this.csProcedureName = "SP_ELECOM_INIT";
		}
		public gsp_elecom_init() : this((GDatabase)null)
		{
		}

		#region public vlastnosti pro IN
		public GString a_pipename
		{
			get{return m_oa_pipename;}
			set{m_oa_pipename=value;}
		}
		public GString a_ixs_zmp
		{
			get{return m_oa_ixs_zmp;}
			set{m_oa_ixs_zmp=value;}
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The fallback runs only while the stored value is null, and it writes into the
				// field. After the first read the session value stays, even if the session later
				// changes, and a non-null value set earlier is never overwritten.
				if(m_oa_log_por_cislo.IsNull == true)
				{
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set{m_oa_log_por_cislo=value;}
		}
		public GInt16 a_typ_ag
		{
			get{return m_oa_typ_ag;}
			set{m_oa_typ_ag=value;}
		}
		#endregion public vlastnosti pro IN
		

		#region public vlastnosti pro OUT
		public GString lic
		{
			get{return m_olic;}
			set{m_olic=value;}
		}
		public GInt32 verze_db
		{
			get{return m_overze_db;}
			set{m_overze_db=value;}
		}
		public GInt32 sub_verze_db
		{
			get{return m_osub_verze_db;}
			set{m_osub_verze_db=value;}
		}
		public GInt32 priz_ele
		{
			get{return m_opriz_ele;}
			set{m_opriz_ele=value;}
		}
		public GInt32 typ_srv
		{
			get{return m_otyp_srv;}
			set{m_otyp_srv=value;}
		}
		public GString ixs_su
		{
			get{return m_oixs_su;}
			set{m_oixs_su=value;}
		}
		public GString ixs_fun
		{
			get{return m_oixs_fun;}
			set{m_oixs_fun=value;}
		}
		public GInt32 ngorerror
		{
			get{return m_ongorerror;}
			set{m_ongorerror=value;}
		}
	#endregion public vlastnosti pro OUT

		#region metody
		/// <summary>
		/// Leaves a_log_por_cislo untouched, so if it is still null Execute gets it from
		/// SessionInfo through the property getter. Every argument is checked before any is copied,
		/// so a null argument leaves all fields as they were.
		/// </summary>
		public void SetInParams(GString a_pipename,GString a_ixs_zmp,GInt16 a_typ_ag)
		{
			if(a_pipename == null)
			{
				throw new GArgumentNullException("a_pipename");
			}
			if(a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if(a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			this.m_oa_pipename.DbValue = a_pipename.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}
		/// <summary>
		/// Same as the three-argument form but also copies a_log_por_cislo, which then takes
		/// precedence over the session value.
		/// </summary>
		public void SetInParams(GString a_pipename,GString a_ixs_zmp,GInt32 a_log_por_cislo,GInt16 a_typ_ag)
		{
			if(a_pipename == null)
			{
				throw new GArgumentNullException("a_pipename");
			}
			if(a_ixs_zmp == null)
			{
				throw new GArgumentNullException("a_ixs_zmp");
			}
			if(a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_typ_ag == null)
			{
				throw new GArgumentNullException("a_typ_ag");
			}
			this.m_oa_pipename.DbValue = a_pipename.DbValue;
			this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName,PackageName,ProcedureName);
			// Reading a_log_por_cislo here is the point where the session fallback takes effect if
			// no value was set.
			base.SpDefineInParams(a_pipename,a_ixs_zmp,a_log_por_cislo,a_typ_ag);
			base.SpDefineOutParams(lic,verze_db,sub_verze_db,priz_ele,typ_srv,ixs_su,ixs_fun,ngorerror);
			base.SpExecute();
			CheckSpResult();
		}
		#endregion metody
	}
}
