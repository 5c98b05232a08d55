/*
 * Wraps one call to the stored procedure sp_elecom_get_ixb, which takes a single 12-character
 * input, a_ixb, and has 21 outputs. A caller sets the key through SetInParams or the a_ixb
 * property, runs Execute or DbExecute, then reads the outputs through their properties. The
 * constructor creates each parameter holder once. Properties return those same objects, and
 * setters copy only DbValue into them, so the holders placed in the call's parameter lists are the
 * ones a caller reads afterwards.
 */
using Telvovio.Support.Database;
namespace Telvovio.Ele.Server.SPL
{
	[System.Security.SecurityCritical]
	public class gsp_elecom_get_ixb : Telvovio.Support.Database.GSpgLogicBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Creates every parameter holder once and sizes each string holder, from 12 characters for
		/// the key up to 254 for the longest outputs. Each holder's SourceColumn is set to its
		/// parameter name, and the owner, package and procedure names are fixed. No other code in
		/// this class replaces these objects, so this is the only place a holder's size or
		/// SourceColumn is set.
		/// </summary>
		public gsp_elecom_get_ixb(GDatabase db)
			: base(db)
		{
			this.m_oa_ixb = new Telvovio.General.GString(12);
			this.m_oa_ixb.SourceColumn = "a_ixb";
			this.m_otyp_soub = new Telvovio.General.GString(3);
			this.m_otyp_soub.SourceColumn = "typ_soub";
			this.m_otyp_zip = new Telvovio.General.GInt16();
			this.m_otyp_zip.SourceColumn = "typ_zip";
			this.m_oixs_ulo = new Telvovio.General.GString(12);
			this.m_oixs_ulo.SourceColumn = "ixs_ulo";
			this.m_osoubor = new Telvovio.General.GString(254);
			this.m_osoubor.SourceColumn = "soubor";
			this.m_odat_zmena = new Telvovio.General.GDateTime();
			this.m_odat_zmena.SourceColumn = "dat_zmena";
			this.m_osoubor_pri = new Telvovio.General.GString(50);
			this.m_osoubor_pri.SourceColumn = "soubor_pri";
			this.m_opopis = new Telvovio.General.GString(50);
			this.m_opopis.SourceColumn = "popis";
			this.m_ovelikost = new Telvovio.General.GInt64();
			this.m_ovelikost.SourceColumn = "velikost";
			this.m_oid_dms = new Telvovio.General.GString(254);
			this.m_oid_dms.SourceColumn = "id_dms";
			this.m_oserver_name = new Telvovio.General.GString(30);
			this.m_oserver_name.SourceColumn = "server_name";
			this.m_odisk_name = new Telvovio.General.GString(30);
			this.m_odisk_name.SourceColumn = "disk_name";
			this.m_opath_name = new Telvovio.General.GString(190);
			this.m_opath_name.SourceColumn = "path_name";
			this.m_oldb = new Telvovio.General.GString(254);
			this.m_oldb.SourceColumn = "ldb";
			this.m_opdb = new Telvovio.General.GString(254);
			this.m_opdb.SourceColumn = "pdb";
			this.m_otyp_srv = new Telvovio.General.GInt32();
			this.m_otyp_srv.SourceColumn = "typ_srv";
			this.m_oserver_name_fyz = new Telvovio.General.GString(254);
			this.m_oserver_name_fyz.SourceColumn = "server_name_fyz";
			this.m_odisk_name_fyz = new Telvovio.General.GString(254);
			this.m_odisk_name_fyz.SourceColumn = "disk_name_fyz";
			this.m_otyp_eps = new Telvovio.General.GInt32();
			this.m_otyp_eps.SourceColumn = "typ_eps";
			this.m_opriz_ro_disk = new Telvovio.General.GInt32();
			this.m_opriz_ro_disk.SourceColumn = "priz_ro_disk";
			this.m_oixb_histcount = new Telvovio.General.GInt32();
			this.m_oixb_histcount.SourceColumn = "ixb_histcount";
			// The SourceColumn keeps the mixed-case name o_nErrorResult, while the property is
			// spelled o_nerrorresult; this holder is the last output in both call lists.
			this.m_oo_nerrorresult = new Telvovio.General.GInt32();
			this.m_oo_nerrorresult.SourceColumn = "o_nErrorResult";

			this.csOwnerName = "vas";
			this.csPackageName = "pkg_ele_com";
			this.csProcedureName = "sp_elecom_get_ixb";
		}

		/// <summary>
		/// Chains to the main constructor with a null database, so every holder and the procedure
		/// names are still set up.
		/// </summary>
		public gsp_elecom_get_ixb()
			: this(null)
		{
		}


