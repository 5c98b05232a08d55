using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    #region GSpgGeneratedClass
    [System.Security.SecurityCritical()]
    public class gspg_stav_zve_05 : GSpgLogicGinBase, GSPGenerator470
    {
        #region init
        public gspg_stav_zve_05(Telvovio.Support.Database.GDatabase db) : base(db)
        {
            // Execute passes OwnerName, PackageName and ProcedureName, while this constructor sets
            // the cs-prefixed fields. The empty package name means the procedure is called without
            // a package prefix.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_STAV_ZVE_05";

            // The names the procedure uses for the inherited error holders are set here. The
            // holders are created by the base class, so these names only exist once base(db) has
            // run.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// The null database is passed straight to the base constructor, and nothing in this class
        /// replaces it.
        /// </summary>
        public gspg_stav_zve_05() : this(null)
        {
        }
        #endregion

        #region Parametry
        /// <summary>
        /// Only this parameter and a_com_mode get a fallback in their getters; the others reach the
        /// procedure exactly as set, null included.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                //v metode set dochazi ke vstupni kontrole na not null, pri obslouhzeni null v f. Execute balime null do "default hodnoty"
                if (m_oa_log_por_cislo.IsNull == true) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Only the value is copied, so the caller's object and this field stay separate. A
                // null argument fails here on value.DbValue, before any check is made.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                //v metode set dochazi ke vstupni kontrole na not null, pri obslouhzeni null v f. Execute balime null do "default hodnoty"
                if (m_oa_com_mode.IsNull == true) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The declared lengths are 12, 14, 14 and 12 characters for a_ixp, a_ico, a_ucs and
        /// a_ixs_zmp. They should match the procedure's parameter sizes.
        /// </summary>
        GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        public Telvovio.General.GString a_ixp
        {
            get
            {
                return m_oa_ixp;
            }
            set
            {
                m_oa_ixp.DbValue = value.DbValue;
            }
        }

        GInt16 m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
        public Telvovio.General.GInt16 a_mod
        {
            get
            {
                return m_oa_mod;
            }
            set
            {
                m_oa_mod.DbValue = value.DbValue;
            }
        }

        GInt16 m_oa_plan_zve = new GInt16() { SourceColumn = "a_plan_zve" };
        public Telvovio.General.GInt16 a_plan_zve
        {
            get
            {
                return m_oa_plan_zve;
            }
            set
            {
                m_oa_plan_zve.DbValue = value.DbValue;
            }
        }

        GString m_oa_ico = new GString(14) { SourceColumn = "a_ico" };
        public Telvovio.General.GString a_ico
        {
            get
            {
                return m_oa_ico;
            }
            set
            {
                m_oa_ico.DbValue = value.DbValue;
            }
        }

        GString m_oa_ucs = new GString(14) { SourceColumn = "a_ucs" };
        public Telvovio.General.GString a_ucs
        {
            get
            {
                return m_oa_ucs;
            }
            set
            {
                m_oa_ucs.DbValue = value.DbValue;
            }
        }

        GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        public Telvovio.General.GString a_ixs_zmp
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

        GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        public Telvovio.General.GInt64 a_ikc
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

        /// <summary>
        /// The standard error outputs have no fields of their own. They read and write the base
        /// class holders, so CheckSpResult and the base class see the same values the procedure
        /// returned.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        GInt16 m_oo_dopadlo = new GInt16() { SourceColumn = "o_dopadlo" };
        public Telvovio.General.GInt16 o_dopadlo
        {
            get
            {
                return m_oo_dopadlo;
            }
            set
            {
                m_oo_dopadlo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This holds up to 254 characters of error text from the procedure. It is separate from
        /// o_err_txt, which is backed by the base class.
        /// </summary>
        GString m_oo_text_chyby = new GString(254) { SourceColumn = "o_text_chyby" };
        public Telvovio.General.GString o_text_chyby
        {
            get
            {
                return m_oo_text_chyby;
            }
            set
            {
                m_oo_text_chyby.DbValue = value.DbValue;
            }
        }

        #endregion

        #region Nastaveni vstupnich parametru
        /// <summary>
        /// Nastaveni vstupnich parametru procedury SPG_STAV_ZVE_05 s vyuzitim SessionInfo z konstruktoru.
        /// </summary>
        /// <param name="a_ixp">(GString) Přihlášen prostřednictvím klienta.</param>
        /// <param name="a_mod">(GInt16) 1 - kniha jízd se generuje&lt;br&gt;7 - zkrácená kniha jízd se&lt;br&gt;generuje</param>
        /// <param name="a_plan_zve">(GInt16) Z plánu (je vytvořen plán do&lt;br&gt;budoucnosti)</param>
        /// <param name="a_ico">(GString) IČ Uživatele</param>
        /// <param name="a_ucs">(GString) UCS řidiče</param>
        /// <param name="a_ixs_zmp">(GString) IXS subjektu zaměstnavatele</param>
        /// <param name="a_ikc">(GInt64) IKC ceníku</param>
        public void SetInParams(Telvovio.General.GString a_ixp,  Telvovio.General.GInt16 a_mod,  Telvovio.General.GInt16 a_plan_zve,  Telvovio.General.GString a_ico,  Telvovio.General.GString a_ucs,  Telvovio.General.GString a_ixs_zmp,  Telvovio.General.GInt64 a_ikc)
        {
            //Kontroly not null
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_mod == null) throw new GArgumentNullException("a_mod");
            if (a_plan_zve == null) throw new GArgumentNullException("a_plan_zve");
            if (a_ico == null) throw new GArgumentNullException("a_ico");
            if (a_ucs == null) throw new GArgumentNullException("a_ucs");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_plan_zve.DbValue = a_plan_zve.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }

        /// <summary>
        /// Nastaveni vstupnich parametru procedury SPG_STAV_ZVE_05.
        /// </summary>
        /// <param name="a_log_por_cislo">(GInt32) Primary key z tabulky LOGIN tabulky. Pro kazde nove prihlaseni z klienta bude tato hodnota inkrementovana.</param>
        /// <param name="a_com_mode">(GInt16) Mode klienta, respektive  Com serveru: 0 - SQL-Ginis, 1 - Socket-Ginis, 2 - SQL-Online 3 - Socket-Online, 4 - Web service - Ginis, 5 - Web service - Online</param>
        /// <param name="a_ixp">(GString) Přihlášen prostřednictvím klienta.</param>
        /// <param name="a_mod">(GInt16) 1 - kniha jízd se generuje&lt;br&gt;7 - zkrácená kniha jízd se&lt;br&gt;generuje</param>
        /// <param name="a_plan_zve">(GInt16) Z plánu (je vytvořen plán do&lt;br&gt;budoucnosti)</param>
        /// <param name="a_ico">(GString) IČ Uživatele</param>
        /// <param name="a_ucs">(GString) UCS řidiče</param>
        /// <param name="a_ixs_zmp">(GString) IXS subjektu zaměstnavatele</param>
        /// <param name="a_ikc">(GInt64) IKC ceníku</param>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixp, Telvovio.General.GInt16 a_mod, Telvovio.General.GInt16 a_plan_zve, Telvovio.General.GString a_ico, Telvovio.General.GString a_ucs, Telvovio.General.GString a_ixs_zmp, Telvovio.General.GInt64 a_ikc)
        {
            //Kontroly not null
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_mod == null) throw new GArgumentNullException("a_mod");
            if (a_plan_zve == null) throw new GArgumentNullException("a_plan_zve");
            if (a_ico == null) throw new GArgumentNullException("a_ico");
            if (a_ucs == null) throw new GArgumentNullException("a_ucs");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");

            // All checks run before any assignment, so a null argument leaves every stored
            // parameter unchanged.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_mod.DbValue = a_mod.DbValue;
            m_oa_plan_zve.DbValue = a_plan_zve.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }
        #endregion

        #region Execute
        public void Execute()
        {
            //Priprava volani
            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            //Definice parametru
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_mod, a_plan_zve, a_ico, a_ucs, a_ixs_zmp, a_ikc);
            // The outputs are bound in the procedure's output order as well: the five standard
            // error fields first, then o_dopadlo and o_text_chyby.
            this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dopadlo, o_text_chyby);

            //Aktivace volani
            this.SpExecute();

            //Vyhodnoceni uspesnosti volani
            CheckSpResult();
        }
        #endregion


        /// <summary>
        /// Metoda Execute pro spousteni ze vstupniho bodu - nema provadet zadna mazani nebo ukladani
        /// </summary>
        /// <param name="AutoLog">ignorovano</param>
        /// <param name="AutoEndTrans">ignorovano</param>
        /// <param name="LogPorCislo">ignorovano</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are not passed on, so this behaves exactly like Execute.
            Execute();
        }
    }

    #endregion
}
