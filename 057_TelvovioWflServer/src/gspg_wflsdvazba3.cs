/*
 * Wraps a call to the stored procedure SPG_WFLSDVAZBA3 under owner VAS. Callers fill sixteen input
 * values, either through the property setters or through one of the two SetInParams overloads.
 * They then call Execute, which prepares the procedure, hands over the inputs and five error
 * outputs, runs it and checks the result. Inputs live in private typed holder fields, each with a
 * SourceColumn equal to its parameter name, while the error outputs live in the base class members
 * GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. An instance keeps its values between
 * calls, so inputs set for one Execute stay in place for the next unless they are overwritten.
 */
using System;
using System.ComponentModel;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Ele.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ele.Server;
using Telvovio.Adm.Interface;
using Telvovio.Psr.Interface;
using Telvovio.Wfl.Server;


namespace Telvovio.Wfl.Server
{
#pragma warning disable CS1591

    /// <summary>
    ///   <para>ID=37</para>
    ///   <para>Description: Zakládání vazeb ESU na VAS</para>
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_wflsdvazba3 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Starts with no value, so the getter below substitutes the session's LogPorCislo until a
        /// caller supplies a number.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Also starts with no value, so the getter yields 0 unless a caller sets it.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        private Telvovio.General.GInt16 m_oa_typ = new Telvovio.General.GInt16() { SourceColumn = "a_typ" };
        private Telvovio.General.GInt16 m_oa_typ_vpp = new Telvovio.General.GInt16() { SourceColumn = "a_typ_vpp" };
        /// <summary>
        /// The GString constructor argument sets each string holder's length: 12 for a_ixp_1,
        /// a_ixp_2, a_zmenu_prov and a_ixs_lpc, 50 for a_poznamka and 80 for a_duvod.
        /// </summary>
        private Telvovio.General.GString m_oa_ixp_1 = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_1" };
        private Telvovio.General.GString m_oa_ixp_2 = new Telvovio.General.GString(12) { SourceColumn = "a_ixp_2" };
        private Telvovio.General.GInt16 m_oa_aktivita = new Telvovio.General.GInt16() { SourceColumn = "a_aktivita" };
        private Telvovio.General.GInt16 m_oa_typ_ag = new Telvovio.General.GInt16() { SourceColumn = "a_typ_ag" };
        private Telvovio.General.GString m_oa_poznamka = new Telvovio.General.GString(50) { SourceColumn = "a_poznamka" };
        private Telvovio.General.GInt16 m_oa_zmena_io = new Telvovio.General.GInt16() { SourceColumn = "a_zmena_io" };
        private Telvovio.General.GInt16 m_oa_pevne_ixp = new Telvovio.General.GInt16() { SourceColumn = "a_pevne_ixp" };
        private Telvovio.General.GInt16 m_oa_priz_kriz = new Telvovio.General.GInt16() { SourceColumn = "a_priz_kriz" };
        private Telvovio.General.GInt16 m_oa_priz_vazma = new Telvovio.General.GInt16() { SourceColumn = "a_priz_vazma" };
        private Telvovio.General.GString m_oa_duvod = new Telvovio.General.GString(80) { SourceColumn = "a_duvod" };
        private Telvovio.General.GString m_oa_zmenu_prov = new Telvovio.General.GString(12) { SourceColumn = "a_zmenu_prov" };
        private Telvovio.General.GString m_oa_ixs_lpc = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_lpc" };

