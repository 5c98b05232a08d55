/*
 * Wraps one call to the stored procedure spg_rzacaluda01 under owner vas, with thirteen input
 * values and six output values, each held in a typed database-value object. Callers fill the
 * inputs through the properties or one of two SetInParams overloads, then call Execute or
 * DbExecute, which read every parameter back through its property and hand two arrays, inputs and
 * outputs, to the base class. The first two inputs are filled in when read: the log number from
 * the session and the mode with zero. A caller using the shorter SetInParams therefore still sends
 * both. Five outputs are the base class's shared error objects renamed for this procedure; the
 * sixth is a field of this class.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

namespace Telvovio.Pap.Server
{
    [SecurityCritical]
    public class gspg_rzacaluda01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each parameter object is created once with the procedure's parameter name as
        /// SourceColumn and is never replaced; setters and SetInParams only copy a DbValue into it.
        /// A reference obtained from a getter therefore keeps seeing later changes.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Starts null; the a_com_mode getter turns that null into 0 the first time it is read.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// The length 12 given to each GString matches the CHAR(12) width in the property comments;
        /// the wider text inputs in the companion class use 254 in the same way.
        /// </summary>
        private GString m_oa_ixs_zak = new GString((ushort)12) { SourceColumn = "a_ixs_zak" };
        private GString m_oa_ixb = new GString((ushort)12) { SourceColumn = "a_ixb" };
        private GInt16 m_oa_flag = new GInt16() { SourceColumn = "a_flag" };
        private GString m_oa_nks = new GString((ushort)12) { SourceColumn = "a_nks" };
        private GString m_oa_ixs_lpc = new GString((ushort)12) { SourceColumn = "a_ixs_lpc" };
        private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        private GString m_oa_ixs_fun = new GString((ushort)12) { SourceColumn = "a_ixs_fun" };
        private GString m_oa_ixs_su = new GString((ushort)12) { SourceColumn = "a_ixs_su" };
        private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
        private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
        private GString m_oa_ixs_zmp = new GString((ushort)12) { SourceColumn = "a_ixs_zmp" };
        /// <summary>
        /// Listed with the outputs in Execute and DbExecute, so the procedure's returned value
        /// lands here. Neither SetInParams overload writes it; only its setter does.
        /// </summary>
        private GInt32 m_opor_cis_uda = new GInt32() { SourceColumn = "por_cis_uda" };

        /// <summary>
        /// The cs* names set here identify the procedure for the base class. The SourceColumn lines
        /// rename the base class's error objects that the err_code to lok_err properties expose.
        /// </summary>
        public gspg_rzacaluda01(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzacaluda01";
            // The companion class gives the same base objects o_-prefixed names, so each procedure
            // wrapper sets its own names in its constructor.
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Passes a null database to the main constructor; what the base class does with a null
        /// database is decided there.
        /// </summary>
        public gspg_rzacaluda01() : this((GDatabase)null)
        {
        }

        /// <summary>
        /// (na) a_log_por_cislo, typ INTEGER, i_o vst
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // A null log number is replaced from SessionInfo on first read, not at
                    // construction. Execute reads this property, so an unset value picks up the
                    // session's number at call time. Once filled, it is no longer null and later
                    // session changes are not seen.
                    if (m_oa_log_por_cislo.IsNull)
                    {
                        m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                    }
                    return m_oa_log_por_cislo;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    // Copies only the value into the existing object. Unlike SetInParams, this
                    // setter does no null check before reading value.DbValue.
                    m_oa_log_por_cislo.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_com_mode, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_com_mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Same lazy default as the log number, but with the constant 0. For example, after
                // the 11-argument SetInParams, Execute sends a_com_mode as 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// (na) a_ixs_zak, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_zak
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // Returns the live field object, not a copy, so changing the returned object
                    // changes what the next Execute sends.
                    return m_oa_ixs_zak;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    // Writing through DbValue keeps the caller's object separate: changing it
                    // after this assignment does not affect this instance.
                    m_oa_ixs_zak.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixb, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixb;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixb.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_flag, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_flag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_flag;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_flag.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_nks, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_nks
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_nks;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_nks.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_lpc, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_lpc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_lpc;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_lpc.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ikc, typ BIGINT, i_o vst
        /// </summary>
        public GInt64 a_ikc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ikc;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ikc.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_fun, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_fun
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_fun;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_fun.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_su, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_su
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_su;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_su.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_typ_ag, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_typ_ag
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_typ_ag;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_typ_ag.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_rok, typ SMALLINT, i_o vst
        /// </summary>
        public GInt16 a_rok
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_rok;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_rok.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) a_ixs_zmp, typ CHAR(12), i_o vst
        /// </summary>
        public GString a_ixs_zmp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return m_oa_ixs_zmp;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_oa_ixs_zmp.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) err_code, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 err_code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // err_code has no field of its own and delegates to the base class's
                    // GinErrCode; sql_err, isam_err, txt_err and lok_err do the same with their
                    // Gin* counterparts.
                    return GinErrCode;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    // Writing here writes the base class's shared error value, which the procedure
                    // call later overwrites.
                    GinErrCode.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) sql_err, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 sql_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinSqlErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinSqlErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) isam_err, typ INTEGER, o_k výst
        /// </summary>
        public GInt32 isam_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinIsamErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinIsamErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) txt_err, typ CHAR(254), o_k výst
        /// </summary>
        public GString txt_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinTxtErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinTxtErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) lok_err, typ CHAR(80), o_k výst
        /// </summary>
        public GString lok_err
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    return GinLokErr;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    GinLokErr.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// (na) por_cis_uda, typ INTEGER, i_o vst
        /// </summary>
        public GInt32 por_cis_uda
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                {
                    // Read after Execute or DbExecute to get the procedure's output number.
                    return m_opor_cis_uda;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                {
                    m_opor_cis_uda.DbValue = value.DbValue;
                }
            }
        }

        /// <summary>
        /// The 11-argument form leaves a_log_por_cislo and a_com_mode untouched, so their session
        /// and zero defaults still apply if they were never set.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetInParams(GString a_ixs_zak, GString a_ixb, GInt16 a_flag, GString a_nks, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            // Every argument is checked before any field is written. A null in, say, a_rok throws
            // GArgumentNullException naming that argument and leaves every stored input as it was.
            if (a_ixs_zak == null)
            {
                throw new GArgumentNullException("a_ixs_zak");
            }
            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }
            if (a_flag == null)
            {
                throw new GArgumentNullException("a_flag");
            }
            if (a_nks == null)
            {
                throw new GArgumentNullException("a_nks");
            }
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            if (a_rok == null)
            {
                throw new GArgumentNullException("a_rok");
            }
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            // Assignments copy DbValue, so a null database value inside a non-null argument is
            // stored as null rather than rejected.
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_flag.DbValue = a_flag.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// The 13-argument form sets the log number and mode explicitly; a null DbValue passed here
        /// is later replaced again by the getter defaults.
        /// </summary>
        [SecurityPermission(SecurityAction.Demand)]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GString a_ixb, GInt16 a_flag, GString a_nks, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_zak == null)
            {
                throw new GArgumentNullException("a_ixs_zak");
            }
            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }
            if (a_flag == null)
            {
                throw new GArgumentNullException("a_flag");
            }
            if (a_nks == null)
            {
                throw new GArgumentNullException("a_nks");
            }
            if (a_ixs_lpc == null)
            {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            if (a_ikc == null)
            {
                throw new GArgumentNullException("a_ikc");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            if (a_rok == null)
            {
                throw new GArgumentNullException("a_rok");
            }
            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            // Reached only when all thirteen arguments passed the null checks.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_flag.DbValue = a_flag.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Steps run in a fixed order: prepare the named procedure, define inputs, define outputs,
        /// execute, then check the result. Parameters must be defined after SpPrepare and before
        /// SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Built from the properties, not the m_o fields, so the getters' lazy defaults for the
            // log number and mode take effect here.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_ixb, a_flag, a_nks, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp });
            // The output array mixes the five base error objects with this class's por_cis_uda.
            SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, por_cis_uda });
            SpExecute();
            // Called last, after the call and its outputs, so it acts on the returned error
            // values.
            CheckSpResult();
        }

        /// <summary>
        /// Alternative to Execute that passes the same input and output arrays, plus a
        /// caller-chosen location code, to one base-class DbExecute call.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // The array contents and order here must stay the same as in Execute, or the two entry
            // points would send different parameters.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_ixb, a_flag, a_nks, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp },
                new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, por_cis_uda });
        }

        /// <summary>
        /// All three arguments are ignored; the call is the same as Execute().
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
