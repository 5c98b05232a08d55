/*
 * Wraps one call of the database stored procedure SPG_WFL_EPK_ADD2D. Each input and output
 * argument is held as a typed value object, and callers fill the inputs through properties or
 * through one of two SetInParams overloads. Values are passed by copying DbValue into objects
 * created once with the instance, so the objects that Execute binds are always the same ones. Two
 * inputs fall back to defaults when they are read while still null: the log number comes from the
 * session and the mode becomes 0. Execute reads every input and output property, binds them in a
 * fixed order, runs the procedure and then checks its result, with the error outputs living in the
 * base class.
 */
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Security;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Stored procedure 'SPG_WFL_EPK_ADD2D' - Wfl
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_epk_add2d: GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Metadata
        /// <summary>
        /// Input value objects, one per procedure argument, each tagged through SourceColumn with
        /// the argument name it maps to. They are created once and afterwards only their DbValue is
        /// overwritten, so the getter and Execute always hand out this same object. This one is
        /// filled from the session on its first read while null, through a_log_por_cislo.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo",
        };
        /// <summary>
        /// Has no value of its own at first; the a_com_mode getter turns a null here into 0 the
        /// first time it is read.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode",
        };
        /// <summary>
        /// Created with 12 as its GString argument, like the other a_ix* strings; the remaining
        /// string arguments use 254, 1 and 100.
        /// </summary>
        private GString m_oa_ixp = new GString(12)
        {
            SourceColumn = "a_ixp",
        };
        private GString m_oa_ixs_fun_od = new GString(12)
        {
            SourceColumn = "a_ixs_fun_od",
        };
        private GString m_oa_ixs_fun_komu = new GString(12)
        {
            SourceColumn = "a_ixs_fun_komu",
        };
        private GInt16 m_oa_typ_pozad_pod = new GInt16()
        {
            SourceColumn = "a_typ_pozad_pod",
        };
        private GString m_oa_typ_pozad_podt = new GString(254)
        {
            SourceColumn = "a_typ_pozad_podt",
        };
        private GInt16 m_oa_aktivita = new GInt16()
        {
            SourceColumn = "a_aktivita",
        };
        private GString m_oa_ixb_elp = new GString(12)
        {
            SourceColumn = "a_ixb_elp",
        };
        private GInt16 m_oa_ser_cislo_elp = new GInt16()
        {
            SourceColumn = "a_ser_cislo_elp",
        };
        private GInt16 m_oa_typ_elp = new GInt16()
        {
            SourceColumn = "a_typ_elp",
        };
        private GInt16 m_oa_krg_rsp = new GInt16()
        {
            SourceColumn = "a_krg_rsp",
        };
        private GInt16 m_oa_s_pri = new GInt16()
        {
            SourceColumn = "a_s_pri",
        };
        /// <summary>
        /// The only date argument, and it has no getter default. If neither its property nor
        /// SetInParams sets it, Execute binds it exactly as it was constructed.
        /// </summary>
        private GDateTime m_oa_dat_vyriz_plan = new GDateTime()
        {
            SourceColumn = "a_dat_vyriz_plan",
        };
        private GInt16 m_oa_priorita = new GInt16()
        {
            SourceColumn = "a_priorita",
        };
        private GString m_oa_uzo = new GString(1)
        {
            SourceColumn = "a_uzo",
        };
        private GString m_oa_ixs_fun_do = new GString(12)
        {
            SourceColumn = "a_ixs_fun_do",
        };
        private GInt16 m_oa_primo = new GInt16()
        {
            SourceColumn = "a_primo",
        };
        private GString m_oa_ucel_dist_txt = new GString(100)
        {
            SourceColumn = "a_ucel_dist_txt",
        };
        /// <summary>
        /// The only output declared by this class; the five error outputs are base-class objects.
        /// It is bound last among the out parameters and exposed through o_ser_cislo.
        /// </summary>
        private GInt32 m_oo_ser_cislo = new GInt32()
        {
            SourceColumn = "o_ser_cislo",
        };
        #endregion

        #region Constructors
        public gspg_wfl_epk_add2d(GDatabase db): base(db)
        {
            // Stores owner VAS, an empty package name and the procedure name in the cs* fields.
            // Execute itself passes base.OwnerName, base.PackageName and base.ProcedureName to
            // SpPrepare.
            this.csOwnerName = @"VAS";
            this.csPackageName = @"";
            this.csProcedureName = @"SPG_WFL_EPK_ADD2D";
            // These assignments go through the o_* property getters, which return the base-class
            // objects GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. So the argument
            // names are set on those shared objects and not on fields declared in this class.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Chains to the main constructor with a null database, so the base constructor receives
        /// null for db.
        /// </summary>
        public gspg_wfl_epk_add2d(): this(null)
        {
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Log por cislo
        /// </summary>
        /// <param name="a_log_por_cislo"></param>
        /// <remarks>
        /// This property has a default value when it is not set.
        /// </remarks>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is written into the field itself, so SessionInfo.LogPorCislo is
                // consulted only while the field is null. After the first such read, later reads,
                // including the one in Execute, return the stored copy even if the session value
                // changes. Assigning an object whose value is null leaves IsNull true, and the
                // session value is then taken again on the next read.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                     ((GDbType)this.m_oa_log_por_cislo).DbValue = ((GDbType)this.SessionInfo.LogPorCislo).DbValue;
                }
                // Returns the field object itself, after any default has been written into it.
                return this.m_oa_log_por_cislo;
            }

            // Copies only the value into the existing field object instead of storing the passed
            // object. Passing a null reference throws NullReferenceException when DbValue is read,
            // because this setter has no explicit null check.
            set
            {
                ((GDbType)this.m_oa_log_por_cislo).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Com mode
        /// </summary>
        /// <param name="a_com_mode"></param>
        /// <remarks>
        /// This property has a default value when it is not set.
        /// </remarks>
        public GInt16 a_com_mode
        {
            get
            {
                // Same lazy default as the log number: a null mode becomes 0 on the first read and
                // stays 0 afterwards. With the shorter SetInParams overload, which never touches
                // this argument, it is Execute's read that sets the 0.
                if (this.m_oa_com_mode.IsNull)
                {
                     ((GDbType)this.m_oa_com_mode).DbValue = 0;
                }
                return this.m_oa_com_mode;
            }

            // Setting 0 and leaving the mode null bind the same value, since the getter turns null
            // into 0.
            set
            {
                ((GDbType)this.m_oa_com_mode).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ixp
        /// </summary>
        /// <param name="a_ixp"></param>
        public GString a_ixp
        {
            get
            {
                // Unlike a_log_por_cislo and a_com_mode, no default is applied here; the field is
                // returned as it stands. The same holds for every other input getter below.
                return this.m_oa_ixp;
            }

            // Same value-copy setter as the rest: the field object is kept and only its DbValue
            // changes.
            set
            {
                ((GDbType)this.m_oa_ixp).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ixs fun od
        /// </summary>
        /// <param name="a_ixs_fun_od"></param>
        public GString a_ixs_fun_od
        {
            get
            {
                return this.m_oa_ixs_fun_od;
            }

            set
            {
                ((GDbType)this.m_oa_ixs_fun_od).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ixs fun komu
        /// </summary>
        /// <param name="a_ixs_fun_komu"></param>
        public GString a_ixs_fun_komu
        {
            get
            {
                return this.m_oa_ixs_fun_komu;
            }

            set
            {
                ((GDbType)this.m_oa_ixs_fun_komu).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Typ pozad pod
        /// </summary>
        /// <param name="a_typ_pozad_pod"></param>
        public GInt16 a_typ_pozad_pod
        {
            get
            {
                return this.m_oa_typ_pozad_pod;
            }

            set
            {
                ((GDbType)this.m_oa_typ_pozad_pod).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Typ pozad podt
        /// </summary>
        /// <param name="a_typ_pozad_podt"></param>
        public GString a_typ_pozad_podt
        {
            get
            {
                return this.m_oa_typ_pozad_podt;
            }

            set
            {
                ((GDbType)this.m_oa_typ_pozad_podt).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Aktivita
        /// </summary>
        /// <param name="a_aktivita"></param>
        public GInt16 a_aktivita
        {
            get
            {
                return this.m_oa_aktivita;
            }

            set
            {
                ((GDbType)this.m_oa_aktivita).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ixb elp
        /// </summary>
        /// <param name="a_ixb_elp"></param>
        public GString a_ixb_elp
        {
            get
            {
                return this.m_oa_ixb_elp;
            }

            set
            {
                ((GDbType)this.m_oa_ixb_elp).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ser cislo elp
        /// </summary>
        /// <param name="a_ser_cislo_elp"></param>
        public GInt16 a_ser_cislo_elp
        {
            get
            {
                return this.m_oa_ser_cislo_elp;
            }

            set
            {
                ((GDbType)this.m_oa_ser_cislo_elp).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Typ elp
        /// </summary>
        /// <param name="a_typ_elp"></param>
        public GInt16 a_typ_elp
        {
            get
            {
                return this.m_oa_typ_elp;
            }

            set
            {
                ((GDbType)this.m_oa_typ_elp).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Krg rsp
        /// </summary>
        /// <param name="a_krg_rsp"></param>
        public GInt16 a_krg_rsp
        {
            get
            {
                return this.m_oa_krg_rsp;
            }

            set
            {
                ((GDbType)this.m_oa_krg_rsp).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// S pri
        /// </summary>
        /// <param name="a_s_pri"></param>
        public GInt16 a_s_pri
        {
            get
            {
                return this.m_oa_s_pri;
            }

            set
            {
                ((GDbType)this.m_oa_s_pri).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Dat vyriz plan
        /// </summary>
        /// <param name="a_dat_vyriz_plan"></param>
        public GDateTime a_dat_vyriz_plan
        {
            get
            {
                return this.m_oa_dat_vyriz_plan;
            }

            set
            {
                ((GDbType)this.m_oa_dat_vyriz_plan).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Priorita
        /// </summary>
        /// <param name="a_priorita"></param>
        public GInt16 a_priorita
        {
            get
            {
                return this.m_oa_priorita;
            }

            set
            {
                ((GDbType)this.m_oa_priorita).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Uzo
        /// </summary>
        /// <param name="a_uzo"></param>
        public GString a_uzo
        {
            get
            {
                return this.m_oa_uzo;
            }

            set
            {
                ((GDbType)this.m_oa_uzo).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ixs fun do
        /// </summary>
        /// <param name="a_ixs_fun_do"></param>
        public GString a_ixs_fun_do
        {
            get
            {
                return this.m_oa_ixs_fun_do;
            }

            set
            {
                ((GDbType)this.m_oa_ixs_fun_do).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Primo
        /// </summary>
        /// <param name="a_primo"></param>
        public GInt16 a_primo
        {
            get
            {
                return this.m_oa_primo;
            }

            set
            {
                ((GDbType)this.m_oa_primo).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ucel dist txt
        /// </summary>
        /// <param name="a_ucel_dist_txt"></param>
        public GString a_ucel_dist_txt
        {
            get
            {
                return this.m_oa_ucel_dist_txt;
            }

            set
            {
                ((GDbType)this.m_oa_ucel_dist_txt).DbValue = ((GDbType)value).DbValue;
            }
        }
        #endregion

        #region Result
        /// <summary>
        /// Error code
        /// </summary>
        public GInt32 o_err_code
        {
            // Reading or writing o_err_code reads or writes the base-class GinErrCode object
            // itself. The other four error outputs follow the same pattern with GinSqlErr,
            // GinIsamErr, GinTxtErr and GinLokErr.
            get
            {
                return this.GinErrCode;
            }

            // Overwrites GinErrCode's value instead of replacing the object, so the base class
            // keeps the same instance.
            set
            {
                ((GDbType)this.GinErrCode).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Sqlcode error
        /// </summary>
        public GInt32 o_sql_err
        {
            get
            {
                return this.GinSqlErr;
            }

            set
            {
                ((GDbType)this.GinSqlErr).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// ISAM error
        /// </summary>
        public GInt32 o_isam_err
        {
            get
            {
                return this.GinIsamErr;
            }

            set
            {
                ((GDbType)this.GinIsamErr).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Error txt
        /// </summary>
        public GString o_err_txt
        {
            get
            {
                return this.GinTxtErr;
            }

            set
            {
                ((GDbType)this.GinTxtErr).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Lock error
        /// </summary>
        public GString o_lok_err
        {
            get
            {
                return this.GinLokErr;
            }

            set
            {
                ((GDbType)this.GinLokErr).DbValue = ((GDbType)value).DbValue;
            }
        }
        /// <summary>
        /// Ser cislo
        /// </summary>
        /// <param name="o_ser_cislo"></param>
        public GInt32 o_ser_cislo
        {
            // Backed by a field of this class, unlike the five error outputs above it.
            get
            {
                return this.m_oo_ser_cislo;
            }

            set
            {
                ((GDbType)this.m_oo_ser_cislo).DbValue = ((GDbType)value).DbValue;
            }
        }
        #endregion
        /// <summary>
        /// Izp_set in params
        /// </summary>
        /// <param name="a_ixp">Ixp</param>
        /// <param name="a_ixs_fun_od">Ixs fun od</param>
        /// <param name="a_ixs_fun_komu">Ixs fun komu</param>
        /// <param name="a_typ_pozad_pod">Typ pozad pod</param>
        /// <param name="a_typ_pozad_podt">Typ pozad podt</param>
        /// <param name="a_aktivita">Aktivita</param>
        /// <param name="a_ixb_elp">Ixb elp</param>
        /// <param name="a_ser_cislo_elp">Ser cislo elp</param>
        /// <param name="a_typ_elp">Typ elp</param>
        /// <param name="a_krg_rsp">Krg rsp</param>
        /// <param name="a_s_pri">S pri</param>
        /// <param name="a_dat_vyriz_plan">Dat vyriz plan</param>
        /// <param name="a_priorita">Priorita</param>
        /// <param name="a_uzo">Uzo</param>
        /// <param name="a_ixs_fun_do">Ixs fun do</param>
        /// <param name="a_primo">Primo</param>
        /// <param name="a_ucel_dist_txt">Ucel dist txt</param>
        public void SetInParams(GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixb_elp, GInt16 a_ser_cislo_elp, GInt16 a_typ_elp, GInt16 a_krg_rsp, GInt16 a_s_pri, GDateTime a_dat_vyriz_plan, GInt16 a_priorita, GString a_uzo, GString a_ixs_fun_do, GInt16 a_primo, GString a_ucel_dist_txt)
        {
            // All seventeen arguments are checked before any value is copied. A single null
            // argument therefore throws GArgumentNullException naming it and leaves every stored
            // input unchanged. This overload does not touch a_log_por_cislo or a_com_mode, so
            // those keep earlier values or fall back to their getter defaults during Execute.
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");

            if (a_ixs_fun_od == null) throw new GArgumentNullException("a_ixs_fun_od");

            if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");

            if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");

            if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");

            if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");

            if (a_ixb_elp == null) throw new GArgumentNullException("a_ixb_elp");

            if (a_ser_cislo_elp == null) throw new GArgumentNullException("a_ser_cislo_elp");

            if (a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");

            if (a_krg_rsp == null) throw new GArgumentNullException("a_krg_rsp");

            if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");

            if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");

            if (a_priorita == null) throw new GArgumentNullException("a_priorita");

            if (a_uzo == null) throw new GArgumentNullException("a_uzo");

            if (a_ixs_fun_do == null) throw new GArgumentNullException("a_ixs_fun_do");

            if (a_primo == null) throw new GArgumentNullException("a_primo");

            // Only null references are rejected. An argument object whose DbValue is null passes
            // the check and is copied as a null value.
            if (a_ucel_dist_txt == null) throw new GArgumentNullException("a_ucel_dist_txt");

            ((GDbType)this.m_oa_ixp).DbValue = ((GDbType)a_ixp).DbValue;
            ((GDbType)this.m_oa_ixs_fun_od).DbValue = ((GDbType)a_ixs_fun_od).DbValue;
            ((GDbType)this.m_oa_ixs_fun_komu).DbValue = ((GDbType)a_ixs_fun_komu).DbValue;
            ((GDbType)this.m_oa_typ_pozad_pod).DbValue = ((GDbType)a_typ_pozad_pod).DbValue;
            ((GDbType)this.m_oa_typ_pozad_podt).DbValue = ((GDbType)a_typ_pozad_podt).DbValue;
            ((GDbType)this.m_oa_aktivita).DbValue = ((GDbType)a_aktivita).DbValue;
            ((GDbType)this.m_oa_ixb_elp).DbValue = ((GDbType)a_ixb_elp).DbValue;
            ((GDbType)this.m_oa_ser_cislo_elp).DbValue = ((GDbType)a_ser_cislo_elp).DbValue;
            ((GDbType)this.m_oa_typ_elp).DbValue = ((GDbType)a_typ_elp).DbValue;
            ((GDbType)this.m_oa_krg_rsp).DbValue = ((GDbType)a_krg_rsp).DbValue;
            ((GDbType)this.m_oa_s_pri).DbValue = ((GDbType)a_s_pri).DbValue;
            ((GDbType)this.m_oa_dat_vyriz_plan).DbValue = ((GDbType)a_dat_vyriz_plan).DbValue;
            ((GDbType)this.m_oa_priorita).DbValue = ((GDbType)a_priorita).DbValue;
            ((GDbType)this.m_oa_uzo).DbValue = ((GDbType)a_uzo).DbValue;
            ((GDbType)this.m_oa_ixs_fun_do).DbValue = ((GDbType)a_ixs_fun_do).DbValue;
            ((GDbType)this.m_oa_primo).DbValue = ((GDbType)a_primo).DbValue;
            ((GDbType)this.m_oa_ucel_dist_txt).DbValue = ((GDbType)a_ucel_dist_txt).DbValue;
        }
        /// <summary>
        /// Izp_set in params
        /// </summary>
        /// <param name="a_log_por_cislo">Log por cislo</param>
        /// <param name="a_com_mode">Com mode</param>
        /// <param name="a_ixp">Ixp</param>
        /// <param name="a_ixs_fun_od">Ixs fun od</param>
        /// <param name="a_ixs_fun_komu">Ixs fun komu</param>
        /// <param name="a_typ_pozad_pod">Typ pozad pod</param>
        /// <param name="a_typ_pozad_podt">Typ pozad podt</param>
        /// <param name="a_aktivita">Aktivita</param>
        /// <param name="a_ixb_elp">Ixb elp</param>
        /// <param name="a_ser_cislo_elp">Ser cislo elp</param>
        /// <param name="a_typ_elp">Typ elp</param>
        /// <param name="a_krg_rsp">Krg rsp</param>
        /// <param name="a_s_pri">S pri</param>
        /// <param name="a_dat_vyriz_plan">Dat vyriz plan</param>
        /// <param name="a_priorita">Priorita</param>
        /// <param name="a_uzo">Uzo</param>
        /// <param name="a_ixs_fun_do">Ixs fun do</param>
        /// <param name="a_primo">Primo</param>
        /// <param name="a_ucel_dist_txt">Ucel dist txt</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_fun_od, GString a_ixs_fun_komu, GInt16 a_typ_pozad_pod, GString a_typ_pozad_podt, GInt16 a_aktivita, GString a_ixb_elp, GInt16 a_ser_cislo_elp, GInt16 a_typ_elp, GInt16 a_krg_rsp, GInt16 a_s_pri, GDateTime a_dat_vyriz_plan, GInt16 a_priorita, GString a_uzo, GString a_ixs_fun_do, GInt16 a_primo, GString a_ucel_dist_txt)
        {
            // Uses the same check-all-first order over nineteen arguments, adding the log number
            // and mode at the front. A non-null value here overrides both getter defaults. An
            // object whose value is null instead leaves the field null, so the session number or 0
            // still applies when Execute reads it.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");

            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");

            if (a_ixp == null) throw new GArgumentNullException("a_ixp");

            if (a_ixs_fun_od == null) throw new GArgumentNullException("a_ixs_fun_od");

            if (a_ixs_fun_komu == null) throw new GArgumentNullException("a_ixs_fun_komu");

            if (a_typ_pozad_pod == null) throw new GArgumentNullException("a_typ_pozad_pod");

            if (a_typ_pozad_podt == null) throw new GArgumentNullException("a_typ_pozad_podt");

            if (a_aktivita == null) throw new GArgumentNullException("a_aktivita");

            if (a_ixb_elp == null) throw new GArgumentNullException("a_ixb_elp");

            if (a_ser_cislo_elp == null) throw new GArgumentNullException("a_ser_cislo_elp");

            if (a_typ_elp == null) throw new GArgumentNullException("a_typ_elp");

            if (a_krg_rsp == null) throw new GArgumentNullException("a_krg_rsp");

            if (a_s_pri == null) throw new GArgumentNullException("a_s_pri");

            if (a_dat_vyriz_plan == null) throw new GArgumentNullException("a_dat_vyriz_plan");

            if (a_priorita == null) throw new GArgumentNullException("a_priorita");

            if (a_uzo == null) throw new GArgumentNullException("a_uzo");

            if (a_ixs_fun_do == null) throw new GArgumentNullException("a_ixs_fun_do");

            if (a_primo == null) throw new GArgumentNullException("a_primo");

            if (a_ucel_dist_txt == null) throw new GArgumentNullException("a_ucel_dist_txt");

            ((GDbType)this.m_oa_log_por_cislo).DbValue = ((GDbType)a_log_por_cislo).DbValue;
            ((GDbType)this.m_oa_com_mode).DbValue = ((GDbType)a_com_mode).DbValue;
            ((GDbType)this.m_oa_ixp).DbValue = ((GDbType)a_ixp).DbValue;
            ((GDbType)this.m_oa_ixs_fun_od).DbValue = ((GDbType)a_ixs_fun_od).DbValue;
            ((GDbType)this.m_oa_ixs_fun_komu).DbValue = ((GDbType)a_ixs_fun_komu).DbValue;
            ((GDbType)this.m_oa_typ_pozad_pod).DbValue = ((GDbType)a_typ_pozad_pod).DbValue;
            ((GDbType)this.m_oa_typ_pozad_podt).DbValue = ((GDbType)a_typ_pozad_podt).DbValue;
            ((GDbType)this.m_oa_aktivita).DbValue = ((GDbType)a_aktivita).DbValue;
            ((GDbType)this.m_oa_ixb_elp).DbValue = ((GDbType)a_ixb_elp).DbValue;
            ((GDbType)this.m_oa_ser_cislo_elp).DbValue = ((GDbType)a_ser_cislo_elp).DbValue;
            ((GDbType)this.m_oa_typ_elp).DbValue = ((GDbType)a_typ_elp).DbValue;
            ((GDbType)this.m_oa_krg_rsp).DbValue = ((GDbType)a_krg_rsp).DbValue;
            ((GDbType)this.m_oa_s_pri).DbValue = ((GDbType)a_s_pri).DbValue;
            ((GDbType)this.m_oa_dat_vyriz_plan).DbValue = ((GDbType)a_dat_vyriz_plan).DbValue;
            ((GDbType)this.m_oa_priorita).DbValue = ((GDbType)a_priorita).DbValue;
            ((GDbType)this.m_oa_uzo).DbValue = ((GDbType)a_uzo).DbValue;
            ((GDbType)this.m_oa_ixs_fun_do).DbValue = ((GDbType)a_ixs_fun_do).DbValue;
            ((GDbType)this.m_oa_primo).DbValue = ((GDbType)a_primo).DbValue;
            ((GDbType)this.m_oa_ucel_dist_txt).DbValue = ((GDbType)a_ucel_dist_txt).DbValue;
        }
        /// <summary>
        /// Iz p_execute
        /// </summary>
        public void Execute()
        {
            SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Inputs are read through the properties rather than the fields, so the log number and
            // mode defaults are applied at this point. The array holds all nineteen inputs: the
            // log number and mode first, then the seventeen in the same order as the shorter
            // SetInParams overload.
            SpDefineInParams(new IGDbType[] {
            a_log_por_cislo,
            a_com_mode,
            a_ixp,
            a_ixs_fun_od,
            a_ixs_fun_komu,
            a_typ_pozad_pod,
            a_typ_pozad_podt,
            a_aktivita,
            a_ixb_elp,
            a_ser_cislo_elp,
            a_typ_elp,
            a_krg_rsp,
            a_s_pri,
            a_dat_vyriz_plan,
            a_priorita,
            a_uzo,
            a_ixs_fun_do,
            a_primo,
            a_ucel_dist_txt});
            // The five shared error outputs come first, then o_ser_cislo. Because the first five
            // are the base-class Gin* objects, any values placed in them show through both the o_*
            // properties and the base members.
            SpDefineOutParams(new IGDbType[] {
            o_err_code,
            o_sql_err,
            o_isam_err,
            o_err_txt,
            o_lok_err,
            o_ser_cislo});
            SpExecute();
            // Runs only after SpExecute has returned; if SpExecute throws, the check is skipped
            // and the exception propagates from Execute.
            CheckSpResult();
        }
        /// <summary>
        /// Iz p_execute with AutoLogging and AutoTransactions and LogPorCislo
        /// </summary>
        /// <param name="AutoLog">auto log</param>
        /// <param name="AutoEndTrans">auto end trans</param>
        /// <param name="LogPorCislo">log por cislo</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // AutoLog, AutoEndTrans and LogPorCislo are all ignored and the call is exactly
            // Execute. For example, passing LogPorCislo 5 has no effect: the bound log number
            // still comes from a_log_por_cislo or its session default.
            Execute();
        }
    }
}
