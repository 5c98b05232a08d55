/*
 * Wraps one call of the stored procedure SPG_GIN_GINVZAS, owned by VAS. Callers fill the input
 * properties one at a time or through SetInParams, then call Execute, which hands them to the
 * inherited Sp* methods, runs the procedure and checks its result. Two inputs supply their own
 * value when they are read while still null: the log number comes from the session and the mode
 * becomes 0. The five error outputs live in inherited Gin* members, so they share state with the
 * base class. The change timestamp output is kept in a field of this class.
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
    /// An instance holds one set of parameter values, and those values persist between calls. A
    /// second Execute on the same object reuses whatever was left in place unless it has been
    /// overwritten.
    /// </summary>
    [SecurityCritical]
    public class gspg_gin_ginvzas : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Each parameter object carries the procedure's parameter name as SourceColumn. The
        /// numbers given to GString (12, 200, 8) are the declared lengths of those text inputs.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun" };
        private GString m_oa_ixs_ref = new GString(12) {SourceColumn = "a_ixs_ref" };
        private GString m_oa_nazev_ref = new GString(200) {SourceColumn = "a_nazev_ref" };
        private GInt16 m_oa_aktivita = new GInt16 {SourceColumn = "a_aktivita" };
        private GDate m_oa_dat_od = new GDate {SourceColumn = "a_dat_od" };
        private GDate m_oa_dat_do = new GDate {SourceColumn = "a_dat_do" };
        private GString m_oa_zmenu_prov = new GString(12) {SourceColumn = "a_zmenu_prov" };
        private GString m_oa_faze = new GString(8) {SourceColumn = "a_faze" };
        /// <summary>
        /// This is an output only: neither SetInParams overload sets it, and Execute passes it to
        /// SpDefineOutParams together with the error outputs.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena" };

        /// <summary>
        /// The constructor records owner VAS, an empty package name and the procedure name. Execute
        /// later passes OwnerName, PackageName and ProcedureName to SpPrepare.
        /// </summary>
        public gspg_gin_ginvzas(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; 
            csPackageName = ""; 
            csProcedureName = "SPG_GIN_GINVZAS";
        }
        
        /// <summary>
        /// Chains to the database constructor with null, so the procedure names are recorded the
        /// same way.
        /// </summary>
        public gspg_gin_ginvzas() : this((GDatabase)null)
        {
        }

        /// <summary>
        /// If the value is still null when read, the getter copies SessionInfo.LogPorCislo into the
        /// existing object and keeps it. For example, a session value of 42 makes this 42 for every
        /// later read until the setter or SetInParams replaces it. Execute reads this getter, so a
        /// null value is filled from the session at call time at the latest.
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
        /// A mode that is left null is stored and sent as 0.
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
        public GString a_ixs_fun
        {
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun = value; }
        }
        public GString a_ixs_ref
        {
            get { return m_oa_ixs_ref; }
            set { m_oa_ixs_ref = value; }
        }
        public GString a_nazev_ref
        {
            get { return m_oa_nazev_ref; }
            set { m_oa_nazev_ref = value; }
        }
        public GInt16 a_aktivita
        {
            get { return m_oa_aktivita; }
            set { m_oa_aktivita = value; }
        }
        public GDate a_dat_od
        {
            get { return m_oa_dat_od; }
            set { m_oa_dat_od = value; }
        }
        public GDate a_dat_do
        {
            get { return m_oa_dat_do; }
            set { m_oa_dat_do = value; }
        }
        public GString a_zmenu_prov
        {
            get { return m_oa_zmenu_prov; }
            set { m_oa_zmenu_prov = value; }
        }
        public GString a_faze
        {
            get { return m_oa_faze; }
            set { m_oa_faze = value; }
        }
        /// <summary>
        /// These error properties have no field of their own. They read and write the inherited
        /// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode = value; }
        }
        public GInt32 o_v_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr = value; }
        }
        public GInt32 o_v_isam_err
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
        public GDateTime o_dat_zmena
        {
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena = value; }
        }
        /// <summary>
        /// All eight null checks run before any assignment, so a null argument throws
        /// GArgumentNullException and changes nothing. Values are copied through DbValue into the
        /// existing objects, which keep their SourceColumn; the property setters instead swap in
        /// the caller's object. This overload does not touch a_log_por_cislo or a_com_mode, so
        /// their getter defaults still apply.
        /// </summary>
        public void SetInParams(GString a_ixs_fun, GString a_ixs_ref, GString a_nazev_ref, GInt16 a_aktivita, GDate a_dat_od, GDate a_dat_do, GString a_zmenu_prov, GString a_faze)
        {
            if(a_ixs_fun == null){ throw new GArgumentNullException("a_ixs_fun"); }
            if(a_ixs_ref == null){ throw new GArgumentNullException("a_ixs_ref"); }
            if(a_nazev_ref == null){ throw new GArgumentNullException("a_nazev_ref"); }
            if(a_aktivita == null){ throw new GArgumentNullException("a_aktivita"); }
            if(a_dat_od == null){ throw new GArgumentNullException("a_dat_od"); }
            if(a_dat_do == null){ throw new GArgumentNullException("a_dat_do"); }
            if(a_zmenu_prov == null){ throw new GArgumentNullException("a_zmenu_prov"); }
            if(a_faze == null){ throw new GArgumentNullException("a_faze"); }
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_nazev_ref.DbValue = a_nazev_ref.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_faze.DbValue = a_faze.DbValue;
        }

        /// <summary>
        /// Does the same as the shorter overload, but also sets the log number and the mode. Values
        /// passed here take the place of the session and zero defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_fun, GString a_ixs_ref, GString a_nazev_ref, GInt16 a_aktivita, GDate a_dat_od, GDate a_dat_do, GString a_zmenu_prov, GString a_faze)
        {
            if(a_log_por_cislo == null){ throw new GArgumentNullException("a_log_por_cislo"); }
            if(a_com_mode == null){ throw new GArgumentNullException("a_com_mode"); }
            if(a_ixs_fun == null){ throw new GArgumentNullException("a_ixs_fun"); }
            if(a_ixs_ref == null){ throw new GArgumentNullException("a_ixs_ref"); }
            if(a_nazev_ref == null){ throw new GArgumentNullException("a_nazev_ref"); }
            if(a_aktivita == null){ throw new GArgumentNullException("a_aktivita"); }
            if(a_dat_od == null){ throw new GArgumentNullException("a_dat_od"); }
            if(a_dat_do == null){ throw new GArgumentNullException("a_dat_do"); }
            if(a_zmenu_prov == null){ throw new GArgumentNullException("a_zmenu_prov"); }
            if(a_faze == null){ throw new GArgumentNullException("a_faze"); }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_nazev_ref.DbValue = a_nazev_ref.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_faze.DbValue = a_faze.DbValue;
        }
        /// <summary>
        /// The steps run in a set order: SpPrepare with the names, then inputs and outputs defined
        /// in the listed order, then SpExecute, then CheckSpResult. Reading a_log_por_cislo and
        /// a_com_mode here triggers their defaults.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_fun, a_ixs_ref, a_nazev_ref, a_aktivita, a_dat_od, a_dat_do, a_zmenu_prov, a_faze);
            SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
            SpExecute();
            CheckSpResult();
        }
        
        /// <summary>
        /// AutoLog, AutoEndTrans and LogPorCislo are ignored, and the call simply runs Execute.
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
