/*
 * Wraps one call to the stored procedure SPG_INS_GINDAVP under owner VAS, holding its ten input
 * and six output values as typed G* objects. A caller fills the inputs through the a_ properties
 * or one of the two SetInParams overloads, then calls Execute. Execute prepares the procedure
 * through the base class, binds inputs and outputs in a fixed order, runs it and calls
 * CheckSpResult. Five of the outputs are not fields of this class: their properties hand out the
 * Gin* error objects inherited from GSpgLogicGinBase, so they share state with the base. Only
 * o_por_cis_avp has its own field.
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
    /// The preparing, binding and running steps come from GSpgLogicGinBase; this class adds the
    /// parameter set and the defaults for the log number and mode.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ins_gindavp : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each backing field carries a SourceColumn equal to its procedure parameter name. The
        /// setters below only copy DbValue into these objects, so the SourceColumn set here stays
        /// with the field for the object's whole life.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        /// <summary>
        /// String inputs get fixed lengths: 15 here and for a_id_uda, 254 for a_hodnota and 12 for
        /// a_zmenu_prov.
        /// </summary>
        private GString m_oa_id_avp = new GString(15) { SourceColumn = "a_id_avp" };
        private GString m_oa_id_uda = new GString(15) { SourceColumn = "a_id_uda" };
        private GInt32 m_oa_por_cis_avi = new GInt32 { SourceColumn = "a_por_cis_avi" };
        private GInt16 m_oa_id_avo = new GInt16 { SourceColumn = "a_id_avo" };
        private GString m_oa_hodnota = new GString(254) { SourceColumn = "a_hodnota" };
        private GInt16 m_oa_priz_pov = new GInt16 { SourceColumn = "a_priz_pov" };
        private GInt16 m_oa_aktivita = new GInt16 { SourceColumn = "a_aktivita" };
        private GString m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
        /// <summary>
        /// This output is held here rather than in the base, and its SourceColumn is set in this
        /// initializer instead of in the constructor like the error outputs.
        /// </summary>
        private GInt32 m_oo_por_cis_avp = new GInt32 { SourceColumn = "o_por_cis_avp" };

        /// <summary>
        /// Stores the owner, an empty package name and the procedure name that Execute later reads
        /// through OwnerName, PackageName and ProcedureName. It then names the inherited error
        /// objects after their output parameters.
        /// </summary>
        public gspg_ins_gindavp(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_INS_GINDAVP";

            // These assignments go through the o_ properties, which return the base-class Gin*
            // objects, so the SourceColumn is set on those shared objects.
            o_gor_err.SourceColumn = "o_gor_err";
            o_db_err.SourceColumn = "o_db_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";


        }

        /// <summary>
        /// Chains to the database constructor, passing null as the database.
        /// </summary>
        public gspg_ins_gindavp()
            : this(null)
        { }
        public GInt32 a_log_por_cislo
        {
            // A null value is filled once from SessionInfo.LogPorCislo and then kept. Execute
            // reads this getter while binding, so an unset value takes the session's number at the
            // time of execution, not at construction.
            get
            {
                if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; } //get from SessionInfo
                return m_oa_log_por_cislo;
            }
            // Copies the value into the existing field object rather than swapping the reference,
            // so an object already handed out by the getter sees the new value.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 on the first read and stays 0 until it is set, so leaving
                // it unset sends 0.
                if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// The remaining inputs are plain pass-throughs: the getter returns the backing object
        /// itself, with no default applied, unlike a_log_por_cislo and a_com_mode.
        /// </summary>
        public GString a_id_avp
        {
            get
            {
                return m_oa_id_avp;
            }
            set { m_oa_id_avp.DbValue = value.DbValue; }
        }
        public GString a_id_uda
        {
            get
            {
                return m_oa_id_uda;
            }
            set { m_oa_id_uda.DbValue = value.DbValue; }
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
        /// Reading returns the inherited GinErrCode object itself, and writing copies into it, so
        /// this output and the base class's error state are the same value.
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
        /// The same object is passed to SpDefineOutParams, so anything written into it during the
        /// call can be read here afterwards.
        /// </summary>
        public GInt32 o_por_cis_avp
        {
            get
            {
                return m_oo_por_cis_avp;
            }
            set { m_oo_por_cis_avp.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets eight inputs and leaves a_log_por_cislo and a_com_mode as they are; if those were
        /// never set, they fall back to the session number and 0 when read. All arguments are
        /// checked for null before any value is copied, so a null argument throws
        /// GArgumentNullException and leaves every field unchanged.
        /// </summary>
        public void SetInParams(GString a_id_avp, GString a_id_uda, GInt32 a_por_cis_avi, GInt16 a_id_avo, GString a_hodnota, GInt16 a_priz_pov, GInt16 a_aktivita, GString a_zmenu_prov)
        {
            if (a_id_avp == null) { throw new GArgumentNullException("a_id_avp"); }
            if (a_id_uda == null) { throw new GArgumentNullException("a_id_uda"); }
            if (a_por_cis_avi == null) { throw new GArgumentNullException("a_por_cis_avi"); }
            if (a_id_avo == null) { throw new GArgumentNullException("a_id_avo"); }
            if (a_hodnota == null) { throw new GArgumentNullException("a_hodnota"); }
            if (a_priz_pov == null) { throw new GArgumentNullException("a_priz_pov"); }
            if (a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
            if (a_zmenu_prov == null) { throw new GArgumentNullException("a_zmenu_prov"); }

            m_oa_id_avp.DbValue = a_id_avp.DbValue;
            m_oa_id_uda.DbValue = a_id_uda.DbValue;
            m_oa_por_cis_avi.DbValue = a_por_cis_avi.DbValue;
            m_oa_id_avo.DbValue = a_id_avo.DbValue;
            m_oa_hodnota.DbValue = a_hodnota.DbValue;
            m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Works like the shorter overload but also sets the log number and mode explicitly, which
        /// overrides both the SessionInfo fallback and the zero fallback.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id_avp, GString a_id_uda, GInt32 a_por_cis_avi, GInt16 a_id_avo, GString a_hodnota, GInt16 a_priz_pov, GInt16 a_aktivita, GString a_zmenu_prov)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_id_avp == null) { throw new GArgumentNullException("a_id_avp"); }
            if (a_id_uda == null) { throw new GArgumentNullException("a_id_uda"); }
            if (a_por_cis_avi == null) { throw new GArgumentNullException("a_por_cis_avi"); }
            if (a_id_avo == null) { throw new GArgumentNullException("a_id_avo"); }
            if (a_hodnota == null) { throw new GArgumentNullException("a_hodnota"); }
            if (a_priz_pov == null) { throw new GArgumentNullException("a_priz_pov"); }
            if (a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
            if (a_zmenu_prov == null) { throw new GArgumentNullException("a_zmenu_prov"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_id_avp.DbValue = a_id_avp.DbValue;
            m_oa_id_uda.DbValue = a_id_uda.DbValue;
            m_oa_por_cis_avi.DbValue = a_por_cis_avi.DbValue;
            m_oa_id_avo.DbValue = a_id_avo.DbValue;
            m_oa_hodnota.DbValue = a_hodnota.DbValue;
            m_oa_priz_pov.DbValue = a_priz_pov.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }
        /// <summary>
        /// The steps run in order: prepare with the names from the constructor, bind inputs, bind
        /// outputs, execute, then CheckSpResult.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Inputs are listed through the properties, not the fields, so the lazy defaults for
            // the log number and mode are applied at this point. The order in this array is the
            // order in which they are bound.
            SpDefineInParams(new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				a_id_avp,
				a_id_uda,
				a_por_cis_avi,
				a_id_avo,
				a_hodnota,
				a_priz_pov,
				a_aktivita,
				a_zmenu_prov});
            // The five error entries are the inherited Gin* objects, so their values after the
            // call can also be read through GinErrCode and the other base members.
            SpDefineOutParams(new IGDbType[] {
				o_gor_err,
				o_db_err,
				o_isam_err,
				o_err_txt,
				o_lok_err,
				o_por_cis_avp});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Kept for older callers: all three arguments are ignored, and the call behaves exactly
        /// like Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
