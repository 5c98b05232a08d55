using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Objektová reprezentace uložené procedury spg_wflcj_sto_01
    /// </summary><remarks>
    /// Objekt bude zpracovávat paket VAS, procedura spg_wflcj_sto_01
    /// </remarks>
    [SecurityCritical]
    public class gspg_wflcj_sto_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// SourceColumn names bind each field to a procedure parameter; the reason field is capped
        /// at 80 characters by GString(80).
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp_init = new GString(12) { SourceColumn = "a_ixp_init" };
        private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
        private GString m_oa_duvod = new GString(80) { SourceColumn = "a_duvod" };

        /// <summary>
        /// Holds the change date returned by the procedure and is meaningful only after Execute has
        /// run.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };     //nově uložené datumové razítko

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_wflcj_sto_01(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFLCJ_STO_01";

            // The error code output is named o_gor_err here, so this SourceColumn must match the
            // procedure's parameter, not o_err_code.
            this.o_gor_err.SourceColumn = "o_gor_err";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_wflcj_sto_01()
            : this(null)
        { }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A missing log number falls back to the session value and is stored, so the first
                // read fixes it for this instance.
                if (this.m_oa_log_por_cislo.IsNull)
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return this.m_oa_log_por_cislo;
            }
            set { this.m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // A missing mode becomes 0 and stays set for later executions.
                if (this.m_oa_com_mode.IsNull)
                    this.m_oa_com_mode.DbValue = 0;
                return this.m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_ixp_init
        {
            get
            {
                return this.m_oa_ixp_init;
            }
            set { this.m_oa_ixp_init.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GDateTime a_dat_zmena
        {
            get
            {
                return this.m_oa_dat_zmena;
            }
            set { this.m_oa_dat_zmena.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_duvod
        {
            get
            {
                return this.m_oa_duvod;
            }
            set { this.m_oa_duvod.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GInt32 o_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GInt32 o_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GString o_txt_err
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GDateTime o_dat_zmena
        {
            get
            {
                return this.m_oo_dat_zmena;
            }
            set { this.m_oo_dat_zmena.DbValue = value.DbValue; }
        }


        /// <summary>
        /// Metoda pro vložení dat do vstupních parametrů objektu
        /// </summary><param name="a_ixp_init">Spis, který se stopuje.  </param><param name="a_dat_zmena">Datum zmeny. </param><param name="a_duvod">Důvod stopnutí spisu.  </param>
        public void SetInParams( GString a_ixp_init, GDateTime a_dat_zmena, GString a_duvod)
        {
            // Nulls are rejected before any field is written, so no partial assignment happens.
            if (a_ixp_init == null)
                throw new GArgumentNullException("a_ixp_init");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_duvod == null)
                throw new GArgumentNullException("a_duvod");

            // Only the values are copied; a GString longer than its field width depends on how
            // GString treats its length limit.
            this.m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
        }

        /// <summary>
        /// Metoda pro vložení dat do vstupních parametrů objektu
        /// </summary><param name="a_log_por_cislo"></param><param name="a_com_mode"></param><param name="a_ixp_init">Spis, který se stopuje.  </param><param name="a_dat_zmena">Datum zmeny. </param><param name="a_duvod">Důvod stopnutí spisu.  </param>
        public void SetInParams( GInt32 a_log_por_cislo,  GInt16 a_com_mode,  GString a_ixp_init, GDateTime a_dat_zmena, GString a_duvod)
        {
            // Setting the log number and mode here overrides the session and zero defaults.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp_init == null)
                throw new GArgumentNullException("a_ixp_init");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_duvod == null)
                throw new GArgumentNullException("a_duvod");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks>
        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Binding is positional, so this order must follow the procedure's input parameters.
            this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp_init, this.a_dat_zmena, this.a_duvod });
            // The change date comes after the five error outputs; reordering would swap values
            // with the error fields.
            this.SpDefineOutParams(new IGDbType[] { this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena });
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks><param name="AutoLog"></param><param name="AutoEndTrans"></param><param name="LogPorCislo"></param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The ignored arguments have no effect; the call simply runs Execute.
            Execute();
        }
    }
}
