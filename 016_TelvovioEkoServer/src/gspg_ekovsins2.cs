/*
 * Wraps one call to the stored procedure spg_ekovsins2 owned by vas, with seven inputs. The first
 * six are laid out as in the free2 wrapper, and a GInt16 ip_typ_ag comes last. Inputs are held in
 * private fields, while the five error outputs are objects inherited from GSpgLogicGinBase and
 * exposed through the op_err properties. A caller sets the inputs through the properties or
 * SetInParams, then runs Execute or DbExecute. Both send the inputs and outputs in one fixed
 * order.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Server;
using Telvovio.Support.Database;
using Telvovio.Wfl.Server;
namespace Telvovio.Eko.Server {
    /// <summary>
    /// Přímé volání spg_ekovsins2 s nutností DbExecute
    /// </summary>
    [System.Security.SecurityCritical] // auto-generated
    public class gspg_ekovsins2 : GSpgLogicGinBase, GSPGenerator470 {
        /// <summary>
        /// Input fields live for the object's life; SourceColumn names the procedure parameter each
        /// one feeds.
        /// </summary>
        private GInt32 m_oip_log_por_cislo = new GInt32 { SourceColumn = "ip_log_por_cislo" };
        private GInt32 m_oip_com_mode = new GInt32 { SourceColumn = "ip_com_mode" };
        private GString m_oip_vs = new GString(10) { SourceColumn = "ip_vs" };
        private GString m_oip_ixp = new GString(12) { SourceColumn = "ip_ixp" };
        private GString m_oip_ico = new GString(10) { SourceColumn = "ip_ico" };
        private GString m_oip_ixs_zmp = new GString(12) { SourceColumn = "ip_ixs_zmp" };
        /// <summary>
        /// The seventh input, the only 16-bit one, is always passed last.
        /// </summary>
        private GInt16 m_oip_typ_ag = new GInt16 { SourceColumn = "ip_typ_ag" };
        /// <summary>
        /// Records the owner, an empty package name and the procedure name in the inherited cs
        /// fields. It then names the inherited error objects after the output parameters.
        /// </summary>
        public gspg_ekovsins2(GDatabase db) : base(db) {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ekovsins2";
            op_err_code.SourceColumn = "op_err_code";
            op_err_sql.SourceColumn = "op_err_sql";
            op_err_isam.SourceColumn = "op_err_isam";
            op_err_txt.SourceColumn = "op_err_txt";
            op_err_lok.SourceColumn = "op_err_lok";
        }
        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_ekovsins2() : this(null) { }
        /// <summary>
        /// The getter hands out the field object itself, so edits through it change what is sent.
        /// The setter copies only DbValue into the existing object, keeping its SourceColumn. The
        /// other ip_ properties work the same way and do not check the assigned value for null.
        /// </summary>
        public GInt32 ip_log_por_cislo {
            get { return m_oip_log_por_cislo; }
            set { m_oip_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt32 ip_com_mode {
            get { return m_oip_com_mode; }
            set { m_oip_com_mode.DbValue = value.DbValue; }
        }
        public GString ip_vs {
            get { return m_oip_vs; }
            set { m_oip_vs.DbValue = value.DbValue; }
        }
        public GString ip_ixp {
            get { return m_oip_ixp; }
            set { m_oip_ixp.DbValue = value.DbValue; }
        }
        public GString ip_ico {
            get { return m_oip_ico; }
            set { m_oip_ico.DbValue = value.DbValue; }
        }
        public GString ip_ixs_zmp {
            get { return m_oip_ixs_zmp; }
            set { m_oip_ixs_zmp.DbValue = value.DbValue; }
        }
        public GInt16 ip_typ_ag {
            get { return m_oip_typ_ag; }
            set { m_oip_typ_ag.DbValue = value.DbValue; }
        }
        /// <summary>
        /// No own field backs these: each op_ property reads and writes an error object from the
        /// base class.
        /// </summary>
        public GInt32 op_err_code {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 op_err_sql {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 op_err_isam {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString op_err_txt {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString op_err_lok {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Checks all seven arguments before copying anything. A null one throws
        /// GArgumentNullException naming it, and no field is changed by that call.
        /// </summary>
        public void SetInParams(GInt32 ip_log_por_cislo, GInt32 ip_com_mode, GString ip_vs, GString ip_ixp, GString ip_ico, GString ip_ixs_zmp, GInt16 ip_typ_ag) {
            if (ip_log_por_cislo == null) {
                throw new GArgumentNullException("ip_log_por_cislo");
            }
            if (ip_com_mode == null) {
                throw new GArgumentNullException("ip_com_mode");
            }
            if (ip_vs == null) {
                throw new GArgumentNullException("ip_vs");
            }
            if (ip_ixp == null) {
                throw new GArgumentNullException("ip_ixp");
            }
            if (ip_ico == null) {
                throw new GArgumentNullException("ip_ico");
            }
            if (ip_ixs_zmp == null) {
                throw new GArgumentNullException("ip_ixs_zmp");
            }
            if (ip_typ_ag == null) {
                throw new GArgumentNullException("ip_typ_ag");
            }
            // Copies each DbValue into the held field; the argument objects themselves are not
            // kept.
            m_oip_log_por_cislo.DbValue = ip_log_por_cislo.DbValue;
            m_oip_com_mode.DbValue = ip_com_mode.DbValue;
            m_oip_vs.DbValue = ip_vs.DbValue;
            m_oip_ixp.DbValue = ip_ixp.DbValue;
            m_oip_ico.DbValue = ip_ico.DbValue;
            m_oip_ixs_zmp.DbValue = ip_ixs_zmp.DbValue;
            m_oip_typ_ag.DbValue = ip_typ_ag.DbValue;
        }
        /// <summary>
        /// Steps run in this order: prepare by names, define the seven inputs, define the five
        /// outputs, execute, then CheckSpResult. The input list mirrors SetInParams and DbExecute,
        /// so adding or moving a parameter means changing all three.
        /// </summary>
        public void Execute() {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            this.SpDefineInParams(ip_log_por_cislo, ip_com_mode, ip_vs, ip_ixp, ip_ico, ip_ixs_zmp, ip_typ_ag);
            this.SpDefineOutParams(op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok);
            this.SpExecute();
            this.CheckSpResult();
        }
        /// <summary>
        /// Delegates to the inherited DbExecute with the caller's error location code, the same
        /// names and the same ordered input and output arrays used by Execute.
        /// </summary>
        public void DbExecute(int a_error_location_code) {
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { ip_log_por_cislo, ip_com_mode, ip_vs, ip_ixp, ip_ico, ip_ixs_zmp, ip_typ_ag }, new IGDbType[] { op_err_code, op_err_sql, op_err_isam, op_err_txt, op_err_lok });
         }
        /// <summary>
        /// The three arguments are not used; this only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo) {
            Execute();
        }
    }
}
