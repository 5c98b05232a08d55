/*
 * Wraps a call to the stored procedure spg_elecom_potvr04 under owner "vas", with sixteen input
 * values (marked "i") and six output values (marked "o"), each held in a typed object tagged with
 * its column name. A caller fills the inputs through the properties or through one of the two
 * SetInParams overloads. It then runs either Execute, which prepares, binds and executes in
 * separate steps, or DbExecute, which does the same through one base-class call. Both read every
 * value through the public properties, so the defaults for the log number and the com mode are
 * applied at call time.
 */
using System.Security;

using Telvovio.General;
//using Telvovio.General.Com;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Server.SPL
{
    #region SPL Class
    /// <summary>
    /// Each instance holds one set of parameter objects for the procedure, and Execute and
    /// DbExecute both read from those same objects.
    /// </summary>
    [SecurityCritical]
    public class gspg_elecom_potvr04 : Telvovio.Support.Database.GSpgLogicBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region SPL Private Members
        /// <summary>
        /// Each field is created once in the constructor and never replaced: setters and
        /// SetInParams copy DbValue into it, so the SourceColumn tag set in the constructor stays
        /// attached for the object's whole life.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_lic;
        private GString m_oa_zmenu_prov;
        private GInt16 m_oa_typ_zip;
        private GString m_oa_typ_soub;
        private GString m_oa_soubor;
        private GString m_oa_soubor_pri;
        private GString m_oa_popis;
        private GString m_oa_popis_dms;
        private GInt64 m_oa_velikost;
        private GInt64 m_oa_velikostnew;
        private GString m_oa_ixs_ulo;
        private GString m_oa_ixb;
        private GString m_oa_id_dms;
        private GInt16 m_oa_typ_srv;
        private GInt32 m_oerr_code;
        private GInt32 m_osql_err;
        private GInt32 m_oisam_err;
        private GString m_oerr_txt;
        private GDateTime m_odat_zmena;
        private GString m_oixb;

        #endregion SPL Private Members

        #region Constructors
        /// <summary>
        /// Creates every parameter object with its column name, then records the owner, package and
        /// procedure names on the base class. The field order here is the same order Execute and
        /// DbExecute use when they bind the parameters.
        /// </summary>
        public gspg_elecom_potvr04(GDatabase db): base(db)
        {
            m_oa_log_por_cislo = new GInt32();
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo"; // i

            m_oa_com_mode = new GInt16();
            m_oa_com_mode.SourceColumn = "a_com_mode"; // i

            // The number passed to each GString is its declared size; in this class the sizes run
            // from 3 to 254.
            m_oa_lic = new GString(4);
            m_oa_lic.SourceColumn = "a_lic"; // i

            m_oa_zmenu_prov = new GString(12);
            m_oa_zmenu_prov.SourceColumn = "a_zmenu_prov"; // i

            m_oa_typ_zip = new GInt16();
            m_oa_typ_zip.SourceColumn = "a_typ_zip"; // i

            m_oa_typ_soub = new GString(3);
            m_oa_typ_soub.SourceColumn = "a_typ_soub"; // i

            m_oa_soubor = new GString(254);
            m_oa_soubor.SourceColumn = "a_soubor"; // i

            m_oa_soubor_pri = new GString(50);
            m_oa_soubor_pri.SourceColumn = "a_soubor_pri"; // i

            m_oa_popis = new GString(50);
            m_oa_popis.SourceColumn = "a_popis"; // i

            m_oa_popis_dms = new GString(254);
            m_oa_popis_dms.SourceColumn = "a_popis_dms"; // i

            m_oa_velikost = new GInt64();
            m_oa_velikost.SourceColumn = "a_velikost"; // i

            m_oa_velikostnew = new GInt64();
            m_oa_velikostnew.SourceColumn = "a_velikostnew"; // i

            m_oa_ixs_ulo = new GString(12);
            m_oa_ixs_ulo.SourceColumn = "a_ixs_ulo"; // i

            m_oa_ixb = new GString(12);
            m_oa_ixb.SourceColumn = "a_ixb"; // i

            m_oa_id_dms = new GString(254);
            m_oa_id_dms.SourceColumn = "a_id_dms"; // i

            m_oa_typ_srv = new GInt16();
            m_oa_typ_srv.SourceColumn = "a_typ_srv"; // i

            // The first output value; err_code, sql_err, isam_err, err_txt, dat_zmena and ixb are
            // bound as outputs rather than inputs.
            m_oerr_code = new GInt32();
            m_oerr_code.SourceColumn = "err_code"; // o

            m_osql_err = new GInt32();
            m_osql_err.SourceColumn = "sql_err"; // o

            m_oisam_err = new GInt32();
            m_oisam_err.SourceColumn = "isam_err"; // o

            m_oerr_txt = new GString(254);
            m_oerr_txt.SourceColumn = "err_txt"; // o

            m_odat_zmena = new GDateTime();
            m_odat_zmena.SourceColumn = "dat_zmena"; // o

            // This output ixb is a separate object from the input a_ixb, although both are strings
            // of size 12.
            m_oixb = new GString(12);
            m_oixb.SourceColumn = "ixb"; // o

            // These base fields name the procedure to call, and the package name is left empty.
            base.csOwnerName = "vas";
            base.csPackageName = "";
            base.csProcedureName = "spg_elecom_potvr04";
		
        }
        /// <summary>
        /// Passes null as the database to the main constructor, so every parameter object and the
        /// procedure names are still set up.
        /// </summary>
        public gspg_elecom_potvr04() : this(null)
        {
        }
        #endregion Constructors

        #region Public Properties
        /// <summary>
        /// This input falls back to the session's log number when it has no value of its own.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The fallback is written into the field, not just returned. For example, if the
                // field is null on the first read, it takes SessionInfo.LogPorCislo; later reads
                // then keep that stored value even if the session's value changes, until the
                // setter or SetInParams overwrites it.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
               // The setter copies only DbValue into the existing object, so the field keeps its
               // SourceColumn. Passing a null object fails on the dereference.
               m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Defaults to 0 the first time it is read while null, and that 0 stays stored in the
        /// field.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // Because Execute and DbExecute read this property, a caller who never sets the
                // com mode sends 0, not null.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
               m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// From here on, the input getters return the field as it is, with no default, so any value
        /// not set before execution is sent as whatever the object holds at that point.
        /// </summary>
        public GString a_lic
        {
            get
            {
                return m_oa_lic;
            }
            set
            {
               m_oa_lic.DbValue = value.DbValue;
            }
        }

        public GString a_zmenu_prov
        {
            get
            {
                return m_oa_zmenu_prov;
            }
            set
            {
               m_oa_zmenu_prov.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_zip
        {
            get
            {
                return m_oa_typ_zip;
            }
            set
            {
               m_oa_typ_zip.DbValue = value.DbValue;
            }
        }

        public GString a_typ_soub
        {
            get
            {
                return m_oa_typ_soub;
            }
            set
            {
               m_oa_typ_soub.DbValue = value.DbValue;
            }
        }

        public GString a_soubor
        {
            get
            {
                return m_oa_soubor;
            }
            set
            {
               m_oa_soubor.DbValue = value.DbValue;
            }
        }

        public GString a_soubor_pri
        {
            get
            {
                return m_oa_soubor_pri;
            }
            set
            {
               m_oa_soubor_pri.DbValue = value.DbValue;
            }
        }

        public GString a_popis
        {
            get
            {
                return m_oa_popis;
            }
            set
            {
               m_oa_popis.DbValue = value.DbValue;
            }
        }

        public GString a_popis_dms
        {
            get
            {
                return m_oa_popis_dms;
            }
            set
            {
               m_oa_popis_dms.DbValue = value.DbValue;
            }
        }

        public GInt64 a_velikost
        {
            get
            {
                return m_oa_velikost;
            }
            set
            {
               m_oa_velikost.DbValue = value.DbValue;
            }
        }

        public GInt64 a_velikostnew
        {
            get
            {
                return m_oa_velikostnew;
            }
            set
            {
               m_oa_velikostnew.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_ulo
        {
            get
            {
                return m_oa_ixs_ulo;
            }
            set
            {
               m_oa_ixs_ulo.DbValue = value.DbValue;
            }
        }

        public GString a_ixb
        {
            get
            {
                return m_oa_ixb;
            }
            set
            {
               m_oa_ixb.DbValue = value.DbValue;
            }
        }

        public GString a_id_dms
        {
            get
            {
                return m_oa_id_dms;
            }
            set
            {
               m_oa_id_dms.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_srv
        {
            get
            {
                return m_oa_typ_srv;
            }
            set
            {
               m_oa_typ_srv.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The output properties also have setters, so a caller can preset or clear a value. Both
        /// Execute and DbExecute hand these same objects to the call.
        /// </summary>
        public GInt32 err_code
        {
            get
            {
                return m_oerr_code;
            }
            set
            {
               m_oerr_code.DbValue = value.DbValue;
            }
        }

        public GInt32 sql_err
        {
            get
            {
                return m_osql_err;
            }
            set
            {
               m_osql_err.DbValue = value.DbValue;
            }
        }

        public GInt32 isam_err
        {
            get
            {
                return m_oisam_err;
            }
            set
            {
               m_oisam_err.DbValue = value.DbValue;
            }
        }

        public GString err_txt
        {
            get
            {
                return m_oerr_txt;
            }
            set
            {
               m_oerr_txt.DbValue = value.DbValue;
            }
        }

        public GDateTime dat_zmena
        {
            get
            {
                return m_odat_zmena;
            }
            set
            {
               m_odat_zmena.DbValue = value.DbValue;
            }
        }

        public GString ixb
        {
            get
            {
                return m_oixb;
            }
            set
            {
               m_oixb.DbValue = value.DbValue;
            }
        }

        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// Sets the fourteen inputs other than the log number and the com mode, leaving those two
        /// as they are, so their getters can still apply the session or 0 defaults. Every argument
        /// is checked for null before any field is written, so a null argument throws and leaves
        /// all fields unchanged.
        /// </summary>
        public void SetInParams(GString a_lic, GString a_zmenu_prov, GInt16 a_typ_zip, GString a_typ_soub, GString a_soubor, GString a_soubor_pri, GString a_popis, GString a_popis_dms, GInt64 a_velikost, GInt64 a_velikostnew, GString a_ixs_ulo, GString a_ixb, GString a_id_dms, GInt16 a_typ_srv)
        {
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
	
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
	
            if (a_typ_zip == null)
                throw new GArgumentNullException("a_typ_zip");
	
            if (a_typ_soub == null)
                throw new GArgumentNullException("a_typ_soub");
	
            if (a_soubor == null)
                throw new GArgumentNullException("a_soubor");
	
            if (a_soubor_pri == null)
                throw new GArgumentNullException("a_soubor_pri");
	
            if (a_popis == null)
                throw new GArgumentNullException("a_popis");
	
            if (a_popis_dms == null)
                throw new GArgumentNullException("a_popis_dms");
	
            if (a_velikost == null)
                throw new GArgumentNullException("a_velikost");
	
            if (a_velikostnew == null)
                throw new GArgumentNullException("a_velikostnew");
	
            if (a_ixs_ulo == null)
                throw new GArgumentNullException("a_ixs_ulo");
	
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
	
            if (a_id_dms == null)
                throw new GArgumentNullException("a_id_dms");
	
            if (a_typ_srv == null)
                throw new GArgumentNullException("a_typ_srv");
		

            // Copies values, not objects, so later changes to the caller's arguments do not affect
            // what is sent.
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
            m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
            m_oa_soubor.DbValue = a_soubor.DbValue;
            m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_popis_dms.DbValue = a_popis_dms.DbValue;
            m_oa_velikost.DbValue = a_velikost.DbValue;
            m_oa_velikostnew.DbValue = a_velikostnew.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_dms.DbValue = a_id_dms.DbValue;
            m_oa_typ_srv.DbValue = a_typ_srv.DbValue;
        }

        /// <summary>
        /// Same as the shorter overload, but it also sets the log number and the com mode. A value
        /// set here is not null, so the getters' defaults do not replace it.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_lic, GString a_zmenu_prov, GInt16 a_typ_zip, GString a_typ_soub, GString a_soubor, GString a_soubor_pri, GString a_popis, GString a_popis_dms, GInt64 a_velikost, GInt64 a_velikostnew, GString a_ixs_ulo, GString a_ixb, GString a_id_dms, GInt16 a_typ_srv)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
	
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
	
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
	
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
	
            if (a_typ_zip == null)
                throw new GArgumentNullException("a_typ_zip");
	
            if (a_typ_soub == null)
                throw new GArgumentNullException("a_typ_soub");
	
            if (a_soubor == null)
                throw new GArgumentNullException("a_soubor");
	
            if (a_soubor_pri == null)
                throw new GArgumentNullException("a_soubor_pri");
	
            if (a_popis == null)
                throw new GArgumentNullException("a_popis");
	
            if (a_popis_dms == null)
                throw new GArgumentNullException("a_popis_dms");
	
            if (a_velikost == null)
                throw new GArgumentNullException("a_velikost");
	
            if (a_velikostnew == null)
                throw new GArgumentNullException("a_velikostnew");
	
            if (a_ixs_ulo == null)
                throw new GArgumentNullException("a_ixs_ulo");
	
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
	
            if (a_id_dms == null)
                throw new GArgumentNullException("a_id_dms");
	
            if (a_typ_srv == null)
                throw new GArgumentNullException("a_typ_srv");
		

            // Once all sixteen null checks have passed, the values are copied in the same order as
            // the parameter list.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
            m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
            m_oa_soubor.DbValue = a_soubor.DbValue;
            m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_popis_dms.DbValue = a_popis_dms.DbValue;
            m_oa_velikost.DbValue = a_velikost.DbValue;
            m_oa_velikostnew.DbValue = a_velikostnew.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_dms.DbValue = a_id_dms.DbValue;
            m_oa_typ_srv.DbValue = a_typ_srv.DbValue;
        }

        /// <summary>
        /// Runs the procedure in explicit steps: prepare by name, bind inputs, bind outputs,
        /// execute, then check the result.
        /// </summary>
        public void Execute()
        {
            // Must come before the parameter definitions, which bind to the procedure prepared
            // here.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The inputs are read through the properties, so this is where the log number and com
            // mode defaults take effect. The order matches the field order set up in the
            // constructor.
            SpDefineInParams(
                a_log_por_cislo, 
                a_com_mode, 
                a_lic, 
                a_zmenu_prov, 
                a_typ_zip, 
                a_typ_soub, 
                a_soubor, 
                a_soubor_pri, 
                a_popis, 
                a_popis_dms, 
                a_velikost, 
                a_velikostnew, 
                a_ixs_ulo, 
                a_ixb, 
                a_id_dms, 
                a_typ_srv 
            );
            // The six output objects, in the same order as in the constructor.
            SpDefineOutParams(
                err_code,
                sql_err,
                isam_err,
                err_txt,
                dat_zmena,
                ixb
            );
            // CheckSpResult is called only after SpExecute, so it sees the result of this run.
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Does the same work as Execute in one base-class call and passes the caller's error
        /// location code through unchanged.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Both arrays are built from the properties, so the defaults apply here as in Execute.
            // The input and output orders match Execute exactly, so the two paths send the same
            // parameter lists.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[]
                {
                    a_log_por_cislo,
                    a_com_mode,
                    a_lic,
                    a_zmenu_prov,
                    a_typ_zip,
                    a_typ_soub,
                    a_soubor,
                    a_soubor_pri,
                    a_popis,
                    a_popis_dms,
                    a_velikost,
                    a_velikostnew,
                    a_ixs_ulo,
                    a_ixb,
                    a_id_dms,
                    a_typ_srv
                },
                new IGDbType[]
                {
                    err_code,
                    sql_err,
                    isam_err,
                    err_txt,
                    dat_zmena,
                    ixb
                }
            );
        }

        #endregion Public Methods
    }
    #endregion SPL Class
}
