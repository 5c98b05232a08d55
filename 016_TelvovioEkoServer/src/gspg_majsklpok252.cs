/*
 * Wraps one call to the stored procedure spg_majsklpok252 under owner vas. Each input and output
 * parameter is held as a typed value object tagged with its column name. Callers fill the inputs
 * through the properties or a SetInParams overload, then run Execute or DbExecute; both hand these
 * same objects to the base types as one input array and one output array. After the call, the five
 * error holders plus o_ixp and o_ser_cislo carry the results. Two inputs get fallbacks when read:
 * a_log_por_cislo takes the session value and a_com_mode takes 0 if still null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
    [System.Security.SecurityCritical]
    public class gspg_majsklpok252 :
        GSpgLogicGinBase,
        Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Constructors

        /// <summary>
        /// Records owner, an empty package name and the procedure name for the call. It also tags
        /// the five error holders with the output column names they belong to.
        /// </summary>
        public gspg_majsklpok252(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_majsklpok252";
            // o_err_code and its four siblings hand back the inherited Gin* objects, so these
            // assignments label objects shared with the base class rather than fields of this
            // class.
            o_err_code.SourceColumn = "o_err_code";
            o_err_sql.SourceColumn = "o_err_sql";
            o_err_isam.SourceColumn = "o_err_isam";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the database constructor with a null database. The cast only states the target
        /// type; what the base does with null is decided there.
        /// </summary>
        public gspg_majsklpok252()
            : this((GDatabase)null)
        { }

        #endregion

        #region Properties

        /// <summary>
        /// Starts null so the getter can tell a value the caller never supplied from one that was
        /// set.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// identifikace procesu
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // Only a null value is replaced, so a value set earlier through the setter or the
                // longer SetInParams overload is kept. The fallback is written into the field, so
                // the first read fixes it; later changes to the session value are not picked up by
                // this instance.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    // Copies the DbValue into this class's own object rather than sharing the
                    // session's object, so later writes here cannot alter SessionInfo.
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            // Writes into the existing object instead of storing value. The object already
            // returned by the getter, or already placed in a parameter array, therefore sees the
            // change.
            set { this.m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Same read-time fallback as a_log_por_cislo, with 0 as the value. For example, a caller
        /// using the shorter SetInParams never touches this field, so the read inside Execute
        /// stores 0 and sends 0.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
        public GInt16 a_com_mode
        {
            get
            {
                if (this.m_oa_com_mode.IsNull)
                {
                    // Stored, not just returned, so every later read yields the same 0 object.
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The string holders are built with a length argument that differs per parameter: 4 here,
        /// and 10, 12, 15, 20 or 254 below. Keep it in step with the procedure's parameter when
        /// changing a field.
        /// </summary>
        private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        public GString a_lic
        {
            // Getters return the stored object itself, so a caller who changes its DbValue changes
            // the value that will be sent.
            get { return this.m_oa_lic; }
            set { this.m_oa_lic.DbValue = value.DbValue; }
        }

        private GString m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
        public GString a_ico
        {
            get { return this.m_oa_ico; }
            set { this.m_oa_ico.DbValue = value.DbValue; }
        }

        private GString m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
        public GString a_ucs
        {
            get { return this.m_oa_ucs; }
            set { this.m_oa_ucs.DbValue = value.DbValue; }
        }

        private GString m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
        public GString a_nks
        {
            get { return this.m_oa_nks; }
            set { this.m_oa_nks.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Plain holder with no fallback. If nothing sets it, it goes to the call in whatever state
        /// the new GInt16 starts in.
        /// </summary>
        private GInt16 m_oa_rok = new GInt16 { SourceColumn = "a_rok" };
        /// <summary>
        /// rok
        /// </summary>
        public GInt16 a_rok
        {
            get { return this.m_oa_rok; }
            set { this.m_oa_rok.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        public GString a_ixs_zmp
        {
            get { return this.m_oa_ixs_zmp; }
            set { this.m_oa_ixs_zmp.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        public GString a_ixs_lpc
        {
            get { return this.m_oa_ixs_lpc; }
            set { this.m_oa_ixs_lpc.DbValue = value.DbValue; }
        }

        private GString m_oa_ixp_prim = new GString(12) { SourceColumn = "a_ixp_prim" };
        /// <summary>
        /// IXP
        /// </summary>
        public GString a_ixp_prim
        {
            get { return this.m_oa_ixp_prim; }
            set { this.m_oa_ixp_prim.DbValue = value.DbValue; }
        }

        private GString m_oa_ac_ag_prim = new GString(20) { SourceColumn = "a_ac_ag_prim" };
        /// <summary>
        /// AC AG
        /// </summary>
        public GString a_ac_ag_prim
        {
            get { return this.m_oa_ac_ag_prim; }
            set { this.m_oa_ac_ag_prim.DbValue = value.DbValue; }
        }

        private GInt16 m_oa_typ_ag_prim = new GInt16 { SourceColumn = "a_typ_ag_prim" };
        /// <summary>
        /// typ AG
        /// </summary>
        public GInt16 a_typ_ag_prim
        {
            // Like a_rok, this GInt16 has no default; only a_com_mode among the 16-bit inputs gets
            // one.
            get { return this.m_oa_typ_ag_prim; }
            set { this.m_oa_typ_ag_prim.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_sbm = new GString(12) { SourceColumn = "a_ixs_sbm" };
        /// <summary>
        /// syx attrid
        /// </summary>
        public GString a_ixs_sbm
        {
            get { return this.m_oa_ixs_sbm; }
            set { this.m_oa_ixs_sbm.DbValue = value.DbValue; }
        }

        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        /// <summary>
        /// ixp attrid
        /// </summary>
        public GString a_ixp
        {
            get { return this.m_oa_ixp; }
            set { this.m_oa_ixp.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
        /// <summary>
        /// syx metody ocenění
        /// </summary>
        public GString a_ixs_fun
        {
            get { return this.m_oa_ixs_fun; }
            set { this.m_oa_ixs_fun.DbValue = value.DbValue; }
        }

        private GString m_oa_ixp_den = new GString(12) { SourceColumn = "a_ixp_den" };
        /// <summary>
        /// ixp deník účetní
        /// </summary>
        public GString a_ixp_den
        {
            get { return this.m_oa_ixp_den; }
            set { this.m_oa_ixp_den.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_esu_ext = new GString(12) { SourceColumn = "a_ixs_esu_ext" };
        /// <summary>
        /// syx dokumentu ESU z externího systému. Nakonci se vygeneruje nová hodnota
        /// </summary>
        public GString a_ixs_esu_ext
        {
            // Listed only among the inputs. No output holder exists here for a newly generated
            // document value, so o_ixp and o_ser_cislo are the only non-error results read back.
            get { return this.m_oa_ixs_esu_ext; }
            set { this.m_oa_ixs_esu_ext.DbValue = value.DbValue; }
        }

        private GString m_oa_popis = new GString(254) { SourceColumn = "a_popis" };
        /// <summary>
        /// popis zboží, materiálu, ...
        /// </summary>
        public GString a_popis
        {
            get { return this.m_oa_popis; }
            set { this.m_oa_popis.DbValue = value.DbValue; }
        }

        private GString m_oa_id_poh = new GString(15) { SourceColumn = "a_id_poh" };
        public GString a_id_poh
        {
            get { return this.m_oa_id_poh; }
            set { this.m_oa_id_poh.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The date holder has no fallback either; the caller must set it through the property or
        /// SetInParams.
        /// </summary>
        private GDate m_oa_dat_uup = new GDate { SourceColumn = "a_dat_uup" };
        /// <summary>
        /// datum uskut.pohybu
        /// </summary>
        public GDate a_dat_uup
        {
            get { return this.m_oa_dat_uup; }
            set { this.m_oa_dat_uup.DbValue = value.DbValue; }
        }

        private GString m_oa_ixs_maj = new GString(12) { SourceColumn = "a_ixs_maj" };
        public GString a_ixs_maj
        {
            get { return this.m_oa_ixs_maj; }
            set { this.m_oa_ixs_maj.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The two decimal inputs are set only through their setters or SetInParams. No rounding or
        /// scaling happens in this class; the value is sent as given.
        /// </summary>
        private GDecimal m_oa_pmj = new GDecimal { SourceColumn = "a_pmj" };
        /// <summary>
        /// skutečné množství
        /// </summary>
        public GDecimal a_pmj
        {
            get { return this.m_oa_pmj; }
            set { this.m_oa_pmj.DbValue = value.DbValue; }
        }

        private GDecimal m_oa_c_pri = new GDecimal { SourceColumn = "a_c_pri" };
        /// <summary>
        /// cena po přirážkách
        /// </summary>
        public GDecimal a_c_pri
        {
            get { return this.m_oa_c_pri; }
            set { this.m_oa_c_pri.DbValue = value.DbValue; }
        }

        #endregion

        #region OUT Parameters

        /// <summary>
        /// navrac. hodnota
        /// </summary>
        public GInt32 o_err_code
        {
            // Reads and writes go straight to the base class's GinErrCode. The value therefore
            // lives in the base class, and reading it after the call shows what the base class
            // holds.
            get { return this.GinErrCode; }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// navrac. hodnota vracena systemem
        /// </summary>
        public GInt32 o_err_sql
        {
            // Like o_err_code, this only forwards to an inherited holder; there is no field for it
            // in this class.
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// navrac. hodnota vracena systemem
        /// </summary>
        public GInt32 o_err_isam
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// popis chyby navratove hodnoty o_err_code
        /// </summary>
        public GString o_txt_err
        {
            // The text holders o_txt_err and o_lok_err also forward to base-class objects.
            // Assigning through these setters copies DbValue into those shared objects.
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// popis chyby (source code,.. podle DB)
        /// </summary>
        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }

        #endregion

        #region OUT Properties

        /// <summary>
        /// Appears only in the output arrays of Execute and DbExecute, never among the inputs. Its
        /// value before a call is whatever the new object starts with or a caller set.
        /// </summary>
        private GString m_oo_ixp = new GString(12) { SourceColumn = "o_ixp" };
        public GString o_ixp
        {
            get { return this.m_oo_ixp; }
            set { this.m_oo_ixp.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Second non-error output. Like o_ixp, it is a field of this class, unlike the five error
        /// outputs.
        /// </summary>
        private GInt32 m_oo_ser_cislo = new GInt32 { SourceColumn = "o_ser_cislo" };
        /// <summary>
        /// cislo serializace
        /// </summary>
        public GInt32 o_ser_cislo
        {
            get { return this.m_oo_ser_cislo; }
            set { this.m_oo_ser_cislo.DbValue = value.DbValue; }
        }

        #endregion

        #region In Parameters setters

        /// <summary>
        /// The shorter overload leaves a_log_por_cislo and a_com_mode untouched. Unless set
        /// separately, they fall back to the session value and 0 when the execute methods read
        /// them.
        /// </summary>
        public void SetInParams(GString a_lic, GString a_ico, GString a_ucs, GString a_nks, GInt16 a_rok, GString a_ixs_zmp, GString a_ixs_lpc, GString a_ixp_prim, GString a_ac_ag_prim, GInt16 a_typ_ag_prim, GString a_ixs_sbm, GString a_ixp, GString a_ixs_fun, GString a_ixp_den, GString a_ixs_esu_ext, GString a_popis, GString a_id_poh, GDate a_dat_uup, GString a_ixs_maj, GDecimal a_pmj, GDecimal a_c_pri)
        {
            // All arguments are checked before any field is written. A null argument throws
            // GArgumentNullException naming the parameter and leaves every previously set input
            // unchanged.
            if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
            if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
            if (a_ucs == null) { throw new GArgumentNullException("a_ucs"); }
            if (a_nks == null) { throw new GArgumentNullException("a_nks"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ixp_prim == null) { throw new GArgumentNullException("a_ixp_prim"); }
            if (a_ac_ag_prim == null) { throw new GArgumentNullException("a_ac_ag_prim"); }
            if (a_typ_ag_prim == null) { throw new GArgumentNullException("a_typ_ag_prim"); }
            if (a_ixs_sbm == null) { throw new GArgumentNullException("a_ixs_sbm"); }
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
            if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
            if (a_ixs_esu_ext == null) { throw new GArgumentNullException("a_ixs_esu_ext"); }
            if (a_popis == null) { throw new GArgumentNullException("a_popis"); }
            if (a_id_poh == null) { throw new GArgumentNullException("a_id_poh"); }
            if (a_dat_uup == null) { throw new GArgumentNullException("a_dat_uup"); }
            if (a_ixs_maj == null) { throw new GArgumentNullException("a_ixs_maj"); }
            if (a_pmj == null) { throw new GArgumentNullException("a_pmj"); }
            if (a_c_pri == null) { throw new GArgumentNullException("a_c_pri"); }
            // Only DbValue moves across; the field objects stay the ones created with this
            // instance, so the caller's argument objects are not held by this class.
            this.m_oa_lic.DbValue = a_lic.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_ucs.DbValue = a_ucs.DbValue;
            this.m_oa_nks.DbValue = a_nks.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
            this.m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
            this.m_oa_typ_ag_prim.DbValue = a_typ_ag_prim.DbValue;
            this.m_oa_ixs_sbm.DbValue = a_ixs_sbm.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            this.m_oa_ixs_esu_ext.DbValue = a_ixs_esu_ext.DbValue;
            this.m_oa_popis.DbValue = a_popis.DbValue;
            this.m_oa_id_poh.DbValue = a_id_poh.DbValue;
            this.m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
            this.m_oa_ixs_maj.DbValue = a_ixs_maj.DbValue;
            this.m_oa_pmj.DbValue = a_pmj.DbValue;
            this.m_oa_c_pri.DbValue = a_c_pri.DbValue;
        }

        /// <summary>
        /// Same checks and copies as the shorter overload, plus the two inputs that otherwise get
        /// read-time fallbacks. A non-null value passed here is kept by those getters.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_lic, GString a_ico, GString a_ucs, GString a_nks, GInt16 a_rok, GString a_ixs_zmp, GString a_ixs_lpc, GString a_ixp_prim, GString a_ac_ag_prim, GInt16 a_typ_ag_prim, GString a_ixs_sbm, GString a_ixp, GString a_ixs_fun, GString a_ixp_den, GString a_ixs_esu_ext, GString a_popis, GString a_id_poh, GDate a_dat_uup, GString a_ixs_maj, GDecimal a_pmj, GDecimal a_c_pri)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
            if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
            if (a_ucs == null) { throw new GArgumentNullException("a_ucs"); }
            if (a_nks == null) { throw new GArgumentNullException("a_nks"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ixp_prim == null) { throw new GArgumentNullException("a_ixp_prim"); }
            if (a_ac_ag_prim == null) { throw new GArgumentNullException("a_ac_ag_prim"); }
            if (a_typ_ag_prim == null) { throw new GArgumentNullException("a_typ_ag_prim"); }
            if (a_ixs_sbm == null) { throw new GArgumentNullException("a_ixs_sbm"); }
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
            if (a_ixp_den == null) { throw new GArgumentNullException("a_ixp_den"); }
            if (a_ixs_esu_ext == null) { throw new GArgumentNullException("a_ixs_esu_ext"); }
            if (a_popis == null) { throw new GArgumentNullException("a_popis"); }
            if (a_id_poh == null) { throw new GArgumentNullException("a_id_poh"); }
            if (a_dat_uup == null) { throw new GArgumentNullException("a_dat_uup"); }
            if (a_ixs_maj == null) { throw new GArgumentNullException("a_ixs_maj"); }
            if (a_pmj == null) { throw new GArgumentNullException("a_pmj"); }
            if (a_c_pri == null) { throw new GArgumentNullException("a_c_pri"); }
            // Assigned before the shared inputs, but the order does not matter here because every
            // check has already passed.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_lic.DbValue = a_lic.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_ucs.DbValue = a_ucs.DbValue;
            this.m_oa_nks.DbValue = a_nks.DbValue;
            this.m_oa_rok.DbValue = a_rok.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            this.m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
            this.m_oa_ac_ag_prim.DbValue = a_ac_ag_prim.DbValue;
            this.m_oa_typ_ag_prim.DbValue = a_typ_ag_prim.DbValue;
            this.m_oa_ixs_sbm.DbValue = a_ixs_sbm.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_ixp_den.DbValue = a_ixp_den.DbValue;
            this.m_oa_ixs_esu_ext.DbValue = a_ixs_esu_ext.DbValue;
            this.m_oa_popis.DbValue = a_popis.DbValue;
            this.m_oa_id_poh.DbValue = a_id_poh.DbValue;
            this.m_oa_dat_uup.DbValue = a_dat_uup.DbValue;
            this.m_oa_ixs_maj.DbValue = a_ixs_maj.DbValue;
            this.m_oa_pmj.DbValue = a_pmj.DbValue;
            this.m_oa_c_pri.DbValue = a_c_pri.DbValue;
        }

        #endregion

        #region Execute ADO

        /// <summary>
        /// Step-by-step path through the base types: prepare by name, bind inputs, bind outputs,
        /// execute, then check the result, kept in that order.
        /// </summary>
        public void Execute()
        {
            // Uses the owner, package and procedure names exposed by the base types, alongside the
            // cs* values set in the constructor.
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            // Building this array reads every input getter, so the a_log_por_cislo and a_com_mode
            // fallbacks are applied at this point. The 23 entries are listed in the same order as
            // in DbExecute; any change to the list has to be made in both places.
            this.SpDefineInParams(new IGDbType[] {
                this.a_log_por_cislo,
                this.a_com_mode,
                this.a_lic,
                this.a_ico,
                this.a_ucs,
                this.a_nks,
                this.a_rok,
                this.a_ixs_zmp,
                this.a_ixs_lpc,
                this.a_ixp_prim,
                this.a_ac_ag_prim,
                this.a_typ_ag_prim,
                this.a_ixs_sbm,
                this.a_ixp,
                this.a_ixs_fun,
                this.a_ixp_den,
                this.a_ixs_esu_ext,
                this.a_popis,
                this.a_id_poh,
                this.a_dat_uup,
                this.a_ixs_maj,
                this.a_pmj,
                this.a_c_pri
            });
            // These seven are the objects behind the o_* properties. Whatever the base class
            // writes into them is visible through those properties after the call.
            this.SpDefineOutParams(new IGDbType[] {
                this.o_err_code,
                this.o_err_sql,
                this.o_err_isam,
                this.o_txt_err,
                this.o_lok_err,
                this.o_ixp,
                this.o_ser_cislo
            });
            // CheckSpResult runs only after SpExecute returns. If SpExecute throws, the check is
            // skipped and the exception reaches the caller.
            this.SpExecute();
            this.CheckSpResult();
        }

        #endregion

        #region Execute DB

        /// <summary>
        /// Single-call alternative to Execute. The base DbExecute receives the location code, the
        /// three names and both arrays at once. a_error_location_code is passed through unchanged
        /// and is not stored on this instance.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // The two arrays match Execute's lists entry for entry and are built from the same
            // getters, so the input fallbacks and the output holders behave the same way on this
            // path.
            base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName,
                new IGDbType[] {
                this.a_log_por_cislo,
                this.a_com_mode,
                this.a_lic,
                this.a_ico,
                this.a_ucs,
                this.a_nks,
                this.a_rok,
                this.a_ixs_zmp,
                this.a_ixs_lpc,
                this.a_ixp_prim,
                this.a_ac_ag_prim,
                this.a_typ_ag_prim,
                this.a_ixs_sbm,
                this.a_ixp,
                this.a_ixs_fun,
                this.a_ixp_den,
                this.a_ixs_esu_ext,
                this.a_popis,
                this.a_id_poh,
                this.a_dat_uup,
                this.a_ixs_maj,
                this.a_pmj,
                this.a_c_pri
                },
                new IGDbType[] {
                this.o_err_code,
                this.o_err_sql,
                this.o_err_isam,
                this.o_txt_err,
                this.o_lok_err,
                this.o_ixp,
                this.o_ser_cislo
                });
        }

        #endregion

        #region Execute GIN

        /// <summary>
        /// Marked Obsolete. All three arguments are ignored and the call is the same as Execute, so
        /// LogPorCislo does not set a_log_por_cislo, and AutoLog and AutoEndTrans change nothing
        /// here.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }

        #endregion
    }
}
