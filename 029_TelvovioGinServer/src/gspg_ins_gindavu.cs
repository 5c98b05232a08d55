/*
 * Wraps one call to the stored procedure SPG_INS_GINDAVU under owner VAS, holding ten typed inputs
 * and six outputs. Inputs are filled through the a_ properties or one of two SetInParams
 * overloads. Execute then prepares, binds, runs and checks the call through methods of
 * GSpgLogicGinBase. The error outputs are views of the base class's Gin* objects, while
 * o_por_cis_avu is held locally. The input set differs from its sibling wrapper by a_param_uda in
 * place of a_id_avp.
 */
using System;
using System.Data.Common;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// The base class GSpgLogicGinBase supplies the preparation, binding and execution; this class
    /// declares the parameters and the two lazy defaults.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ins_gindavu : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// SourceColumn on every backing field matches the procedure parameter name. Because
        /// setters copy only DbValue, these objects and their column names are never replaced.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        /// <summary>
        /// Lengths are fixed when the field is created: 15 for a_id_uda, 20 for a_param_uda, 254
        /// for a_hodnota and 12 for a_zmenu_prov.
        /// </summary>
        private GString m_oa_id_uda = new GString(15) { SourceColumn = "a_id_uda" };
        private GString m_oa_param_uda = new GString(20) { SourceColumn = "a_param_uda" };
        private GInt32 m_oa_por_cis_avi = new GInt32 { SourceColumn = "a_por_cis_avi" };
        private GInt16 m_oa_id_avo = new GInt16 { SourceColumn = "a_id_avo" };
        private GString m_oa_hodnota = new GString(254) { SourceColumn = "a_hodnota" };
        private GInt16 m_oa_priz_pov = new GInt16 { SourceColumn = "a_priz_pov" };
        private GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
        private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
        /// <summary>
        /// This is the only output with its own field; its SourceColumn comes from this
        /// initializer, while the error outputs are named in the constructor.
        /// </summary>
        private GInt32 m_oo_por_cis_avu = new GInt32 { SourceColumn = "o_por_cis_avu" };

        /// <summary>
        /// Sets the owner, an empty package and the procedure name for later use by Execute, then
        /// gives the inherited error objects their output parameter names.
        /// </summary>
        public gspg_ins_gindavu(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_INS_GINDAVU";

            // Each assignment passes through an o_ property to a base-class Gin* object, so the
            // base's shared error objects get these column names.
            o_gor_err.SourceColumn = "o_gor_err";
            o_db_err.SourceColumn = "o_db_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";


        }

        /// <summary>
        /// Parameterless form that calls the database constructor with null.
        /// </summary>
        public gspg_ins_gindavu()
            : this(null)
        { }
        public GInt32 a_log_por_cislo
        {
            // An unset log number is copied from SessionInfo.LogPorCislo on the first read and
            // kept afterwards. Since Execute reads it while binding, a caller who never sets it
            // sends the session value current at that moment.
            get
            {
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } //get from SessionInfo
                return m_oa_log_por_cislo;
            }
            // Copies into the existing object rather than replacing it, so references obtained
            // earlier through the getter stay in sync.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // Falls back to 0 when null; after that first read the field holds 0 until a new
                // value is set.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// No default is applied for this input or the ones below: the getter returns the stored
        /// object as it is.
        /// </summary>
        public GString a_id_uda
        {
            get
            {
                return m_oa_id_uda;
            }
            set { m_oa_id_uda.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Holds the extra string input of this procedure, created with length 20, and is bound
        /// fourth in Execute.
        /// </summary>
        public GString a_param_uda
        {
            get
            {
                return m_oa_param_uda;
            }
            set { m_oa_param_uda.DbValue = value.DbValue; }
        }
        public GInt32 a_por_cis_avi
        {
            get
            {
                return m_oa_por_cis_avi;
            }
            set { m_oa_por_cis_avi.DbValue = value.DbValue; }
        }
        public GInt16 a_id_avo
        {
            get
            {
                return m_oa_id_avo;
            }
            set { m_oa_id_avo.DbValue = value.DbValue; }
        }
        public GString a_hodnota
        {
            get
            {
                return m_oa_hodnota;
            }
            set { m_oa_hodnota.DbValue = value.DbValue; }
        }
        public GInt16 a_priz_pov
        {
            get
            {
                return m_oa_priz_pov;
            }
            set { m_oa_priz_pov.DbValue = value.DbValue; }
        }
        public GInt16 a_aktivita
        {
            get
            {
                return m_oa_aktivita;
            }
            set { m_oa_aktivita.DbValue = value.DbValue; }
        }
        public GString a_zmenu_prov
        {
            get
            {
                return m_oa_zmenu_prov;
            }
            set { m_oa_zmenu_prov.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Get returns the inherited GinErrCode object, and set copies into it, so this output and
        /// the base class error code are one value.
        /// </summary>
        public GInt32 o_gor_err
        {
            get
            {
                return GinErrCode;
            }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_db_err
        {
            get
            {
                return GinSqlErr;
            }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_err_txt
        {
            get
            {
                return GinTxtErr;
            }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Handed to SpDefineOutParams as this same object, so whatever the call writes into it is
        /// read back here afterwards.
        /// </summary>
        public GInt32 o_por_cis_avu
        {
            get
            {
                return m_oo_por_cis_avu;
            }
            set { m_oo_por_cis_avu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Fills eight inputs and does not touch a_log_por_cislo or a_com_mode, which keep their
        /// session and zero fallbacks when unset. Null checks on all eight arguments come before
        /// any copy, so a null argument throws GArgumentNullException with nothing changed.
        /// </summary>
        public void SetInParams(GString a_id_uda, GString a_param_uda, GInt32 a_por_cis_avi, GInt16 a_id_avo, GString a_hodnota, GInt16 a_priz_pov, GInt16 a_aktivita, GString a_zmenu_prov)
        {
            if (a_id_uda == null) { throw new GArgumentNullException("a_id_uda"); }
            if (a_param_uda == null) { throw new GArgumentNullException("a_param_uda"); }
            if (a_por_cis_avi == null) { throw new GArgumentNullException("a_por_cis_avi"); }
            if (a_id_avo == null) { throw new GArgumentNullException("a_id_avo"); }
            if (a_hodnota == null) { throw new GArgumentNullException("a_hodnota"); }
            if (a_priz_pov == null) { throw new GArgumentNullException("a_priz_pov"); }
            if (a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
            if (a_zmenu_prov == null) { throw new GArgumentNullException("a_zmenu_prov"); }

            m_oa_id_uda.DbValue = a_id_uda.DbValue;
            m_oa_param_uda.DbValue = a_param_uda.DbValue;
            m_oa_por_cis_avi.DbValue = a_por_cis_avi.DbValue;
            m_oa_id_avo.DbValue = a_id_avo.DbValue;
            m_oa_hodnota.DbValue = a_hodnota.DbValue;
            m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        /// <summary>
        /// This overload also takes the log number and mode, replacing their fallbacks with
        /// explicit values, and otherwise checks and copies exactly like the eight-argument
        /// overload.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_uda, GString a_param_uda, GInt32 a_por_cis_avi, GInt16 a_id_avo, GString a_hodnota, GInt16 a_priz_pov, GInt16 a_aktivita, GString a_zmenu_prov)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_id_uda == null) { throw new GArgumentNullException("a_id_uda"); }
            if (a_param_uda == null) { throw new GArgumentNullException("a_param_uda"); }
            if (a_por_cis_avi == null) { throw new GArgumentNullException("a_por_cis_avi"); }
            if (a_id_avo == null) { throw new GArgumentNullException("a_id_avo"); }
            if (a_hodnota == null) { throw new GArgumentNullException("a_hodnota"); }
            if (a_priz_pov == null) { throw new GArgumentNullException("a_priz_pov"); }
            if (a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
            if (a_zmenu_prov == null) { throw new GArgumentNullException("a_zmenu_prov"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_id_uda.DbValue = a_id_uda.DbValue;
            m_oa_param_uda.DbValue = a_param_uda.DbValue;
            m_oa_por_cis_avi.DbValue = a_por_cis_avi.DbValue;
            m_oa_id_avo.DbValue = a_id_avo.DbValue;
            m_oa_hodnota.DbValue = a_hodnota.DbValue;
            m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }
        /// <summary>
        /// Runs in a fixed sequence: prepare with the stored names, define inputs, define outputs,
        /// execute, then CheckSpResult.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Values are read through the properties so the log number and mode defaults take
            // effect here. a_param_uda sits fourth, between a_id_uda and a_por_cis_avi.
            SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_id_uda,
				a_param_uda,
				a_por_cis_avi,
				a_id_avo,
				a_hodnota,
				a_priz_pov,
				a_aktivita,
				a_zmenu_prov});
            // Besides o_por_cis_avu, this list holds the inherited error objects, so their results
            // are visible through the base class too.
            SpDefineOutParams(new IGDbType[] {
				o_gor_err,
				o_db_err,
				o_isam_err,
				o_err_txt,
				o_lok_err,
				o_por_cis_avu});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Retained entry point for older callers: all three arguments are ignored, and the call is
        /// identical to Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
