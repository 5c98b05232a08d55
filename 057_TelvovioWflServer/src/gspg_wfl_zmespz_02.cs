using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Objektová reprezentace uložené procedury spg_wfl_zmespz_02
    /// </summary><remarks>
    /// Objekt bude zpracovávat paket VAS, procedura spg_wfl_zmespz_02
    /// </remarks>
    [SecurityCritical]
    public class gspg_wfl_zmespz_02 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The field's SourceColumn names the procedure parameter it binds to, and GString(12) caps
        /// the value length, so renaming a column or shrinking a width changes what the procedure
        /// receives.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp_spis = new GString(12) { SourceColumn = "a_ixp_spis" };
        private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
        private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
        private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
        private GInt16 m_oa_vnorene = new GInt16 { SourceColumn = "a_vnorene" };
        private GInt16 m_oa_test_vlast = new GInt16 { SourceColumn = "a_test_vlast" };

        /// <summary>
        /// Filled only after Execute runs; until then it holds whatever was last assigned, so
        /// reading it before execution gives no result from the procedure.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };     //Datum zmeny

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_wfl_zmespz_02(GDatabase db)
            : base(db)
        {
            // Owner, package and procedure names are passed to SpPrepare in Execute; the empty
            // package name means the procedure is called directly under the owner.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_ZMESPZ_02";

            // These SourceColumn names must match the procedure's output parameter names, because
            // the getters return the shared base error fields rather than fields of this class.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_wfl_zmespz_02()
            : this(null)
        { }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number is replaced from the session on first read, and the
                // replacement is stored, so later reads keep that value even if the session
                // changes.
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
                // A null mode defaults to 0 and the default sticks in the field, so Execute always
                // sends a non-null mode unless one was set explicitly.
                if (this.m_oa_com_mode.IsNull)
                    this.m_oa_com_mode.DbValue = 0;
                return this.m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_ixp_spis
        {
            get
            {
                return this.m_oa_ixp_spis;
            }
            set { this.m_oa_ixp_spis.DbValue = value.DbValue; }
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
        public GString a_spis_pl
        {
            get
            {
                return this.m_oa_spis_pl;
            }
            set { this.m_oa_spis_pl.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_spis_znak
        {
            get
            {
                return this.m_oa_spis_znak;
            }
            set { this.m_oa_spis_znak.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt16 a_vnorene
        {
            get
            {
                return this.m_oa_vnorene;
            }
            set { this.m_oa_vnorene.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt16 a_test_vlast
        {
            get
            {
                return this.m_oa_test_vlast;
            }
            set { this.m_oa_test_vlast.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GInt32 o_err_code
        {
            // The error code lives in the base class, which CheckSpResult can read after
            // execution; a value assigned here is overwritten by the procedure's output.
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
        /// </summary><param name="a_ixp_spis">Spis, ze kterého se provádí převod. </param><param name="a_dat_zmena">Datum změny. </param><param name="a_spis_pl">Aktualní písmeno spisu. </param><param name="a_spis_znak">Aktualní spisový znak spisu.</param><param name="a_vnorene">Vnořené řízení. </param><param name="a_test_vlast">V případě nezadání zdrojového ukazatele nastavit test vlastníka z identifikuj oběh.</param>
        public void SetInParams( GString a_ixp_spis, GDateTime a_dat_zmena, GString a_spis_pl, GString a_spis_znak, GInt16 a_vnorene, GInt16 a_test_vlast)
        {
            // Every argument is checked before any field is written, so a null argument leaves all
            // earlier input values unchanged.
            if (a_ixp_spis == null)
                throw new GArgumentNullException("a_ixp_spis");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
            if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
            if (a_vnorene == null)
                throw new GArgumentNullException("a_vnorene");
            if (a_test_vlast == null)
                throw new GArgumentNullException("a_test_vlast");

            // Only DbValue is copied, so the caller's object can be reused afterwards without
            // affecting the stored input; a null DbValue is still copied and sent as a database
            // null.
            this.m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            this.m_oa_vnorene.DbValue = a_vnorene.DbValue;
            this.m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
        }

        /// <summary>
        /// Metoda pro vložení dat do vstupních parametrů objektu
        /// </summary><param name="a_log_por_cislo"></param><param name="a_com_mode"></param><param name="a_ixp_spis">Spis, ze kterého se provádí převod. </param><param name="a_dat_zmena">Datum změny. </param><param name="a_spis_pl">Aktualní písmeno spisu. </param><param name="a_spis_znak">Aktualní spisový znak spisu.</param><param name="a_vnorene">Vnořené řízení. </param><param name="a_test_vlast">V případě nezadání zdrojového ukazatele nastavit test vlastníka z identifikuj oběh.</param>
        public void SetInParams( GInt32 a_log_por_cislo,  GInt16 a_com_mode,  GString a_ixp_spis, GDateTime a_dat_zmena,  GString a_spis_pl,  GString a_spis_znak,  GInt16 a_vnorene,  GInt16 a_test_vlast)
        {
            // This overload also sets the log number and mode; the shorter overload leaves them to
            // the getter defaults (session log number, mode 0).
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp_spis == null)
                throw new GArgumentNullException("a_ixp_spis");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
            if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
            if (a_vnorene == null)
                throw new GArgumentNullException("a_vnorene");
            if (a_test_vlast == null)
                throw new GArgumentNullException("a_test_vlast");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            this.m_oa_vnorene.DbValue = a_vnorene.DbValue;
            this.m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks>
        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // The array order must match the procedure's parameter order, since parameters are
            // bound by position here; the getters also apply their defaults at this point.
            this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp_spis, this.a_dat_zmena, this.a_spis_pl, this.a_spis_znak, this.a_vnorene, this.a_test_vlast });
            // Output order likewise follows the procedure signature, with the change date last
            // after the five error fields.
            this.SpDefineOutParams(new IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena });
            this.SpExecute();
            // Runs after SpExecute so the error outputs are already filled; per the remarks it
            // throws an application exception when the result reports an error.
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
            // The arguments are ignored; this only forwards to Execute, so logging and transaction
            // ending are not controlled here.
            Execute();
        }
    }
}
