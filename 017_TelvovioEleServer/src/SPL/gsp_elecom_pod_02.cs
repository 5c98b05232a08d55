/*
 * Wraps one call, made through the GSpgLogicBase helpers, to the routine named by the owner,
 * package and procedure strings set in the constructor. It holds eighteen typed parameter objects:
 * twelve inputs and six outputs. The constructor creates every object once and tags it with a
 * SourceColumn. Callers then fill the inputs through SetInParams or the properties and call
 * Execute. Execute binds the inputs and outputs, runs the call and ends with CheckSpResult. The
 * bound output objects are the ones the properties return, so anything written to them during
 * Execute can be read through err_code, sql_err, isam_err, err_txt, dat_zmena and ixs_ulo
 * afterwards.
 */
using Telvovio.Support.Database;
using Telvovio.Support.Dms;
using Telvovio.Security.Service;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Ele.Server.SPL
{
	/// <summary>
	/// One instance keeps its parameter objects for its whole life, so reusing it for a second call
	/// starts from the values left by the first.
	/// </summary>
	public class gsp_elecom_pod_02 : GSpgLogicBase
	{
        /// <summary>
        /// Builds all eighteen parameter objects up front so that the properties, SetInParams and
        /// Execute never meet an unset field unless a setter later stores null.
        /// </summary>
        public gsp_elecom_pod_02(GDatabase db)
            : base(db)
        {
            // Each object's SourceColumn is the same text as the property that exposes it, from
            // a_lic through ixs_ulo.
            m_oa_lic = new GString( 4 );
            m_oa_lic.SourceColumn = "a_lic";
            m_oa_zmenu_prov = new GString( 12 );
            m_oa_zmenu_prov.SourceColumn = "a_zmenu_prov";
            m_oa_priz_ro = new GInt16();
            m_oa_priz_ro.SourceColumn = "a_priz_ro";
            m_oa_typ_zip = new GInt16();
            m_oa_typ_zip.SourceColumn = "a_typ_zip";
            m_oa_typ_soub = new GString( 3 );
            m_oa_typ_soub.SourceColumn = "a_typ_soub";
            m_oa_soubor = new GString( 254 );
            m_oa_soubor.SourceColumn = "a_soubor";
            m_oa_soubor_pri = new GString( 50 );
            m_oa_soubor_pri.SourceColumn = "a_soubor_pri";
            m_oa_popis = new GString( 50 );
            m_oa_popis.SourceColumn = "a_popis";
            // a_velikost is a GInt64 here, so SetInParams and the property setter take a GInt64
            // for it.
            m_oa_velikost = new GInt64();
            m_oa_velikost.SourceColumn = "a_velikost";
            m_oa_ixs_typ = new GString( 12 );
            m_oa_ixs_typ.SourceColumn = "a_ixs_typ";
            m_oa_ix = new GString( 12 );
            m_oa_ix.SourceColumn = "a_ix";
            m_oa_ixp = new GString( 12 );
            m_oa_ixp.SourceColumn = "a_ixp";
            // The remaining six objects are the ones Execute passes to SpDefineOutParams rather
            // than SpDefineInParams.
            m_oerr_code = new GInt32();
            m_oerr_code.SourceColumn = "err_code";
            m_osql_err = new GInt32();
            m_osql_err.SourceColumn = "sql_err";
            m_oisam_err = new GInt32();
            m_oisam_err.SourceColumn = "isam_err";
            m_oerr_txt = new GString( 254 );
            m_oerr_txt.SourceColumn = "err_txt";
            m_odat_zmena = new GDateTime();
            m_odat_zmena.SourceColumn = "dat_zmena";
            m_oixs_ulo = new GString( 12 );
            m_oixs_ulo.SourceColumn = "ixs_ulo";

            // These three strings are assigned after the parameter objects and are the only
            // per-class constants that select which routine runs.
            csOwnerName = "VAS";
            csPackageName = "PKG_ELE_COM";
            csProcedureName = "SP_ELECOM_POD_02";
        }

        /// <summary>
        /// Chains to the main constructor with a null GDatabase, so the parameter objects and names
        /// are set up the same way.
        /// </summary>
        public gsp_elecom_pod_02() : this( null ) { }

        /// <summary>
        /// Backing fields for the twelve inputs, declared in the same order in which SetInParams
        /// and SpDefineInParams take them.
        /// </summary>
        private GString m_oa_lic;
        private GString m_oa_zmenu_prov;
        private GInt16 m_oa_priz_ro;
        private GInt16 m_oa_typ_zip;
        private GString m_oa_typ_soub;
        private GString m_oa_soubor;
        private GString m_oa_soubor_pri;
        private GString m_oa_popis;
        private GInt64 m_oa_velikost;
        private GString m_oa_ixs_typ;
        private GString m_oa_ix;
        private GString m_oa_ixp;
        /// <summary>
        /// Backing fields for the six outputs, in the order passed to SpDefineOutParams.
        /// </summary>
        private GInt32 m_oerr_code;
        private GInt32 m_osql_err;
        private GInt32 m_oisam_err;
        private GString m_oerr_txt;
        private GDateTime m_odat_zmena;
        private GString m_oixs_ulo;

        /// <summary>
        /// Each setter replaces the object reference, and the new object does not get the
        /// SourceColumn the constructor set. Execute binds whatever object each property holds at
        /// that moment.
        /// </summary>
        public GString a_lic
        {
            get
            {
                return m_oa_lic;
            }

            set
            {
                m_oa_lic = value;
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
                m_oa_zmenu_prov = value;
            }
        }

        public GInt16 a_priz_ro
        {
            get
            {
                return m_oa_priz_ro;
            }

            set
            {
                m_oa_priz_ro = value;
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
                m_oa_typ_zip = value;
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
                m_oa_typ_soub = value;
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
                m_oa_soubor = value;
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
                m_oa_soubor_pri = value;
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
                m_oa_popis = value;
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
                m_oa_velikost = value;
            }
        }

        public GString a_ixs_typ
        {
            get
            {
                return m_oa_ixs_typ;
            }

            set
            {
                m_oa_ixs_typ = value;
            }
        }

        public GString a_ix
        {
            get
            {
                return m_oa_ix;
            }

            set
            {
                m_oa_ix = value;
            }
        }

        public GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }

            set
            {
                m_oa_ixp = value;
            }
        }

        /// <summary>
        /// Execute binds this output object as the first argument of SpDefineOutParams.
        /// </summary>
        public GInt32 err_code
        {
            get
            {
                return m_oerr_code;
            }

            set
            {
                m_oerr_code = value;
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
                m_osql_err = value;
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
                m_oisam_err = value;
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
                m_oerr_txt = value;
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
                m_odat_zmena = value;
            }
        }

        /// <summary>
        /// Execute binds this output object as the last argument of SpDefineOutParams.
        /// </summary>
        public GString ixs_ulo
        {
            get
            {
                return m_oixs_ulo;
            }

            set
            {
                m_oixs_ulo = value;
            }
        }

        /// <summary>
        /// Fills all twelve inputs in one call. Execute does not call this, so inputs must be set
        /// here or through the properties before Execute runs.
        /// </summary>
        public void SetInParams( GString a_lic,
       	                         GString a_zmenu_prov,
       	                         GInt16 a_priz_ro,
       	                         GInt16 a_typ_zip,
       	                         GString a_typ_soub,
       	                         GString a_soubor,
       	                         GString a_soubor_pri,
       	                         GString a_popis,
       	                         GInt64 a_velikost,
       	                         GString a_ixs_typ,
       	                         GString a_ix,
       	                         GString a_ixp )
        {
            // Every argument is checked before any field is touched. A null in any position throws
            // GArgumentNullException carrying that parameter's name and leaves all twelve fields
            // as they were.
            if ( a_lic == null )
                throw new GArgumentNullException( "a_lic");
            if ( a_zmenu_prov == null )
                throw new GArgumentNullException( "a_zmenu_prov");
            if ( a_priz_ro == null )
                throw new GArgumentNullException( "a_priz_ro");
            if ( a_typ_zip == null )
                throw new GArgumentNullException( "a_typ_zip");
            if ( a_typ_soub == null )
                throw new GArgumentNullException( "a_typ_soub");
            if ( a_soubor == null )
                throw new GArgumentNullException( "a_soubor");
            if ( a_soubor_pri == null )
                throw new GArgumentNullException( "a_soubor_pri");
            if ( a_popis == null )
                throw new GArgumentNullException( "a_popis");
            if ( a_velikost == null )
                throw new GArgumentNullException( "a_velikost");
            if ( a_ixs_typ == null )
                throw new GArgumentNullException( "a_ixs_typ");
            if ( a_ix == null )
                throw new GArgumentNullException( "a_ix");
            if ( a_ixp == null )
                throw new GArgumentNullException( "a_ixp");
            // Assigns DbValue into the objects the fields already hold instead of storing the
            // caller's objects. Each field therefore keeps the SourceColumn set in the
            // constructor. If a property setter stored null, this line throws instead.
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_priz_ro.DbValue = a_priz_ro.DbValue;
            m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
            m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
            m_oa_soubor.DbValue = a_soubor.DbValue;
            m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            // Both sides are GInt64 here, matching the field type.
            m_oa_velikost.DbValue = a_velikost.DbValue;
            m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
            m_oa_ix.DbValue = a_ix.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
        }

        /// <summary>
        /// Runs the steps in a fixed order: prepare, bind inputs, bind outputs, execute, then
        /// check.
        /// </summary>
        public void Execute()
        {
			// Preparation comes first so the parameter definitions that follow apply to this
			// owner, package and procedure.
			SpPrepare( OwnerName, PackageName, ProcedureName );
			// The positional order here matches the constructor and SetInParams, a_lic first and
			// a_ixp last. Reordering these arguments changes which value lands in which position.
			SpDefineInParams( a_lic, 
			                  a_zmenu_prov, 
			                  a_priz_ro, 
			                  a_typ_zip, 
			                  a_typ_soub, 
			                  a_soubor, 
			                  a_soubor_pri, 
			                  a_popis, 
			                  a_velikost, 
			                  a_ixs_typ, 
			                  a_ix, 
			                  a_ixp );
			// Binds the output objects before SpExecute so the call has somewhere to place its
			// results.
			SpDefineOutParams( err_code, 
			                   sql_err, 
			                   isam_err, 
			                   err_txt, 
			                   dat_zmena, 
			                   ixs_ulo );
            SpExecute();
			// CheckSpResult runs only after SpExecute returns. An exception from SpExecute skips
			// it.
			CheckSpResult();
        }
	}
}
