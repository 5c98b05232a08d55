/*
 * Calls the stored procedure vas.spg_bar_upd_st2 in two steps. SetInParams copies eleven caller
 * values into typed parameter fields. Execute then prepares the call, binds those fields as inputs
 * and the five inherited Gin error fields as outputs, runs the procedure and checks the result.
 * SetInParams must come before Execute, because Execute only reads the fields. The fields keep the
 * last values set, so calling Execute again reuses them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Wraps the stored procedure vas.spg_bar_upd_st2 (the database server holds it), which GPozadavkyService calls to
    /// block or release a budget request line (rok_srv, ixp, radek_z) with its primary document and amounts. The
    /// parameters are those of 038's wrapper of the same procedure.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_bar_upd_st2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each field's SourceColumn is the name of the procedure parameter it binds to. The field
        /// names are those names prefixed with m_o.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_orok_srv_p = new GInt16() { SourceColumn = "rok_srv_p" };
        private GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
        private GInt32 m_oradek_z_p = new GInt32() { SourceColumn = "radek_z_p" };
        private GString m_oixp_prim_p = new GString(12) { SourceColumn = "ixp_prim_p" };
        private GString m_oixp_roz_p = new GString(12) { SourceColumn = "ixp_roz_p" };
        private GInt16 m_opriz_blok_p = new GInt16() { SourceColumn = "priz_blok_p" };
        private GDecimal m_oc0_blk_p = new GDecimal() { SourceColumn = "c0_blk_p" };
        private GDecimal m_oc1_blk_p = new GDecimal() { SourceColumn = "c1_blk_p" };
        private GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };

        public gspg_bar_upd_st2(GDatabase db) : base(db)
        {
            // The owner is vas and the package name is empty. The inherited Gin error fields get
            // the output names err_code, err_sql, err_isam, txt_err and lok_err, and Execute binds
            // them in that order.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_bar_upd_st2";
            GinErrCode.SourceColumn = "err_code";
            GinSqlErr.SourceColumn = "err_sql";
            GinIsamErr.SourceColumn = "err_isam";
            GinTxtErr.SourceColumn = "txt_err";
            GinLokErr.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Passes a null GDatabase to the main constructor, which hands it unchanged to the base
        /// class.
        /// </summary>
        public gspg_bar_upd_st2() : this((GDatabase)null) { }

        /// <summary>
        /// Every argument is required. A null reference throws GArgumentNullException with the
        /// parameter's name before any field is written, so a failed call leaves the earlier values
        /// in place. A value that is not null but has IsNull set still passes, and its DbValue is
        /// copied as it is.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 rok_srv_p, GString ixp_p, GInt32 radek_z_p, GString ixp_prim_p, GString ixp_roz_p, GInt16 priz_blok_p, GDecimal c0_blk_p, GDecimal c1_blk_p, GString zmenu_prov_p)
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (rok_srv_p == null) throw new GArgumentNullException("rok_srv_p");
            if (ixp_p == null) throw new GArgumentNullException("ixp_p");
            if (radek_z_p == null) throw new GArgumentNullException("radek_z_p");
            if (ixp_prim_p == null) throw new GArgumentNullException("ixp_prim_p");
            if (ixp_roz_p == null) throw new GArgumentNullException("ixp_roz_p");
            if (priz_blok_p == null) throw new GArgumentNullException("priz_blok_p");
            if (c0_blk_p == null) throw new GArgumentNullException("c0_blk_p");
            if (c1_blk_p == null) throw new GArgumentNullException("c1_blk_p");
            if (zmenu_prov_p == null) throw new GArgumentNullException("zmenu_prov_p");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_orok_srv_p.DbValue = rok_srv_p.DbValue;
            m_oixp_p.DbValue = ixp_p.DbValue;
            m_oradek_z_p.DbValue = radek_z_p.DbValue;
            m_oixp_prim_p.DbValue = ixp_prim_p.DbValue;
            m_oixp_roz_p.DbValue = ixp_roz_p.DbValue;
            m_opriz_blok_p.DbValue = priz_blok_p.DbValue;
            m_oc0_blk_p.DbValue = c0_blk_p.DbValue;
            m_oc1_blk_p.DbValue = c1_blk_p.DbValue;
            m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The input array lists the fields in the same order as SetInParams' arguments. A new
            // parameter needs a field, a SetInParams argument, a copy line and a place in this
            // array.
            SpDefineInParams(new IGDbType[] { m_oa_log_por_cislo, m_oa_com_mode, m_orok_srv_p, m_oixp_p, m_oradek_z_p, m_oixp_prim_p, m_oixp_roz_p, m_opriz_blok_p, m_oc0_blk_p, m_oc1_blk_p, m_ozmenu_prov_p });
            SpDefineOutParams(new IGDbType[] { GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr });
            SpExecute();
            // CheckSpResult runs only after SpExecute, so it sees the outputs of this call.
            CheckSpResult();
        }
    }
}
