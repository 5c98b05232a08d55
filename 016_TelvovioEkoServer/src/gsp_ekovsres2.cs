/*
 * Wraps a single call to the stored procedure sp_ekovsres2 in package pkg_eko, owned by vas. The
 * call sends a string and four 16-bit integers, and gets back the same four error outputs as
 * sp_ekovsok plus a string output, vs. Inputs are filled through SetInParams or the property
 * setters, then Execute or DbExecute runs the call. Both hand the private field objects to the
 * base class, which the getters also return. The string input vs_p and the string output vs are
 * separate fields, so reading vs never returns the input.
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
	public class gsp_ekovsres2 : GSpgLogicBase, GSPGenerator470
	{
		/// <summary>
		/// Sets the owner, package and procedure names that Execute and DbExecute pass on to the
		/// base class.
		/// </summary>
		public gsp_ekovsres2(SupportDatabase.GDatabase db)
			: base(db)
		{
			this.csOwnerName = "vas";
			this.csPackageName = "pkg_eko";
			this.csProcedureName = "sp_ekovsres2";
		}

		public gsp_ekovsres2() : this(null)
		{
		}

		public GString vs_p {
			get { return m_ovs_p; }
			// Setters copy DbValue into the existing field object and do not replace it, so a held
			// reference stays the parameter object. A null value throws NullReferenceException
			// here, unlike in SetInParams.
			set { this.m_ovs_p.DbValue = value.DbValue; }
		}

		public GInt16 vs_length_p {
			get { return m_ovs_length_p; }
			set { this.m_ovs_length_p.DbValue = value.DbValue; }
		}

		public GInt16 vs_mode_p {
			get { return m_ovs_mode_p; }
			set { this.m_ovs_mode_p.DbValue = value.DbValue; }
		}

		public GInt16 end_trs_p {
			get { return m_oend_trs_p; }
			set { this.m_oend_trs_p.DbValue = value.DbValue; }
		}

		public GInt16 vs_typ_p {
			get { return m_ovs_typ_p; }
			set { this.m_ovs_typ_p.DbValue = value.DbValue; }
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

		public GString vs {
			get { return m_ovs; }
			set { this.m_ovs.DbValue = value.DbValue; }
		}

		/// <summary>
		/// All five null checks run before any copy, so a null argument in any position leaves
		/// every input field as it was.
		/// </summary>
		public void SetInParams(GString vs_p, GInt16 vs_length_p, GInt16 vs_mode_p, GInt16 end_trs_p, GInt16 vs_typ_p)
		{
			if (vs_p == null)
				throw new GArgumentNullException("vs_p");
			if (vs_length_p == null)
				throw new GArgumentNullException("vs_length_p");
			if (vs_mode_p == null)
				throw new GArgumentNullException("vs_mode_p");
			if (end_trs_p == null)
				throw new GArgumentNullException("end_trs_p");
			if (vs_typ_p == null)
				throw new GArgumentNullException("vs_typ_p");
			this.m_ovs_p.DbValue = vs_p.DbValue;
			this.m_ovs_length_p.DbValue = vs_length_p.DbValue;
			this.m_ovs_mode_p.DbValue = vs_mode_p.DbValue;
			this.m_oend_trs_p.DbValue = end_trs_p.DbValue;
			this.m_ovs_typ_p.DbValue = vs_typ_p.DbValue;
		}

		/// <summary>
		/// The outputs are defined with vs last, after err_code, sql_err, isam_err and txt_err, and
		/// CheckSpResult runs only after SpExecute.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			{
				SpDefineInParams(vs_p, vs_length_p, vs_mode_p, end_trs_p, vs_typ_p);
				SpDefineOutParams(err_code, sql_err, isam_err, txt_err, vs);
				SpExecute();
			}
			CheckSpResult();
		}

		/// <summary>
		/// Keep these arrays in the same order as the Execute calls, with vs as the fifth output.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType[] {
		        	vs_p,
		        	vs_length_p,
		        	vs_mode_p,
		        	end_trs_p,
		        	vs_typ_p,
				},
				new IGDbType[] {
		        	err_code,
		        	sql_err,
		        	isam_err,
		        	txt_err,
		        	vs,
				}
			);   
		}

		GString m_ovs_p = new GString(10) {
			SourceColumn = "vs_p"
		};
		GInt16 m_ovs_length_p = new GInt16() {
			SourceColumn = "vs_length_p"
		};
		GInt16 m_ovs_mode_p = new GInt16() {
			SourceColumn = "vs_mode_p"
		};
		GInt16 m_oend_trs_p = new GInt16() {
			SourceColumn = "end_trs_p"
		};
		GInt16 m_ovs_typ_p = new GInt16() {
			SourceColumn = "vs_typ_p"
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
		/// <summary>
		/// Holds the output string, created with the same constructor argument, 10, as the input
		/// vs_p.
		/// </summary>
		GString m_ovs = new GString(10) {
			SourceColumn = "vs"
		};
	}
}
