/*
 * Wraps one call to the stored procedure SPG_ELE_DELETE6 under owner VAS, following the same
 * pattern as gspg_ele_delete2. The constructor creates a typed holder for each of seven inputs and
 * twelve results and tags it with its parameter name. SetInParams or the setters copy caller
 * values in, and Execute binds the inputs and seventeen outputs in a fixed order and runs the
 * call. The five error outputs carry an o_ prefix but are still the base class's GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr fields. Compared with delete2, this wrapper also
 * takes a_ixp, a_aktivita and a_ixs_lpc, and also returns o_last_ixp and o_id_dms.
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
    public class gspg_ele_delete6 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Seven input holders, created once in the constructor; later assignments only overwrite
        /// their DbValue, so the bound objects stay the same between calls.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixp;
        private GString m_oa_ixb;
        /// <summary>
        /// a_aktivita gets no default in its getter, so it reaches the procedure exactly as
        /// SetInParams or its setter left it.
        /// </summary>
        private GInt16 m_oa_aktivita;
        private GString m_oa_zmenu_prov;
        private GString m_oa_ixs_lpc;
        /// <summary>
        /// Twelve result holders, bound after the five error outputs in Execute.
        /// </summary>
        private GInt16 m_oo_last_record;
        private GInt16 m_oo_last_ixp;
        private GString m_oo_ixs_ulo;
        private GInt16 m_oo_typ_srv;
        private GString m_oo_server_name_fyz;
        private GInt16 m_oo_typ_zip;
        private GString m_oo_soub_pri;
        private GString m_oo_disk_name_fyz;
        private GString m_oo_path_name;
        private GString m_oo_ldb;
        private GString m_oo_pdb;
        private GString m_oo_id_dms;
        
        
        
        //InParams
        public GInt32 a_log_por_cislo {get {if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue ; return m_oa_log_por_cislo;}  set { m_oa_log_por_cislo.DbValue = value.DbValue; }}
        /// <summary>
        /// Reading a_com_mode fills a null value with 0, as reading a_log_por_cislo fills a null
        /// with SessionInfo.LogPorCislo. Because Execute reads these properties, a caller that used
        /// the five-argument SetInParams still sends both defaults; for example, an unset
        /// a_com_mode goes out as 0.
        /// </summary>
        public GInt16 a_com_mode {get {if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0; return m_oa_com_mode;}  set { m_oa_com_mode.DbValue = value.DbValue; }}
        /// <summary>
        /// Setters copy value.DbValue into the existing holder, so assigning null throws a
        /// NullReferenceException rather than clearing the value.
        /// </summary>
        public GString a_ixp {get {return m_oa_ixp;} set {m_oa_ixp.DbValue = value.DbValue;}}
        public GString a_ixb {get {return m_oa_ixb;} set {m_oa_ixb.DbValue = value.DbValue;}}
        public GInt16 a_aktivita {get {return m_oa_aktivita;} set {m_oa_aktivita.DbValue = value.DbValue;}}
        public GString a_zmenu_prov {get {return m_oa_zmenu_prov;} set {m_oa_zmenu_prov.DbValue = value.DbValue;}}
        public GString a_ixs_lpc {get {return m_oa_ixs_lpc;} set {m_oa_ixs_lpc.DbValue = value.DbValue;}}

        //InOutParams

        //OutParams
        //Error Codes
        public GInt32 o_err_code {get {return GinErrCode;} set { GinErrCode.DbValue = value.DbValue; }}
        /// <summary>
        /// Each error property reads and writes a base-class Gin field directly, so it shares that
        /// object with the base class.
        /// </summary>
        public GInt32 o_sql_err {get {return GinSqlErr;}set {GinSqlErr.DbValue = value.DbValue;}}
        public GInt32 o_isam_err {get {return GinIsamErr;}set {GinIsamErr.DbValue = value.DbValue;}}
        public GString o_err_txt {get { return GinTxtErr; }set { GinTxtErr.DbValue = value.DbValue; }}
        public GString o_lok_err {get {return GinLokErr;} set { GinLokErr.DbValue = value.DbValue; }}

        //Results
        public GInt16 o_last_record {get {return m_oo_last_record;} set {m_oo_last_record.DbValue = value.DbValue;}}
        /// <summary>
        /// o_last_ixp and o_id_dms are the two results that gspg_ele_delete2 does not return.
        /// </summary>
        public GInt16 o_last_ixp {get {return m_oo_last_ixp;} set {m_oo_last_ixp.DbValue = value.DbValue;}}
        public GString o_ixs_ulo {get {return m_oo_ixs_ulo;} set {m_oo_ixs_ulo.DbValue = value.DbValue;}}
        public GInt16 o_typ_srv {get {return m_oo_typ_srv;} set {m_oo_typ_srv.DbValue = value.DbValue;}}
        public GString o_server_name_fyz {get {return m_oo_server_name_fyz;} set {m_oo_server_name_fyz.DbValue = value.DbValue;}}
        public GInt16 o_typ_zip {get {return m_oo_typ_zip;} set {m_oo_typ_zip.DbValue = value.DbValue;}}
        public GString o_soub_pri {get {return m_oo_soub_pri;} set {m_oo_soub_pri.DbValue = value.DbValue;}}
        public GString o_disk_name_fyz {get {return m_oo_disk_name_fyz;} set {m_oo_disk_name_fyz.DbValue = value.DbValue;}}
        public GString o_path_name {get {return m_oo_path_name;} set {m_oo_path_name.DbValue = value.DbValue;}}
        public GString o_ldb {get {return m_oo_ldb;} set {m_oo_ldb.DbValue = value.DbValue;}}
        public GString o_pdb {get {return m_oo_pdb;} set {m_oo_pdb.DbValue = value.DbValue;}}
        public GString o_id_dms {get {return m_oo_id_dms;} set {m_oo_id_dms.DbValue = value.DbValue;}}


        //==============================================================
        public gspg_ele_delete6(GDatabase db)
            : base(db)
        {
            //InParams
            m_oa_log_por_cislo = new GInt32();
            // SourceColumn records the parameter name that each holder is known by.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";

            m_oa_com_mode = new GInt16();
            m_oa_com_mode.SourceColumn = "a_com_mode";

            m_oa_ixp = new GString(12);
            m_oa_ixp.SourceColumn = "a_ixp";

            m_oa_ixb = new GString(12);
            m_oa_ixb.SourceColumn = "a_ixb";

            m_oa_aktivita = new GInt16();
            m_oa_aktivita.SourceColumn = "a_aktivita";

            m_oa_zmenu_prov = new GString(12);
            m_oa_zmenu_prov.SourceColumn = "a_zmenu_prov";

            m_oa_ixs_lpc = new GString(12);
            m_oa_ixs_lpc.SourceColumn = "a_ixs_lpc";

            //InOutParams
            //OutParams
            //Results
            m_oo_last_record = new GInt16();
            m_oo_last_record.SourceColumn = "o_last_record";

            m_oo_last_ixp = new GInt16();
            m_oo_last_ixp.SourceColumn = "o_last_ixp";

            m_oo_ixs_ulo = new GString(12);
            m_oo_ixs_ulo.SourceColumn = "o_ixs_ulo";

            m_oo_typ_srv = new GInt16();
            m_oo_typ_srv.SourceColumn = "o_typ_srv";

            m_oo_server_name_fyz = new GString(254);
            m_oo_server_name_fyz.SourceColumn = "o_server_name_fyz";

            m_oo_typ_zip = new GInt16();
            m_oo_typ_zip.SourceColumn = "o_typ_zip";

            m_oo_soub_pri = new GString(50);
            m_oo_soub_pri.SourceColumn = "o_soub_pri";

            m_oo_disk_name_fyz = new GString(254);
            m_oo_disk_name_fyz.SourceColumn = "o_disk_name_fyz";

            m_oo_path_name = new GString(190);
            m_oo_path_name.SourceColumn = "o_path_name";

            m_oo_ldb = new GString(254);
            m_oo_ldb.SourceColumn = "o_ldb";

            m_oo_pdb = new GString(254);
            m_oo_pdb.SourceColumn = "o_pdb";

            m_oo_id_dms = new GString(254);
            m_oo_id_dms.SourceColumn = "o_id_dms";

            //Procedure properties
            csOwnerName = "VAS";
            // Owner and procedure name are upper case here, while gspg_ele_delete2 uses lower
            // case; Execute reads them back through OwnerName, PackageName and ProcedureName.
            csPackageName = "";
            csProcedureName = "SPG_ELE_DELETE6";

            //Back Params
            o_err_code.SourceColumn = "o_err_code";
            // The error outputs are tagged here, apart from the other holders, because the objects
            // belong to the base class.
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }
        
        /// <summary>
        /// Builds all holders exactly as the main constructor does, passing null on as the
        /// database.
        /// </summary>
        public gspg_ele_delete6()
            : this(null)
        {}

        //To set input parameters of this procedure
        public void SetInParams(GString a_ixp, GString a_ixb, GInt16 a_aktivita, GString a_zmenu_prov, GString a_ixs_lpc)
        {
            // Every argument is checked before any is copied, so a null argument throws and leaves
            // all holders unchanged. This overload leaves a_log_por_cislo and a_com_mode
            // untouched, so their getter defaults apply at execute time if they are still null.
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }


        //To set input parameters of this procedure
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixb, GInt16 a_aktivita, GString a_zmenu_prov, GString a_ixs_lpc)
        {
            // Same checks as the shorter overload plus the two inputs that otherwise fall back to
            // defaults; only each argument object is tested, not the value it carries.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_ixb == null) throw new GArgumentNullException("a_ixb");
            if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }

        /// <summary>
        /// Runs the call in a fixed sequence: prepare it by name, bind inputs, bind outputs,
        /// execute, then check the result.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading the properties here triggers the a_log_por_cislo and a_com_mode defaults;
            // a_ixp comes before a_ixb, and a_aktivita sits between a_ixb and a_zmenu_prov.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_ixb, a_aktivita, a_zmenu_prov, a_ixs_lpc});

            // The five error outputs come first, then the twelve results, ending with o_id_dms.
            SpDefineOutParams(new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_last_record, o_last_ixp, o_ixs_ulo, o_typ_srv, o_server_name_fyz, o_typ_zip, o_soub_pri, o_disk_name_fyz, o_path_name, o_ldb, o_pdb, o_id_dms});

            SpExecute();
            // CheckSpResult comes after SpExecute, once the error outputs bound above have been
            // part of the call.
            CheckSpResult();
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
