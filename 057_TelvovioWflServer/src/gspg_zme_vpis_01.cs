using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Objektová reprezentace uložené procedury spg_zme_vpis_01
    /// </summary><remarks>
    /// Objekt bude zpracovávat paket vas, procedura spg_zme_vpis_01
    /// </remarks>
    [SecurityCritical]
    public class gspg_zme_vpis_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// SourceColumn ties each field to a procedure parameter, and the GString widths set the
        /// maximum lengths sent for the identifiers.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp_1 = new GString(12) { SourceColumn = "a_ixp_1" };
        private GString m_oa_ixp_2 = new GString(12) { SourceColumn = "a_ixp_2" };
        private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
        private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        private GInt16 m_oa_typ_ag = new GInt16 { SourceColumn = "a_typ_ag" };

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_zme_vpis_01(GDatabase db)
            : base(db)
        {
            // The owner name is lower case here, unlike the other wrappers; it is passed as
            // written to SpPrepare and DbExecute.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_zme_vpis_01";

            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            // The text error output is named o_err_txt here and must match the procedure's
            // parameter name, unlike o_txt_err in the other wrappers.
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public gspg_zme_vpis_01()
            : this(null)
        { }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number is taken from the session and kept in the field, so it is
                // resolved once per instance.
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
                // Mode 0 is written into the field when nothing was set, so the procedure never
                // receives a null mode.
                if (this.m_oa_com_mode.IsNull)
                    this.m_oa_com_mode.DbValue = 0;
                return this.m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_ixp_1
        {
            get
            {
                return this.m_oa_ixp_1;
            }
            set { this.m_oa_ixp_1.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_ixp_2
        {
            get
            {
                return this.m_oa_ixp_2;
            }
            set { this.m_oa_ixp_2.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_zmenu_prov
        {
            get
            {
                return this.m_oa_zmenu_prov;
            }
            set { this.m_oa_zmenu_prov.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GString a_ixs_lpc
        {
            get
            {
                return this.m_oa_ixs_lpc;
            }
            set { this.m_oa_ixs_lpc.DbValue = value.DbValue; }
        }

        /// <summary>
        /// IN-parametr objektu
        /// </summary>
        public GInt16 a_typ_ag
        {
            get
            {
                return this.m_oa_typ_ag;
            }
            set { this.m_oa_typ_ag.DbValue = value.DbValue; }
        }

        /// <summary>
        /// OUT-parametr objektu
        /// </summary>
        public GInt32 o_err_code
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
        public GString o_err_txt
        {
            // The error text is held in the shared base field, so after execution it comes from
            // the procedure, not from this class.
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
        /// Metoda pro vložení dat do vstupních parametrů objektu
        /// </summary><param name="a_ixp_1">Identifikátor přenosu prvního oběhu. </param><param name="a_ixp_2">Identifikátor přenosu druhého oběhu. </param><param name="a_zmenu_prov">Identifikátor provozu aktuální změny. </param><param name="a_ixs_lpc">identifikátor sady logických počítačů </param><param name="a_typ_ag">Parametr oběhu </param>
        public void SetInParams( GString a_ixp_1, GString a_ixp_2, GString a_zmenu_prov, GString a_ixs_lpc, GInt16 a_typ_ag)
        {
            // All nulls are rejected before assignment, so a failed call leaves the previous
            // inputs intact.
            if (a_ixp_1 == null)
                throw new GArgumentNullException("a_ixp_1");
            if (a_ixp_2 == null)
                throw new GArgumentNullException("a_ixp_2");
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
            if (a_ixs_lpc == null)
                throw new GArgumentNullException("a_ixs_lpc");
            if (a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            this.m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
            this.m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }

        /// <summary>
        /// Metoda pro vložení dat do vstupních parametrů objektu
        /// </summary><param name="a_log_por_cislo"></param><param name="a_com_mode"></param><param name="a_ixp_1">Identifikátor přenosu prvního oběhu. </param><param name="a_ixp_2">Identifikátor přenosu druhého oběhu. </param><param name="a_zmenu_prov">Identifikátor provozu aktuální změny. </param><param name="a_ixs_lpc">identifikátor sady logických počítačů </param><param name="a_typ_ag">Parametr oběhu </param>
        public void SetInParams( GInt32 a_log_por_cislo,  GInt16 a_com_mode,  GString a_ixp_1,  GString a_ixp_2, GString a_zmenu_prov, GString a_ixs_lpc,  GInt16 a_typ_ag)
        {
            // The longer overload sets the log number and mode explicitly, bypassing the session
            // and zero defaults in the getters.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp_1 == null)
                throw new GArgumentNullException("a_ixp_1");
            if (a_ixp_2 == null)
                throw new GArgumentNullException("a_ixp_2");
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
            if (a_ixs_lpc == null)
                throw new GArgumentNullException("a_ixs_lpc");
            if (a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp_1.DbValue = a_ixp_1.DbValue;
            this.m_oa_ixp_2.DbValue = a_ixp_2.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks>
        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Parameters are bound in array order, which must follow the procedure signature;
            // reading the getters here fills in the defaults.
            this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp_1, this.a_ixp_2, this.a_zmenu_prov, this.a_ixs_lpc, this.a_typ_ag });
            this.SpDefineOutParams(new IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err });
            this.SpExecute();
            // Checks the error outputs after execution and throws per the remarks when the
            // procedure reported a failure.
            this.CheckSpResult();
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks><param name="a_error_location_code">Jednoznačná identifikace místa kódu, které použití procedury vyvolalo. </param>
        public void DbExecute(int a_error_location_code)
        {
            // The same input and output arrays as Execute, in the same order, plus a location code
            // that identifies the calling place; changes to the parameter lists must be made in
            // both methods.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixp_1, this.a_ixp_2, this.a_zmenu_prov, this.a_ixs_lpc, this.a_typ_ag }, new IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err });
        }

        /// <summary>
        /// Metoda pro provedení SQL dotazu a získání výsledků
        /// </summary><remarks>
        /// V případě chybného výsledku je vyhozena aplikační výjimka
        /// </remarks><param name="AutoLog"></param><param name="AutoEndTrans"></param><param name="LogPorCislo"></param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are discarded and Execute runs unchanged.
            Execute();
        }
    }
}
