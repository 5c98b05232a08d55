/*
 * Wraps one stored procedure call. Thirteen input values are kept in typed holder fields, and five
 * output values live in error holders inherited from the base class. Callers fill the inputs
 * through the properties or one of the two SetInParams overloads, then run Execute, or DbExecute
 * with an error location code. Both run paths read the inputs through the properties, so the log
 * number and mode defaults in those getters are applied at call time. The holder objects are never
 * replaced, only their DbValue is copied, so each keeps the SourceColumn given when it was
 * created.
 */
namespace Telvovio.Pap.Server
{
    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    /// <summary>
    /// Tento soubor je automaticky vygenerovan pomoci nastroje SPG. Editace zakazana.
    /// </summary>
    [SecurityCritical]
    public class AccountUpdateProcedure : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Passes the database to the base class, stores the owner, package and procedure names,
        /// and sets SourceColumn on the five inherited output holders to names equal to the output
        /// property names. It reaches those holders through the properties, which return the base
        /// objects themselves.
        /// </summary>
        public AccountUpdateProcedure(GDatabase db):
            base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_mzaupdzak01";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        //default
        public AccountUpdateProcedure():this((GDatabase)null)
        {
        }

        /// <summary>
        /// Each input parameter is held in one field, created once with the SourceColumn of its
        /// parameter. Properties and SetInParams only copy DbValue into these instances, so the
        /// objects handed to the database calls are always these same fields.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// String holders have fixed lengths: 50 for this field and the next one, and 12 for the
        /// other string fields.
        /// </summary>
        GString m_oa_id_zak_ci = new GString(50) { SourceColumn = "a_id_zak_ci" };
        GString m_oa_id_nen_tsez = new GString(50) { SourceColumn = "a_id_nen_tsez" };
        GString m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den" };
        GInt16 m_oa_priz_upd = new GInt16() { SourceColumn = "a_priz_upd" };
        GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
        GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
        GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
        GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
        GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };

        /// <summary>
        /// An unset value is filled from SessionInfo.LogPorCislo when it is read. After the shorter
        /// SetInParams overload, which leaves this field alone, a call therefore sends the session
        /// value unless a value was set earlier.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies into the existing holder instead of replacing it, so the SourceColumn
                // stays. A null argument fails on value.DbValue with a NullReferenceException.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// As with a_log_por_cislo, an unset mode reads as 0, so Execute sends 0 when no mode was
        /// given.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This and the following plain properties return the held instance itself, so changing the
        /// returned object changes what the next call sends.
        /// </summary>
        public GString AccountId
        {
            get
            {
            return m_oa_id_zak_ci;
            }
            set
            {
                m_oa_id_zak_ci.DbValue = value.DbValue;
            }
        }

        public GString a_id_nen_tsez
        {
            get
            {
            return m_oa_id_nen_tsez;
            }
            set
            {
                m_oa_id_nen_tsez.DbValue = value.DbValue;
            }
        }

        public GString DayCode
        {
            get
            {
            return m_oa_ixp_den;
            }
            set
            {
                m_oa_ixp_den.DbValue = value.DbValue;
            }
        }

        public GInt16 a_priz_upd
        {
            get
            {
            return m_oa_priz_upd;
            }
            set
            {
                m_oa_priz_upd.DbValue = value.DbValue;
            }
        }

        public GString LpcIndex
        {
            get
            {
            return m_oa_ixs_lpc;
            }
            set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }

        public GInt64 IkcNumber
        {
            get
            {
            return m_oa_ikc;
            }
            set
            {
                m_oa_ikc.DbValue = value.DbValue;
            }
        }

        public GString FunIndex
        {
            get
            {
            return m_oa_ixs_fun;
            }
            set
            {
                m_oa_ixs_fun.DbValue = value.DbValue;
            }
        }

        public GString SuIndex
        {
            get
            {
            return m_oa_ixs_su;
            }
            set
            {
                m_oa_ixs_su.DbValue = value.DbValue;
            }
        }

        public GInt16 AgreementType
        {
            get
            {
            return m_oa_typ_ag;
            }
            set
            {
                m_oa_typ_ag.DbValue = value.DbValue;
            }
        }

        public GInt16 Year
        {
            get
            {
            return m_oa_rok;
            }
            set
            {
                m_oa_rok.DbValue = value.DbValue;
            }
        }

        public GString ZmpIndex
        {
            get
            {
            return m_oa_ixs_zmp;
            }
            set
            {
                m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The output properties have no fields of their own. They read and write the error holders
        /// of the base class, so they share state with whatever the base class stores there.
        /// </summary>
        public GInt32 o_err_code
        {
            get
            {
            return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 o_sql_err
        {
            get
            {
            return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_isam_err
        {
            get
            {
            return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString o_txt_err
        {
            get
            {
            return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err
        {
            get
            {
            return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sets every input except the log number and mode. Those two keep their current values or
        /// fall back to the getter defaults when the call runs. All arguments are checked for null
        /// first, so a null argument throws before any field is changed.
        /// </summary>
        public void SetInParams(GString a_id_zak_ci, GString a_id_nen_tsez, GString a_ixp_den, GInt16 a_priz_upd, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            if (a_id_zak_ci == null) throw new GArgumentNullException("a_id_zak_ci");
            if (a_id_nen_tsez == null) throw new GArgumentNullException("a_id_nen_tsez");
            if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
            if (a_priz_upd == null) throw new GArgumentNullException("a_priz_upd");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_id_zak_ci.DbValue = a_id_zak_ci.DbValue;
            m_oa_id_nen_tsez.DbValue = a_id_nen_tsez.DbValue;
            m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            m_oa_priz_upd.DbValue = a_priz_upd.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Uses the same checks and copies as the shorter overload and adds the log number and
        /// mode. After this, the getter defaults take effect only if the copied values make IsNull
        /// true.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_zak_ci, GString a_id_nen_tsez, GString a_ixp_den, GInt16 a_priz_upd, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_id_zak_ci == null) throw new GArgumentNullException("a_id_zak_ci");
            if (a_id_nen_tsez == null) throw new GArgumentNullException("a_id_nen_tsez");
            if (a_ixp_den == null) throw new GArgumentNullException("a_ixp_den");
            if (a_priz_upd == null) throw new GArgumentNullException("a_priz_upd");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_fun == null) throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_id_zak_ci.DbValue = a_id_zak_ci.DbValue;
            m_oa_id_nen_tsez.DbValue = a_id_nen_tsez.DbValue;
            m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            m_oa_priz_upd.DbValue = a_priz_upd.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Prepares the call by owner, package and procedure name, binds the inputs and the
        /// outputs, executes the call, and then runs CheckSpResult. Both binds sit between
        /// SpPrepare and SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The input list is positional and is built from the properties, so the getter
            // defaults apply here. DbExecute repeats the same order, so both lists must change
            // together.
            SpDefineInParams(new IGDbType[] {
                a_log_por_cislo,
                a_com_mode,
                AccountId,
                a_id_nen_tsez,
                DayCode,
                a_priz_upd,
                LpcIndex,
                IkcNumber,
                FunIndex,
                SuIndex,
                AgreementType,
                Year,
                ZmpIndex
                });

            // Outputs are bound as the inherited error holders, in the same order as in DbExecute.
            SpDefineOutParams(new IGDbType[] {
                o_err_code,
                o_sql_err,
                o_isam_err,
                o_txt_err,
                o_lok_err
                });

            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Hands the same names and the same input and output lists to the base DbExecute overload,
        /// together with the given location code. It does not call SpPrepare or CheckSpResult
        /// itself, unlike Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(
                a_error_location_code,
                OwnerName,
                PackageName,
                ProcedureName,
                new IGDbType[] {
                a_log_por_cislo,
                a_com_mode,
                AccountId,
                a_id_nen_tsez,
                DayCode,
                a_priz_upd,
                LpcIndex,
                IkcNumber,
                FunIndex,
                SuIndex,
                AgreementType,
                Year,
                ZmpIndex
                },
                new IGDbType[] {
                o_err_code,
                o_sql_err,
                o_isam_err,
                o_txt_err,
                o_lok_err
                }
                    );
        }

        /// <summary>
        /// All three arguments are ignored and the call is the same as Execute. The log number sent
        /// comes from a_log_por_cislo, not from LogPorCislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
