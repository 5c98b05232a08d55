using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;
using System.ServiceModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
//using Telvovio.Esu.Interface.Logic; // namespace declared by no part
using Telvovio.Esu.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Load procedure
    /// SESSION(vas.spg_hkp_zprac_12)
    /// INPUT:
    ///     a_log_por_cislo      Integer
    ///     a_com_mode    Number
    ///     a_ixp_hkp    String
    ///     a_lic_hkp    String
    ///     a_por_cislo_hkp    Integer
    ///     a_ixb    String
    ///     a_id_odpovedi    String
    ///     a_id_dz    String
    ///     a_stav_kod    String
    ///     a_stav_detail    String
    ///     a_stav_datum_s    String
    ///     a_stav_datum    Date
    ///     a_podaci_cislo    String
    ///     a_cena_postovne    Number
    ///     a_cena_sluzby    Number
    ///     a_rezim    Number
    ///     a_ixs_zmp    String
    ///     a_ixs_lpc    String
    ///     a_ikc    Integer
    ///     a_dat_fikce_doruc    Date
    /// OUTPUT:
    ///     err_code                Integer 
    ///     sql_err            Integer 
    ///     isam_err            Integer 
    ///     err_txt                String  
    ///     lok_err                       String
    ///     o_vysl    Number
    ///     o_vysl_txt    String
    ///     o_lic_mail    String
    ///     o_por_cislo_mail    Number
    /// </summary>

    [System.Security.SecurityCritical]
    public class gspg_hkp_zprac_12 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Stored procedure parameters

        /// <summary>
		/// Received POS    IN 
		/// </summary>
        private GInt32  m_oa_log_por_cislo            =  new GInt32() {SourceColumn = "a_log_por_cislo"}; 
        /// <summary>
		/// Received POS    IN 
		/// </summary>
        private GInt16  m_oa_com_mode            =  new GInt16() {SourceColumn = "a_com_mode"}; 
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_ixp_hkp = new GString(12) {SourceColumn = "a_ixp_hkp"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_lic_hkp = new GString(4) {SourceColumn = "a_lic_hkp"};
        /// <summary>
		/// Received POS    IN 
		/// </summary>
        private GInt32 m_oa_por_cislo_hkp = new GInt32() {SourceColumn = "a_por_cislo_hkp"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_ixb = new GString(12) {SourceColumn = "a_ixb"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_id_odpovedi = new GString(254) {SourceColumn = "a_id_odpovedi"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_id_dz = new GString(254) {SourceColumn = "a_id_dz"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_stav_kod = new GString(10) {SourceColumn = "a_stav_kod"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_stav_detail = new GString(254) {SourceColumn = "a_stav_detail"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_stav_datum_s = new GString(30) {SourceColumn = "a_stav_datum_s"};
        /// <summary>
		/// Received DATE    IN 
		/// </summary>
        private GDateTime  m_oa_stav_datum            =  new GDateTime() {SourceColumn = "a_stav_datum"}; 
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_podaci_cislo = new GString(30) {SourceColumn = "a_podaci_cislo"};
        /// <summary>
		/// Received Number    IN 
		/// </summary>
        private GDecimal  m_oa_cena_postovne            =  new GDecimal() {SourceColumn = "a_cena_postovne"}; 
        /// <summary>
		/// Received Number    IN 
		/// </summary>
        private GDecimal  m_oa_cena_sluzby            =  new GDecimal() {SourceColumn = "a_cena_sluzby"}; 
        /// <summary>
		/// Received POS    IN 
		/// </summary>
        private GInt16  m_oa_rezim            =  new GInt16() {SourceColumn = "a_rezim"}; 
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_ixs_zmp = new GString(12) {SourceColumn = "a_ixs_zmp"};
        /// <summary>
		/// Received String    IN 
		/// </summary>
        private GString m_oa_ixs_lpc = new GString(12) {SourceColumn = "a_ixs_lpc"};
        /// <summary>
		/// Received POS    IN 
		/// </summary>
        private GInt64 m_oa_ikc = new GInt64() {SourceColumn = "a_ikc"};
        /// <summary>
		/// Received DATE    IN 
		/// </summary>
        private GDateTime  m_oa_dat_fikce_doruc            =  new GDateTime() {SourceColumn = "a_dat_fikce_doruc"}; 
        /// <summary>
		/// Sent    POS    OUT 
		/// </summary>
        private GInt16  m_oo_vysl            =  new GInt16() {SourceColumn = "o_vysl"}; 
        /// <summary>
		/// Sent    String    OUT 
		/// </summary>
        private GString m_oo_vysl_txt = new GString(254) {SourceColumn = "o_vysl_txt"};
        /// <summary>
		/// Sent    String    OUT 
		/// </summary>
        private GString m_oo_lic_mail = new GString(4) {SourceColumn = "o_lic_mail"};
        /// <summary>
		/// Sent    POS    OUT 
		/// </summary>
        private GInt32 m_oo_por_cislo_mail = new GInt32() {SourceColumn = "o_por_cislo_mail"};
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance. Object is linked to the database specified by the parameter.
        /// </summary>
        /// <param name="db">Database connection</param>
        public gspg_hkp_zprac_12 ( GDatabase db ) : base ( db )
        {
            // The owner, package and procedure names identify the stored procedure that Execute
            // and DbExecute call. The package is empty, so the procedure is addressed only by
            // owner and name.
            csOwnerName		= @"vas";
            csPackageName		= @"";
            csProcedureName		= @"spg_hkp_zprac_12";

            // The error outputs are properties that map onto base class fields, so their source
            // column names are set here rather than in the field initializers used for the other
            // parameters.
            o_err_code    .SourceColumn = "o_err_code";
            o_sql_err     .SourceColumn = "o_sql_err";
            o_isam_err    .SourceColumn = "o_isam_err";
            o_err_txt     .SourceColumn = "o_err_txt"; 
            o_lok_err     .SourceColumn = "o_lok_err";
        }
    
        /// <summary>
        /// Initializes a new instance. Object is linked to the default database.
        /// </summary>
        public gspg_hkp_zprac_12() : this ( null )
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Input parameter a_log_por_cislo.
        /// Type Int32
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get 
            { 
                // When unset, this parameter takes the current session's value from
                // SessionInfo.LogPorCislo at the moment it is read, so callers of the shorter
                // SetInParams overload never supply it. Setting it explicitly, including through
                // the longer overload, overrides the session value.
                if( m_oa_log_por_cislo.IsNull )
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;                
                
                return m_oa_log_por_cislo;
            }
            
            set 
            { 
                // Only the value is copied, so the field keeps its SourceColumn. Assigning a value
                // whose DbValue is null makes the getter fall back to the session value again.
                m_oa_log_por_cislo.DbValue = value.DbValue; 
            }
        }        
        
        /// <summary>
        /// Input parameter a_com_mode.
        /// Type Int16
        /// </summary>
        public GInt16 a_com_mode
        {
            get 
            { 
                // An unset a_com_mode is sent as 0. The default is written into the field on first
                // read, so later reads return the same object already holding 0.
                if( m_oa_com_mode.IsNull )
                    m_oa_com_mode.DbValue = 0;                
                
                return m_oa_com_mode;
            }
            
            set 
            { 
                m_oa_com_mode.DbValue = value.DbValue; 
            }
        }        
        
        /// <summary>
        /// Input parameter a_ixp_hkp.
        /// Type String
        /// </summary>
        public GString a_ixp_hkp
        {
            // Unlike a_log_por_cislo and a_com_mode, this and the remaining inputs have no
            // default. If they are never set, they are sent as whatever the field holds, which
            // starts out null.
            get { return m_oa_ixp_hkp;  }
            set { m_oa_ixp_hkp.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_lic_hkp.
        /// Type String
        /// </summary>
        public GString a_lic_hkp
        {
            get { return m_oa_lic_hkp;  }
            set { m_oa_lic_hkp.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_por_cislo_hkp.
        /// Type Int32
        /// </summary>
        public GInt32 a_por_cislo_hkp
        {
            get { return m_oa_por_cislo_hkp;  }
            set { m_oa_por_cislo_hkp.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_ixb.
        /// Type String
        /// </summary>
        public GString a_ixb
        {
            get { return m_oa_ixb;  }
            set { m_oa_ixb.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_id_odpovedi.
        /// Type String
        /// </summary>
        public GString a_id_odpovedi
        {
            get { return m_oa_id_odpovedi;  }
            set { m_oa_id_odpovedi.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_id_dz.
        /// Type String
        /// </summary>
        public GString a_id_dz
        {
            get { return m_oa_id_dz;  }
            set { m_oa_id_dz.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_stav_kod.
        /// Type String
        /// </summary>
        public GString a_stav_kod
        {
            get { return m_oa_stav_kod;  }
            set { m_oa_stav_kod.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_stav_detail.
        /// Type String
        /// </summary>
        public GString a_stav_detail
        {
            get { return m_oa_stav_detail;  }
            set { m_oa_stav_detail.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_stav_datum_s.
        /// Type String
        /// </summary>
        public GString a_stav_datum_s
        {
            get { return m_oa_stav_datum_s;  }
            set { m_oa_stav_datum_s.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_stav_datum.
        /// Type DateTime
        /// </summary>
        public GDateTime a_stav_datum
        {
            get { return m_oa_stav_datum;  }
            set { m_oa_stav_datum.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_podaci_cislo.
        /// Type String
        /// </summary>
        public GString a_podaci_cislo
        {
            get { return m_oa_podaci_cislo;  }
            set { m_oa_podaci_cislo.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_cena_postovne.
        /// Type Decimal
        /// </summary>
        public GDecimal a_cena_postovne
        {
            get { return m_oa_cena_postovne;  }
            set { m_oa_cena_postovne.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_cena_sluzby.
        /// Type Decimal
        /// </summary>
        public GDecimal a_cena_sluzby
        {
            get { return m_oa_cena_sluzby;  }
            set { m_oa_cena_sluzby.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_rezim.
        /// Type Int16
        /// </summary>
        public GInt16 a_rezim
        {
            get { return m_oa_rezim;  }
            set { m_oa_rezim.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_ixs_zmp.
        /// Type String
        /// </summary>
        public GString a_ixs_zmp
        {
            get { return m_oa_ixs_zmp;  }
            set { m_oa_ixs_zmp.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_ixs_lpc.
        /// Type String
        /// </summary>
        public GString a_ixs_lpc
        {
            get { return m_oa_ixs_lpc;  }
            set { m_oa_ixs_lpc.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_ikc.
        /// Type Int64
        /// </summary>
        public GInt64 a_ikc
        {
            get { return m_oa_ikc;  }
            set { m_oa_ikc.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Input parameter a_dat_fikce_doruc.
        /// Type DateTime
        /// </summary>
        public GDateTime a_dat_fikce_doruc
        {
            get { return m_oa_dat_fikce_doruc;  }
            set { m_oa_dat_fikce_doruc.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Parameter o_err_code v mode [O].
        /// Type Int32
        /// </summary>
        public GInt32 o_err_code
        {
            // Reading returns the base class object itself, so values written by the procedure
            // call show up here without copying. Setting copies only the DbValue into that shared
            // object.
            get { return base.GinErrCode;  }
            set { base.GinErrCode.DbValue = value.DbValue;  }
        }
        
        /// <summary>
        /// Parameter o_sql_err v mode [O].
        /// Type Int32
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return base.GinSqlErr;  }
            set { base.GinSqlErr.DbValue = value.DbValue;  }
        }
        
        /// <summary>
        /// Parameter o_isam_err v mode [O].
        /// Type Int32
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return base.GinIsamErr;  }
            set { base.GinIsamErr.DbValue = value.DbValue;  }
        }
        
        /// <summary>
        /// Parameter o_err_txt v mode [O].
        /// Type String
        /// </summary>
        public GString o_err_txt
        {
            get { return base.GinTxtErr;  }
            set { base.GinTxtErr.DbValue = value.DbValue;  }
        }
        
        /// <summary>
        /// Parameter o_lok_err v mode [O].
        /// Type String
        /// </summary>
        public GString o_lok_err
        {
            get { return base.GinLokErr;  }
            set { base.GinLokErr.DbValue = value.DbValue;  }
        }
        
        /// <summary>
        /// Output parameter o_vysl.
        /// Type Int16
        /// </summary>
        public GInt16 o_vysl
        {
            // Output values are only meaningful after Execute or DbExecute has run. Before that,
            // they hold whatever was last assigned or the initial value.
            get { return m_oo_vysl;  }
            set { m_oo_vysl.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Output parameter o_vysl_txt.
        /// Type String
        /// </summary>
        public GString o_vysl_txt
        {
            get { return m_oo_vysl_txt;  }
            set { m_oo_vysl_txt.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Output parameter o_lic_mail.
        /// Type String
        /// </summary>
        public GString o_lic_mail
        {
            get { return m_oo_lic_mail;  }
            set { m_oo_lic_mail.DbValue = value.DbValue;  }
        }

        /// <summary>
        /// Output parameter o_por_cislo_mail.
        /// Type Int32
        /// </summary>
        public GInt32 o_por_cislo_mail
        {
            get { return m_oo_por_cislo_mail;  }
            set { m_oo_por_cislo_mail.DbValue = value.DbValue;  }
        }

        #endregion

        #region Set input parameters

        /// <summary>
        /// Set input values.
        /// Note that attribut SourceColumn have to be set for dbtypes,
        /// if the method will be use for CRUD.
        /// </summary>
        /// <param name="a_ixp_hkp"></param>
        /// <param name="a_lic_hkp"></param>
        /// <param name="a_por_cislo_hkp"></param>
        /// <param name="a_ixb"></param>
        /// <param name="a_id_odpovedi"></param>
        /// <param name="a_id_dz"></param>
        /// <param name="a_stav_kod"></param>
        /// <param name="a_stav_detail"></param>
        /// <param name="a_stav_datum_s"></param>
        /// <param name="a_stav_datum"></param>
        /// <param name="a_podaci_cislo"></param>
        /// <param name="a_cena_postovne"></param>
        /// <param name="a_cena_sluzby"></param>
        /// <param name="a_rezim"></param>
        /// <param name="a_ixs_zmp"></param>
        /// <param name="a_ixs_lpc"></param>
        /// <param name="a_ikc"></param>
        /// <param name="a_dat_fikce_doruc"></param>
        public void SetInParams( 
            GString  a_ixp_hkp, 
            GString  a_lic_hkp, 
            GInt32  a_por_cislo_hkp, 
            GString  a_ixb, 
            GString  a_id_odpovedi, 
            GString  a_id_dz, 
            GString  a_stav_kod, 
            GString  a_stav_detail, 
            GString  a_stav_datum_s, 
            GDateTime  a_stav_datum, 
            GString  a_podaci_cislo, 
            GDecimal  a_cena_postovne, 
            GDecimal  a_cena_sluzby, 
            GInt16  a_rezim, 
            GString  a_ixs_zmp, 
            GString  a_ixs_lpc, 
            GInt64  a_ikc, 
            GDateTime  a_dat_fikce_doruc)
        {
            // Every argument is checked before any field is written, so a null argument leaves all
            // stored parameters unchanged. A non-null argument whose DbValue is null is still
            // accepted and is sent as null.
            if( a_ixp_hkp == null )
                throw new GArgumentNullException("a_ixp_hkp");
            
            if( a_lic_hkp == null )
                throw new GArgumentNullException("a_lic_hkp");
            
            if( a_por_cislo_hkp == null )
                throw new GArgumentNullException("a_por_cislo_hkp");
            
            if( a_ixb == null )
                throw new GArgumentNullException("a_ixb");
            
            if( a_id_odpovedi == null )
                throw new GArgumentNullException("a_id_odpovedi");
            
            if( a_id_dz == null )
                throw new GArgumentNullException("a_id_dz");
            
            if( a_stav_kod == null )
                throw new GArgumentNullException("a_stav_kod");
            
            if( a_stav_detail == null )
                throw new GArgumentNullException("a_stav_detail");
            
            if( a_stav_datum_s == null )
                throw new GArgumentNullException("a_stav_datum_s");
            
            if( a_stav_datum == null )
                throw new GArgumentNullException("a_stav_datum");
            
            if( a_podaci_cislo == null )
                throw new GArgumentNullException("a_podaci_cislo");
            
            if( a_cena_postovne == null )
                throw new GArgumentNullException("a_cena_postovne");
            
            if( a_cena_sluzby == null )
                throw new GArgumentNullException("a_cena_sluzby");
            
            if( a_rezim == null )
                throw new GArgumentNullException("a_rezim");
            
            if( a_ixs_zmp == null )
                throw new GArgumentNullException("a_ixs_zmp");
            
            if( a_ixs_lpc == null )
                throw new GArgumentNullException("a_ixs_lpc");
            
            if( a_ikc == null )
                throw new GArgumentNullException("a_ikc");
            
            if( a_dat_fikce_doruc == null )
                throw new GArgumentNullException("a_dat_fikce_doruc");
            
    		// Values are copied through DbValue into the existing field objects rather than
    		// replacing them. The field objects keep their SourceColumn and string lengths, and
    		// later changes to the caller's objects do not affect what is sent.
    		m_oa_ixp_hkp.DbValue = a_ixp_hkp.DbValue;
    		m_oa_lic_hkp.DbValue = a_lic_hkp.DbValue;
    		m_oa_por_cislo_hkp.DbValue = a_por_cislo_hkp.DbValue;
    		m_oa_ixb.DbValue = a_ixb.DbValue;
    		m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
    		m_oa_id_dz.DbValue = a_id_dz.DbValue;
    		m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
    		m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
    		m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
    		m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
    		m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
    		m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
    		m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
    		m_oa_rezim.DbValue = a_rezim.DbValue;
    		m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    		m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    		m_oa_ikc.DbValue = a_ikc.DbValue;
    		m_oa_dat_fikce_doruc.DbValue = a_dat_fikce_doruc.DbValue;
        }

        /// <summary>
        /// Set input values.
        /// Note that attribut SourceColumn have to be set for dbtypes,
        /// if the method will be use for CRUD.
        /// </summary>
        /// <param name="a_log_por_cislo"></param>
        /// <param name="a_com_mode"></param>
        /// <param name="a_ixp_hkp"></param>
        /// <param name="a_lic_hkp"></param>
        /// <param name="a_por_cislo_hkp"></param>
        /// <param name="a_ixb"></param>
        /// <param name="a_id_odpovedi"></param>
        /// <param name="a_id_dz"></param>
        /// <param name="a_stav_kod"></param>
        /// <param name="a_stav_detail"></param>
        /// <param name="a_stav_datum_s"></param>
        /// <param name="a_stav_datum"></param>
        /// <param name="a_podaci_cislo"></param>
        /// <param name="a_cena_postovne"></param>
        /// <param name="a_cena_sluzby"></param>
        /// <param name="a_rezim"></param>
        /// <param name="a_ixs_zmp"></param>
        /// <param name="a_ixs_lpc"></param>
        /// <param name="a_ikc"></param>
        /// <param name="a_dat_fikce_doruc"></param>
        public void SetInParams( 
            GInt32  a_log_por_cislo,
            GInt16  a_com_mode,
            GString  a_ixp_hkp, 
            GString  a_lic_hkp, 
            GInt32  a_por_cislo_hkp, 
            GString  a_ixb, 
            GString  a_id_odpovedi, 
            GString  a_id_dz, 
            GString  a_stav_kod, 
            GString  a_stav_detail, 
            GString  a_stav_datum_s, 
            GDateTime  a_stav_datum, 
            GString  a_podaci_cislo, 
            GDecimal  a_cena_postovne, 
            GDecimal  a_cena_sluzby, 
            GInt16  a_rezim, 
            GString  a_ixs_zmp, 
            GString  a_ixs_lpc, 
            GInt64  a_ikc, 
            GDateTime  a_dat_fikce_doruc)
        {

            // This overload also takes the session number and the mode, so neither falls back to
            // its default in the getter unless the value passed in has a null DbValue.
            if( a_log_por_cislo == null )
                throw new GArgumentNullException("a_log_por_cislo");
            
            if( a_com_mode == null )
                throw new GArgumentNullException("a_com_mode");
            
            if( a_ixp_hkp == null )
                throw new GArgumentNullException("a_ixp_hkp");
            
            if( a_lic_hkp == null )
                throw new GArgumentNullException("a_lic_hkp");
            
            if( a_por_cislo_hkp == null )
                throw new GArgumentNullException("a_por_cislo_hkp");
            
            if( a_ixb == null )
                throw new GArgumentNullException("a_ixb");
            
            if( a_id_odpovedi == null )
                throw new GArgumentNullException("a_id_odpovedi");
            
            if( a_id_dz == null )
                throw new GArgumentNullException("a_id_dz");
            
            if( a_stav_kod == null )
                throw new GArgumentNullException("a_stav_kod");
            
            if( a_stav_detail == null )
                throw new GArgumentNullException("a_stav_detail");
            
            if( a_stav_datum_s == null )
                throw new GArgumentNullException("a_stav_datum_s");
            
            if( a_stav_datum == null )
                throw new GArgumentNullException("a_stav_datum");
            
            if( a_podaci_cislo == null )
                throw new GArgumentNullException("a_podaci_cislo");
            
            if( a_cena_postovne == null )
                throw new GArgumentNullException("a_cena_postovne");
            
            if( a_cena_sluzby == null )
                throw new GArgumentNullException("a_cena_sluzby");
            
            if( a_rezim == null )
                throw new GArgumentNullException("a_rezim");
            
            if( a_ixs_zmp == null )
                throw new GArgumentNullException("a_ixs_zmp");
            
            if( a_ixs_lpc == null )
                throw new GArgumentNullException("a_ixs_lpc");
            
            if( a_ikc == null )
                throw new GArgumentNullException("a_ikc");
            
            if( a_dat_fikce_doruc == null )
                throw new GArgumentNullException("a_dat_fikce_doruc");
            
    		// A null DbValue copied here leaves the field null, so the getter's fallback still
    		// applies when the procedure is called.
    		m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;    		
    		m_oa_com_mode.DbValue = a_com_mode.DbValue;
    		m_oa_ixp_hkp.DbValue = a_ixp_hkp.DbValue;
    		m_oa_lic_hkp.DbValue = a_lic_hkp.DbValue;
    		m_oa_por_cislo_hkp.DbValue = a_por_cislo_hkp.DbValue;
    		m_oa_ixb.DbValue = a_ixb.DbValue;
    		m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
    		m_oa_id_dz.DbValue = a_id_dz.DbValue;
    		m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
    		m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
    		m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
    		m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
    		m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
    		m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
    		m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
    		m_oa_rezim.DbValue = a_rezim.DbValue;
    		m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
    		m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
    		m_oa_ikc.DbValue = a_ikc.DbValue;
    		m_oa_dat_fikce_doruc.DbValue = a_dat_fikce_doruc.DbValue;
        }
        #endregion

        #region Execute

        /// <summary>
        /// Execute procedure.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The order of this list has to match the parameter order of vas.spg_hkp_zprac_12.
            // Reordering, adding or dropping an entry here without changing the procedure shifts
            // every following value into the wrong parameter.
            SpDefineInParams(
                a_log_por_cislo,a_com_mode,a_ixp_hkp, a_lic_hkp, a_por_cislo_hkp, a_ixb, a_id_odpovedi, a_id_dz, a_stav_kod, a_stav_detail, a_stav_datum_s, a_stav_datum, a_podaci_cislo, a_cena_postovne, a_cena_sluzby, a_rezim, a_ixs_zmp, a_ixs_lpc, a_ikc, a_dat_fikce_doruc );
            
            // The five error outputs come first, then the procedure-specific results; this order
            // has to match the output parameters of the procedure. The error outputs are backed by
            // the base class fields, so CheckSpResult can read them after the call.
            SpDefineOutParams(
                o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err,  o_vysl, o_vysl_txt, o_lic_mail, o_por_cislo_mail );

            SpExecute();
            
            // CheckSpResult runs after SpExecute so that the error outputs it inspects are already
            // filled by the call.
            CheckSpResult();
        }

        /// <summary>
        /// Execute procedure with checking for errors.
        /// </summary>
        /// <param name="a_error_location_code">Points to the place in the source code.</param>
        public void DbExecute ( Int32 a_error_location_code )
        {
            // This variant passes the same parameter lists as Execute in the same order, so any
            // change to one list must be repeated here to keep both paths in step.
            DbExecute ( 
                a_error_location_code,
                OwnerName,
                PackageName,
                ProcedureName,
                new IGDbType[]{
                    a_log_por_cislo,a_com_mode,a_ixp_hkp, a_lic_hkp, a_por_cislo_hkp, a_ixb, a_id_odpovedi, a_id_dz, a_stav_kod, a_stav_detail, a_stav_datum_s, a_stav_datum, a_podaci_cislo, a_cena_postovne, a_cena_sluzby, a_rezim, a_ixs_zmp, a_ixs_lpc, a_ikc, a_dat_fikce_doruc}, 
                new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err,  o_vysl, o_vysl_txt, o_lic_mail, o_por_cislo_mail} );        	
        }

        /// <summary>
        /// Execute procedure.
        /// </summary>
        /// <param name="AutoLog">Ignored parameter.</param>
        /// <param name="AutoEndTrans">Ignored parameter.</param>
        /// <param name="LogPorCislo">Parameter is ignored and
        /// it is replaced by value from LogPorCislo access point. Therefor
        /// you have to Set LogPorCislo access point.</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
        {
            // All three arguments are ignored; the session number always comes from the
            // a_log_por_cislo getter, which falls back to SessionInfo.LogPorCislo when the field
            // is unset.
            Execute();
        }

        #endregion
    }
}
