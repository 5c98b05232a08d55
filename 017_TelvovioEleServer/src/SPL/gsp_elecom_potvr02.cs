/*
 * Wraps one call to the stored procedure sp_elecom_potvr02 in package pkg_ele_com under owner vas,
 * keeping its thirteen inputs and six outputs as typed value fields on the instance. Callers fill
 * the inputs through SetInParams or the property setters, then run the call with Execute or
 * DbExecute. Execute walks the base class through prepare, bind, execute and result check.
 * DbExecute hands the same two parameter lists to a single base method along with an error
 * location code. Both paths bind the same field objects, so whatever was set beforehand is what
 * gets passed.
 */
namespace Telvovio.Ele.Server.SPL
{
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    /// <summary>
    /// The .NET SecurityCritical attribute marks the class for the transparency model; the Sp* and
    /// DbExecute members it calls come from GSpgLogicBase.
    /// </summary>
    [SecurityCritical]
    public class gsp_elecom_potvr02 : GSpgLogicBase, GSPGenerator470
    {
        /// <summary>
        /// Each field is created once per instance and never replaced, since every setter copies
        /// only DbValue into it; the GString constructor argument (4, 12, 3, 50, or 0xfe, which is
        /// 254) is its size, and SourceColumn repeats the matching property name.
        /// </summary>
        private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
        private GInt16 m_oa_typ_zip = new GInt16() { SourceColumn = "a_typ_zip" };
        private GString m_oa_typ_soub = new GString(3) { SourceColumn = "a_typ_soub" };
        private GString m_oa_soubor = new GString(0xfe) { SourceColumn = "a_soubor" };
        private GString m_oa_soubor_pri = new GString(50) { SourceColumn = "a_soubor_pri" };
        private GString m_oa_popis = new GString(50) { SourceColumn = "a_popis" };
        private GInt64 m_oa_velikost = new GInt64() { SourceColumn = "a_velikost" };
        private GInt64 m_oa_velikostnew = new GInt64() { SourceColumn = "a_velikostnew" };
        private GString m_oa_ixs_ulo = new GString(12) { SourceColumn = "a_ixs_ulo" };
        private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
        private GString m_oa_id_dms = new GString(0xfe) { SourceColumn = "a_id_dms" };
        private GInt32 m_oa_typ_srv = new GInt32() { SourceColumn = "a_typ_srv" };
        private GInt32 m_oerr_code = new GInt32() { SourceColumn = "err_code" };
        private GInt32 m_osql_err = new GInt32() { SourceColumn = "sql_err" };
        private GInt32 m_oisam_err = new GInt32() { SourceColumn = "isam_err" };
        private GString m_oerr_txt = new GString(0xfe) { SourceColumn = "err_txt" };
        private GDateTime m_odat_zmena = new GDateTime() { SourceColumn = "dat_zmena" };
        /// <summary>
        /// m_oixb is a separate object from m_oa_ixb, so the output ixb and the input a_ixb never
        /// share a value.
        /// </summary>
        private GString m_oixb = new GString(12) { SourceColumn = "ixb" };

        /// <summary>
        /// Sets the three base-class name fields that identify the procedure; db goes to the base
        /// constructor unchanged.
        /// </summary>
        public gsp_elecom_potvr02(GDatabase db) : base(db)
        {
            this.csOwnerName = "vas";
            this.csPackageName = "pkg_ele_com";
            this.csProcedureName = "sp_elecom_potvr02";
        }

        /// <summary>
        /// Chains to the other constructor with a null database, so the procedure names are set the
        /// same way either way.
        /// </summary>
        public gsp_elecom_potvr02() : this(null)
        {
        }

        /// <summary>
        /// The getter returns the live field object rather than a copy, so changing its DbValue
        /// changes what the next call binds; the setter copies only DbValue and keeps the field's
        /// own SourceColumn and size.
        /// </summary>
        public GString a_lic
        {
            get
            {
                return this.m_oa_lic;
            }
            set
            {
                this.m_oa_lic.DbValue = value.DbValue;
            }
        }

