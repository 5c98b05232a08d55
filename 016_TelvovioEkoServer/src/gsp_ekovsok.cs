/*
 * Wraps a single call to the stored procedure sp_ekovsok in package pkg_eko, owned by vas. The
 * call sends two string inputs and gets back an error code, two numeric error values and an error
 * text. Callers fill the inputs through SetInParams or the setters, then run either Execute or
 * DbExecute. Both methods hand the same private field objects to the base class, and the getters
 * return those objects.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System.Runtime.CompilerServices;
using SupportDatabase = Telvovio.Support.Database;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Eko.Server
{
	[SecurityCritical]
	public class gsp_ekovsok : GSpgLogicBase, GSPGenerator470
	{
		/// <summary>
		/// Sets the owner, package and procedure names that Execute and DbExecute pass on to the
		/// base class.
		/// </summary>
		public gsp_ekovsok(SupportDatabase.GDatabase db)
			: base(db)
		{
			this.csOwnerName = "vas";
			this.csPackageName = "pkg_eko";
			this.csProcedureName = "sp_ekovsok";
		}

		/// <summary>
		/// Chains to the other constructor with a null database, so the same procedure names are
		/// still set.
		/// </summary>
		public gsp_ekovsok() : this(null)
		{
		}

		public GString vs_p {
			get { return m_ovs_p; }
			// Copies only DbValue into the existing field object, so the instance returned by the
			// getter stays the one passed to the procedure. A null value throws
			// NullReferenceException here, not GArgumentNullException.
			set { this.m_ovs_p.DbValue = value.DbValue; }
		}

		public GString ixp_p {
			get { return m_oixp_p; }
			set { this.m_oixp_p.DbValue = value.DbValue; }
		}

		public GInt32 err_code {
			get { return m_oerr_code; }
			set { this.m_oerr_code.DbValue = value.DbValue; }
		}

		public GInt32 sql_err {
			get { return m_osql_err; }
			set { this.m_osql_err.DbValue = value.DbValue; }
		}

		public GInt32 isam_err {
			get { return m_oisam_err; }
			set { this.m_oisam_err.DbValue = value.DbValue; }
		}

		public GString txt_err {
			get { return m_otxt_err; }
			set { this.m_otxt_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Checks both arguments before copying either, so a null ixp_p leaves vs_p unchanged too.
		/// </summary>
		public void SetInParams(GString vs_p, GString ixp_p)
		{
			if (vs_p == null)
				throw new GArgumentNullException("vs_p");
			if (ixp_p == null)
				throw new GArgumentNullException("ixp_p");
			this.m_ovs_p.DbValue = vs_p.DbValue;
			this.m_oixp_p.DbValue = ixp_p.DbValue;
		}

		/// <summary>
		/// Defines the inputs, then the outputs, then executes, and only checks the result after
		/// the call.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			{
				SpDefineInParams(vs_p, ixp_p);
				SpDefineOutParams(err_code, sql_err, isam_err, txt_err);
				SpExecute();
			}
			CheckSpResult();
		}

		/// <summary>
		/// Makes the same call in one step, with input and output arrays in the same order that
		/// Execute uses.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] {
		        	vs_p,
		        	ixp_p,
				},
				new IGDbType[] {
		        	err_code,
		        	sql_err,
		        	isam_err,
		        	txt_err,
				}
			);   
		}

		GString m_ovs_p = new GString(10) {
			SourceColumn = "vs_p"
		};
		GString m_oixp_p = new GString(12) {
			SourceColumn = "ixp_p"
		};
		GInt32 m_oerr_code = new GInt32() {
			SourceColumn = "err_code"
		};
		GInt32 m_osql_err = new GInt32() {
			SourceColumn = "sql_err"
		};
		GInt32 m_oisam_err = new GInt32() {
			SourceColumn = "isam_err"
		};
		GString m_otxt_err = new GString(254) {
			SourceColumn = "txt_err"
		};
	}
}
