/*
 * Has the same shape as gsp_elecom_pod_02, with two differences: a_velikost is a GDecimal instead
 * of a GInt64, and the procedure string ends in _03. The constructor creates twelve input objects
 * and six output objects, each tagged with a SourceColumn. Callers set inputs through SetInParams
 * or the properties, then call Execute. Execute prepares the call from the owner, package and
 * procedure names, binds inputs then outputs, runs SpExecute and finishes with CheckSpResult. The
 * output properties return the same objects that were bound, so results written during the call
 * are visible through them.
 */
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Ele.Server.SPL
{
	/// <summary>
	/// An instance keeps its parameter objects between calls, so values from an earlier Execute
	/// remain until overwritten.
	/// </summary>
	public class gsp_elecom_pod_03 : GSpgLogicBase
	{
        /// <summary>
        /// Creates every parameter object before any property or method can read it, so later code
        /// can assume the fields are not null unless a setter replaces one with null.
        /// </summary>
        public gsp_elecom_pod_03(GDatabase db)
            : base(db)
        {
            // SourceColumn on each object repeats the name of the property that exposes it.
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
            // a_velikost uses GDecimal here, the one field type that differs from the _02 class.
            // Its setter and the SetInParams argument must be GDecimal as well.
            m_oa_velikost = new GDecimal();
            m_oa_velikost.SourceColumn = "a_velikost";
            m_oa_ixs_typ = new GString( 12 );
            m_oa_ixs_typ.SourceColumn = "a_ixs_typ";
            m_oa_ix = new GString( 12 );
            m_oa_ix.SourceColumn = "a_ix";
            m_oa_ixp = new GString( 12 );
            m_oa_ixp.SourceColumn = "a_ixp";
            // The six objects from here down are outputs, bound by SpDefineOutParams in Execute.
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

            // These three assignments are the only values that change which routine Execute
            // prepares. Only the procedure string differs from the _02 class.
            csOwnerName = "VAS";
            csPackageName = "PKG_ELE_COM";
            csProcedureName = "SP_ELECOM_POD_03";
        }

        /// <summary>
        /// Passes a null GDatabase on to the main constructor, which still builds all parameter
        /// objects and names.
        /// </summary>
        public gsp_elecom_pod_03() : this( null ) { }

        /// <summary>
        /// Input backing fields, listed in the positional order used by SetInParams and
        /// SpDefineInParams.
        /// </summary>
        private GString m_oa_lic;
        private GString m_oa_zmenu_prov;
        private GInt16 m_oa_priz_ro;
        private GInt16 m_oa_typ_zip;
        private GString m_oa_typ_soub;
        private GString m_oa_soubor;
        private GString m_oa_soubor_pri;
        private GString m_oa_popis;
        private GDecimal m_oa_velikost;
        private GString m_oa_ixs_typ;
        private GString m_oa_ix;
        private GString m_oa_ixp;
        /// <summary>
        /// Output backing fields, listed in the positional order used by SpDefineOutParams.
        /// </summary>
        private GInt32 m_oerr_code;
        private GInt32 m_osql_err;
        private GInt32 m_oisam_err;
        private GString m_oerr_txt;
        private GDateTime m_odat_zmena;
        private GString m_oixs_ulo;

        /// <summary>
        /// Setters swap in a new object without copying SourceColumn onto it. Execute binds
        /// whichever object each property returns when it runs.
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

        /// <summary>
        /// Typed as GDecimal, so callers holding a GInt64 value need a GDecimal object to assign
        /// here.
        /// </summary>
        public GDecimal a_velikost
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
        /// Bound first among the outputs in Execute.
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
        /// Bound last among the outputs in Execute.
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
        /// Sets all inputs at once. Execute never calls this itself, so values must be in place
        /// before Execute is called.
        /// </summary>
        public void SetInParams( GString a_lic,
       	                         GString a_zmenu_prov,
       	                         GInt16 a_priz_ro,
       	                         GInt16 a_typ_zip,
       	                         GString a_typ_soub,
       	                         GString a_soubor,
       	                         GString a_soubor_pri,
       	                         GString a_popis,
       	                         GDecimal a_velikost,
       	                         GString a_ixs_typ,
       	                         GString a_ix,
       	                         GString a_ixp )
        {
            // All twelve null checks run before the first assignment. A single null argument
            // throws GArgumentNullException naming that parameter and leaves every field
            // unchanged.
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
            // Only DbValue moves from argument to field. The field keeps its own object and
            // therefore the SourceColumn from the constructor. If a setter had stored null in a
            // field, the matching line throws.
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_priz_ro.DbValue = a_priz_ro.DbValue;
            m_oa_typ_zip.DbValue = a_typ_zip.DbValue;
            m_oa_typ_soub.DbValue = a_typ_soub.DbValue;
            m_oa_soubor.DbValue = a_soubor.DbValue;
            m_oa_soubor_pri.DbValue = a_soubor_pri.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            // Both sides are GDecimal here, matching the field type.
            m_oa_velikost.DbValue = a_velikost.DbValue;
            m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
            m_oa_ix.DbValue = a_ix.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
        }

        /// <summary>
        /// Execute's fixed sequence is prepare, bind inputs, bind outputs, execute, then check the
        /// result.
        /// </summary>
        public void Execute()
        {
			// Prepares the call before any parameters are defined, using the base-class OwnerName,
			// PackageName and ProcedureName.
			SpPrepare( OwnerName, PackageName, ProcedureName );
			// Argument positions follow the constructor and SetInParams order, from a_lic first to
			// a_ixp last. Swapping two of them would bind each value to the other's position.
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
			// Outputs are bound before SpExecute so results can be placed in these objects during
			// the call.
			SpDefineOutParams( err_code, 
			                   sql_err, 
			                   isam_err, 
			                   err_txt, 
			                   dat_zmena, 
			                   ixs_ulo );
            SpExecute();
			// Runs only when SpExecute returns normally. If SpExecute throws, this check is
			// skipped.
			CheckSpResult();
        }
    }
}
