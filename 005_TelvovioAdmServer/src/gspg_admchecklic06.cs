/*
 * Wraps one call to the stored procedure spg_admchecklic06 under owner vas. Callers fill the
 * inputs through properties or either SetInParams overload. Execute then prepares the call, binds
 * four inputs and ten outputs, runs it and checks the result. Results are read back through the
 * same properties. When left null, a_log_por_cislo is filled from SessionInfo and a_com_mode
 * becomes 0. The five error outputs share storage with the base class's Gin error fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Adm.Server

{
    // G I N I S .NET - server object - procedure call
    // Prefix :   a_  for input params, o_  for output, u_  input/output !!

    [System.Security.SecurityCritical]
    public class gspg_admchecklic06 : GSpgLogicGinBase, GSPGenerator470
    {
        // IN params
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        private GInt16 m_oa_typ_testu = new GInt16 { SourceColumn = "a_typ_testu" };
        private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };

        // OUT params
        private GInt32 m_oo_je_poruseni = new GInt32 { SourceColumn = "o_je_poruseni" };
        /// <summary>
        /// Both text outputs are built with 2000, while the ixs input above is built with 12.
        /// </summary>
        private GString m_oo_poruseni_txt = new GString(2000) { SourceColumn = "o_poruseni_txt" };
        private GInt32 m_oo_byla_zmena_poctu = new GInt32 { SourceColumn = "o_byla_zmena_poctu" };
        private GString m_oo_zmena_poctu_txt = new GString(2000) { SourceColumn = "o_zmena_poctu_txt" };
        private GInt32 m_oo_delta = new GInt32 { SourceColumn = "o_delta" };

        public gspg_admchecklic06(GDatabase db)
            : base(db)
        {
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_admchecklic06";
            // The error outputs return the base class's Gin error objects rather than fields of
            // this class, so their column names are set on those objects here.
            this.o_gor_err.SourceColumn = "o_gor_err";
            this.o_v_sql_err.SourceColumn = "o_v_sql_err";
            this.o_v_isam_err.SourceColumn = "o_v_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_admchecklic06() : this(null)
        {
        }
        // Interface IN properties
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is applied lazily: a null value is filled from
                // SessionInfo.LogPorCislo the first time the getter runs, for example during
                // Execute. After that, later changes to the session value no longer reach this
                // field.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue =
                        this.SessionInfo.LogPorCislo.DbValue;
                return (m_oa_log_por_cislo);
            }
            // Setters copy DbValue into the existing field, so the object returned by the getter
            // stays the same instance.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // When null on read, the value becomes 0 and stays 0 until it is set again.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return (m_oa_com_mode);
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GInt16 a_typ_testu
        {
            // Unlike the two inputs above, this one has no default and is bound as it stands, null
            // included.
            get { return (m_oa_typ_testu); }
            set { m_oa_typ_testu.DbValue = value.DbValue; }
        }
        public GString a_ixs_su
        {
            get { return (m_oa_ixs_su); }
            set { m_oa_ixs_su.DbValue = value.DbValue; }
        }

        // Interface OUT properties
        public GInt32 o_gor_err
        {
            // Backed by the base's GinErrCode, so values bound to this output are stored in the
            // base class's error field.
            get { return (GinErrCode); }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_v_sql_err
        {
            get { return (GinSqlErr); }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_v_isam_err
        {
            get { return (GinIsamErr); }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_txt_err
        {
            get { return (GinTxtErr); }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get { return (GinLokErr); }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        public GInt32 o_je_poruseni
        {
            get { return (m_oo_je_poruseni); }
            set { m_oo_je_poruseni.DbValue = value.DbValue; }
        }
        public GString o_poruseni_txt
        {
            get { return (m_oo_poruseni_txt); }
            set { m_oo_poruseni_txt.DbValue = value.DbValue; }
        }
        public GInt32 o_byla_zmena_poctu
        {
            get { return (m_oo_byla_zmena_poctu); }
            set { m_oo_byla_zmena_poctu.DbValue = value.DbValue; }
        }
        public GString o_zmena_poctu_txt
        {
            get { return (m_oo_zmena_poctu_txt); }
            set { m_oo_zmena_poctu_txt.DbValue = value.DbValue; }
        }
        public GInt32 o_delta
        {
            get { return (m_oo_delta); }
            set { m_oo_delta.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets only the two inputs with no default. On a fresh object, a_log_por_cislo and
        /// a_com_mode stay null, so Execute sends the session's value and 0 for them.
        /// </summary>
        public void SetInParams(
                                GInt16 a_typ_testu,
                                GString a_ixs_su
                                )
        {
            // Every argument is checked before any field is assigned, so a null argument leaves
            // all fields unchanged.
            if (a_typ_testu == null) throw new GArgumentNullException("a_typ_testu");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
        }

        /// <summary>
        /// Every argument is null-checked before any assignment, so one null leaves all four inputs
        /// as they were.
        /// </summary>
        public void SetInParams(
                                GInt32 a_log_por_cislo,
                                GInt16 a_com_mode,
                                GInt16 a_typ_testu,
                                GString a_ixs_su
                                )
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_typ_testu == null) throw new GArgumentNullException("a_typ_testu");
            if (a_ixs_su == null) throw new GArgumentNullException("a_ixs_su");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
        }

        public void Execute()
        {
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Building this array reads the input getters, which is the point where the defaults
            // for a_log_por_cislo and a_com_mode take effect.
            this.SpDefineInParams(new IGDbType[] {
                                a_log_por_cislo, 
                                a_com_mode, 
                                a_typ_testu, 
                                a_ixs_su, 
                                });
            // The five shared error fields come first, followed by the five result values of the
            // procedure.
            this.SpDefineOutParams(new IGDbType[] {
                                o_gor_err, 
                                o_v_sql_err, 
                                o_v_isam_err, 
                                o_txt_err, 
                                o_lok_err, 
                                o_je_poruseni, 
                                o_poruseni_txt, 
                                o_byla_zmena_poctu, 
                                o_zmena_poctu_txt, 
                                o_delta, 
                                });

            this.SpExecute();
            // The result check runs only after the call has been executed and the outputs are
            // bound.
            this.CheckSpResult();
        }

#pragma warning disable CS0809
        /// <summary>
        /// All three arguments are ignored. A LogPorCislo passed here never reaches
        /// a_log_por_cislo, which still comes from SessionInfo when unset.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
#pragma warning restore CS0809
    }
}