		/// <summary>
		/// Backing holders, one per parameter, declared in the same order as the call's lists;
		/// m_oa_ixb is the only input and the other 21 receive outputs.
		/// </summary>
		private Telvovio.General.GString m_oa_ixb;
		private Telvovio.General.GString m_otyp_soub;
		private Telvovio.General.GInt16 m_otyp_zip;
		private Telvovio.General.GString m_oixs_ulo;
		private Telvovio.General.GString m_osoubor;
		private Telvovio.General.GDateTime m_odat_zmena;
		private Telvovio.General.GString m_osoubor_pri;
		private Telvovio.General.GString m_opopis;
		private Telvovio.General.GInt64 m_ovelikost;
		private Telvovio.General.GString m_oid_dms;
		private Telvovio.General.GString m_oserver_name;
		private Telvovio.General.GString m_odisk_name;
		private Telvovio.General.GString m_opath_name;
		private Telvovio.General.GString m_oldb;
		private Telvovio.General.GString m_opdb;
		private Telvovio.General.GInt32 m_otyp_srv;
		private Telvovio.General.GString m_oserver_name_fyz;
		private Telvovio.General.GString m_odisk_name_fyz;
		private Telvovio.General.GInt32 m_otyp_eps;
		private Telvovio.General.GInt32 m_opriz_ro_disk;
		private Telvovio.General.GInt32 m_oixb_histcount;
		private Telvovio.General.GInt32 m_oo_nerrorresult;

		//
		// Input and output parameters
		//
		// in vc2 a_ixb
		public Telvovio.General.GString a_ixb
		{
			get
			{
				// Returns the holder itself, not a copy, so changing DbValue through the returned
				// reference changes what the next Execute sends.
				return m_oa_ixb;
			}
			set
			{
				// Copies only DbValue and keeps this object's size and SourceColumn, so assigning
				// a holder built elsewhere does not replace the one used in the call's lists.
				m_oa_ixb.DbValue = value.DbValue;
			}
		}

		// out vc2 typ_soub
		public Telvovio.General.GString typ_soub
		{
			get
			{
				return this.m_otyp_soub;
			}
			set
			{
				// Output setters follow the same pattern: they copy DbValue into the existing
				// holder instead of swapping the object.
				m_otyp_soub.DbValue = value.DbValue;
			}
		}

		// out number typ_zip
		public Telvovio.General.GInt16 typ_zip
		{
			get
			{
				return this.m_otyp_zip;
			}
			set
			{
				m_otyp_zip.DbValue = value.DbValue;
			}
		}

		// out vc2 ixs_ulo
		public Telvovio.General.GString ixs_ulo
		{
			get
			{
				return this.m_oixs_ulo;
			}
			set
			{
				m_oixs_ulo.DbValue = value.DbValue;
			}
		}

		// out vc2 soubor
		public Telvovio.General.GString soubor
		{
			get
			{
				return this.m_osoubor;
			}
			set
			{
				m_osoubor.DbValue = value.DbValue;
			}
		}

		// out d dat_zmena
		public Telvovio.General.GDateTime dat_zmena
		{
			get
			{
				return this.m_odat_zmena;
			}
			set
			{
				m_odat_zmena.DbValue = value.DbValue;
			}
		}

		// out vc2 soubor_pri
		public Telvovio.General.GString soubor_pri
		{
			get
			{
				return this.m_osoubor_pri;
			}
			set
			{
				m_osoubor_pri.DbValue = value.DbValue;
			}
		}

		// out vc2 popis
		public Telvovio.General.GString popis
		{
			get
			{
				return this.m_opopis;
			}
			set
			{
				m_opopis.DbValue = value.DbValue;
			}
		}

		// out number velikost
		public Telvovio.General.GInt64 velikost
		{
			// velikost is the only 64-bit holder, and typ_zip is the only 16-bit one; the other
			// numeric outputs are GInt32.
			get
			{
				return this.m_ovelikost;
			}
			set
			{
				m_ovelikost.DbValue = value.DbValue;
			}
		}

		// out vc2 id_dms
		public Telvovio.General.GString id_dms
		{
			get
			{
				return this.m_oid_dms;
			}
			set
			{
				m_oid_dms.DbValue = value.DbValue;
			}
		}

		// out vc2 server_name
		public Telvovio.General.GString server_name
		{
			get
			{
				return this.m_oserver_name;
			}
			set
			{
				m_oserver_name.DbValue = value.DbValue;
			}
		}

		// out vc2 disk_name
		public Telvovio.General.GString disk_name
		{
			get
			{
				return this.m_odisk_name;
			}
			set
			{
				m_odisk_name.DbValue = value.DbValue;
			}
		}

