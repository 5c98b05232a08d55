/////////////////////////////////////////////////////////////////////////////////
//
// Ginis SP Generator v.0.813
// Generated procedure wrapper
//
//
// YOU SHOULD NOT MODIFY THIS FILE INSTEAD USE DERIVED CLASS THAT WILL BE OVERRIDEN BY GENERATOR!
//
// PACKAGE: 
//     PROCEDURE: spg_odes_one_06
//     VERSION: 20
//
// Generated 03.06.2024 13:58:25
//
/////////////////////////////////////////////////////////////////////////////////

using System;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Wraps one call to the stored procedure SPG_ODES_ONE_06. Each input and output parameter has
    /// a typed holder object. A caller fills the inputs, either through the properties or with one
    /// of the two SetInParams overloads, and then calls Execute, which binds every holder and runs
    /// the procedure. The output properties are read afterwards. Five of the outputs are the error
    /// values inherited from GSpgLogicGinBase; the other four are kept in fields of this class. The
    /// SecurityCritical attribute marks the whole type as security-critical under the .NET
    /// transparency model.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_odes_one_06 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Backing holder for a_log_por_cislo. The getter fills it from SessionInfo.LogPorCislo the
        /// first time it is read while IsNull, so a caller that never sets it still sends the
        /// session's number. It is the only input whose default comes from outside this class.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
        /// <summary>
        /// Backing holder for a_com_mode. The getter replaces a null value with 0, so a caller that
        /// uses the shorter SetInParams overload and then calls Execute sends 0 for this parameter.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
        /// <summary>
        /// The input holders from here to m_oa_priz_ele have no default. Whatever a setter or
        /// SetInParams last copied into them is exactly what Execute binds, and that includes a
        /// value nobody ever set. Each SourceColumn string repeats the name of the public property
        /// that wraps the field, so keep the two in step when renaming.
        /// </summary>
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
        private GString m_oa_lic = new GString(4) {SourceColumn = "a_lic"};
        private GInt32 m_oa_pc = new GInt32 {SourceColumn = "a_pc"};
        private GInt16 m_oa_s_orig = new GInt16 {SourceColumn = "a_s_orig"};
        private GInt16 m_oa_zp_d = new GInt16 {SourceColumn = "a_zp_d"};
        private GInt16 m_oa_drz = new GInt16 {SourceColumn = "a_drz"};
        private GString m_oa_kom_slu = new GString(100) {SourceColumn = "a_kom_slu"};
        private GString m_oa_slu_txt = new GString(254) {SourceColumn = "a_slu_txt"};
        private GString m_oa_id_d = new GString(30) {SourceColumn = "a_id_d"};
        private GString m_oa_ixs_e = new GString(12) {SourceColumn = "a_ixs_e"};
        private GString m_oa_lic_z = new GString(4) {SourceColumn = "a_lic_z"};
        private GInt16 m_oa_por_z = new GInt16 {SourceColumn = "a_por_z"};
        /// <summary>
        /// Eight string inputs, st0 to st7, declared with the same size argument. They are passed
        /// to SpDefineInParams in index order between a_por_z and a_esu_txt, so adding or
        /// reordering one means changing the field list, both SetInParams signatures and Execute
        /// together.
        /// </summary>
        private GString m_oa_st0 = new GString(50) {SourceColumn = "a_st0"};
        private GString m_oa_st1 = new GString(50) {SourceColumn = "a_st1"};
        private GString m_oa_st2 = new GString(50) {SourceColumn = "a_st2"};
        private GString m_oa_st3 = new GString(50) {SourceColumn = "a_st3"};
        private GString m_oa_st4 = new GString(50) {SourceColumn = "a_st4"};
        private GString m_oa_st5 = new GString(50) {SourceColumn = "a_st5"};
        private GString m_oa_st6 = new GString(50) {SourceColumn = "a_st6"};
        private GString m_oa_st7 = new GString(50) {SourceColumn = "a_st7"};
        private GString m_oa_esu_txt = new GString(254) {SourceColumn = "a_esu_txt"};
        private GString m_oa_zast_txt = new GString(25) {SourceColumn = "a_zast_txt"};
        /// <summary>
        /// The five GDateTime inputs (a_dat_pod, a_dat_odes, a_dat_p, a_dat_zm_ob, a_dat_zmena)
        /// follow the same plain pattern as the strings. No date is filled in by this class.
        /// </summary>
        private GDateTime m_oa_dat_pod = new GDateTime {SourceColumn = "a_dat_pod"};
        private GDateTime m_oa_dat_odes = new GDateTime {SourceColumn = "a_dat_odes"};
        private GDateTime m_oa_dat_p = new GDateTime {SourceColumn = "a_dat_p"};
        private GString m_oa_pozn = new GString(50) {SourceColumn = "a_pozn"};
        private GInt16 m_oa_tyoo = new GInt16 {SourceColumn = "a_tyoo"};
        private GString m_oa_sixsfun = new GString(12) {SourceColumn = "a_sixsfun"};
        private GString m_oa_sixssu = new GString(12) {SourceColumn = "a_sixssu"};
        private GString m_oa_aixsfun = new GString(12) {SourceColumn = "a_aixsfun"};
        private GString m_oa_aixssu = new GString(12) {SourceColumn = "a_aixssu"};
        private GDateTime m_oa_dat_zm_ob = new GDateTime {SourceColumn = "a_dat_zm_ob"};
        private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
        private GInt16 m_oa_pri_new = new GInt16 {SourceColumn = "a_pri_new"};
        private GInt16 m_oa_pri_del = new GInt16 {SourceColumn = "a_pri_del"};
        private GInt16 m_oa_zap_h = new GInt16 {SourceColumn = "a_zap_h"};
        private GString m_oa_txt_h = new GString(254) {SourceColumn = "a_txt_h"};
        private GInt16 m_oa_rezim = new GInt16 {SourceColumn = "a_rezim"};
        private GInt16 m_oa_rezim_doruc = new GInt16 {SourceColumn = "a_rezim_doruc"};
        private GInt16 m_oa_priz_fyz = new GInt16 {SourceColumn = "a_priz_fyz"};
        private GInt16 m_oa_priz_ele = new GInt16 {SourceColumn = "a_priz_ele"};

        /// <summary>
        /// Holders for the four outputs that this class owns. The error outputs o_err_code to
        /// o_lok_err have no fields here because their properties forward to objects inherited from
        /// the base class. Execute passes these four after the five error objects in
        /// SpDefineOutParams.
        /// </summary>
        private GString m_oo_lic = new GString(4){SourceColumn = "o_lic"};
        private GInt32 m_oo_pc = new GInt32{SourceColumn = "o_pc"};
        private GDateTime m_oo_dat_zmena = new GDateTime{SourceColumn = "o_dat_zmena"};
        private GInt16 m_oo_s_dor = new GInt16{SourceColumn = "o_s_dor"};
        
        /// <summary>
        /// Sets the inherited owner, package and procedure names that identify which procedure
        /// Execute prepares. It then labels the five inherited error objects with their column
        /// names, so each error output carries a SourceColumn just like the holders declared as
        /// fields above.
        /// </summary>
        public gspg_odes_one_06(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ODES_ONE_06";
            // o_err_code's getter returns the inherited GinErrCode object itself. Setting
            // SourceColumn through the property therefore labels that base-class object; no new
            // holder is created. The same applies to the next four lines for GinSqlErr,
            // GinIsamErr, GinTxtErr and GinLokErr.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Parameterless form that chains to the database constructor with a null GDatabase. The
        /// cast picks that overload. Everything else, including the procedure names and error
        /// column labels, is set up the same way.
        /// </summary>
        public gspg_odes_one_06() : this((GDatabase)null)
        {
        }

        
        /// <summary>
        /// Input that, unlike the other inputs, supplies a default when read. Execute reads it
        /// through this getter, so the session value is applied at call time unless a caller set it
        /// first.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is copied only while the holder IsNull. Once filled, the value
                // stays, so reusing this instance across calls keeps the first session number
                // unless the property is set again.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // The setter copies only DbValue into the existing holder and keeps that holder,
                // so its SourceColumn survives. Passing a null GInt32 throws
                // NullReferenceException when DbValue is read, because this setter does no
                // argument check.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Integer input with a built-in default of 0. It works like a_log_por_cislo: the default
        /// is written into the holder on the first read while IsNull.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // The 0 is stored in the holder, not just returned. After the first read,
                // a_com_mode no longer IsNull and later reads see 0 until a setter or the longer
                // SetInParams overload replaces it.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Pattern shared by every plain input property down to a_priz_ele. The getter hands back
        /// the holder field itself with no default, and the setter copies only DbValue, which
        /// leaves the field's SourceColumn label in place. A null argument to any of these setters
        /// fails on the DbValue read.
        /// </summary>
        public GString a_ixp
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
        public GString a_lic
        {
            get
            {
                return m_oa_lic;
            }
            set
            {
                m_oa_lic.DbValue = value.DbValue;
            }
        }
        public GInt32 a_pc
        {
            get
            {
                return m_oa_pc;
            }
            set
            {
                m_oa_pc.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Same plain pattern as a_ixp. The value set here is what Execute binds in the sixth input
        /// position.
        /// </summary>
        public GInt16 a_s_orig
        {
            get
            {
                return m_oa_s_orig;
            }
            set
            {
                m_oa_s_orig.DbValue = value.DbValue;
            }
        }
        public GInt16 a_zp_d
        {
            get
            {
                return m_oa_zp_d;
            }
            set
            {
                m_oa_zp_d.DbValue = value.DbValue;
            }
        }
        public GInt16 a_drz
        {
            get
            {
                return m_oa_drz;
            }
            set
            {
                m_oa_drz.DbValue = value.DbValue;
            }
        }
        public GString a_kom_slu
        {
            get
            {
                return m_oa_kom_slu;
            }
            set
            {
                m_oa_kom_slu.DbValue = value.DbValue;
            }
        }
        public GString a_slu_txt
        {
            get
            {
                return m_oa_slu_txt;
            }
            set
            {
                m_oa_slu_txt.DbValue = value.DbValue;
            }
        }
        public GString a_id_d
        {
            get
            {
                return m_oa_id_d;
            }
            set
            {
                m_oa_id_d.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_e
        {
            get
            {
                return m_oa_ixs_e;
            }
            set
            {
                m_oa_ixs_e.DbValue = value.DbValue;
            }
        }
        public GString a_lic_z
        {
            get
            {
                return m_oa_lic_z;
            }
            set
            {
                m_oa_lic_z.DbValue = value.DbValue;
            }
        }
        public GInt16 a_por_z
        {
            get
            {
                return m_oa_por_z;
            }
            set
            {
                m_oa_por_z.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_st0 is the first of eight numbered string inputs whose properties differ only in the
        /// field they wrap. Each one is read by Execute through its getter in numeric order.
        /// </summary>
        public GString a_st0
        {
            get
            {
                return m_oa_st0;
            }
            set
            {
                m_oa_st0.DbValue = value.DbValue;
            }
        }
        public GString a_st1
        {
            get
            {
                return m_oa_st1;
            }
            set
            {
                m_oa_st1.DbValue = value.DbValue;
            }
        }
        public GString a_st2
        {
            get
            {
                return m_oa_st2;
            }
            set
            {
                m_oa_st2.DbValue = value.DbValue;
            }
        }
        public GString a_st3
        {
            get
            {
                return m_oa_st3;
            }
            set
            {
                m_oa_st3.DbValue = value.DbValue;
            }
        }
        public GString a_st4
        {
            get
            {
                return m_oa_st4;
            }
            set
            {
                m_oa_st4.DbValue = value.DbValue;
            }
        }
        public GString a_st5
        {
            get
            {
                return m_oa_st5;
            }
            set
            {
                m_oa_st5.DbValue = value.DbValue;
            }
        }
        public GString a_st6
        {
            get
            {
                return m_oa_st6;
            }
            set
            {
                m_oa_st6.DbValue = value.DbValue;
            }
        }
        public GString a_st7
        {
            get
            {
                return m_oa_st7;
            }
            set
            {
                m_oa_st7.DbValue = value.DbValue;
            }
        }
        public GString a_esu_txt
        {
            get
            {
                return m_oa_esu_txt;
            }
            set
            {
                m_oa_esu_txt.DbValue = value.DbValue;
            }
        }
        public GString a_zast_txt
        {
            get
            {
                return m_oa_zast_txt;
            }
            set
            {
                m_oa_zast_txt.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_dat_pod is the first date input. Date properties apply no default and no conversion;
        /// the holder's DbValue is bound as it stands.
        /// </summary>
        public GDateTime a_dat_pod
        {
            get
            {
                return m_oa_dat_pod;
            }
            set
            {
                m_oa_dat_pod.DbValue = value.DbValue;
            }
        }
        public GDateTime a_dat_odes
        {
            get
            {
                return m_oa_dat_odes;
            }
            set
            {
                m_oa_dat_odes.DbValue = value.DbValue;
            }
        }
        public GDateTime a_dat_p
        {
            get
            {
                return m_oa_dat_p;
            }
            set
            {
                m_oa_dat_p.DbValue = value.DbValue;
            }
        }
        public GString a_pozn
        {
            get
            {
                return m_oa_pozn;
            }
            set
            {
                m_oa_pozn.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_tyoo begins a run of four string inputs (a_sixsfun, a_sixssu, a_aixsfun, a_aixssu)
        /// after it. All of them use the plain copy-DbValue setter.
        /// </summary>
        public GInt16 a_tyoo
        {
            get
            {
                return m_oa_tyoo;
            }
            set
            {
                m_oa_tyoo.DbValue = value.DbValue;
            }
        }
        public GString a_sixsfun
        {
            get
            {
                return m_oa_sixsfun;
            }
            set
            {
                m_oa_sixsfun.DbValue = value.DbValue;
            }
        }
        public GString a_sixssu
        {
            get
            {
                return m_oa_sixssu;
            }
            set
            {
                m_oa_sixssu.DbValue = value.DbValue;
            }
        }
        public GString a_aixsfun
        {
            get
            {
                return m_oa_aixsfun;
            }
            set
            {
                m_oa_aixsfun.DbValue = value.DbValue;
            }
        }
        public GString a_aixssu
        {
            get
            {
                return m_oa_aixssu;
            }
            set
            {
                m_oa_aixssu.DbValue = value.DbValue;
            }
        }
        public GDateTime a_dat_zm_ob
        {
            get
            {
                return m_oa_dat_zm_ob;
            }
            set
            {
                m_oa_dat_zm_ob.DbValue = value.DbValue;
            }
        }
        public GDateTime a_dat_zmena
        {
            get
            {
                return m_oa_dat_zmena;
            }
            set
            {
                m_oa_dat_zmena.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// a_pri_new, a_pri_del and a_zap_h are GInt16 inputs with no default. If nothing sets
        /// them, Execute binds whatever the holders contain.
        /// </summary>
        public GInt16 a_pri_new
        {
            get
            {
                return m_oa_pri_new;
            }
            set
            {
                m_oa_pri_new.DbValue = value.DbValue;
            }
        }
        public GInt16 a_pri_del
        {
            get
            {
                return m_oa_pri_del;
            }
            set
            {
                m_oa_pri_del.DbValue = value.DbValue;
            }
        }
        public GInt16 a_zap_h
        {
            get
            {
                return m_oa_zap_h;
            }
            set
            {
                m_oa_zap_h.DbValue = value.DbValue;
            }
        }
        public GString a_txt_h
        {
            get
            {
                return m_oa_txt_h;
            }
            set
            {
                m_oa_txt_h.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// The last four inputs, a_rezim to a_priz_ele, close the parameter list that both
        /// SetInParams overloads and Execute share.
        /// </summary>
        public GInt16 a_rezim
        {
            get
            {
                return m_oa_rezim;
            }
            set
            {
                m_oa_rezim.DbValue = value.DbValue;
            }
        }
        public GInt16 a_rezim_doruc
        {
            get
            {
                return m_oa_rezim_doruc;
            }
            set
            {
                m_oa_rezim_doruc.DbValue = value.DbValue;
            }
        }
        public GInt16 a_priz_fyz
        {
            get
            {
                return m_oa_priz_fyz;
            }
            set
            {
                m_oa_priz_fyz.DbValue = value.DbValue;
            }
        }
        public GInt16 a_priz_ele
        {
            get
            {
                return m_oa_priz_ele;
            }
            set
            {
                m_oa_priz_ele.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// The five error outputs forward to inherited Gin* objects instead of fields of this
        /// class. Their values live in the base class, and the same objects are the first five
        /// arguments of SpDefineOutParams in Execute.
        /// </summary>
        public GInt32 o_err_code
        {
            get {return GinErrCode; }
            // Like the input setters, this copies only DbValue into the inherited GinErrCode, so
            // the object the base class holds and its SourceColumn stay in place.
            set {GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_sql_err
        {
            get {return GinSqlErr; }
            set {GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err
        {
            get {return GinIsamErr; }
            set {GinIsamErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// o_err_txt and o_lok_err are the two string-typed error outputs. They forward to
        /// GinTxtErr and GinLokErr in the same way.
        /// </summary>
        public GString o_err_txt
        {
            get {return GinTxtErr; }
            set {GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get {return GinLokErr; }
            set {GinLokErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// First of the four outputs owned by this class. The getter returns the holder that
        /// Execute passes to SpDefineOutParams, so this is the object to read after Execute
        /// returns.
        /// </summary>
        public GString o_lic
        {
            get
            {
                return m_oo_lic;
            }
            set
            {
                m_oo_lic.DbValue = value.DbValue;
            }
        }
        public GInt32 o_pc
        {
            get
            {
                return m_oo_pc;
            }
            set
            {
                m_oo_pc.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// o_dat_zmena is an output with a name that matches the input a_dat_zmena. The two are
        /// separate holders, m_oo_dat_zmena and m_oa_dat_zmena, and setting one does not touch the
        /// other.
        /// </summary>
        public GDateTime o_dat_zmena
        {
            get
            {
                return m_oo_dat_zmena;
            }
            set
            {
                m_oo_dat_zmena.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// o_s_dor is the last output and the last argument of SpDefineOutParams.
        /// </summary>
        public GInt16 o_s_dor
        {
            get
            {
                return m_oo_s_dor;
            }
            set
            {
                m_oo_s_dor.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Shorter overload that sets every input except a_log_por_cislo and a_com_mode. Those two
        /// keep whatever they hold, and if still null at Execute, their getters fall back to the
        /// session number and 0. Arguments arrive in the same order Execute binds them, starting
        /// with a_ixp.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_pc, GInt16 a_s_orig, GInt16 a_zp_d, GInt16 a_drz, GString a_kom_slu, GString a_slu_txt, GString a_id_d, GString a_ixs_e, GString a_lic_z, GInt16 a_por_z, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GString a_esu_txt, GString a_zast_txt, GDateTime a_dat_pod, GDateTime a_dat_odes, GDateTime a_dat_p, GString a_pozn, GInt16 a_tyoo, GString a_sixsfun, GString a_sixssu, GString a_aixsfun, GString a_aixssu, GDateTime a_dat_zm_ob, GDateTime a_dat_zmena, GInt16 a_pri_new, GInt16 a_pri_del, GInt16 a_zap_h, GString a_txt_h, GInt16 a_rezim, GInt16 a_rezim_doruc, GInt16 a_priz_fyz, GInt16 a_priz_ele)
        {
            // Every null check runs before any assignment. A null argument in any position raises
            // GArgumentNullException naming that parameter and leaves all holders unchanged, so a
            // failed call never leaves a half-filled parameter set.
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_pc == null)
                throw new GArgumentNullException("a_pc");
            if (a_s_orig == null)
                throw new GArgumentNullException("a_s_orig");
            if (a_zp_d == null)
                throw new GArgumentNullException("a_zp_d");
            if (a_drz == null)
                throw new GArgumentNullException("a_drz");
            if (a_kom_slu == null)
                throw new GArgumentNullException("a_kom_slu");
            if (a_slu_txt == null)
                throw new GArgumentNullException("a_slu_txt");
            if (a_id_d == null)
                throw new GArgumentNullException("a_id_d");
            if (a_ixs_e == null)
                throw new GArgumentNullException("a_ixs_e");
            if (a_lic_z == null)
                throw new GArgumentNullException("a_lic_z");
            if (a_por_z == null)
                throw new GArgumentNullException("a_por_z");
            if (a_st0 == null)
                throw new GArgumentNullException("a_st0");
            if (a_st1 == null)
                throw new GArgumentNullException("a_st1");
            if (a_st2 == null)
                throw new GArgumentNullException("a_st2");
            if (a_st3 == null)
                throw new GArgumentNullException("a_st3");
            if (a_st4 == null)
                throw new GArgumentNullException("a_st4");
            if (a_st5 == null)
                throw new GArgumentNullException("a_st5");
            if (a_st6 == null)
                throw new GArgumentNullException("a_st6");
            if (a_st7 == null)
                throw new GArgumentNullException("a_st7");
            if (a_esu_txt == null)
                throw new GArgumentNullException("a_esu_txt");
            if (a_zast_txt == null)
                throw new GArgumentNullException("a_zast_txt");
            if (a_dat_pod == null)
                throw new GArgumentNullException("a_dat_pod");
            if (a_dat_odes == null)
                throw new GArgumentNullException("a_dat_odes");
            if (a_dat_p == null)
                throw new GArgumentNullException("a_dat_p");
            if (a_pozn == null)
                throw new GArgumentNullException("a_pozn");
            if (a_tyoo == null)
                throw new GArgumentNullException("a_tyoo");
            if (a_sixsfun == null)
                throw new GArgumentNullException("a_sixsfun");
            if (a_sixssu == null)
                throw new GArgumentNullException("a_sixssu");
            if (a_aixsfun == null)
                throw new GArgumentNullException("a_aixsfun");
            if (a_aixssu == null)
                throw new GArgumentNullException("a_aixssu");
            if (a_dat_zm_ob == null)
                throw new GArgumentNullException("a_dat_zm_ob");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_pri_new == null)
                throw new GArgumentNullException("a_pri_new");
            if (a_pri_del == null)
                throw new GArgumentNullException("a_pri_del");
            if (a_zap_h == null)
                throw new GArgumentNullException("a_zap_h");
            if (a_txt_h == null)
                throw new GArgumentNullException("a_txt_h");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_rezim_doruc == null)
                throw new GArgumentNullException("a_rezim_doruc");
            if (a_priz_fyz == null)
                throw new GArgumentNullException("a_priz_fyz");
            if (a_priz_ele == null)
                throw new GArgumentNullException("a_priz_ele");
            // Values are copied into the existing holders rather than storing the caller's
            // objects. Each field keeps its SourceColumn, and later changes the caller makes to
            // its own argument objects do not reach this call.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_pc.DbValue = a_pc.DbValue;
            m_oa_s_orig.DbValue = a_s_orig.DbValue;
            m_oa_zp_d.DbValue = a_zp_d.DbValue;
            m_oa_drz.DbValue = a_drz.DbValue;
            m_oa_kom_slu.DbValue = a_kom_slu.DbValue;
            m_oa_slu_txt.DbValue = a_slu_txt.DbValue;
            m_oa_id_d.DbValue = a_id_d.DbValue;
            m_oa_ixs_e.DbValue = a_ixs_e.DbValue;
            m_oa_lic_z.DbValue = a_lic_z.DbValue;
            m_oa_por_z.DbValue = a_por_z.DbValue;
            m_oa_st0.DbValue = a_st0.DbValue;
            m_oa_st1.DbValue = a_st1.DbValue;
            m_oa_st2.DbValue = a_st2.DbValue;
            m_oa_st3.DbValue = a_st3.DbValue;
            m_oa_st4.DbValue = a_st4.DbValue;
            m_oa_st5.DbValue = a_st5.DbValue;
            m_oa_st6.DbValue = a_st6.DbValue;
            m_oa_st7.DbValue = a_st7.DbValue;
            m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
            m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
            m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
            m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
            m_oa_dat_p.DbValue = a_dat_p.DbValue;
            m_oa_pozn.DbValue = a_pozn.DbValue;
            m_oa_tyoo.DbValue = a_tyoo.DbValue;
            m_oa_sixsfun.DbValue = a_sixsfun.DbValue;
            m_oa_sixssu.DbValue = a_sixssu.DbValue;
            m_oa_aixsfun.DbValue = a_aixsfun.DbValue;
            m_oa_aixssu.DbValue = a_aixssu.DbValue;
            m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_pri_new.DbValue = a_pri_new.DbValue;
            m_oa_pri_del.DbValue = a_pri_del.DbValue;
            m_oa_zap_h.DbValue = a_zap_h.DbValue;
            m_oa_txt_h.DbValue = a_txt_h.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
            m_oa_priz_fyz.DbValue = a_priz_fyz.DbValue;
            m_oa_priz_ele.DbValue = a_priz_ele.DbValue;
        }

        /// <summary>
        /// Full overload that sets all forty-three inputs, including a_log_por_cislo and
        /// a_com_mode. Values passed here replace the lazy session and zero defaults, because those
        /// getters only fill a holder that IsNull.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_pc, GInt16 a_s_orig, GInt16 a_zp_d, GInt16 a_drz, GString a_kom_slu, GString a_slu_txt, GString a_id_d, GString a_ixs_e, GString a_lic_z, GInt16 a_por_z, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GString a_esu_txt, GString a_zast_txt, GDateTime a_dat_pod, GDateTime a_dat_odes, GDateTime a_dat_p, GString a_pozn, GInt16 a_tyoo, GString a_sixsfun, GString a_sixssu, GString a_aixsfun, GString a_aixssu, GDateTime a_dat_zm_ob, GDateTime a_dat_zmena, GInt16 a_pri_new, GInt16 a_pri_del, GInt16 a_zap_h, GString a_txt_h, GInt16 a_rezim, GInt16 a_rezim_doruc, GInt16 a_priz_fyz, GInt16 a_priz_ele)
        {
            // Same rule as the shorter overload: all forty-three checks come first, so a null in
            // the last position, a_priz_ele, still throws before a_log_por_cislo is overwritten.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null)
                throw new GArgumentNullException("a_ixp");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_pc == null)
                throw new GArgumentNullException("a_pc");
            if (a_s_orig == null)
                throw new GArgumentNullException("a_s_orig");
            if (a_zp_d == null)
                throw new GArgumentNullException("a_zp_d");
            if (a_drz == null)
                throw new GArgumentNullException("a_drz");
            if (a_kom_slu == null)
                throw new GArgumentNullException("a_kom_slu");
            if (a_slu_txt == null)
                throw new GArgumentNullException("a_slu_txt");
            if (a_id_d == null)
                throw new GArgumentNullException("a_id_d");
            if (a_ixs_e == null)
                throw new GArgumentNullException("a_ixs_e");
            if (a_lic_z == null)
                throw new GArgumentNullException("a_lic_z");
            if (a_por_z == null)
                throw new GArgumentNullException("a_por_z");
            if (a_st0 == null)
                throw new GArgumentNullException("a_st0");
            if (a_st1 == null)
                throw new GArgumentNullException("a_st1");
            if (a_st2 == null)
                throw new GArgumentNullException("a_st2");
            if (a_st3 == null)
                throw new GArgumentNullException("a_st3");
            if (a_st4 == null)
                throw new GArgumentNullException("a_st4");
            if (a_st5 == null)
                throw new GArgumentNullException("a_st5");
            if (a_st6 == null)
                throw new GArgumentNullException("a_st6");
            if (a_st7 == null)
                throw new GArgumentNullException("a_st7");
            if (a_esu_txt == null)
                throw new GArgumentNullException("a_esu_txt");
            if (a_zast_txt == null)
                throw new GArgumentNullException("a_zast_txt");
            if (a_dat_pod == null)
                throw new GArgumentNullException("a_dat_pod");
            if (a_dat_odes == null)
                throw new GArgumentNullException("a_dat_odes");
            if (a_dat_p == null)
                throw new GArgumentNullException("a_dat_p");
            if (a_pozn == null)
                throw new GArgumentNullException("a_pozn");
            if (a_tyoo == null)
                throw new GArgumentNullException("a_tyoo");
            if (a_sixsfun == null)
                throw new GArgumentNullException("a_sixsfun");
            if (a_sixssu == null)
                throw new GArgumentNullException("a_sixssu");
            if (a_aixsfun == null)
                throw new GArgumentNullException("a_aixsfun");
            if (a_aixssu == null)
                throw new GArgumentNullException("a_aixssu");
            if (a_dat_zm_ob == null)
                throw new GArgumentNullException("a_dat_zm_ob");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_pri_new == null)
                throw new GArgumentNullException("a_pri_new");
            if (a_pri_del == null)
                throw new GArgumentNullException("a_pri_del");
            if (a_zap_h == null)
                throw new GArgumentNullException("a_zap_h");
            if (a_txt_h == null)
                throw new GArgumentNullException("a_txt_h");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_rezim_doruc == null)
                throw new GArgumentNullException("a_rezim_doruc");
            if (a_priz_fyz == null)
                throw new GArgumentNullException("a_priz_fyz");
            if (a_priz_ele == null)
                throw new GArgumentNullException("a_priz_ele");
            // Copying a_log_por_cislo and a_com_mode first makes their holders non-null when a
            // non-null value is passed. Execute then sends these values instead of calling the
            // getter defaults.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_pc.DbValue = a_pc.DbValue;
            m_oa_s_orig.DbValue = a_s_orig.DbValue;
            m_oa_zp_d.DbValue = a_zp_d.DbValue;
            m_oa_drz.DbValue = a_drz.DbValue;
            m_oa_kom_slu.DbValue = a_kom_slu.DbValue;
            m_oa_slu_txt.DbValue = a_slu_txt.DbValue;
            m_oa_id_d.DbValue = a_id_d.DbValue;
            m_oa_ixs_e.DbValue = a_ixs_e.DbValue;
            m_oa_lic_z.DbValue = a_lic_z.DbValue;
            m_oa_por_z.DbValue = a_por_z.DbValue;
            m_oa_st0.DbValue = a_st0.DbValue;
            m_oa_st1.DbValue = a_st1.DbValue;
            m_oa_st2.DbValue = a_st2.DbValue;
            m_oa_st3.DbValue = a_st3.DbValue;
            m_oa_st4.DbValue = a_st4.DbValue;
            m_oa_st5.DbValue = a_st5.DbValue;
            m_oa_st6.DbValue = a_st6.DbValue;
            m_oa_st7.DbValue = a_st7.DbValue;
            m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
            m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
            m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
            m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
            m_oa_dat_p.DbValue = a_dat_p.DbValue;
            m_oa_pozn.DbValue = a_pozn.DbValue;
            m_oa_tyoo.DbValue = a_tyoo.DbValue;
            m_oa_sixsfun.DbValue = a_sixsfun.DbValue;
            m_oa_sixssu.DbValue = a_sixssu.DbValue;
            m_oa_aixsfun.DbValue = a_aixsfun.DbValue;
            m_oa_aixssu.DbValue = a_aixssu.DbValue;
            m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_pri_new.DbValue = a_pri_new.DbValue;
            m_oa_pri_del.DbValue = a_pri_del.DbValue;
            m_oa_zap_h.DbValue = a_zap_h.DbValue;
            m_oa_txt_h.DbValue = a_txt_h.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
            m_oa_priz_fyz.DbValue = a_priz_fyz.DbValue;
            m_oa_priz_ele.DbValue = a_priz_ele.DbValue;
        }

        /// <summary>
        /// Runs the procedure with the current input values. It can be called after either
        /// SetInParams overload or after setting properties one by one; any input never set is
        /// bound as it stands, apart from the two with getter defaults.
        /// </summary>
        public void Execute()
        {
            // Preparation comes before any parameter is defined, using the names set in the
            // constructor.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Inputs are read through the properties, not the fields, so this is the moment
            // a_log_por_cislo takes the session number and a_com_mode takes 0 if they are still
            // null. The argument order here matches the field declarations and both SetInParams
            // signatures; keep all of them aligned when adding a parameter.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_pc, a_s_orig, a_zp_d, a_drz, a_kom_slu, a_slu_txt, a_id_d, a_ixs_e, a_lic_z, a_por_z, a_st0, a_st1, a_st2, a_st3, a_st4, a_st5, a_st6, a_st7, a_esu_txt, a_zast_txt, a_dat_pod, a_dat_odes, a_dat_p, a_pozn, a_tyoo, a_sixsfun, a_sixssu, a_aixsfun, a_aixssu, a_dat_zm_ob, a_dat_zmena, a_pri_new, a_pri_del, a_zap_h, a_txt_h, a_rezim, a_rezim_doruc, a_priz_fyz, a_priz_ele );
            // Outputs are defined after inputs, with the five inherited error objects first and
            // then o_lic, o_pc, o_dat_zmena and o_s_dor.
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_lic, o_pc, o_dat_zmena, o_s_dor );

            // Runs the prepared call once inputs and outputs are both defined.
            SpExecute();

            // The result check comes last, after SpExecute, so it sees the error outputs defined
            // just above.
            CheckSpResult();
        }

        /// <summary>
        /// Marked Obsolete. It simply runs Execute, so calling it behaves exactly like calling
        /// Execute directly.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

    }

}
