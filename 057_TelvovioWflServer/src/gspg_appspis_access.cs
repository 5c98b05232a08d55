/*
 * Wraps one call to the stored procedure SPG_APPSPIS_ACCESS, which takes eleven inputs and gives
 * back a count plus the shared error fields. Inputs are set through the properties or through
 * either SetInParams overload. Execute then reads every input property into the in-parameter list
 * and the five error holders plus v_pocet into the out-parameter list, runs the procedure and
 * checks the result. The a_log_por_cislo and a_com_mode getters fill in defaults when those fields
 * are still null, so a caller may leave them unset. The error properties are not stored here: they
 * pass through to holders kept by the GSpgLogicGinBase base class.
 */
using System;
using Telvovio.General;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    [System.Security.SecurityCritical]
    public class gspg_appspis_access : GSpgLogicGinBase, GeneratedBy.GSPGenerator470 
    {
        /// <summary>
        /// Each holder is given a SourceColumn equal to its property name, and all holders start
        /// null. The in-values only change through the properties or SetInParams. m_ov_pocet is
        /// only handed to Execute as an out parameter and is read back through v_pocet.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_ixs = new GString(12) { SourceColumn = "a_ixs" };
        private GInt16 m_oa_duvod_prist = new GInt16() { SourceColumn = "a_duvod_prist" };
        private GString m_oa_ix = new GString(3) { SourceColumn = "a_ix" };
        private GInt16 m_oa_uroven_prist = new GInt16() { SourceColumn = "a_uroven_prist" };
        private GDate m_oa_dat_od = new GDate() { SourceColumn = "a_dat_od" };
        private GDate m_oa_dat_do = new GDate() { SourceColumn = "a_dat_do" };
        private GDate m_oa_dat_ref = new GDate() { SourceColumn = "a_dat_ref" };
        private GString m_oa_duvod_txt = new GString(254) { SourceColumn = "a_duvod_txt" };
        private GInt16 m_ov_pocet = new GInt16() { SourceColumn = "v_pocet" };

        public gspg_appspis_access(GDatabase db) : base(db)
        {
            // Sets the owner, an empty package name and the procedure name. These are inherited
            // members, since this class does not declare them.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_APPSPIS_ACCESS";
        }
        public gspg_appspis_access(): this((GDatabase)null)
        {
        }

        /// <summary>
        /// The first read of a null value copies the session's LogPorCislo into the field, and
        /// later reads return that stored copy. For example, if the session holds 42 at the first
        /// read, the property keeps 42 even if the session value later changes, until a setter or
        /// SetInParams writes a new one.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get {
                
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                
                return m_oa_log_por_cislo; 
            }
            // Replaces the field with the given object. SetInParams instead copies only DbValue
            // into the existing field.
            set { m_oa_log_por_cislo = value; }
        }
        
        /// <summary>
        /// A null mode reads as 0 and stays 0 from then on. Execute reads this getter, so an unset
        /// mode is sent as 0.
        /// </summary>
        public GInt16 a_com_mode
        {
            get {
                
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode = value; }
        }
        
        public GString a_ixp
        {
            get {
                
                return m_oa_ixp; 
            }
            set { m_oa_ixp = value; }
        }
        
        public GString a_ixs
        {
            get {
                
                return m_oa_ixs; 
            }
            set { m_oa_ixs = value; }
        }
        
        public GInt16 a_duvod_prist
        {
            get {
                
                return m_oa_duvod_prist; 
            }
            set { m_oa_duvod_prist = value; }
        }
        
        public GString a_ix
        {
            get {
                
                return m_oa_ix; 
            }
            set { m_oa_ix = value; }
        }
        
        public GInt16 a_uroven_prist
        {
            get {
                
                return m_oa_uroven_prist; 
            }
            set { m_oa_uroven_prist = value; }
        }
        
        public GDate a_dat_od
        {
            get {
                
                return m_oa_dat_od; 
            }
            set { m_oa_dat_od = value; }
        }
        
        public GDate a_dat_do
        {
            get {
                
                return m_oa_dat_do; 
            }
            set { m_oa_dat_do = value; }
        }
        
        public GDate a_dat_ref
        {
            get {
                
                return m_oa_dat_ref; 
            }
            set { m_oa_dat_ref = value; }
        }
        
        public GString a_duvod_txt
        {
            get {
                
                return m_oa_duvod_txt; 
            }
            set { m_oa_duvod_txt = value; }
        }
        
        /// <summary>
        /// These five properties read and write the base class's error holders directly. Assigning
        /// to one replaces the base's holder rather than copying a value into it.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        public GString v_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }
        
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        /// <summary>
        /// Only holds the procedure's count output. No SetInParams overload touches it.
        /// </summary>
        public GInt16 v_pocet
        {
            get {
                
                return m_ov_pocet; 
            }
            set { m_ov_pocet = value; }
        }
        
        /// <summary>
        /// Does not touch a_log_por_cislo or a_com_mode. Those keep any earlier value or fall back
        /// to their getter defaults when Execute runs.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_ixs, GInt16 a_duvod_prist, GString a_ix, 
            GInt16 a_uroven_prist, GDate a_dat_od, GDate a_dat_do, GDate a_dat_ref, GString a_duvod_txt)
        {
            // All nine arguments are checked before any field is written. One null argument throws
            // GArgumentNullException and leaves every field as it was.
            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs == (GString)null)
            {
                throw new GArgumentNullException("a_ixs");
            }

            if (a_duvod_prist == (GInt16)null)
            {
                throw new GArgumentNullException("a_duvod_prist");
            }

            if (a_ix == (GString)null)
            {
                throw new GArgumentNullException("a_ix");
            }

            if (a_uroven_prist == (GInt16)null)
            {
                throw new GArgumentNullException("a_uroven_prist");
            }

            if (a_dat_od == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_od");
            }

            if (a_dat_do == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_do");
            }

            if (a_dat_ref == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_ref");
            }

            if (a_duvod_txt == (GString)null)
            {
                throw new GArgumentNullException("a_duvod_txt");
            }

            // Copies only DbValue into the existing holders, so each keeps the SourceColumn set in
            // its initializer.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs.DbValue = a_ixs.DbValue;
            m_oa_duvod_prist.DbValue = a_duvod_prist.DbValue;
            m_oa_ix.DbValue = a_ix.DbValue;
            m_oa_uroven_prist.DbValue = a_uroven_prist.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_dat_ref.DbValue = a_dat_ref.DbValue;
            m_oa_duvod_txt.DbValue = a_duvod_txt.DbValue;
        }
        
        /// <summary>
        /// Same as the shorter overload, but also requires and stores a_log_por_cislo and
        /// a_com_mode. The stored values then take the place of the getter defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs, 
            GInt16 a_duvod_prist, GString a_ix, GInt16 a_uroven_prist, GDate a_dat_od, GDate a_dat_do, GDate a_dat_ref, 
            GString a_duvod_txt)
        {
            if (a_log_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == (GInt16)null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixs == (GString)null)
            {
                throw new GArgumentNullException("a_ixs");
            }

            if (a_duvod_prist == (GInt16)null)
            {
                throw new GArgumentNullException("a_duvod_prist");
            }

            if (a_ix == (GString)null)
            {
                throw new GArgumentNullException("a_ix");
            }

            if (a_uroven_prist == (GInt16)null)
            {
                throw new GArgumentNullException("a_uroven_prist");
            }

            if (a_dat_od == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_od");
            }

            if (a_dat_do == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_do");
            }

            if (a_dat_ref == (GDate)null)
            {
                throw new GArgumentNullException("a_dat_ref");
            }

            if (a_duvod_txt == (GString)null)
            {
                throw new GArgumentNullException("a_duvod_txt");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixs.DbValue = a_ixs.DbValue;
            m_oa_duvod_prist.DbValue = a_duvod_prist.DbValue;
            m_oa_ix.DbValue = a_ix.DbValue;
            m_oa_uroven_prist.DbValue = a_uroven_prist.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_dat_ref.DbValue = a_dat_ref.DbValue;
            m_oa_duvod_txt.DbValue = a_duvod_txt.DbValue;
        }

        /// <summary>
        /// The steps run in a fixed order: prepare, bind the inputs, bind the outputs, execute, and
        /// check the result. The parameters are bound after SpPrepare and before SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The array is built by reading the properties, which is the point where the getters'
            // defaults for a_log_por_cislo and a_com_mode are applied.
            SpDefineInParams(new IGDbType []{a_log_por_cislo, 
                    a_com_mode, 
                    a_ixp, 
                    a_ixs, 
                    a_duvod_prist, 
                    a_ix, 
                    a_uroven_prist, 
                    a_dat_od, 
                    a_dat_do, 
                    a_dat_ref, 
                    a_duvod_txt
                    });
            SpDefineOutParams(new IGDbType []{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_pocet});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores all three arguments, including LogPorCislo. The session value reaches the call
        /// only through the a_log_por_cislo getter inside Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