        /// <summary>
        /// Passes the database handle unchanged to the base class and records the owner, package
        /// and procedure names that identify the routine this instance calls.
        /// </summary>
        public gspg_wflsdvazba3(Telvovio.Support.Database.GDatabase db) :
                    base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFLSDVAZBA3";
        }


        /// <summary>
        /// Chains to the database constructor with null, so the procedure names are set the same
        /// way and only the handle differs.
        /// </summary>
        public gspg_wflsdvazba3() : this(null)
        {
        }
        // constructor

        /// <summary>«a_log_por_cislo»</summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // This is a lazy fallback. The first read while the holder is null copies the
                // session's LogPorCislo into it, and later reads return that stored number. A
                // later change in SessionInfo therefore does not reach this instance while the
                // holder has a value.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Replaces the whole holder rather than its DbValue; if the new holder's value is
            // null, the getter's session fallback still applies on the next read.
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>«a_com_mode»</summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // A null mode is turned into 0 and stored, so every later read also returns 0
                    // until a value is set.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            // Replaces the holder; a replacement with a null value is again read as 0.
            set { m_oa_com_mode = value; }
        }

        /// <summary>«a_typ»</summary>
        public Telvovio.General.GInt16 a_typ
        {
            // Unlike a_log_por_cislo and a_com_mode, the remaining inputs have no fallback, and a
            // holder still null at Execute is handed to SpDefineInParams with its null value.
            get { return m_oa_typ; }
            set { m_oa_typ = value; }
        }

        /// <summary>«a_typ_vpp»</summary>
        public Telvovio.General.GInt16 a_typ_vpp
        {
            get { return m_oa_typ_vpp; }
            set { m_oa_typ_vpp = value; }
        }

        /// <summary>«a_ixp_1»</summary>
        public Telvovio.General.GString a_ixp_1
        {
            get { return m_oa_ixp_1; }
            set { m_oa_ixp_1 = value; }
        }

        /// <summary>«a_ixp_2»</summary>
        public Telvovio.General.GString a_ixp_2
        {
            get { return m_oa_ixp_2; }
            set { m_oa_ixp_2 = value; }
        }

        /// <summary>«a_aktivita»</summary>
        public Telvovio.General.GInt16 a_aktivita
        {
            get { return m_oa_aktivita; }
            set { m_oa_aktivita = value; }
        }

        /// <summary>«a_typ_ag»</summary>
        public Telvovio.General.GInt16 a_typ_ag
        {
            get { return m_oa_typ_ag; }
            set { m_oa_typ_ag = value; }
        }

        /// <summary>«a_poznamka»</summary>
        public Telvovio.General.GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka = value; }
        }

        /// <summary>«a_zmena_io»</summary>
        public Telvovio.General.GInt16 a_zmena_io
        {
            get { return m_oa_zmena_io; }
            set { m_oa_zmena_io = value; }
        }

        /// <summary>«a_pevne_ixp»</summary>
        public Telvovio.General.GInt16 a_pevne_ixp
        {
            get { return m_oa_pevne_ixp; }
            set { m_oa_pevne_ixp = value; }
        }

        /// <summary>«a_priz_kriz»</summary>
        public Telvovio.General.GInt16 a_priz_kriz
        {
            get { return m_oa_priz_kriz; }
            set { m_oa_priz_kriz = value; }
        }

        /// <summary>«a_priz_vazma»</summary>
        public Telvovio.General.GInt16 a_priz_vazma
        {
            get { return m_oa_priz_vazma; }
            set { m_oa_priz_vazma = value; }
        }

        /// <summary>«a_duvod»</summary>
        public Telvovio.General.GString a_duvod
        {
            get { return m_oa_duvod; }
            set { m_oa_duvod = value; }
        }

        /// <summary>«a_zmenu_prov»</summary>
        public Telvovio.General.GString a_zmenu_prov
        {
            get { return m_oa_zmenu_prov; }
            set { m_oa_zmenu_prov = value; }
        }

        /// <summary>«a_ixs_lpc»</summary>
        public Telvovio.General.GString a_ixs_lpc
        {
            get { return m_oa_ixs_lpc; }
            set { m_oa_ixs_lpc = value; }
        }

        /// <summary>«err_code»</summary>
        public Telvovio.General.GInt32 err_code
        {
            // These output properties have no field of their own; reading or setting err_code
            // reads or sets the base member GinErrCode directly, and the same holds for the four
            // below.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        /// <summary>«sql_err»</summary>
        public Telvovio.General.GInt32 sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        /// <summary>«isam_err»</summary>
        public Telvovio.General.GInt32 isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        /// <summary>«txt_err»</summary>
        public Telvovio.General.GString txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }

        /// <summary>«o_lok_err»</summary>
        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        /// <summary>
        ///   <para>Set all IN params of procedure</para>
        /// </summary>
        public void SetInParams(
                Telvovio.General.GInt16 a_typ,
                Telvovio.General.GInt16 a_typ_vpp,
                Telvovio.General.GString a_ixp_1,
                Telvovio.General.GString a_ixp_2,
                Telvovio.General.GInt16 a_aktivita,
                Telvovio.General.GInt16 a_typ_ag,
                Telvovio.General.GString a_poznamka,
                Telvovio.General.GInt16 a_zmena_io,
                Telvovio.General.GInt16 a_pevne_ixp,
                Telvovio.General.GInt16 a_priz_kriz,
                Telvovio.General.GInt16 a_priz_vazma,
                Telvovio.General.GString a_duvod,
                Telvovio.General.GString a_zmenu_prov,
                Telvovio.General.GString a_ixs_lpc)
        {
            // All arguments are checked before any is copied. A null anywhere throws
            // GArgumentNullException with that parameter's name and leaves every stored input
            // unchanged. A non-null holder whose own value is null passes the check and is copied
            // as null.
            if (a_typ == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ");
            }
            if (a_typ_vpp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_vpp");
            }
            if (a_ixp_1 == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp_1");
            }
            if (a_ixp_2 == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp_2");
            }
            if (a_aktivita == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_aktivita");
            }
            if (a_typ_ag == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_ag");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if (a_zmena_io == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_zmena_io");
            }
            if (a_pevne_ixp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_pevne_ixp");
            }
            if (a_priz_kriz == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_kriz");
            }
            if (a_priz_vazma == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_vazma");
            }
            if (a_duvod == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_duvod");
            }
            if (a_zmenu_prov == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_zmenu_prov");
            }
            if (a_ixs_lpc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }

            // Copies values rather than holders, so the instance keeps its own holder objects.
            // a_log_por_cislo and a_com_mode are not touched, so their earlier value, or the
            // session and 0 fallbacks, apply at Execute.
            m_oa_typ.DbValue = a_typ.DbValue;
            m_oa_typ_vpp.DbValue = a_typ_vpp.DbValue;
            m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
            m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_zmena_io.DbValue = a_zmena_io.DbValue;
            m_oa_pevne_ixp.DbValue = a_pevne_ixp.DbValue;
            m_oa_priz_kriz.DbValue = a_priz_kriz.DbValue;
            m_oa_priz_vazma.DbValue = a_priz_vazma.DbValue;
            m_oa_duvod.DbValue = a_duvod.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }

        /// <summary>
        ///   <para>Set all IN params of procedure</para>
        /// </summary>
        public void SetInParams(
                Telvovio.General.GInt32 a_log_por_cislo,
                Telvovio.General.GInt16 a_com_mode,
                Telvovio.General.GInt16 a_typ,
                Telvovio.General.GInt16 a_typ_vpp,
                Telvovio.General.GString a_ixp_1,
                Telvovio.General.GString a_ixp_2,
                Telvovio.General.GInt16 a_aktivita,
                Telvovio.General.GInt16 a_typ_ag,
                Telvovio.General.GString a_poznamka,
                Telvovio.General.GInt16 a_zmena_io,
                Telvovio.General.GInt16 a_pevne_ixp,
                Telvovio.General.GInt16 a_priz_kriz,
                Telvovio.General.GInt16 a_priz_vazma,
                Telvovio.General.GString a_duvod,
                Telvovio.General.GString a_zmenu_prov,
                Telvovio.General.GString a_ixs_lpc)
        {
            // This overload adds a_log_por_cislo and a_com_mode to the same checks, letting the
            // caller override the session number and the 0 mode in one call.
            if (a_log_por_cislo == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if (a_typ == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ");
            }
            if (a_typ_vpp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_vpp");
            }
            if (a_ixp_1 == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp_1");
            }
            if (a_ixp_2 == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp_2");
            }
            if (a_aktivita == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_aktivita");
            }
            if (a_typ_ag == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_ag");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if (a_zmena_io == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_zmena_io");
            }
            if (a_pevne_ixp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_pevne_ixp");
            }
            if (a_priz_kriz == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_kriz");
            }
            if (a_priz_vazma == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_vazma");
            }
            if (a_duvod == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_duvod");
            }
            if (a_zmenu_prov == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_zmenu_prov");
            }
            if (a_ixs_lpc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixs_lpc");
            }

            // For example, a non-null a_log_por_cislo holder whose value is null stores null here.
            // When Execute reads the property, the getter then puts the session's LogPorCislo in
            // its place, so the override only takes effect with a real number.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_typ.DbValue = a_typ.DbValue;
            m_oa_typ_vpp.DbValue = a_typ_vpp.DbValue;
            m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
            m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_zmena_io.DbValue = a_zmena_io.DbValue;
            m_oa_pevne_ixp.DbValue = a_pevne_ixp.DbValue;
            m_oa_priz_kriz.DbValue = a_priz_kriz.DbValue;
            m_oa_priz_vazma.DbValue = a_priz_vazma.DbValue;
            m_oa_duvod.DbValue = a_duvod.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }

        public void Execute()
        {
            // Preparation comes first, with the owner, package and procedure names; the parameter
            // definitions, execution and check follow in that order.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Sixteen inputs in this order: a_log_por_cislo and a_com_mode first, then the
            // fourteen SetInParams values. They are read through the properties, which is the
            // point where the session and 0 fallbacks are applied.
            SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_typ, a_typ_vpp, a_ixp_1, a_ixp_2, a_aktivita, a_typ_ag, a_poznamka, a_zmena_io,
                    a_pevne_ixp, a_priz_kriz, a_priz_vazma, a_duvod, a_zmenu_prov, a_ixs_lpc});
            // The five outputs are the base class error members reached through the properties
            // above, so whatever the call writes to them is read back through err_code, sql_err,
            // isam_err, txt_err and o_lok_err.
            SpDefineOutParams(new IGDbType[]{ err_code, sql_err, isam_err, txt_err, o_lok_err});
            SpExecute();
            // The result check is the last step; if SpExecute throws, it is not reached.
            CheckSpResult();
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored, and the call behaves exactly like Execute; the log
            // number comes from a_log_por_cislo or the session, never from LogPorCislo.
            Execute();
        }
    }

#pragma warning restore CS1591

}
