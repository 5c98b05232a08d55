/*
 * Wraps one call to the stored procedure SPG_PID_DUPLI_03. Each procedure parameter is held in a
 * typed field and exposed through a property of the same name. Callers fill the inputs one at a
 * time through the properties, or all at once through either SetInParams overload. They then call
 * Execute, which prepares the call, binds thirteen inputs and seven outputs, runs it and checks
 * the result. The five error outputs are stored in base-class members, and a_log_por_cislo and
 * a_com_mode take getter defaults if they are still null when Execute reads them.
 */
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Security;
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// The SecurityCritical attribute applies to the whole class, so the runtime treats every
    /// member here, Execute included, as security-critical code.
    /// </summary>
    [SecurityCritical()]
    public class gspg_pid_dupli_03 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// While this holds null, the a_log_por_cislo getter fills it from the session's
        /// LogPorCislo. The default is therefore taken when the property is first read, not when
        /// the object is built.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };

        /// <summary>
        /// While this holds null, the a_com_mode getter sets it to 0, so the procedure receives 0
        /// unless a caller supplies another value.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        /// <summary>
        /// The input fields from here to m_oa_dat_zmena have no default of their own. They carry
        /// whatever the property setters or SetInParams put into them. Each SourceColumn equals the
        /// name of the property that exposes the field.
        /// </summary>
        private GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };

        private GString m_oa_ixp_kopie = new GString(12) { SourceColumn = "a_ixp_kopie" };

        private GString m_oa_ixb_obrazu = new GString(12) { SourceColumn = "a_ixb_obrazu" };

        private GInt16 m_oa_ele_pred_konv = new GInt16() { SourceColumn = "a_ele_pred_konv" };

        private GInt16 m_oa_kopirovat_vla = new GInt16() { SourceColumn = "a_kopirovat_vla" };

        private GInt16 m_oa_kopirovat_kls = new GInt16() { SourceColumn = "a_kopirovat_kls" };

        private GDateTime m_oa_dat_pod = new GDateTime() { SourceColumn = "a_dat_pod" };

        private GString m_oa_denik = new GString(6) { SourceColumn = "a_denik" };

        private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };

        private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };

        private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };

        /// <summary>
        /// The two m_oo_ fields are the procedure outputs kept in this class. Execute binds them
        /// after the five error outputs.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

        private GString m_oo_ixp_kopie = new GString(12) { SourceColumn = "o_ixp_kopie" };

        /// <summary>
        /// The owner, package and procedure name fields are set here, with the package left empty.
        /// Execute passes the base class's OwnerName, PackageName and ProcedureName to SpPrepare.
        /// </summary>
        public gspg_pid_dupli_03(GDatabase db) : 
                base(db)
        {
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_PID_DUPLI_03";
        }

        /// <summary>
        /// Delegates with a null database, so the instance is built without one.
        /// </summary>
        public gspg_pid_dupli_03() : 
                this(null)
        {
        }

        /// <summary>
        /// Reading this property has a side effect: a null value is replaced by the session's
        /// LogPorCislo. The setter stores the caller's object itself, so later changes made through
        /// that object are seen here too.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set
            {
                this.m_oa_log_por_cislo = value;
            }
        }

        /// <summary>
        /// Uses the same read-time default as a_log_por_cislo, but the value is the constant 0. A
        /// non-null value set by a caller is left as it is.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (this.m_oa_com_mode.IsNull)
                {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set
            {
                this.m_oa_com_mode = value;
            }
        }

        /// <summary>
        /// Plain pass-through. Assigning replaces the held object, whereas SetInParams writes only
        /// the DbValue into the existing one.
        /// </summary>
        public GString a_ixp_orig
        {
            get
            {
                return this.m_oa_ixp_orig;
            }
            set
            {
                this.m_oa_ixp_orig = value;
            }
        }

        public GString a_ixp_kopie
        {
            get
            {
                return this.m_oa_ixp_kopie;
            }
            set
            {
                this.m_oa_ixp_kopie = value;
            }
        }

        public GString a_ixb_obrazu
        {
            get
            {
                return this.m_oa_ixb_obrazu;
            }
            set
            {
                this.m_oa_ixb_obrazu = value;
            }
        }

        public GInt16 a_ele_pred_konv
        {
            get
            {
                return this.m_oa_ele_pred_konv;
            }
            set
            {
                this.m_oa_ele_pred_konv = value;
            }
        }

        public GInt16 a_kopirovat_vla
        {
            get
            {
                return this.m_oa_kopirovat_vla;
            }
            set
            {
                this.m_oa_kopirovat_vla = value;
            }
        }

        public GInt16 a_kopirovat_kls
        {
            get
            {
                return this.m_oa_kopirovat_kls;
            }
            set
            {
                this.m_oa_kopirovat_kls = value;
            }
        }

        public GDateTime a_dat_pod
        {
            get
            {
                return this.m_oa_dat_pod;
            }
            set
            {
                this.m_oa_dat_pod = value;
            }
        }

        public GString a_denik
        {
            get
            {
                return this.m_oa_denik;
            }
            set
            {
                this.m_oa_denik = value;
            }
        }

        public GInt16 a_rok
        {
            get
            {
                return this.m_oa_rok;
            }
            set
            {
                this.m_oa_rok = value;
            }
        }

        public GInt32 a_por_cislo
        {
            get
            {
                return this.m_oa_por_cislo;
            }
            set
            {
                this.m_oa_por_cislo = value;
            }
        }

        public GDateTime a_dat_zmena
        {
            get
            {
                return this.m_oa_dat_zmena;
            }
            set
            {
                this.m_oa_dat_zmena = value;
            }
        }

        /// <summary>
        /// There is no field behind this or the next four error outputs. Each forwards to the
        /// matching Gin member of the base class, so setting o_gor_err changes base.GinErrCode
        /// directly.
        /// </summary>
        public GInt32 o_gor_err
        {
            get
            {
                return base.GinErrCode;
            }
            set
            {
                base.GinErrCode = value;
            }
        }

        public GInt32 o_sql_err
        {
            get
            {
                return base.GinSqlErr;
            }
            set
            {
                base.GinSqlErr = value;
            }
        }

        public GInt32 o_isam_err
        {
            get
            {
                return base.GinIsamErr;
            }
            set
            {
                base.GinIsamErr = value;
            }
        }

        public GString o_txt_err
        {
            get
            {
                return base.GinTxtErr;
            }
            set
            {
                base.GinTxtErr = value;
            }
        }

        public GString o_lok_err
        {
            get
            {
                return base.GinLokErr;
            }
            set
            {
                base.GinLokErr = value;
            }
        }

        /// <summary>
        /// The setter swaps in a new object. Execute binds whichever object is held at the moment
        /// it runs.
        /// </summary>
        public GDateTime o_dat_zmena
        {
            get
            {
                return this.m_oo_dat_zmena;
            }
            set
            {
                this.m_oo_dat_zmena = value;
            }
        }

        public GString o_ixp_kopie
        {
            get
            {
                return this.m_oo_ixp_kopie;
            }
            set
            {
                this.m_oo_ixp_kopie = value;
            }
        }

        /// <summary>
        /// Sets eleven inputs at once but leaves a_log_por_cislo and a_com_mode untouched, so
        /// unless they are set elsewhere they get their getter defaults in Execute. All arguments
        /// are checked before any field is written. A null argument throws GArgumentNullException
        /// with that parameter's name and leaves every field unchanged.
        /// </summary>
        public void SetInParams(GString a_ixp_orig, GString a_ixp_kopie, GString a_ixb_obrazu, GInt16 a_ele_pred_konv, GInt16 a_kopirovat_vla, GInt16 a_kopirovat_kls, GDateTime a_dat_pod, GString a_denik, GInt16 a_rok, GInt32 a_por_cislo, GDateTime a_dat_zmena)
        {
            if ((a_ixp_orig == null))
            {
                throw new GArgumentNullException("a_ixp_orig");
            }
            if ((a_ixp_kopie == null))
            {
                throw new GArgumentNullException("a_ixp_kopie");
            }
            if ((a_ixb_obrazu == null))
            {
                throw new GArgumentNullException("a_ixb_obrazu");
            }
            if ((a_ele_pred_konv == null))
            {
                throw new GArgumentNullException("a_ele_pred_konv");
            }
            if ((a_kopirovat_vla == null))
            {
                throw new GArgumentNullException("a_kopirovat_vla");
            }
            if ((a_kopirovat_kls == null))
            {
                throw new GArgumentNullException("a_kopirovat_kls");
            }
            if ((a_dat_pod == null))
            {
                throw new GArgumentNullException("a_dat_pod");
            }
            if ((a_denik == null))
            {
                throw new GArgumentNullException("a_denik");
            }
            if ((a_rok == null))
            {
                throw new GArgumentNullException("a_rok");
            }
            if ((a_por_cislo == null))
            {
                throw new GArgumentNullException("a_por_cislo");
            }
            if ((a_dat_zmena == null))
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            // These lines keep the fields' own objects and assign only each argument's DbValue
            // into them. The caller's objects are therefore not stored in this instance, unlike
            // with the property setters.
            this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
            this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            this.m_oa_ixb_obrazu.DbValue = a_ixb_obrazu.DbValue;
            this.m_oa_ele_pred_konv.DbValue = a_ele_pred_konv.DbValue;
            this.m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
            this.m_oa_kopirovat_kls.DbValue = a_kopirovat_kls.DbValue;
            this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
            this.m_oa_denik.DbValue = a_denik.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        /// <summary>
        /// Does the same as the shorter overload, but also takes a_log_por_cislo and a_com_mode
        /// explicitly. Values supplied here replace the session and zero defaults the getters would
        /// otherwise provide.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_orig, GString a_ixp_kopie, GString a_ixb_obrazu, GInt16 a_ele_pred_konv, GInt16 a_kopirovat_vla, GInt16 a_kopirovat_kls, GDateTime a_dat_pod, GString a_denik, GInt16 a_rok, GInt32 a_por_cislo, GDateTime a_dat_zmena)
        {
            if ((a_log_por_cislo == null))
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null))
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixp_orig == null))
            {
                throw new GArgumentNullException("a_ixp_orig");
            }
            if ((a_ixp_kopie == null))
            {
                throw new GArgumentNullException("a_ixp_kopie");
            }
            if ((a_ixb_obrazu == null))
            {
                throw new GArgumentNullException("a_ixb_obrazu");
            }
            if ((a_ele_pred_konv == null))
            {
                throw new GArgumentNullException("a_ele_pred_konv");
            }
            if ((a_kopirovat_vla == null))
            {
                throw new GArgumentNullException("a_kopirovat_vla");
            }
            if ((a_kopirovat_kls == null))
            {
                throw new GArgumentNullException("a_kopirovat_kls");
            }
            if ((a_dat_pod == null))
            {
                throw new GArgumentNullException("a_dat_pod");
            }
            if ((a_denik == null))
            {
                throw new GArgumentNullException("a_denik");
            }
            if ((a_rok == null))
            {
                throw new GArgumentNullException("a_rok");
            }
            if ((a_por_cislo == null))
            {
                throw new GArgumentNullException("a_por_cislo");
            }
            if ((a_dat_zmena == null))
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            // The two extra inputs are written first, before the same eleven assignments made by
            // the shorter overload.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
            this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            this.m_oa_ixb_obrazu.DbValue = a_ixb_obrazu.DbValue;
            this.m_oa_ele_pred_konv.DbValue = a_ele_pred_konv.DbValue;
            this.m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
            this.m_oa_kopirovat_kls.DbValue = a_kopirovat_kls.DbValue;
            this.m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
            this.m_oa_denik.DbValue = a_denik.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        /// <summary>
        /// Each call runs the full sequence in this order: prepare, bind inputs, bind outputs,
        /// execute, then CheckSpResult. The parameter arrays are rebuilt from the current property
        /// values every time.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Inputs are read through the properties rather than the fields. Any still-null
            // a_log_por_cislo or a_com_mode is therefore defaulted at this point.
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixp_orig,
                        this.a_ixp_kopie,
                        this.a_ixb_obrazu,
                        this.a_ele_pred_konv,
                        this.a_kopirovat_vla,
                        this.a_kopirovat_kls,
                        this.a_dat_pod,
                        this.a_denik,
                        this.a_rok,
                        this.a_por_cislo,
                        this.a_dat_zmena});
            // The five base-class error members come first, followed by the two output objects
            // held in this class.
            this.SpDefineOutParams(new IGDbType[] {
                        this.o_gor_err,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_txt_err,
                        this.o_lok_err,
                        this.o_dat_zmena,
                        this.o_ixp_kopie});
            // CheckSpResult runs only if SpExecute returns without throwing.
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// AutoLog, AutoEndTrans and LogPorCislo are all ignored, and the call behaves exactly like
        /// Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
    }
}
