/*
 * Calls the stored procedure SP_ELECOM_GET_ULO in package PKG_ELE_COM of owner VAS with one string
 * key and exposes its eleven result values as properties. The caller supplies the key through
 * SetInParams or the a_ixs_ulo property and then calls Execute. Execute prepares the call, defines
 * the input and output parameters from the objects the properties return at that moment, runs the
 * call and finishes with CheckSpResult. Every parameter object is created in the constructor, so
 * these fields are the only state shared between setting the input and executing.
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
  /// <summary>
  /// Unlike the other two procedure classes in this namespace, this one carries the
  /// SecurityCritical attribute.
  /// </summary>
  [SecurityCritical()]public class gsp_elecom_get_ulo : GSpgLogicBase
  {
		#region vlastnosti pro IN parametry
		/// <summary>
		/// Created once in the constructor; SetInParams writes into this object instead of
		/// replacing it.
		/// </summary>
		private GString m_oa_ixs_ulo; 
		#endregion vlastnosti pro IN parametry

		#region vlastnosti pro OUT parametry
		private GString m_oserver_name; 
		private GString m_odisk_name; 
		private GString m_opath_name; 
		private GString m_oldb; 
		private GString m_opdb; 
		private GInt32 m_otyp_srv; 
		private GString m_oserver_name_fyz; 
		private GString m_odisk_name_fyz; 
		private GInt32 m_otyp_eps; 
		private GInt32 m_opriz_ro_disk; 
		private GInt32 m_ogorerror; 
		#endregion vlastnosti pro OUT parametry

		/// <summary>
		/// Each parameter object gets a SourceColumn naming its parameter, and string objects get a
		/// size, for example 12 for the key, 30 for server_name and 254 for ldb and pdb.
		/// </summary>
		public gsp_elecom_get_ulo(GDatabase db) : base(db)
		{
			this.m_oa_ixs_ulo = new GString(12);
		this.m_oa_ixs_ulo.SourceColumn = "a_ixs_ulo";
			this.m_oserver_name = new GString(30);
		this.m_oserver_name.SourceColumn = "server_name";
			this.m_odisk_name = new GString(30);
		this.m_odisk_name.SourceColumn = "disk_name";
			this.m_opath_name = new GString(190);
		this.m_opath_name.SourceColumn = "path_name";
			this.m_oldb = new GString(254);
		this.m_oldb.SourceColumn = "ldb";
			this.m_opdb = new GString(254);
		this.m_opdb.SourceColumn = "pdb";
			this.m_otyp_srv = new GInt32();
		this.m_otyp_srv.SourceColumn = "typ_srv";
			this.m_oserver_name_fyz = new GString(254);
		this.m_oserver_name_fyz.SourceColumn = "server_name_fyz";
			this.m_odisk_name_fyz = new GString(254);
		this.m_odisk_name_fyz.SourceColumn = "disk_name_fyz";
			this.m_otyp_eps = new GInt32();
		this.m_otyp_eps.SourceColumn = "typ_eps";
			this.m_opriz_ro_disk = new GInt32();
		this.m_opriz_ro_disk.SourceColumn = "priz_ro_disk";
			this.m_ogorerror = new GInt32();
		this.m_ogorerror.SourceColumn = "GorError";
			// These three values identify the procedure; Execute passes OwnerName, PackageName and
			// ProcedureName to SpPrepare.
			this.csOwnerName = "VAS";
			this.csPackageName = "PKG_ELE_COM";
			this.csProcedureName = "SP_ELECOM_GET_ULO";
		}
		/// <summary>
		/// Passes a null database to the base constructor, but all parameter objects are still
		/// built.
		/// </summary>
		public gsp_elecom_get_ulo() : this((GDatabase)null)
		{
		}

		#region public vlastnosti pro IN
		public GString a_ixs_ulo
		{
			get{return m_oa_ixs_ulo;}
			set{m_oa_ixs_ulo=value;}
		}
		#endregion public vlastnosti pro IN
		

		#region public vlastnosti pro OUT
		public GString server_name
		{
			get{return m_oserver_name;}
			set{m_oserver_name=value;}
		}
		public GString disk_name
		{
			get{return m_odisk_name;}
			set{m_odisk_name=value;}
		}
		public GString path_name
		{
			get{return m_opath_name;}
			set{m_opath_name=value;}
		}
		public GString ldb
		{
			get{return m_oldb;}
			set{m_oldb=value;}
		}
		public GString pdb
		{
			get{return m_opdb;}
			set{m_opdb=value;}
		}
		public GInt32 typ_srv
		{
			get{return m_otyp_srv;}
			set{m_otyp_srv=value;}
		}
		public GString server_name_fyz
		{
			get{return m_oserver_name_fyz;}
			set{m_oserver_name_fyz=value;}
		}
		public GString disk_name_fyz
		{
			get{return m_odisk_name_fyz;}
			set{m_odisk_name_fyz=value;}
		}
		public GInt32 typ_eps
		{
			get{return m_otyp_eps;}
			set{m_otyp_eps=value;}
		}
		public GInt32 priz_ro_disk
		{
			get{return m_opriz_ro_disk;}
			set{m_opriz_ro_disk=value;}
		}
		public GInt32 gorerror
		{
			get{return m_ogorerror;}
			set{m_ogorerror=value;}
		}
	#endregion public vlastnosti pro OUT

		#region metody
		/// <summary>
		/// Throws GArgumentNullException when the wrapper itself is null; otherwise only its
		/// DbValue is taken, so the caller's object is not kept.
		/// </summary>
		public void SetInParams(GString a_ixs_ulo)
		{
			if(a_ixs_ulo == null)
			{
				throw new GArgumentNullException("a_ixs_ulo");
			}
			this.m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
		}
		public void Execute()
		{
			// Preparation comes before the parameter definitions and SpExecute; the outputs are
			// listed in the same order as their fields are declared.
			SpPrepare(OwnerName,PackageName,ProcedureName);
			base.SpDefineInParams(a_ixs_ulo);
			base.SpDefineOutParams(server_name,disk_name,path_name,ldb,pdb,typ_srv,server_name_fyz,disk_name_fyz,typ_eps,priz_ro_disk,gorerror);
			base.SpExecute();
			CheckSpResult();
		}
		#endregion metody
	}
}
