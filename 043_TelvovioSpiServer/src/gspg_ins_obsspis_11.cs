/*
 * Calls the stored procedure SPG_INS_OBSSPIS_11 with sixteen typed input values and five error
 * outputs, keeping each value in a database wrapper tagged with a source column name. Callers fill
 * the inputs through the property setters or one of the two SetInParams overloads, then call
 * Execute. Execute prepares the procedure, binds the inputs in a fixed order and the base class's
 * error holders as outputs, runs it and checks the result. Two inputs fall back to defaults when
 * read while still null: the log number comes from the session and the mode becomes 0. Values
 * persist in the instance fields between calls, so a reused instance still holds the previous
 * call's inputs for any field not set again.
 */
using System;
using System.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;


using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.WebService;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

using Telvovio.Spi.Server;


namespace Telvovio.Spi.Server
{
        /// <summary>
        /// One instance carries one set of procedure inputs. The setters and SetInParams write into
        /// the same fields that Execute later reads, so nothing is reset between executions.
        /// </summary>
        [SecurityCritical]
    public class gspg_ins_obsspis_11: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Backing field for the log number. Its getter fills the field from the session when it is
        /// null. After that first read the field keeps the session value, so later session changes
        /// are not picked up.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo"};
        /// <summary>
        /// Backing field for the mode. Its getter stores 0 in it on the first read while it is
        /// null.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode"};
        /// <summary>
        /// Each SourceColumn string repeats the name of the property that exposes the field. The
        /// setters only replace DbValue, so this tag survives every assignment.
        /// </summary>
        private GString m_oa_ixp_spis = new GString((UInt16)12) { SourceColumn = "a_ixp_spis"};
        private GInt16 m_oa_typ_spis = new GInt16 { SourceColumn = "a_typ_spis"};
        private GDate m_oa_dat_uzav = new GDate { SourceColumn = "a_dat_uzav"};
        private GString m_oa_ixs_spi = new GString((UInt16)12) { SourceColumn = "a_ixs_spi"};
        private GString m_oa_ixs_fun_spi = new GString((UInt16)12) { SourceColumn = "a_ixs_fun_spi"};
        private GInt16 m_oa_je_xx = new GInt16 { SourceColumn = "a_je_xx"};
        private GInt16 m_oa_stav_pis = new GInt16 { SourceColumn = "a_stav_pis"};
        private GInt16 m_oa_s_uzav = new GInt16 { SourceColumn = "a_s_uzav"};
        private GString m_oa_ixs_su_od = new GString((UInt16)12) { SourceColumn = "a_ixs_su_od"};
        private GString m_oa_ixs_zmp_od = new GString((UInt16)12) { SourceColumn = "a_ixs_zmp_od"};
        private GInt16 m_oa_priz_zup = new GInt16 { SourceColumn = "a_priz_zup"};
        private GString m_oa_ixs_zup = new GString((UInt16)12) { SourceColumn = "a_ixs_zup"};
        private GInt16 m_oa_stav_sul = new GInt16 { SourceColumn = "a_stav_sul"};
        private GInt32 m_oa_uzav = new GInt32 { SourceColumn = "a_uzav"};