        public GString a_zmenu_prov
        {
            get
            {
                return this.m_oa_zmenu_prov;
            }
            set
            {
                this.m_oa_zmenu_prov.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_zip
        {
            get
            {
                return this.m_oa_typ_zip;
            }
            set
            {
                this.m_oa_typ_zip.DbValue = value.DbValue;
            }
        }

        public GString a_typ_soub
        {
            get
            {
                return this.m_oa_typ_soub;
            }
            set
            {
                this.m_oa_typ_soub.DbValue = value.DbValue;
            }
        }

        public GString a_soubor
        {
            get
            {
                return this.m_oa_soubor;
            }
            set
            {
                this.m_oa_soubor.DbValue = value.DbValue;
            }
        }

        public GString a_soubor_pri
        {
            get
            {
                return this.m_oa_soubor_pri;
            }
            set
            {
                this.m_oa_soubor_pri.DbValue = value.DbValue;
            }
        }

        public GString a_popis
        {
            get
            {
                return this.m_oa_popis;
            }
            set
            {
                this.m_oa_popis.DbValue = value.DbValue;
            }
        }

        public GInt64 a_velikost
        {
            get
            {
                return this.m_oa_velikost;
            }
            set
            {
                this.m_oa_velikost.DbValue = value.DbValue;
            }
        }

        public GInt64 a_velikostnew
        {
            get
            {
                return this.m_oa_velikostnew;
            }
            set
            {
                this.m_oa_velikostnew.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_ulo
        {
            get
            {
                return this.m_oa_ixs_ulo;
            }
            set
            {
                this.m_oa_ixs_ulo.DbValue = value.DbValue;
            }
        }

        public GString a_ixb
        {
            get
            {
                return this.m_oa_ixb;
            }
            set
            {
                this.m_oa_ixb.DbValue = value.DbValue;
            }
        }

        public GString a_id_dms
        {
            get
            {
                return this.m_oa_id_dms;
            }
            set
            {
                this.m_oa_id_dms.DbValue = value.DbValue;
            }
        }

        public GInt32 a_typ_srv
        {
            get
            {
                return this.m_oa_typ_srv;
            }
            set
            {
                this.m_oa_typ_srv.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The outputs have the same get/set shape as the inputs, but only Execute and DbExecute
        /// list them, as out parameters.
        /// </summary>
        public GInt32 err_code
        {
            get
            {
                return this.m_oerr_code;
            }
            set
            {
                this.m_oerr_code.DbValue = value.DbValue;
            }
        }

        public GInt32 sql_err
        {
            get
            {
                return this.m_osql_err;
            }
            set
            {
                this.m_osql_err.DbValue = value.DbValue;
            }
        }

        public GInt32 isam_err
        {
            get
            {
                return this.m_oisam_err;
            }
            set
            {
                this.m_oisam_err.DbValue = value.DbValue;
            }
        }

        public GString err_txt
        {
            get
            {
                return this.m_oerr_txt;
            }
            set
            {
                this.m_oerr_txt.DbValue = value.DbValue;
            }
        }

        public GDateTime dat_zmena
        {
            get
            {
                return this.m_odat_zmena;
            }
            set
            {
                this.m_odat_zmena.DbValue = value.DbValue;
            }
        }

        public GString ixb
        {
            get
            {
                return this.m_oixb;
            }
            set
            {
                this.m_oixb.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The base steps run in a fixed order: prepare with the procedure names, define inputs,
        /// define outputs, execute, then CheckSpResult on the outcome.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Thirteen inputs, in the same order as SetInParams' arguments and the input array in
            // DbExecute; keep all three in step when a parameter is added, removed or moved.
            SpDefineInParams(new IGDbType[] { a_lic, a_zmenu_prov, a_typ_zip, a_typ_soub, a_soubor, a_soubor_pri, a_popis, a_velikost, a_velikostnew, a_ixs_ulo, a_ixb, a_id_dms, a_typ_srv });
            SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, err_txt, dat_zmena, ixb });
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Every argument is checked for null before any field is written, so a
        /// GArgumentNullException naming the first null one leaves all earlier inputs untouched;
        /// passing null for a_popis, for example, throws for "a_popis" while a_lic keeps its old
        /// value.
        /// </summary>
        public void SetInParams(GString a_lic, GString a_zmenu_prov, GInt16 a_typ_zip, GString a_typ_soub, GString a_soubor, GString a_soubor_pri, GString a_popis, GInt64 a_velikost, GInt64 a_velikostnew, GString a_ixs_ulo, GString a_ixb, GString a_id_dms, GInt32 a_typ_srv)
        {
            if (a_lic == null)
            {
                throw new GArgumentNullException("a_lic");
            }
            if (a_zmenu_prov == null)
            {
                throw new GArgumentNullException("a_zmenu_prov");
            }
            if (a_typ_zip == null)
            {
                throw new GArgumentNullException("a_typ_zip");
            }
            if (a_typ_soub == null)
            {
                throw new GArgumentNullException("a_typ_soub");
            }
            if (a_soubor == null)
            {
                throw new GArgumentNullException("a_soubor");
            }
            if (a_soubor_pri == null)
            {
                throw new GArgumentNullException("a_soubor_pri");
            }
            if (a_popis == null)
            {
                throw new GArgumentNullException("a_popis");
            }
            if (a_velikost == null)
            {
                throw new GArgumentNullException("a_velikost");
            }
            if (a_velikostnew == null)
            {
                throw new GArgumentNullException("a_velikostnew");
            }
            if (a_ixs_ulo == null)
            {
                throw new GArgumentNullException("a_ixs_ulo");
            }
            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }
            if (a_id_dms == null)
            {
                throw new GArgumentNullException("a_id_dms");
            }
            if (a_typ_srv == null)
            {
                throw new GArgumentNullException("a_typ_srv");
            }
            // Only values are copied, so the caller's objects and these fields stay separate;
            // output fields are left as they were.
            this.m_oa_lic.DbValue = a_lic.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            this.m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
            this.m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
            this.m_oa_soubor.DbValue = a_soubor.DbValue;
            this.m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
            this.m_oa_popis.DbValue = a_popis.DbValue;
            this.m_oa_velikost.DbValue = a_velikost.DbValue;
            this.m_oa_velikostnew.DbValue = a_velikostnew.DbValue;
            this.m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            this.m_oa_ixb.DbValue = a_ixb.DbValue;
            this.m_oa_id_dms.DbValue = a_id_dms.DbValue;
            this.m_oa_typ_srv.DbValue = a_typ_srv.DbValue;
        }

        /// <summary>
        /// Single-call alternative to Execute that passes the caller's error location code, the
        /// procedure names and fresh arrays of the same field objects to the base DbExecute; it
        /// makes no CheckSpResult call of its own.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Both arrays must match those in Execute entry for entry so the two paths bind
            // identical parameters.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_lic, a_zmenu_prov, a_typ_zip, a_typ_soub, a_soubor, a_soubor_pri, a_popis, a_velikost, a_velikostnew, a_ixs_ulo, a_ixb, a_id_dms, a_typ_srv }, new IGDbType[] { err_code, sql_err, isam_err, err_txt, dat_zmena, ixb });
        }
    }
}
