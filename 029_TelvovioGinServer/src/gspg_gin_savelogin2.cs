/*
 * Wraps the stored procedure SPG_GIN_SAVELOGIN2, owned by VAS, which takes a reference, a login
 * name, a password, an authentication type and an expiry date. The call sequence is to set inputs,
 * directly or through one of the two SetInParams overloads, and then call Execute, which prepares,
 * binds, runs and checks the procedure. The log number and mode fall back to the session value and
 * 0 when read while null. Besides the error outputs stored in the base class, the procedure
 * returns a numeric result and a result text held in fields of this class.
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
    /// Parameter values stay on the instance after Execute, so reusing the object sends the
    /// previous inputs unless they are replaced.
    /// </summary>
    [SecurityCritical]
    public class gspg_gin_savelogin2 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_ref = new GString(12) {SourceColumn = "a_ixs_ref" };
        private GString m_oa_log_name_grant2 = new GString(60) {SourceColumn = "a_log_name_grant2" };
        /// <summary>
        /// The password input is declared with length 254, the widest input here, and is passed to
        /// the procedure through the same binding path as the other inputs.
        /// </summary>
        private GString m_oa_passwd2 = new GString(254) {SourceColumn = "a_passwd2" };
        private GInt16 m_oa_typ_aut2 = new GInt16 {SourceColumn = "a_typ_aut2" };
        private GDate m_oa_dat_exp2 = new GDate {SourceColumn = "a_dat_exp2" };
        /// <summary>
        /// These two outputs are not touched by SetInParams. Execute hands them to
        /// SpDefineOutParams after the five error outputs.
        /// </summary>
        private GInt32 m_oo_vysledek = new GInt32 {SourceColumn = "o_vysledek" };
        private GString m_oo_vysledek_txt = new GString(254) {SourceColumn = "o_vysledek_txt" };

        /// <summary>
        /// The names recorded here are what OwnerName, PackageName and ProcedureName give to
        /// SpPrepare in Execute.
        /// </summary>
        public gspg_gin_savelogin2(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; 
            csPackageName = ""; 
            csProcedureName = "SPG_GIN_SAVELOGIN2";
        }
        
        public gspg_gin_savelogin2() : this((GDatabase)null)
        {
        }
    
        /// <summary>
        /// When the value is null on read, it is filled from SessionInfo.LogPorCislo and kept. For
        /// example, with session number 7 and no explicit value, Execute sends 7.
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
        /// An unset mode reads as 0 and stays 0 from then on.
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
        public GString a_ixs_ref
        {
            get { return m_oa_ixs_ref; }
            set { m_oa_ixs_ref = value; }
        }
        public GString a_log_name_grant2
        {
            get { return m_oa_log_name_grant2; }
            set { m_oa_log_name_grant2 = value; }
        }
        public GString a_passwd2
        {
            get { return m_oa_passwd2; }
            set { m_oa_passwd2 = value; }
        }
        public GInt16 a_typ_aut2
        {
            get { return m_oa_typ_aut2; }
            set { m_oa_typ_aut2 = value; }
        }
        public GDate a_dat_exp2
        {
            get { return m_oa_dat_exp2; }
            set { m_oa_dat_exp2 = value; }
        }
        /// <summary>
        /// The error outputs go through the inherited Gin* members instead of own fields, so the
        /// base class sees the same values.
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
        public GInt32 o_vysledek
        {
            get { return m_oo_vysledek; }
            set { m_oo_vysledek = value; }
        }
        public GString o_vysledek_txt
        {
            get { return m_oo_vysledek_txt; }
            set { m_oo_vysledek_txt = value; }
        }
    
        /// <summary>
        /// Every argument is checked for null before any value is copied, so a failed call leaves
        /// the earlier inputs intact. Copying goes through DbValue into the existing objects. The
        /// log number and mode are left to their getter defaults.
        /// </summary>
        public void SetInParams(GString a_ixs_ref, GString a_log_name_grant2, GString a_passwd2, GInt16 a_typ_aut2, GDate a_dat_exp2)
        {
            if(a_ixs_ref == null){ throw new GArgumentNullException("a_ixs_ref"); }
            if(a_log_name_grant2 == null){ throw new GArgumentNullException("a_log_name_grant2"); }
            if(a_passwd2 == null){ throw new GArgumentNullException("a_passwd2"); }
            if(a_typ_aut2 == null){ throw new GArgumentNullException("a_typ_aut2"); }
            if(a_dat_exp2 == null){ throw new GArgumentNullException("a_dat_exp2"); }
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_log_name_grant2.DbValue = a_log_name_grant2.DbValue;
            m_oa_passwd2.DbValue = a_passwd2.DbValue;
            m_oa_typ_aut2.DbValue = a_typ_aut2.DbValue;
            m_oa_dat_exp2.DbValue = a_dat_exp2.DbValue;
        }

        /// <summary>
        /// Also sets the log number and the mode explicitly, which overrides the session and zero
        /// defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ref, GString a_log_name_grant2, GString a_passwd2, GInt16 a_typ_aut2, GDate a_dat_exp2)
        {
            if(a_log_por_cislo == null){ throw new GArgumentNullException("a_log_por_cislo"); }
            if(a_com_mode == null){ throw new GArgumentNullException("a_com_mode"); }
            if(a_ixs_ref == null){ throw new GArgumentNullException("a_ixs_ref"); }
            if(a_log_name_grant2 == null){ throw new GArgumentNullException("a_log_name_grant2"); }
            if(a_passwd2 == null){ throw new GArgumentNullException("a_passwd2"); }
            if(a_typ_aut2 == null){ throw new GArgumentNullException("a_typ_aut2"); }
            if(a_dat_exp2 == null){ throw new GArgumentNullException("a_dat_exp2"); }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_log_name_grant2.DbValue = a_log_name_grant2.DbValue;
            m_oa_passwd2.DbValue = a_passwd2.DbValue;
            m_oa_typ_aut2.DbValue = a_typ_aut2.DbValue;
            m_oa_dat_exp2.DbValue = a_dat_exp2.DbValue;
        }
        /// <summary>
        /// Inputs, then outputs, are defined in the order listed before SpExecute runs.
        /// CheckSpResult comes last, after the outputs have been handed over.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_ref, a_log_name_grant2, a_passwd2, a_typ_aut2, a_dat_exp2);
            SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_vysledek, o_vysledek_txt);
            SpExecute();
            CheckSpResult();
        }
        
        /// <summary>
        /// All three arguments are unused; this only forwards to Execute.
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
