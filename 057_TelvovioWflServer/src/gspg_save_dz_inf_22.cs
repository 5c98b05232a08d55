/*
 * Wraps a call to procedure SPG_SAVE_DZ_INF_22 under owner VAS: seven input values go in, and five
 * error values plus four further values (out_ixp, out_lic, out_por_cislo, out_s_dor) are passed as
 * out parameters. A caller sets the inputs with SetInParams or the properties, calls Execute, then
 * reads the out properties. The log number and mode fill themselves from the session and as 0 if
 * still null when Execute reads them. SetInParams writes into the field objects that already carry
 * their parameter names from the constructor.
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
    public class gspg_save_dz_inf_22 : GSpgLogicGinBase, GSPGenerator470
    {   
        
        #region protected vars
        
        /// <summary>
        /// The first two fields are read only through getters that supply defaults when they are
        /// null.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32();
        GInt16 m_oa_com_mode = new GInt16();
        GString m_oa_id_dz = new GString(254);
        GInt16 m_oa_stav_dz = new GInt16();
        /// <summary>
        /// The three date inputs are separate GDateTime objects, each with its own parameter name.
        /// </summary>
        GDateTime m_oa_dat_stav_dz = new GDateTime();
        GDateTime m_oa_dat_akce = new GDateTime();
        GDateTime m_oa_dat_dodani = new GDateTime();
        /// <summary>
        /// The m_oout_ fields are not written by SetInParams. Execute hands them to
        /// SpDefineOutParams, so reading them before Execute gives whatever they held before.
        /// </summary>
        GString m_oout_ixp = new GString(12);
        GString m_oout_lic = new GString(4);
        GInt32 m_oout_por_cislo = new GInt32();
        GInt16 m_oout_s_dor = new GInt16();

        #endregion
        
        #region constructors

        public gspg_save_dz_inf_22(GDatabase db) : base(db)
        {
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_SAVE_DZ_INF_22";

            // Binds each field object to its parameter name. An object later swapped in through a
            // setter does not inherit this name.
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_id_dz.SourceColumn = "a_id_dz";
            this.m_oa_stav_dz.SourceColumn = "a_stav_dz";
            this.m_oa_dat_stav_dz.SourceColumn = "a_dat_stav_dz";
            this.m_oa_dat_akce.SourceColumn = "a_dat_akce";
            this.m_oa_dat_dodani.SourceColumn = "a_dat_dodani";
            this.m_oout_ixp.SourceColumn = "out_ixp";
            this.m_oout_lic.SourceColumn = "out_lic";
            this.m_oout_por_cislo.SourceColumn = "out_por_cislo";
            this.m_oout_s_dor.SourceColumn = "out_s_dor";
        }

        /// <summary>
        /// Chains with a null database, which the base constructor receives as db.
        /// </summary>
        public gspg_save_dz_inf_22() : this(null)
        {
        }

        #endregion
        
        #region public properties

        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number gets the session's LogPorCislo. The field object is changed in
                // place, so the value also persists for later Execute calls on this instance.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo = value; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 on first read and stays 0 until it is set again.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set { m_oa_com_mode = value; }
        }

        public GString a_id_dz
        {
            get { return m_oa_id_dz; }
            set { m_oa_id_dz = value; }
        }

        public GInt16 a_stav_dz
        {
            get { return m_oa_stav_dz; }
            set { m_oa_stav_dz = value; }
        }

        public GDateTime a_dat_stav_dz
        {
            get { return m_oa_dat_stav_dz; }
            set { m_oa_dat_stav_dz = value; }
        }

        public GDateTime a_dat_akce
        {
            get { return m_oa_dat_akce; }
            set { m_oa_dat_akce = value; }
        }

        public GDateTime a_dat_dodani
        {
            get { return m_oa_dat_dodani; }
            set { m_oa_dat_dodani = value; }
        }

        /// <summary>
        /// These five have no fields of their own; they forward to base class members that Execute
        /// passes as out parameters.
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


        /// <summary>
        /// Unlike the error members, these four have their own fields. Replacing one through its
        /// setter must happen before Execute for the new object to be the one passed to
        /// SpDefineOutParams.
        /// </summary>
        public GString out_ixp
        {
            get { return m_oout_ixp; }
            set { m_oout_ixp = value; }
        }

        public GString out_lic
        {
            get { return m_oout_lic; }
            set { m_oout_lic = value; }
        }

        public GInt32 out_por_cislo
        {
            get { return m_oout_por_cislo; }
            set { m_oout_por_cislo = value; }
        }

        public GInt16 out_s_dor
        {
            get { return m_oout_s_dor; }
            set { m_oout_s_dor = value; }
        }
        #endregion
        
        #region public methods

        /// <summary>
        /// Short overload: sets the five procedure inputs but not the log number or mode, which
        /// keep earlier values or fall back to the getter defaults.
        /// </summary>
        public void SetInParams(
            GString a_id_dz,
            GInt16 a_stav_dz,
            GDateTime a_dat_stav_dz,
            GDateTime a_dat_akce,
            GDateTime a_dat_dodani
            )
        {
            // All checks run before any assignment, so a null argument throws and changes nothing.
            if (a_id_dz == null) throw new GArgumentNullException("a_id_dz");
            if (a_stav_dz == null) throw new GArgumentNullException("a_stav_dz");
            if (a_dat_stav_dz == null) throw new GArgumentNullException("a_dat_stav_dz");
            if (a_dat_akce == null) throw new GArgumentNullException("a_dat_akce");
            if (a_dat_dodani == null) throw new GArgumentNullException("a_dat_dodani");

            // Copies DbValue into the existing objects; the argument objects are not stored.
            this.m_oa_id_dz.DbValue = a_id_dz.DbValue;
            this.m_oa_stav_dz.DbValue = a_stav_dz.DbValue;
            this.m_oa_dat_stav_dz.DbValue = a_dat_stav_dz.DbValue;
            this.m_oa_dat_akce.DbValue = a_dat_akce.DbValue;
            this.m_oa_dat_dodani.DbValue = a_dat_dodani.DbValue;
        }

        /// <summary>
        /// Full overload: also sets the log number and mode explicitly.
        /// </summary>
        public void SetInParams(
            GInt32 a_log_por_cislo,
            GInt16 a_com_mode,
            GString a_id_dz,
            GInt16 a_stav_dz,
            GDateTime a_dat_stav_dz,
            GDateTime a_dat_akce,
            GDateTime a_dat_dodani
            )
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_id_dz == null) throw new GArgumentNullException("a_id_dz");
            if (a_stav_dz == null) throw new GArgumentNullException("a_stav_dz");
            if (a_dat_stav_dz == null) throw new GArgumentNullException("a_dat_stav_dz");
            if (a_dat_akce == null) throw new GArgumentNullException("a_dat_akce");
            if (a_dat_dodani == null) throw new GArgumentNullException("a_dat_dodani");

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_id_dz.DbValue = a_id_dz.DbValue;
            this.m_oa_stav_dz.DbValue = a_stav_dz.DbValue;
            this.m_oa_dat_stav_dz.DbValue = a_dat_stav_dz.DbValue;
            this.m_oa_dat_akce.DbValue = a_dat_akce.DbValue;
            this.m_oa_dat_dodani.DbValue = a_dat_dodani.DbValue;
        }

        /// <summary>
        /// SpPrepare comes first, then seven inputs in field order, then nine out values (five
        /// error values, then four results), then SpExecute and CheckSpResult. The getters of the
        /// first two inputs apply their defaults at this point.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            SpDefineInParams(
                a_log_por_cislo,
                a_com_mode,
                a_id_dz,
                a_stav_dz,
                a_dat_stav_dz,
                a_dat_akce,
                a_dat_dodani
                );
            SpDefineOutParams(
                v_err_code,
                v_sql_err,
                v_isam_err,
                v_err_txt,
                o_lok_err,
                out_ixp,
                out_lic,
                out_por_cislo,
                out_s_dor
                );
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores every argument and simply calls Execute; the Obsolete attribute makes the
        /// compiler warn callers.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
