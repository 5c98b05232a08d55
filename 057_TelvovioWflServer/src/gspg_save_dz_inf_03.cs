/*
 * Wraps one call to the database procedure named in the constructor, SPG_SAVE_DZ_INF_03 under
 * owner VAS, as an object that can be reused. A caller sets the ten input values through
 * SetInParams or the properties, then calls Execute, which passes the inputs and then five error
 * values to the base class helpers in a fixed order. Two inputs fill themselves if still null when
 * read: the log number from the session, and the mode as 0. The error values have no fields here;
 * they forward to base class members.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using System.Data.Common;
    using System.Security;
    using System.Xml.Serialization;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;
    using GSPGenerator470 = Telvovio.General.GeneratedBy.GSPGenerator470;

    [SecurityCritical]
    public class gspg_save_dz_inf_03 : GSpgLogicGinBase, GSPGenerator470
    {   
        
        #region protected vars
        
        /// <summary>
        /// Read only through the a_log_por_cislo getter, which fills this object from the session
        /// when it is null.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32();
        GInt16 m_oa_com_mode = new GInt16();
        /// <summary>
        /// SetInParams writes into these same objects through DbValue instead of replacing them, so
        /// the SourceColumn names set in the constructor stay attached.
        /// </summary>
        GString m_oa_lic_mail = new GString(4);
        GInt32 m_oa_por_cislo_mail = new GInt32();
        GString m_oa_id_dz = new GString(254);
        GString m_oa_ixb_dz_isds = new GString(12);
        GInt16 m_oa_stav_om = new GInt16();
        GString m_oa_sablona = new GString(25);
        GString m_oa_ip_adr = new GString(50);
        GString m_oa_id_ds = new GString(254);

        #endregion
        
        #region constructors

        public gspg_save_dz_inf_03(GDatabase db) : base(db)
        {
            // Execute passes OwnerName, PackageName and ProcedureName to SpPrepare before it
            // defines any parameters.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_SAVE_DZ_INF_03";

            // Each field object gets its parameter name here. A property setter that swaps in a
            // different object leaves this name on the old object.
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_lic_mail.SourceColumn = "a_lic_mail";
            this.m_oa_por_cislo_mail.SourceColumn = "a_por_cislo_mail";
            this.m_oa_id_dz.SourceColumn = "a_id_dz";
            this.m_oa_ixb_dz_isds.SourceColumn = "a_ixb_dz_isds";
            this.m_oa_stav_om.SourceColumn = "a_stav_om";
            this.m_oa_sablona.SourceColumn = "a_sablona";
            this.m_oa_ip_adr.SourceColumn = "a_ip_adr";
            this.m_oa_id_ds.SourceColumn = "a_id_ds";
        }

        /// <summary>
        /// Chains to the main constructor, so the base class receives null for db.
        /// </summary>
        public gspg_save_dz_inf_03() : this(null)
        {
        }

        #endregion
        
        #region public properties

        public GInt32 a_log_por_cislo
        {
            get
            {
                // Lazy default: a null log number gets the session's LogPorCislo value. Because
                // the field object itself is changed, that value stays for later reads and later
                // Execute calls on this instance. For example, a new instance with no SetInParams
                // call picks up the session value when Execute reads this property.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo = value; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // Same lazy pattern with a fixed default: a null mode becomes 0 on first read and
                // stays 0 until it is set again.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        public GString a_lic_mail
        {
            get { return m_oa_lic_mail; }
            set { m_oa_lic_mail = value; }
        }

        public GInt32 a_por_cislo_mail
        {
            get { return m_oa_por_cislo_mail; }
            set { m_oa_por_cislo_mail = value; }
        }

        public GString a_id_dz
        {
            get { return m_oa_id_dz; }
            set { m_oa_id_dz = value; }
        }

        public GString a_ixb_dz_isds
        {
            get { return m_oa_ixb_dz_isds; }
            set { m_oa_ixb_dz_isds = value; }
        }

        public GInt16 a_stav_om
        {
            get { return m_oa_stav_om; }
            set { m_oa_stav_om = value; }
        }

        public GString a_sablona
        {
            get { return m_oa_sablona; }
            set { m_oa_sablona = value; }
        }

        public GString a_ip_adr
        {
            get { return m_oa_ip_adr; }
            set { m_oa_ip_adr = value; }
        }

        public GString a_id_ds
        {
            get { return m_oa_id_ds; }
            set { m_oa_id_ds = value; }
        }

        /// <summary>
        /// Execute passes these forwarding members as out parameters, so callers read the results
        /// back through them after the call.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        public GString v_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }

        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }


        #endregion
        
        #region public methods

        /// <summary>
        /// Short overload: sets eight inputs and leaves a_log_por_cislo and a_com_mode as they
        /// were. Those keep an earlier value or fall back to the getter defaults.
        /// </summary>
        public void SetInParams(
            GString a_lic_mail,
            GInt32 a_por_cislo_mail,
            GString a_id_dz,
            GString a_ixb_dz_isds,
            GInt16 a_stav_om,
            GString a_sablona,
            GString a_ip_adr,
            GString a_id_ds
            )
        {
            // Every null check runs before any assignment. One null argument therefore throws
            // GArgumentNullException and leaves all stored values unchanged.
            if (a_lic_mail == null) throw new GArgumentNullException("a_lic_mail");
            if (a_por_cislo_mail == null) throw new GArgumentNullException("a_por_cislo_mail");
            if (a_id_dz == null) throw new GArgumentNullException("a_id_dz");
            if (a_ixb_dz_isds == null) throw new GArgumentNullException("a_ixb_dz_isds");
            if (a_stav_om == null) throw new GArgumentNullException("a_stav_om");
            if (a_sablona == null) throw new GArgumentNullException("a_sablona");
            if (a_ip_adr == null) throw new GArgumentNullException("a_ip_adr");
            if (a_id_ds == null) throw new GArgumentNullException("a_id_ds");

            // Only DbValue is copied; the argument objects themselves are not stored.
            this.m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
            this.m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
            this.m_oa_id_dz.DbValue = a_id_dz.DbValue;
            this.m_oa_ixb_dz_isds.DbValue = a_ixb_dz_isds.DbValue;
            this.m_oa_stav_om.DbValue = a_stav_om.DbValue;
            this.m_oa_sablona.DbValue = a_sablona.DbValue;
            this.m_oa_ip_adr.DbValue = a_ip_adr.DbValue;
            this.m_oa_id_ds.DbValue = a_id_ds.DbValue;
        }

        /// <summary>
        /// Full overload: also sets the log number and mode, in the same order as the field
        /// declarations.
        /// </summary>
        public void SetInParams(
            GInt32 a_log_por_cislo,
            GInt16 a_com_mode,
            GString a_lic_mail,
            GInt32 a_por_cislo_mail,
            GString a_id_dz,
            GString a_ixb_dz_isds,
            GInt16 a_stav_om,
            GString a_sablona,
            GString a_ip_adr,
            GString a_id_ds
            )
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_lic_mail == null) throw new GArgumentNullException("a_lic_mail");
            if (a_por_cislo_mail == null) throw new GArgumentNullException("a_por_cislo_mail");
            if (a_id_dz == null) throw new GArgumentNullException("a_id_dz");
            if (a_ixb_dz_isds == null) throw new GArgumentNullException("a_ixb_dz_isds");
            if (a_stav_om == null) throw new GArgumentNullException("a_stav_om");
            if (a_sablona == null) throw new GArgumentNullException("a_sablona");
            if (a_ip_adr == null) throw new GArgumentNullException("a_ip_adr");
            if (a_id_ds == null) throw new GArgumentNullException("a_id_ds");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
            this.m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
            this.m_oa_id_dz.DbValue = a_id_dz.DbValue;
            this.m_oa_ixb_dz_isds.DbValue = a_ixb_dz_isds.DbValue;
            this.m_oa_stav_om.DbValue = a_stav_om.DbValue;
            this.m_oa_sablona.DbValue = a_sablona.DbValue;
            this.m_oa_ip_adr.DbValue = a_ip_adr.DbValue;
            this.m_oa_id_ds.DbValue = a_id_ds.DbValue;
        }

        /// <summary>
        /// Order of calls: SpPrepare, then the ten inputs in field order, then the five error
        /// values, then SpExecute and CheckSpResult. Reading a_log_por_cislo and a_com_mode through
        /// their getters here is what applies their defaults.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            SpDefineInParams(
                a_log_por_cislo,
                a_com_mode,
                a_lic_mail,
                a_por_cislo_mail,
                a_id_dz,
                a_ixb_dz_isds,
                a_stav_om,
                a_sablona,
                a_ip_adr,
                a_id_ds
                );
            SpDefineOutParams(
                v_err_code,
                v_sql_err,
                v_isam_err,
                v_err_txt,
                o_lok_err
                );
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// All three arguments are ignored, so this call is the same as Execute. The Obsolete
        /// attribute makes the compiler warn at each call site.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
