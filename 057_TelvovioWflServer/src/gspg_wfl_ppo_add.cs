/*
 * Wraps one call of the stored procedure SPG_WFL_PPO_ADD, owned by VAS. It takes seven inputs: the
 * logical port and communication mode, two 12-sized strings a_ixp and a_ixb, a from/to date pair
 * and a note. The inputs are set through properties or either SetInParams overload, and Execute
 * hands them to the base class's Sp* calls in a fixed order. The port and mode fall back to
 * defaults in their getters while null. All five outputs are aliases of the base class's Gin*
 * error members, so this class stores no output of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.ServiceModel;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// SPG
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_ppo_add : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Every parameter wrapper carries a SourceColumn equal to the procedure parameter name.
        /// The setters swap these objects, while SetInParams only writes DbValue into them.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// a_ixp and a_ixb are both constructed with 12 and a_poznamka with 254 as the GString
        /// argument; the dates and integers take no argument.
        /// </summary>
        private Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12) { SourceColumn = "a_ixp" };
        private Telvovio.General.GString m_oa_ixb = new Telvovio.General.GString(12) { SourceColumn = "a_ixb" };
        /// <summary>
        /// a_dat_od and a_dat_do are stored and sent as given; no code here compares them or checks
        /// their order.
        /// </summary>
        private Telvovio.General.GDateTime m_oa_dat_od = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_od" };
        private Telvovio.General.GDateTime m_oa_dat_do = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_do" };
        private Telvovio.General.GString m_oa_poznamka = new Telvovio.General.GString(254) { SourceColumn = "a_poznamka" };

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">Konkretni instance jiz vytvorene databazove tridy</param>
        public gspg_wfl_ppo_add(Telvovio.Support.Database.GDatabase db)
        : base(db)
        {
            // These names reach SpPrepare in Execute through the OwnerName, PackageName and
            // ProcedureName members; nothing else in the class assigns them.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_PPO_ADD";
        }

        /// <summary>
        /// Chains to the database constructor, passing a null database typed as GDatabase.
        /// </summary>
        public gspg_wfl_ppo_add()
        : this((Telvovio.Support.Database.GDatabase)null)
        {
        }


        #region Property

        /// <summary>
        /// IN: Číslo logického portu
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // On the first read of a null port, the value is taken from
                // SessionInfo.LogPorCislo and kept in the field. Afterwards the getter no longer
                // consults the session.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Replaces the wrapper object, so the instance holds the caller's object rather than a
            // value copied into its own.
            set { m_oa_log_por_cislo = value; }
        }

        /// <summary>
        /// IN: Binárně zakódovaný režim komunikace
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Defaults a null mode to 0. For example, if only the five-argument
                    // SetInParams was used, Execute sends mode 0.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// IN: odesilatel
        /// </summary>
        public Telvovio.General.GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp = value; }
        }

        /// <summary>
        /// IN: prijemce
        /// </summary>
        public Telvovio.General.GString a_ixb
        {
            get { return m_oa_ixb; }
            set { m_oa_ixb = value; }
        }

        public Telvovio.General.GDateTime a_dat_od
        {
            get { return m_oa_dat_od; }
            set { m_oa_dat_od = value; }
        }

        public Telvovio.General.GDateTime a_dat_do
        {
            get { return m_oa_dat_do; }
            set { m_oa_dat_do = value; }
        }

        public Telvovio.General.GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka = value; }
        }

        /// <summary>
        /// OUT: Telvovio chybový kód
        /// </summary>
        public Telvovio.General.GInt32 v_err_code
        {
            // Maps onto the base class's GinErrCode. Like the other outputs below, reading or
            // writing it works directly on base class state.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GString v_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GString o_lok_err
        {
            // Same alias as in the other procedure wrappers, although the error outputs here carry
            // v_ names.
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        #endregion

        /// <summary>
        /// Připraví IN parametry pro SP
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixb, Telvovio.General.GDateTime a_dat_od, Telvovio.General.GDateTime a_dat_do, Telvovio.General.GString a_poznamka)
        {
            // All five arguments are null-checked before any field is written. A failure throws
            // GArgumentNullException with the parameter name and leaves the earlier values intact.
            if (a_ixp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp");
            }
            if (a_ixb == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixb");
            }
            if (a_dat_od == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_od");
            }
            if (a_dat_do == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_do");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            // Values go into this instance's own wrappers through DbValue. The port and mode stay
            // untouched, so the getter defaults decide them at Execute.
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixb.DbValue = a_ixb.DbValue;
            this.m_oa_dat_od.DbValue = a_dat_od.DbValue;
            this.m_oa_dat_do.DbValue = a_dat_do.DbValue;
            this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
        } //SetInParams

        /// <summary>
        /// Připraví IN parametry pro SP
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GString a_ixb, Telvovio.General.GDateTime a_dat_od, Telvovio.General.GDateTime a_dat_do, Telvovio.General.GString a_poznamka)
        {
            // Full overload: the same check-first rule over seven arguments, also setting the port
            // and mode explicitly so the defaults are bypassed.
            if (a_log_por_cislo == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp");
            }
            if (a_ixb == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixb");
            }
            if (a_dat_od == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_od");
            }
            if (a_dat_do == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_do");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            // Assignments follow the same order as the checks and as the input list in Execute.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixb.DbValue = a_ixb.DbValue;
            this.m_oa_dat_od.DbValue = a_dat_od.DbValue;
            this.m_oa_dat_do.DbValue = a_dat_do.DbValue;
            this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
        } //SetInParams

        /// <summary>
        /// Volání Stored Procedury
        /// </summary>
        public void Execute()
        {
            // Fixed sequence of base calls: prepare, declare inputs, declare outputs, execute,
            // then CheckSpResult.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading through the properties here triggers the port and mode defaults. The list
            // order mirrors the field declarations: port, mode, a_ixp, a_ixb, the two dates, then
            // the note.
            SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_ixb, this.a_dat_od, this.a_dat_do, this.a_poznamka);
            // Only the five aliased error outputs are declared; this procedure returns no date
            // value.
            SpDefineOutParams(this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err);
            SpExecute();
            CheckSpResult();
        } //Execute

        /// <summary>
        /// Volání Stored Procedury nepřijmá ostré parametry
        /// Tato verze metody je uzpůsobná pro GINové servery standardu SVar a Ginwin
        /// V Ostré verzi touto metodou se nastavuje parametry SP z kolekce parametrů serial.
        /// V tomto případě si klientská aplikace nastavuje parametry SP inputu před voláním metody.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Delegates to Execute and relies on the inputs already set on the instance.
            Execute();
        }
    }
}
