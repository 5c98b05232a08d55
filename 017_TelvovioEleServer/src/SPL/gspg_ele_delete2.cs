/*
 * Wraps one call to the database stored procedure spg_ele_delete2 under owner vas. The constructor
 * builds a typed holder for each input and result value and tags it with its parameter name.
 * SetInParams or the property setters copy caller values into those holders. Execute or DbExecute
 * then binds five inputs and fifteen outputs in a fixed order and runs the procedure. The five
 * error outputs are not fields of this class but the base class's GinErrCode, GinSqlErr,
 * GinIsamErr, GinTxtErr and GinLokErr values, so this class shares that state with its base.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.LogCallStack;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.Databaze;
namespace Telvovio.Ele.Server.SPL
{
    //==============================================================
    [System.Security.SecurityCriticalAttribute]
    public class gspg_ele_delete2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Holders for the five inputs; each is created once in the constructor and afterwards only
        /// has its DbValue overwritten, so the object that gets bound as a parameter stays the same
        /// across calls.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixb;
        private GString m_oa_ixs_ulo;
        private GString m_oa_zmenu_prov;
        /// <summary>
        /// Holders for the ten result outputs, which are bound after the five error outputs in both
        /// Execute and DbExecute.
        /// </summary>
        private GInt16 m_olast_record;
        private GString m_oixs_ulo;
        private GInt16 m_otyp_srv;
        private GString m_oserver_name_fyz;
        private GInt16 m_otyp_zip;
        private GString m_osoub_pri;
        private GString m_odisk_name_fyz;
        private GString m_opath_name;
        private GString m_oldb;
        private GString m_opdb;
        
        
        
        //InParams
        public GInt32 a_log_por_cislo {get {if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue ; return m_oa_log_por_cislo;}  set { m_oa_log_por_cislo.DbValue = value.DbValue; }}
        /// <summary>
        /// Reading a_com_mode fills a null value with 0, just as reading a_log_por_cislo fills a
        /// null with SessionInfo.LogPorCislo. Execute reads both properties when it builds the
        /// input list, so a caller that used the three-argument SetInParams still sends these
        /// defaults; for example, if a_com_mode was never set, the procedure receives 0.
        /// </summary>
        public GInt16 a_com_mode {get {if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode;}  set { m_oa_com_mode.DbValue = value.DbValue; }}
        /// <summary>
        /// Setters copy value.DbValue into the existing holder rather than replacing it, so
        /// assigning null throws a NullReferenceException instead of clearing the value.
        /// </summary>
        public GString a_ixb {get {return m_oa_ixb;} set {m_oa_ixb.DbValue = value.DbValue;}}
        public GString a_ixs_ulo {get {return m_oa_ixs_ulo;} set {m_oa_ixs_ulo.DbValue = value.DbValue;}}
        public GString a_zmenu_prov {get {return m_oa_zmenu_prov;} set {m_oa_zmenu_prov.DbValue = value.DbValue;}}

        //InOutParams

        //OutParams
        //Error Codes
        public GInt32 v_err_code {get {return GinErrCode;} set { GinErrCode.DbValue = value.DbValue; }}
        /// <summary>
        /// These error properties read and write the base class's Gin fields directly, so whatever
        /// is set here is the same object the base class works with.
        /// </summary>
        public GInt32 v_sql_err {get {return GinSqlErr;}set {GinSqlErr.DbValue = value.DbValue;}}
        public GInt32 v_isam_err {get {return GinIsamErr;}set {GinIsamErr.DbValue = value.DbValue;}}
        public GString v_err_txt {get { return GinTxtErr; }set { GinTxtErr.DbValue = value.DbValue; }}
        public GString o_lok_err {get {return GinLokErr;} set { GinLokErr.DbValue = value.DbValue; }}

        //Results
        public GInt16 last_record {get {return m_olast_record;} set {m_olast_record.DbValue = value.DbValue;}}
        public GString ixs_ulo {get {return m_oixs_ulo;} set {m_oixs_ulo.DbValue = value.DbValue;}}
        public GInt16 typ_srv {get {return m_otyp_srv;} set {m_otyp_srv.DbValue = value.DbValue;}}
        public GString server_name_fyz {get {return m_oserver_name_fyz;} set {m_oserver_name_fyz.DbValue = value.DbValue;}}
        public GInt16 typ_zip {get {return m_otyp_zip;} set {m_otyp_zip.DbValue = value.DbValue;}}
        public GString soub_pri {get {return m_osoub_pri;} set {m_osoub_pri.DbValue = value.DbValue;}}
        public GString disk_name_fyz {get {return m_odisk_name_fyz;} set {m_odisk_name_fyz.DbValue = value.DbValue;}}
        public GString path_name {get {return m_opath_name;} set {m_opath_name.DbValue = value.DbValue;}}
        public GString ldb {get {return m_oldb;} set {m_oldb.DbValue = value.DbValue;}}
        public GString pdb {get {return m_opdb;} set {m_opdb.DbValue = value.DbValue;}}


        //==============================================================
        public gspg_ele_delete2(GDatabase db)
            : base(db)
        {
            //InParams
            m_oa_log_por_cislo = new GInt32();
            // SourceColumn records the parameter name that each holder is known by.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";

            m_oa_com_mode = new GInt16();
            m_oa_com_mode.SourceColumn = "a_com_mode";

            m_oa_ixb = new GString(12);
            m_oa_ixb.SourceColumn = "a_ixb";

            m_oa_ixs_ulo = new GString(12);
            m_oa_ixs_ulo.SourceColumn = "a_ixs_ulo";

            m_oa_zmenu_prov = new GString(12);
            m_oa_zmenu_prov.SourceColumn = "a_zmenu_prov";

            //InOutParams
            //OutParams
            //Results
            m_olast_record = new GInt16();
            m_olast_record.SourceColumn = "last_record";

            m_oixs_ulo = new GString(12);
            m_oixs_ulo.SourceColumn = "ixs_ulo";

            m_otyp_srv = new GInt16();
            m_otyp_srv.SourceColumn = "typ_srv";

            m_oserver_name_fyz = new GString(254);
            m_oserver_name_fyz.SourceColumn = "server_name_fyz";

            m_otyp_zip = new GInt16();
            m_otyp_zip.SourceColumn = "typ_zip";

            m_osoub_pri = new GString(50);
            m_osoub_pri.SourceColumn = "soub_pri";

            m_odisk_name_fyz = new GString(254);
            m_odisk_name_fyz.SourceColumn = "disk_name_fyz";

            m_opath_name = new GString(190);
            m_opath_name.SourceColumn = "path_name";

            m_oldb = new GString(254);
            m_oldb.SourceColumn = "ldb";

            m_opdb = new GString(254);
            m_opdb.SourceColumn = "pdb";

            //Procedure properties
            csOwnerName = "vas";
            // Owner, package and procedure name are read back through OwnerName, PackageName and
            // ProcedureName in Execute and DbExecute.
            csPackageName = "";
            csProcedureName = "spg_ele_delete2";

            //Back Params
            v_err_code.SourceColumn = "v_err_code";
            // The error outputs are tagged here, apart from the other holders, because the objects
            // belong to the base class and are reached only through these properties.
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }
        
        /// <summary>
        /// Builds all holders exactly as the main constructor does, passing null on as the
        /// database.
        /// </summary>
        public gspg_ele_delete2()
            : this(null)
        {}

        //To set input parameters of this procedure
        public void SetInParams(GString a_ixb, GString a_ixs_ulo, GString a_zmenu_prov)
        {
            // Every argument is checked before any is copied, so a null argument throws and leaves
            // all holders unchanged. This overload does not touch a_log_por_cislo or a_com_mode,
            // so their getter defaults apply at execute time if they are still null.
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_ixs_ulo == null) throw new GArgumentNullException("a_ixs_ulo");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }


        //To set input parameters of this procedure
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb, GString a_ixs_ulo, GString a_zmenu_prov)
        {
            // Same checks as the shorter overload, but this one also sets the two inputs that
            // otherwise fall back to defaults; only each argument object is tested, not the value
            // it carries.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_ixs_ulo == null) throw new GArgumentNullException("a_ixs_ulo");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Runs the call in a fixed sequence: prepare it by name, bind inputs, bind outputs,
        /// execute, then check the result.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading the properties here is what triggers the a_log_por_cislo and a_com_mode
            // defaults; this order of inputs matches the list in DbExecute.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixb, a_ixs_ulo, a_zmenu_prov});

            // Error outputs come first, then the ten results; this list and the one in DbExecute
            // must be changed together.
            SpDefineOutParams(new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, last_record, ixs_ulo, typ_srv, server_name_fyz, typ_zip, soub_pri, disk_name_fyz, path_name, ldb, pdb});

            SpExecute();
            // CheckSpResult comes after SpExecute, once the error outputs bound above have been
            // part of the call.
            CheckSpResult();
        }
	
        /// <summary>
        /// Alternative to Execute that hands the same owner, package and procedure name and the
        /// same input and output lists to the base class's DbExecute overload, together with a
        /// caller-supplied error location code.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixb, a_ixs_ulo, a_zmenu_prov}, new IGDbType[]{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, last_record, ixs_ulo, typ_srv, server_name_fyz, typ_zip, soub_pri, disk_name_fyz, path_name, ldb, pdb});
        }
	
        /// <summary>
        /// All three arguments are ignored; the call behaves exactly like Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
  	
    }

}
