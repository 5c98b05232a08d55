/*
 * Wraps one call to the stored procedure SPG_PID_KOPIE_02 using typed parameter fields and
 * same-named properties. Inputs are supplied through the properties or one of two SetInParams
 * overloads. Execute then prepares the call, binds eleven inputs and seven outputs, runs the
 * procedure and checks its result. The error outputs forward to base-class members rather than
 * fields of this class. a_log_por_cislo and a_com_mode fall back to the session value and 0 when
 * they are still null at the time Execute reads them.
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
    /// SecurityCritical covers the entire class, so every member is security-critical code to the
    /// runtime.
    /// </summary>
    [SecurityCritical()]
    public class gspg_pid_kopie_02 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Filled lazily by the a_log_por_cislo getter from SessionInfo.LogPorCislo while it holds
        /// null.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };

        /// <summary>
        /// Filled with 0 by the a_com_mode getter while it holds null.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        /// <summary>
        /// The inputs from here down to m_oa_dat_zmena receive no default; the procedure gets
        /// exactly what setters or SetInParams stored. Each SourceColumn matches its property's
        /// name.
        /// </summary>
        private GString m_oa_ixp_orig = new GString(12) { SourceColumn = "a_ixp_orig" };

        private GString m_oa_ixp_kopie = new GString(12) { SourceColumn = "a_ixp_kopie" };

        private GInt16 m_oa_kopirovat_ele = new GInt16() { SourceColumn = "a_kopirovat_ele" };

        private GInt16 m_oa_kopirovat_epri = new GInt16() { SourceColumn = "a_kopirovat_epri" };

        private GInt16 m_oa_kopirovat_vla = new GInt16() { SourceColumn = "a_kopirovat_vla" };

        private GString m_oa_denik = new GString(6) { SourceColumn = "a_denik" };

        private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };

        private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };

        private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };

        /// <summary>
        /// The two outputs this class owns, bound after the error outputs.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };

        private GString m_oo_ixp_kopie = new GString(12) { SourceColumn = "o_ixp_kopie" };

        /// <summary>
        /// Sets the owner and procedure name fields and leaves the package name empty.
        /// </summary>
        public gspg_pid_kopie_02(GDatabase db) : 
                base(db)
        {
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_PID_KOPIE_02";
        }

        /// <summary>
        /// Chains to the main constructor with no database.
        /// </summary>
        public gspg_pid_kopie_02() : 
                this(null)
        {
        }

        /// <summary>
        /// The first read while the value is null copies the session's LogPorCislo into the held
        /// object. The setter instead replaces the held object with the caller's own.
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
        /// Defaults to 0 on read while null, and never overrides a value a caller has set.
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

        /// <summary>
        /// Assigning through this setter shares the caller's object, while SetInParams copies only
        /// its DbValue.
        /// </summary>
        public GInt16 a_kopirovat_ele
        {
            get
            {
                return this.m_oa_kopirovat_ele;
            }
            set
            {
                this.m_oa_kopirovat_ele = value;
            }
        }

        public GInt16 a_kopirovat_epri
        {
            get
            {
                return this.m_oa_kopirovat_epri;
            }
            set
            {
                this.m_oa_kopirovat_epri = value;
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
        /// o_gor_err and the four error properties after it are views of base-class members
        /// (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr), so writes here go straight to
        /// the base.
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
        /// Replacing this object changes which one Execute binds, so a replacement must happen
        /// before Execute.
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
        /// Nine inputs in one call, leaving a_log_por_cislo and a_com_mode to their getter
        /// defaults. Every null check runs before the first assignment. A null argument therefore
        /// raises GArgumentNullException with its name, and no field is modified.
        /// </summary>
        public void SetInParams(GString a_ixp_orig, GString a_ixp_kopie, GInt16 a_kopirovat_ele, GInt16 a_kopirovat_epri, GInt16 a_kopirovat_vla, GString a_denik, GInt16 a_rok, GInt32 a_por_cislo, GDateTime a_dat_zmena)
        {
            if ((a_ixp_orig == null))
            {
                throw new GArgumentNullException("a_ixp_orig");
            }
            if ((a_ixp_kopie == null))
            {
                throw new GArgumentNullException("a_ixp_kopie");
            }
            if ((a_kopirovat_ele == null))
            {
                throw new GArgumentNullException("a_kopirovat_ele");
            }
            if ((a_kopirovat_epri == null))
            {
                throw new GArgumentNullException("a_kopirovat_epri");
            }
            if ((a_kopirovat_vla == null))
            {
                throw new GArgumentNullException("a_kopirovat_vla");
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
            // Only DbValue moves across. The fields keep their own objects, so the caller's
            // objects stay separate from this instance.
            this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
            this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            this.m_oa_kopirovat_ele.DbValue = a_kopirovat_ele.DbValue;
            this.m_oa_kopirovat_epri.DbValue = a_kopirovat_epri.DbValue;
            this.m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
            this.m_oa_denik.DbValue = a_denik.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        /// <summary>
        /// Extends the nine-input overload with a_log_por_cislo and a_com_mode, which replace the
        /// defaults their getters would apply.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_orig, GString a_ixp_kopie, GInt16 a_kopirovat_ele, GInt16 a_kopirovat_epri, GInt16 a_kopirovat_vla, GString a_denik, GInt16 a_rok, GInt32 a_por_cislo, GDateTime a_dat_zmena)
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
            if ((a_kopirovat_ele == null))
            {
                throw new GArgumentNullException("a_kopirovat_ele");
            }
            if ((a_kopirovat_epri == null))
            {
                throw new GArgumentNullException("a_kopirovat_epri");
            }
            if ((a_kopirovat_vla == null))
            {
                throw new GArgumentNullException("a_kopirovat_vla");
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
            // These two values are stored ahead of the nine that the shorter overload also
            // assigns.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp_orig.DbValue = a_ixp_orig.DbValue;
            this.m_oa_ixp_kopie.DbValue = a_ixp_kopie.DbValue;
            this.m_oa_kopirovat_ele.DbValue = a_kopirovat_ele.DbValue;
            this.m_oa_kopirovat_epri.DbValue = a_kopirovat_epri.DbValue;
            this.m_oa_kopirovat_vla.DbValue = a_kopirovat_vla.DbValue;
            this.m_oa_denik.DbValue = a_denik.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        }

        /// <summary>
        /// Prepare, bind inputs, bind outputs, execute and check run in this fixed order on every
        /// call. The arrays are rebuilt each time from the current property values.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // The inputs go through the getters, so this is the point where a still-null
            // a_log_por_cislo or a_com_mode receives its default.
            this.SpDefineInParams(new IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixp_orig,
                        this.a_ixp_kopie,
                        this.a_kopirovat_ele,
                        this.a_kopirovat_epri,
                        this.a_kopirovat_vla,
                        this.a_denik,
                        this.a_rok,
                        this.a_por_cislo,
                        this.a_dat_zmena});
            // The base-class error members are listed first, then o_dat_zmena and o_ixp_kopie.
            this.SpDefineOutParams(new IGDbType[] {
                        this.o_gor_err,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_txt_err,
                        this.o_lok_err,
                        this.o_dat_zmena,
                        this.o_ixp_kopie});
            // If SpExecute throws, CheckSpResult is not reached.
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// All three arguments are ignored; the call is identical to Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
    }
}