		// out vc2 path_name
		public Telvovio.General.GString path_name
		{
			get
			{
				return this.m_opath_name;
			}
			set
			{
				m_opath_name.DbValue = value.DbValue;
			}
		}

		// out vc2 ldb
		public Telvovio.General.GString ldb
		{
			get
			{
				return this.m_oldb;
			}
			set
			{
				m_oldb.DbValue = value.DbValue;
			}
		}

		// out vc2 pdb
		public Telvovio.General.GString pdb
		{
			get
			{
				return this.m_opdb;
			}
			set
			{
				m_opdb.DbValue = value.DbValue;
			}
		}

		// out number typ_srv
		public Telvovio.General.GInt32 typ_srv
		{
			get
			{
				return this.m_otyp_srv;
			}
			set
			{
				m_otyp_srv.DbValue = value.DbValue;
			}
		}

		// out vc2 server_name_fyz
		public Telvovio.General.GString server_name_fyz
		{
			get
			{
				return this.m_oserver_name_fyz;
			}
			set
			{
				m_oserver_name_fyz.DbValue = value.DbValue;
			}
		}

		// out vc2 disk_name_fyz
		public Telvovio.General.GString disk_name_fyz
		{
			get
			{
				return this.m_odisk_name_fyz;
			}
			set
			{
				m_odisk_name_fyz.DbValue = value.DbValue;
			}
		}

		// out number typ_eps
		public Telvovio.General.GInt32 typ_eps
		{
			get
			{
				return this.m_otyp_eps;
			}
			set
			{
				m_otyp_eps.DbValue = value.DbValue;
			}
		}

		// out number priz_ro_disk
		public Telvovio.General.GInt32 priz_ro_disk
		{
			get
			{
				return this.m_opriz_ro_disk;
			}
			set
			{
				m_opriz_ro_disk.DbValue = value.DbValue;
			}
		}

		// out number ixb_histcount
		public Telvovio.General.GInt32 ixb_histcount
		{
			get
			{
				return this.m_oixb_histcount;
			}
			set
			{
				m_oixb_histcount.DbValue = value.DbValue;
			}
		}

		// out number o_nErrorResult
		public Telvovio.General.GInt32 o_nerrorresult
		{
			get
			{
				return this.m_oo_nerrorresult;
			}
			set
			{
				m_oo_nerrorresult.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Throws GArgumentNullException naming a_ixb before anything is stored, so a null argument
		/// leaves the previous key in place; otherwise only DbValue is copied into the existing
		/// holder.
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_ixb)
		{
			if (a_ixb == null) { throw new Telvovio.General.GArgumentNullException("a_ixb"); }
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
		}

		/// <summary>
		/// Runs the call in five steps whose order matters: prepare the named procedure, declare
		/// the inputs, declare the outputs, execute, then check the result.
		/// </summary>
		public void Execute()
		{
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			this.SpDefineInParams(new Telvovio.General.IGDbType[] {
				this.a_ixb,
			});

			// The outputs are passed as the holder objects themselves, in the same order as in
			// DbExecute, so both paths bind the same holders to the same positions.
			this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
				this.typ_soub,
				this.typ_zip,
				this.ixs_ulo,
				this.soubor,
				this.dat_zmena,
				this.soubor_pri,
				this.popis,
				this.velikost,
				this.id_dms,
				this.server_name,
				this.disk_name,
				this.path_name,
				this.ldb,
				this.pdb,
				this.typ_srv,
				this.server_name_fyz,
				this.disk_name_fyz,
				this.typ_eps,
				this.priz_ro_disk,
				this.ixb_histcount,
				this.o_nerrorresult,
			});

			this.SpExecute();
			// No code in this class reads o_nerrorresult after the call; it reaches the caller
			// only through its property.
			this.CheckSpResult();
		}
		/// <summary>
		/// An alternative to Execute that hands the whole call to the base DbExecute in one step.
		/// It passes a caller-chosen error location code, the same owner, package and procedure
		/// names, and the same input and output lists in the same order.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new Telvovio.General.IGDbType[] {
				this.a_ixb,
			},
			new Telvovio.General.IGDbType[] {
				this.typ_soub,
				this.typ_zip,
				this.ixs_ulo,
				this.soubor,
				this.dat_zmena,
				this.soubor_pri,
				this.popis,
				this.velikost,
				this.id_dms,
				this.server_name,
				this.disk_name,
				this.path_name,
				this.ldb,
				this.pdb,
				this.typ_srv,
				this.server_name_fyz,
				this.disk_name_fyz,
				this.typ_eps,
				this.priz_ro_disk,
				this.ixb_histcount,
				this.o_nerrorresult,
			});
		}
	}
}