        /// <summary>
        /// Sets the owner, package and procedure names, then tags the five output holders. The o_*
        /// getters return the base class's Gin* objects, so these assignments set SourceColumn on
        /// those shared base objects rather than on local copies.
        /// </summary>
        public gspg_ins_obsspis_11(GDatabase db) : base(db)
                {
            csOwnerName = "VAS";
            // An empty package name means the procedure is addressed by owner and procedure name
            // only.
            csPackageName  = "";
            csProcedureName = "SPG_INS_OBSSPIS_11";
                o_err_code.SourceColumn = "o_err_code";
                o_sql_err.SourceColumn = "o_sql_err";
                o_isam_err.SourceColumn = "o_isam_err";
                o_err_txt.SourceColumn = "o_err_txt";
                o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the database constructor with null, so the name and output-tag setup above
        /// still runs for this form.
        /// </summary>
        public gspg_ins_obsspis_11() : this (null) { }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // The null check runs on every read, including the reads inside Execute.
                // SessionInfo must therefore be usable whenever this value was never set or was
                // set to a null value.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies the incoming DbValue into the existing wrapper instead of storing the
                // caller's object. Later changes to the caller's wrapper do not flow into this
                // instance.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // An unset mode is sent as 0, for example when the shorter SetInParams overload
                // was used and the mode was never assigned.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The getter returns the field object itself. A caller who changes the returned wrapper
        /// changes what Execute sends, with no setter involved.
        /// </summary>
        public GString a_ixp_spis
        {
            get
            {
                return m_oa_ixp_spis;
            }
            set
            {
                m_oa_ixp_spis.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_spis
        {
            get
            {
                return m_oa_typ_spis;
            }
            set
            {
                m_oa_typ_spis.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Same copy-in and return-by-reference pattern as the other plain inputs. None of these
        /// inputs has a default, so an unset one keeps whatever null state the wrapper started
        /// with.
        /// </summary>
        public GDate a_dat_uzav
        {
            get
            {
                return m_oa_dat_uzav;
            }
            set
            {
                m_oa_dat_uzav.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_spi
        {
            get
            {
                return m_oa_ixs_spi;
            }
            set
            {
                m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_fun_spi
        {
            get
            {
                return m_oa_ixs_fun_spi;
            }
            set
            {
                m_oa_ixs_fun_spi.DbValue = value.DbValue;
            }
        }

        public GInt16 a_je_xx
        {
            get
            {
                return m_oa_je_xx;
            }
            set
            {
                m_oa_je_xx.DbValue = value.DbValue;
            }
        }

        public GInt16 a_stav_pis
        {
            get
            {
                return m_oa_stav_pis;
            }
            set
            {
                m_oa_stav_pis.DbValue = value.DbValue;
            }
        }

        public GInt16 a_s_uzav
        {
            get
            {
                return m_oa_s_uzav;
            }
            set
            {
                m_oa_s_uzav.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_su_od
        {
            get
            {
                return m_oa_ixs_su_od;
            }
            set
            {
                m_oa_ixs_su_od.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_zmp_od
        {
            get
            {
                return m_oa_ixs_zmp_od;
            }
            set
            {
                m_oa_ixs_zmp_od.DbValue = value.DbValue;
            }
        }

        public GInt16 a_priz_zup
        {
            get
            {
                return m_oa_priz_zup;
            }
            set
            {
                m_oa_priz_zup.DbValue = value.DbValue;
            }
        }

        public GString a_ixs_zup
        {
            get
            {
                return m_oa_ixs_zup;
            }
            set
            {
                m_oa_ixs_zup.DbValue = value.DbValue;
            }
        }

        public GInt16 a_stav_sul
        {
            get
            {
                return m_oa_stav_sul;
            }
            set
            {
                m_oa_stav_sul.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The last input in both SetInParams overloads and in the array built by Execute.
        /// </summary>
        public GInt32 a_uzav
        {
            get
            {
                return m_oa_uzav;
            }
            set
            {
                m_oa_uzav.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The error outputs have no fields of their own. Each getter and setter goes straight to a
        /// holder in the base class, so output binding in Execute and any reads of the Gin*
        /// properties see the same objects.
        /// </summary>
        public GInt32 o_err_code
        {
            get
            {
                return this.GinErrCode;
            }
            set
            {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 o_sql_err
        {
            get
            {
                return this.GinSqlErr;
            }
            set
            {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 o_isam_err
        {
            get
            {
                return this.GinIsamErr;
            }
            set
            {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// The text outputs follow the same delegation, to GinTxtErr and GinLokErr.
        /// </summary>
        public GString o_err_txt
        {
            get
            {
                return this.GinTxtErr;
            }
            set
            {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString o_lok_err
        {
            get
            {
                return this.GinLokErr;
            }
            set
            {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }
        
            /// <summary>
            /// This overload leaves the log number and mode untouched. Their getters then supply
            /// the session log number and 0 unless they were set earlier. Every null check runs
            /// before any assignment, so a null argument throws GArgumentNullException and leaves
            /// all fields unchanged.
            /// </summary>
            public void SetInParams(GString a_ixp_spis, GInt16 a_typ_spis, GDate a_dat_uzav, GString a_ixs_spi, GString a_ixs_fun_spi, GInt16 a_je_xx, GInt16 a_stav_pis, GInt16 a_s_uzav, GString a_ixs_su_od, GString a_ixs_zmp_od, GInt16 a_priz_zup, GString a_ixs_zup, GInt16 a_stav_sul, GInt32 a_uzav)
            {
                if (a_ixp_spis == null) { throw new GArgumentNullException("a_ixp_spis"); }
                if (a_typ_spis == null) { throw new GArgumentNullException("a_typ_spis"); }
                if (a_dat_uzav == null) { throw new GArgumentNullException("a_dat_uzav"); }
                if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
                if (a_ixs_fun_spi == null) { throw new GArgumentNullException("a_ixs_fun_spi"); }
                if (a_je_xx == null) { throw new GArgumentNullException("a_je_xx"); }
                if (a_stav_pis == null) { throw new GArgumentNullException("a_stav_pis"); }
                if (a_s_uzav == null) { throw new GArgumentNullException("a_s_uzav"); }
                if (a_ixs_su_od == null) { throw new GArgumentNullException("a_ixs_su_od"); }
                if (a_ixs_zmp_od == null) { throw new GArgumentNullException("a_ixs_zmp_od"); }
                if (a_priz_zup == null) { throw new GArgumentNullException("a_priz_zup"); }
                if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
                if (a_stav_sul == null) { throw new GArgumentNullException("a_stav_sul"); }
                if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
                    // Assignments start only after all fourteen arguments have passed the null
                    // checks. Only the values are copied, so each field keeps its SourceColumn
                    // tag.
                    m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
                    m_oa_typ_spis.DbValue = a_typ_spis.DbValue;
                    m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
                    m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
                    m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
                    m_oa_je_xx.DbValue = a_je_xx.DbValue;
                    m_oa_stav_pis.DbValue = a_stav_pis.DbValue;
                    m_oa_s_uzav.DbValue = a_s_uzav.DbValue;
                    m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
                    m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
                    m_oa_priz_zup.DbValue = a_priz_zup.DbValue;
                    m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
                    m_oa_stav_sul.DbValue = a_stav_sul.DbValue;
                    m_oa_uzav.DbValue = a_uzav.DbValue;
            }


            /// <summary>
            /// The full overload also sets the log number and mode. A wrapper that is not null but
            /// holds a null value still passes the check. In that case the log-number getter falls
            /// back to the session and the mode getter to 0 when Execute reads them.
            /// </summary>
            public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_spis, GInt16 a_typ_spis, GDate a_dat_uzav, GString a_ixs_spi, GString a_ixs_fun_spi, GInt16 a_je_xx, GInt16 a_stav_pis, GInt16 a_s_uzav, GString a_ixs_su_od, GString a_ixs_zmp_od, GInt16 a_priz_zup, GString a_ixs_zup, GInt16 a_stav_sul, GInt32 a_uzav)
            {
                // These checks reject only a missing wrapper object, not a null value inside it.
                if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
                if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
                if (a_ixp_spis == null) { throw new GArgumentNullException("a_ixp_spis"); }
                if (a_typ_spis == null) { throw new GArgumentNullException("a_typ_spis"); }
                if (a_dat_uzav == null) { throw new GArgumentNullException("a_dat_uzav"); }
                if (a_ixs_spi == null) { throw new GArgumentNullException("a_ixs_spi"); }
                if (a_ixs_fun_spi == null) { throw new GArgumentNullException("a_ixs_fun_spi"); }
                if (a_je_xx == null) { throw new GArgumentNullException("a_je_xx"); }
                if (a_stav_pis == null) { throw new GArgumentNullException("a_stav_pis"); }
                if (a_s_uzav == null) { throw new GArgumentNullException("a_s_uzav"); }
                if (a_ixs_su_od == null) { throw new GArgumentNullException("a_ixs_su_od"); }
                if (a_ixs_zmp_od == null) { throw new GArgumentNullException("a_ixs_zmp_od"); }
                if (a_priz_zup == null) { throw new GArgumentNullException("a_priz_zup"); }
                if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
                if (a_stav_sul == null) { throw new GArgumentNullException("a_stav_sul"); }
                if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
                    // As in the shorter overload, the copying begins only after all sixteen checks
                    // pass.
                    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
                    m_oa_com_mode.DbValue = a_com_mode.DbValue;
                    m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
                    m_oa_typ_spis.DbValue = a_typ_spis.DbValue;
                    m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
                    m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
                    m_oa_ixs_fun_spi.DbValue = a_ixs_fun_spi.DbValue;
                    m_oa_je_xx.DbValue = a_je_xx.DbValue;
                    m_oa_stav_pis.DbValue = a_stav_pis.DbValue;
                    m_oa_s_uzav.DbValue = a_s_uzav.DbValue;
                    m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
                    m_oa_ixs_zmp_od.DbValue = a_ixs_zmp_od.DbValue;
                    m_oa_priz_zup.DbValue = a_priz_zup.DbValue;
                    m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
                    m_oa_stav_sul.DbValue = a_stav_sul.DbValue;
                    m_oa_uzav.DbValue = a_uzav.DbValue;
            }

        /// <summary>
        /// Each call rebuilds the parameter arrays from the current property values, so changes
        /// made between two Execute calls take effect on the second one.
        /// </summary>
        public void Execute()
        {
            // Preparation comes first so that the parameter definitions below apply to this
            // procedure.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
                                // The array is built through the properties, not the fields. That
                                // is what triggers the log-number session fallback and the mode
                                // default of 0 for unset values. The element order matches the
                                // order of the SetInParams arguments.
                                IGDbType[] param_in = {
                    this.a_log_por_cislo,
                    this.a_com_mode,
                    this.a_ixp_spis,
                    this.a_typ_spis,
                    this.a_dat_uzav,
                    this.a_ixs_spi,
                    this.a_ixs_fun_spi,
                    this.a_je_xx,
                    this.a_stav_pis,
                    this.a_s_uzav,
                    this.a_ixs_su_od,
                    this.a_ixs_zmp_od,
                    this.a_priz_zup,
                    this.a_ixs_zup,
                    this.a_stav_sul,
                    this.a_uzav};
                                // The output array holds the base class's error objects
                                // themselves, so whatever the execution writes into them can be
                                // read afterwards through the o_* or Gin* properties.
                                IGDbType[] param_out = {
                    this.o_err_code,
                    this.o_sql_err,
                    this.o_isam_err,
                    this.o_err_txt,
                    this.o_lok_err};
            // Inputs are defined before outputs, and both are defined before SpExecute.
            this.SpDefineInParams(param_in);
            this.SpDefineOutParams(param_out);
            this.SpExecute();
            // Runs only after SpExecute has returned, against the error holders bound above.
            CheckSpResult();
        }

        /// <summary>
        /// Kept for older callers. All three arguments are ignored, so to send a specific log
        /// number, set a_log_por_cislo or use the full SetInParams overload before calling.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
