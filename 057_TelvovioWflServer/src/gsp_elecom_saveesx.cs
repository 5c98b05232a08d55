/*
 * Wraps one call of the stored procedure SP_ELECOM_SAVEESX owned by VAS, holding seven input
 * parameter objects and one output object, gorerror. A caller fills the inputs either one at a
 * time through the properties or all at once through SetInParams, and then calls Execute. Execute
 * prepares the call by owner, package and procedure name, binds the inputs in a fixed order and
 * then the output, runs the call and lets CheckSpResult inspect the outcome.
 */
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Volání prvku databáze SP_ELECOM_SAVEESX.  Typ: Procedure
    /// </summary>
    [System.Security.SecurityCritical]
    public class gsp_elecom_saveesx : GSpgLogicBase, GSPGenerator470 {
        /// <summary>
        /// Each parameter object is created with the instance and carries in SourceColumn the name
        /// it is bound under. The properties return these objects, so they are never null unless a
        /// setter is given null.
        /// </summary>
        private GInt32 m_oa_rezim = new GInt32() {SourceColumn = "a_rezim"}; // SP_In: aRezim
        private GString m_oa_ixs = new GString(20) {SourceColumn = "a_ixs"}; // SP_In: aIxs
        private GString m_oa_ixb = new GString(12) {SourceColumn = "a_ixb"}; // SP_In: aIxb
        private GInt32 m_oa_typ_ag = new GInt32() {SourceColumn = "a_typ_ag"}; // SP_In: aTyp_ag
        private GInt32 m_oa_typ_elp = new GInt32() {SourceColumn = "a_typ_elp"}; // SP_In: aTyp_elp
        private GString m_oa_ixs_zmp = new GString(12) {SourceColumn = "a_Ixs_Zmp"}; // SP_In: aIxs_Zmp
        private GInt16 m_oa_priz_ro = new GInt16() {SourceColumn = "a_priz_ro"}; // SP_In: aPriz_Ro
        /// <summary>
        /// This is the only output, and Execute passes it to SpDefineOutParams after the inputs.
        /// </summary>
        private GInt32 m_ogorerror = new GInt32() {SourceColumn = "GorError"}; // SP_Out: gorerror
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gsp_elecom_saveesx(GDatabase db)
            : base(db) {
            // These three fields name the procedure within the base class, and the package name is
            // left empty.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SP_ELECOM_SAVEESX";
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gsp_elecom_saveesx()
            : this((GDatabase) null) { }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt32 a_rezim { get => m_oa_rezim; set => m_oa_rezim = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixs { get => m_oa_ixs; set => m_oa_ixs = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixb { get => m_oa_ixb; set => m_oa_ixb = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt32 a_typ_ag { get => m_oa_typ_ag; set => m_oa_typ_ag = value; }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt32 a_typ_elp {
            get => m_oa_typ_elp;
            set => m_oa_typ_elp = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GString a_ixs_zmp {
            get => m_oa_ixs_zmp;
            set => m_oa_ixs_zmp = value;
        }

        /// <summary>
        /// IN (required)
        /// </summary>
        public GInt16 a_priz_ro {
            get => m_oa_priz_ro;
            set => m_oa_priz_ro = value;
        }

        /// <summary>
        /// OUT
        /// </summary>
        public GInt32 gorerror { get => m_ogorerror; set => m_ogorerror = value; }

        /// <summary>
        /// SP_Out: GorError
        /// </summary>
        public void SetInParams(GInt32 a_rezim, GString a_ixs, GString a_ixb,
                                GInt32 a_typ_ag, GInt32 a_typ_elp, GString a_ixs_zmp,
                                GInt16 a_priz_ro)
        {
            // All seven arguments are checked before anything is copied, so a null argument throws
            // GArgumentNullException and leaves every field unchanged.
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_ixs == null)
                throw new GArgumentNullException("a_ixs");
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");
            if (a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");
            if (a_typ_elp == null)
                throw new GArgumentNullException("a_typ_elp");
            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");
            if (a_priz_ro == null)
                throw new GArgumentNullException("a_priz_ro");
            // Only DbValue is assigned, onto the fields' own objects. The fields therefore keep
            // their objects and SourceColumn names instead of taking the caller's objects.
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ixs.DbValue = a_ixs.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_typ_elp.DbValue = a_typ_elp.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_priz_ro.DbValue = a_priz_ro.DbValue;
        }

        /// <summary>
        /// Execute method of the CSP
        /// </summary>
        public void Execute() {
            // The order matters: the procedure is prepared first, then the inputs and the output
            // are defined, and only then is it run and its result checked.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Inputs are read through the properties, so whatever object a setter assigned is the
            // one that gets bound.
            SpDefineInParams(a_rezim, a_ixs, a_ixb, a_typ_ag, a_typ_elp, a_ixs_zmp,
                             a_priz_ro);
            SpDefineOutParams(gorerror);
            SpExecute();
            CheckSpResult();
        }
    }
}
