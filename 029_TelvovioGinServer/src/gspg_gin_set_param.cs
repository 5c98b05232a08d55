/*
 * Wraps the stored procedure SPG_GIN_SET_PARAM, owned by VAS, which takes a parameter name, a
 * configuration value, two descriptive texts and two small integer flags. Callers set the inputs
 * and then run Execute, which goes through SpPrepare, input and output definition, SpExecute and
 * CheckSpResult in that order. The log number and mode default to the session value and 0 when
 * read while null. This class has only the five error outputs, and all of them live in inherited
 * members rather than in fields of the class.
 */
#region Auto generated code

using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;

#pragma warning disable CS1572, CS1573, CS1591, CS1587
namespace Telvovio.Gin.Server
{
    /// <summary>
    /// Values set on an instance remain there after Execute and are sent again by the next call
    /// unless they are changed.
    /// </summary>
    [SecurityCritical]
    public class gspg_gin_set_param : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode" };
        /// <summary>
        /// The lengths given to GString (15, 200, 100, 200) are the declared sizes of the parameter
        /// name, the configuration value and their descriptions.
        /// </summary>
        private GString m_oa_param = new GString(15) {SourceColumn = "a_param" };
        private GString m_oa_config = new GString(200) {SourceColumn = "a_config" };
        private GString m_oa_param_txt = new GString(100) {SourceColumn = "a_param_txt" };
        private GString m_oa_config_txt = new GString(200) {SourceColumn = "a_config_txt" };
        private GInt16 m_oa_priz_zobr = new GInt16 {SourceColumn = "a_priz_zobr" };
        private GInt16 m_oa_uroven_cfg = new GInt16 {SourceColumn = "a_uroven_cfg" };

        /// <summary>
        /// The owner, empty package and procedure name recorded here are what Execute passes to
        /// SpPrepare through OwnerName, PackageName and ProcedureName.
        /// </summary>
        public gspg_gin_set_param(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; 
            csPackageName = ""; 
            csProcedureName = "SPG_GIN_SET_PARAM";
        }
        
        /// <summary>
        /// Uses the database constructor with null, which gives the same procedure names.
        /// </summary>
        public gspg_gin_set_param() : this((GDatabase)null)
        {
        }
    
        /// <summary>
        /// A null value is replaced on read with SessionInfo.LogPorCislo and kept. For example,
        /// session number 15 makes Execute send 15 unless a value was set first.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo = value; }
        }
        /// <summary>
        /// Reads as 0, and keeps 0, when no mode was set.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }
        public GString a_param
        {
            get { return m_oa_param; }
            set { m_oa_param = value; }
        }
        public GString a_config
        {
            get { return m_oa_config; }
            set { m_oa_config = value; }
        }
        public GString a_param_txt
        {
            get { return m_oa_param_txt; }
            set { m_oa_param_txt = value; }
        }
        public GString a_config_txt
        {
            get { return m_oa_config_txt; }
            set { m_oa_config_txt = value; }
        }
        public GInt16 a_priz_zobr
        {
            get { return m_oa_priz_zobr; }
            set { m_oa_priz_zobr = value; }
        }
        public GInt16 a_uroven_cfg
        {
            get { return m_oa_uroven_cfg; }
            set { m_oa_uroven_cfg = value; }
        }
        /// <summary>
        /// Named o_sql_err and o_isam_err here, but backed by the same inherited GinSqlErr and
        /// GinIsamErr members. No field of this class holds any of the five errors.
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode = value; }
        }
        public GInt32 o_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr = value; }
        }
        public GInt32 o_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr = value; }
        }
        public GString o_txt_err
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr = value; }
        }
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr = value; }
        }
    
        /// <summary>
        /// The six null checks all come before the first copy, so GArgumentNullException leaves the
        /// instance unchanged. Values go into the existing objects through DbValue. The log number
        /// and mode keep their getter defaults.
        /// </summary>
        public void SetInParams(GString a_param, GString a_config, GString a_param_txt, GString a_config_txt, GInt16 a_priz_zobr, GInt16 a_uroven_cfg)
        {
            if(a_param == null){ throw new GArgumentNullException("a_param"); }
            if(a_config == null){ throw new GArgumentNullException("a_config"); }
            if(a_param_txt == null){ throw new GArgumentNullException("a_param_txt"); }
            if(a_config_txt == null){ throw new GArgumentNullException("a_config_txt"); }
            if(a_priz_zobr == null){ throw new GArgumentNullException("a_priz_zobr"); }
            if(a_uroven_cfg == null){ throw new GArgumentNullException("a_uroven_cfg"); }
            m_oa_param.DbValue = a_param.DbValue;
            m_oa_config.DbValue = a_config.DbValue;
            m_oa_param_txt.DbValue = a_param_txt.DbValue;
            m_oa_config_txt.DbValue = a_config_txt.DbValue;
            m_oa_priz_zobr.DbValue = a_priz_zobr.DbValue;
            m_oa_uroven_cfg.DbValue = a_uroven_cfg.DbValue;
        }

        /// <summary>
        /// Adds explicit log number and mode values, which replace the session and zero defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_param, GString a_config, GString a_param_txt, GString a_config_txt, GInt16 a_priz_zobr, GInt16 a_uroven_cfg)
        {
            if(a_log_por_cislo == null){ throw new GArgumentNullException("a_log_por_cislo"); }
            if(a_com_mode == null){ throw new GArgumentNullException("a_com_mode"); }
            if(a_param == null){ throw new GArgumentNullException("a_param"); }
            if(a_config == null){ throw new GArgumentNullException("a_config"); }
            if(a_param_txt == null){ throw new GArgumentNullException("a_param_txt"); }
            if(a_config_txt == null){ throw new GArgumentNullException("a_config_txt"); }
            if(a_priz_zobr == null){ throw new GArgumentNullException("a_priz_zobr"); }
            if(a_uroven_cfg == null){ throw new GArgumentNullException("a_uroven_cfg"); }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_param.DbValue = a_param.DbValue;
            m_oa_config.DbValue = a_config.DbValue;
            m_oa_param_txt.DbValue = a_param_txt.DbValue;
            m_oa_config_txt.DbValue = a_config_txt.DbValue;
            m_oa_priz_zobr.DbValue = a_priz_zobr.DbValue;
            m_oa_uroven_cfg.DbValue = a_uroven_cfg.DbValue;
        }
        /// <summary>
        /// Inputs and the five outputs are defined in the order listed, between SpPrepare and
        /// SpExecute. CheckSpResult runs only after SpExecute returns.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_param, a_config, a_param_txt, a_config_txt, a_priz_zobr, a_uroven_cfg);
            SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }
        
        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo and just calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        
    }
}
#pragma warning restore CS1572, CS1573, CS1591, CS1587
#endregion
