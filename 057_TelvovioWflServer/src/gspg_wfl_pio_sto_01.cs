/*
 * Wraps one call of the stored procedure SPG_WFL_PIO_STO_01, owned by VAS. The constructor records
 * the owner and procedure names. Callers fill the inputs through the properties or one of the two
 * SetInParams overloads, and Execute passes them, with the output holders, to the base class's Sp*
 * calls in a fixed order. The logical port and communication mode inputs fall back to defaults in
 * their getters while still null, so callers may leave them unset. Most outputs have no storage
 * here and alias the base class's Gin* error members; only the change date output has its own
 * field.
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
    public class gspg_wfl_pio_sto_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Each parameter is held in its own wrapper object whose SourceColumn repeats the
        /// procedure parameter name. The property setters replace these objects, while SetInParams
        /// writes DbValue into the existing ones.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// a_ixp is constructed with 12 and a_duvod with 80 as the GString constructor argument;
        /// the numeric and date wrappers take no argument.
        /// </summary>
        private Telvovio.General.GString m_oa_ixp = new Telvovio.General.GString(12) { SourceColumn = "a_ixp" };
        private Telvovio.General.GDateTime m_oa_dat_zmena = new Telvovio.General.GDateTime() { SourceColumn = "a_dat_zmena" };
        private Telvovio.General.GString m_oa_duvod = new Telvovio.General.GString(80) { SourceColumn = "a_duvod" };
        /// <summary>
        /// Output only: nothing in this class sets it before Execute, which passes it as the last
        /// out parameter, after the five aliased error outputs.
        /// </summary>
        private Telvovio.General.GDateTime m_oo_dat_zmena = new Telvovio.General.GDateTime() { SourceColumn = "o_dat_zmena" };

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">Konkretni instance jiz vytvorene databazove tridy</param>
        public gspg_wfl_pio_sto_01(Telvovio.Support.Database.GDatabase db)
        : base(db)
        {
            // Execute passes OwnerName, PackageName and ProcedureName to SpPrepare, and this
            // constructor is the only place in the class that assigns these names.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_PIO_STO_01";
        }

        /// <summary>
        /// Chains to the database constructor with a null database; the cast gives the null
        /// argument the GDatabase type.
        /// </summary>
        public gspg_wfl_pio_sto_01()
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
                // A null port is filled from SessionInfo.LogPorCislo on first read and stored in
                // the field. Later reads and Execute then keep that value even if the session
                // value changes afterwards.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Replaces the wrapper object itself rather than its value, so the instance keeps
            // using whatever object the caller passes in.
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
                    // An unset mode defaults to 0. The shorter SetInParams overload never touches
                    // this field, so after using it Execute sends 0 unless the property was set.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        /// <summary>
        /// IN: IXP dat
        /// </summary>
        public Telvovio.General.GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp = value; }
        }

        public Telvovio.General.GDateTime a_dat_zmena
        {
            get { return m_oa_dat_zmena; }
            set { m_oa_dat_zmena = value; }
        }

        public Telvovio.General.GString a_duvod
        {
            get { return m_oa_duvod; }
            set { m_oa_duvod = value; }
        }

        /// <summary>
        /// OUT: Telvovio chybový kód
        /// </summary>
        public Telvovio.General.GInt32 o_gor_err
        {
            // Reads and writes the base class's GinErrCode. This property and the four aliased
            // outputs below have no storage of their own in this class.
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GString o_txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }

        /// <summary>
        /// OUT: Alias pro OracleConstants.
        /// </summary>
        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        public Telvovio.General.GDateTime o_dat_zmena
        {
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena = value; }
        }

        #endregion

        /// <summary>
        /// Připraví IN parametry pro SP
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixp, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_duvod)
        {
            // Every argument is checked before any assignment. A null argument throws
            // GArgumentNullException naming that parameter and leaves all stored values as they
            // were.
            if (a_ixp == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
            }
            if (a_duvod == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_duvod");
            }
            // Only DbValue is assigned into this instance's own wrappers, so the caller's objects
            // are not kept. The port and mode are left untouched, which lets their getter defaults
            // apply at Execute.
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
        } //SetInParams

        /// <summary>
        /// Připraví IN parametry pro SP
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GString a_duvod)
        {
            // Full overload: it uses the same check-everything-first rule, but also sets the port
            // and mode explicitly instead of relying on the getter defaults.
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
            if (a_dat_zmena == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_zmena");
            }
            if (a_duvod == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_duvod");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
        } //SetInParams

        /// <summary>
        /// Volání Stored Procedury
        /// </summary>
        public void Execute()
        {
            // The base calls run in this order: prepare by owner, package and procedure name,
            // declare the inputs, declare the outputs, execute, then CheckSpResult.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Inputs are read through the property getters, not the fields, so the port and mode
            // defaults are applied here even when the caller never set them.
            SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixp, this.a_dat_zmena, this.a_duvod);
            // The first five arguments are the aliases of the base Gin* members, and o_dat_zmena
            // comes last.
            SpDefineOutParams(this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena);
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
            // Delegates straight to Execute, so the inputs must already be set on the instance
            // before this call.
            Execute();
        }
    }
}
