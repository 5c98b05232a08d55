/*
 * Wraps one call of the stored procedure spg_eko_mk_rpz2. Twenty-seven typed fields hold the input
 * values and five base-class members hold the output values, each tagged with the column name it
 * binds to. Callers fill the inputs through the single properties or one of the two SetInParams
 * overloads, then run Execute or DbExecute. Both methods read every input through its property and
 * pass inputs and outputs as two ordered arrays to base-class routines. Reading a_log_por_cislo or
 * a_com_mode while unset fills in a default, so callers may leave those two out before running.
 * Every setter copies only the DbValue into the existing field object, so the column names and
 * lengths fixed at declaration survive any assignment.
 */
using System;
using System.Security;
using System.Security.Permissions;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SqlDbSpecific; // namespace declared by no part
using Telvovio.Support.Database;


namespace Telvovio.Eko.Server
{
    /// <summary>
    ///    Generated stored procedure class spg_eko_mk_rpz2
    /// </summary>
    [SecurityCritical]
    public class gspg_eko_mk_rpz2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each input field is a wrapper whose SourceColumn names the procedure argument it binds
        /// to. The field objects are created once here and never replaced, because every setter and
        /// both SetInParams overloads overwrite only their DbValue.
        /// </summary>
        private GInt32    m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
        private GInt16    m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
        /// <summary>
        /// Each GString field gets its own length argument at creation, here 10 and elsewhere 3, 4,
        /// 6, 12 or 16. That length belongs to the field object, so assigning a GString built with
        /// another length does not replace it; only its DbValue is taken over.
        /// </summary>
        private GString    m_oa_ico = new GString((ushort)10) {SourceColumn = "a_ico"};
        private GString    m_oa_ixp = new GString((ushort)12) {SourceColumn = "a_ixp"};
        private GString    m_oa_uea = new GString((ushort)3) {SourceColumn = "a_uea"};
        private GString    m_oa_ueb = new GString((ushort)4) {SourceColumn = "a_ueb"};
        private GString    m_oa_uec = new GString((ushort)12) {SourceColumn = "a_uec"};
        private GString    m_oa_ued = new GString((ushort)12) {SourceColumn = "a_ued"};
        private GString    m_oa_uee = new GString((ushort)12) {SourceColumn = "a_uee"};
        private GString    m_oa_uef = new GString((ushort)3) {SourceColumn = "a_uef"};
        private GString    m_oa_ueg = new GString((ushort)16) {SourceColumn = "a_ueg"};
        private GString    m_oa_ueh = new GString((ushort)4) {SourceColumn = "a_ueh"};
        private GString    m_oa_uei = new GString((ushort)4) {SourceColumn = "a_uei"};
        private GString    m_oa_uej = new GString((ushort)12) {SourceColumn = "a_uej"};
        private GString    m_oa_te0 = new GString((ushort)16) {SourceColumn = "a_te0"};
        private GString    m_oa_te1 = new GString((ushort)16) {SourceColumn = "a_te1"};
        private GString    m_oa_te2 = new GString((ushort)16) {SourceColumn = "a_te2"};
        private GString    m_oa_te3 = new GString((ushort)6) {SourceColumn = "a_te3"};
        private GString    m_oa_te4 = new GString((ushort)12) {SourceColumn = "a_te4"};
        /// <summary>
        /// The two decimal inputs and the GInt16 fields below take no length argument; they follow
        /// the same SourceColumn pattern.
        /// </summary>
        private GDecimal    m_oa_c0 = new GDecimal() {SourceColumn = "a_c0"};
        private GDecimal    m_oa_c1 = new GDecimal() {SourceColumn = "a_c1"};
        private GInt16    m_oa_typ_ag = new GInt16() {SourceColumn = "a_typ_ag"};
        private GInt16    m_oa_drd = new GInt16() {SourceColumn = "a_drd"};
        private GString    m_oa_zmenu_prov = new GString((ushort)12) {SourceColumn = "a_zmenu_prov"};
        private GInt16    m_oa_rok = new GInt16() {SourceColumn = "a_rok"};
        private GInt16    m_oa_mesic = new GInt16() {SourceColumn = "a_mesic"};
        private GString    m_oa_ucs = new GString((ushort)10) {SourceColumn = "a_ucs"};

        /// <summary>
        /// Hands the database handle to the base class and fixes the procedure's owner, an empty
        /// package name and the procedure name. The output members live in the base class, so their
        /// SourceColumn names are assigned here rather than at a field declaration.
        /// </summary>
        public gspg_eko_mk_rpz2(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_eko_mk_rpz2";
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes a null database to the main constructor. The names and output columns are still
        /// set up the same way.
        /// </summary>
        public gspg_eko_mk_rpz2() :this(null)
        {
        }

        // a_log_por_cislo
        public GInt32 a_log_por_cislo
        {
            get
            { 
                // Lazy default: when no value is set, the first read copies the session's
                // LogPorCislo into the field. Execute and DbExecute read this property, so the
                // default lands at execution time at the latest. For example, with session value
                // 57 and nothing set, the field becomes 57. It then stays 57 for later reads and
                // runs on this instance, even if the session value changes, until a setter or the
                // longer SetInParams overwrites it.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { this.m_oa_log_por_cislo.DbValue = (value).DbValue; }
        }
        // a_com_mode
        public GInt16 a_com_mode
        {
            get
            { 
                // Same lazy default as a_log_por_cislo, but with a constant: a mode never set is
                // stored and sent as 0 once the property is read.
                if (this.m_oa_com_mode.IsNull)
                {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = (value).DbValue; }
        }
        // a_ico
        public GString a_ico
        {
            // Plain pass-through: the getter returns the backing field and the setter copies only
            // DbValue. The properties from here through a_ucs follow the same pattern and apply no
            // default when unset.
            get { return this.m_oa_ico;}
            set { this.m_oa_ico.DbValue = (value).DbValue; }
        }
        // a_ixp
        public GString a_ixp
        {
            get { return this.m_oa_ixp;}
            set { this.m_oa_ixp.DbValue = (value).DbValue; }
        }
        // a_uea
        public GString a_uea
        {
            get { return this.m_oa_uea;}
            set { this.m_oa_uea.DbValue = (value).DbValue; }
        }
        // a_ueb
        public GString a_ueb
        {
            get { return this.m_oa_ueb;}
            set { this.m_oa_ueb.DbValue = (value).DbValue; }
        }
        // a_uec
        public GString a_uec
        {
            get { return this.m_oa_uec;}
            set { this.m_oa_uec.DbValue = (value).DbValue; }
        }
        // a_ued
        public GString a_ued
        {
            get { return this.m_oa_ued;}
            set { this.m_oa_ued.DbValue = (value).DbValue; }
        }
        // a_uee
        public GString a_uee
        {
            get { return this.m_oa_uee;}
            set { this.m_oa_uee.DbValue = (value).DbValue; }
        }
        // a_uef
        public GString a_uef
        {
            get { return this.m_oa_uef;}
            set { this.m_oa_uef.DbValue = (value).DbValue; }
        }
        // a_ueg
        public GString a_ueg
        {
            get { return this.m_oa_ueg;}
            set { this.m_oa_ueg.DbValue = (value).DbValue; }
        }
        // a_ueh
        public GString a_ueh
        {
            get { return this.m_oa_ueh;}
            set { this.m_oa_ueh.DbValue = (value).DbValue; }
        }
        // a_uei
        public GString a_uei
        {
            get { return this.m_oa_uei;}
            set { this.m_oa_uei.DbValue = (value).DbValue; }
        }
        // a_uej
        public GString a_uej
        {
            get { return this.m_oa_uej;}
            set { this.m_oa_uej.DbValue = (value).DbValue; }
        }
        // a_te0
        public GString a_te0
        {
            get { return this.m_oa_te0;}
            set { this.m_oa_te0.DbValue = (value).DbValue; }
        }
        // a_te1
        public GString a_te1
        {
            get { return this.m_oa_te1;}
            set { this.m_oa_te1.DbValue = (value).DbValue; }
        }
        // a_te2
        public GString a_te2
        {
            get { return this.m_oa_te2;}
            set { this.m_oa_te2.DbValue = (value).DbValue; }
        }
        // a_te3
        public GString a_te3
        {
            get { return this.m_oa_te3;}
            set { this.m_oa_te3.DbValue = (value).DbValue; }
        }
        // a_te4
        public GString a_te4
        {
            get { return this.m_oa_te4;}
            set { this.m_oa_te4.DbValue = (value).DbValue; }
        }
        // a_c0
        public GDecimal a_c0
        {
            get { return this.m_oa_c0;}
            set { this.m_oa_c0.DbValue = (value).DbValue; }
        }
        // a_c1
        public GDecimal a_c1
        {
            get { return this.m_oa_c1;}
            set { this.m_oa_c1.DbValue = (value).DbValue; }
        }
        // a_typ_ag
        public GInt16 a_typ_ag
        {
            get { return this.m_oa_typ_ag;}
            set { this.m_oa_typ_ag.DbValue = (value).DbValue; }
        }
        // a_drd
        public GInt16 a_drd
        {
            get { return this.m_oa_drd;}
            set { this.m_oa_drd.DbValue = (value).DbValue; }
        }
        // a_zmenu_prov
        public GString a_zmenu_prov
        {
            get { return this.m_oa_zmenu_prov;}
            set { this.m_oa_zmenu_prov.DbValue = (value).DbValue; }
        }
        // a_rok
        public GInt16 a_rok
        {
            get { return this.m_oa_rok;}
            set { this.m_oa_rok.DbValue = (value).DbValue; }
        }
        // a_mesic
        public GInt16 a_mesic
        {
            get { return this.m_oa_mesic;}
            set { this.m_oa_mesic.DbValue = (value).DbValue; }
        }
        // a_ucs
        public GString a_ucs
        {
            get { return this.m_oa_ucs;}
            set { this.m_oa_ucs.DbValue = (value).DbValue; }
        }
        // o_err_code
        public GInt32 o_err_code
        {
            // Outputs have no fields in this class. This property reads and writes the base-class
            // GinErrCode member, so both names refer to the same stored value; o_sql_err,
            // o_isam_err, o_txt_err and o_lok_err pair up with GinSqlErr, GinIsamErr, GinTxtErr
            // and GinLokErr the same way.
            get { return base.GinErrCode;}
            set { base.GinErrCode.DbValue = (value).DbValue; }
        }
        // o_sql_err
        public GInt32 o_sql_err
        {
            get { return base.GinSqlErr;}
            set { base.GinSqlErr.DbValue = (value).DbValue; }
        }
        // o_isam_err
        public GInt32 o_isam_err
        {
            get { return base.GinIsamErr;}
            set { base.GinIsamErr.DbValue = (value).DbValue; }
        }
        // o_txt_err
        public GString o_txt_err
        {
            get { return base.GinTxtErr;}
            set { base.GinTxtErr.DbValue = (value).DbValue; }
        }
        // o_lok_err
        public GString o_lok_err
        {
            get { return base.GinLokErr;}
            set { base.GinLokErr.DbValue = (value).DbValue; }
        }

        /// <summary>
        /// Short overload: it sets every input except a_log_por_cislo and a_com_mode. Those two
        /// keep their current values, or, if still unset, get the session value and 0 on their
        /// first read.
        /// </summary>
        public void SetInParams(GString a_ico, GString a_ixp, GString a_uea, GString a_ueb, GString a_uec, GString a_ued, GString a_uee, GString a_uef, GString a_ueg, GString a_ueh, GString a_uei, GString a_uej, GString a_te0, GString a_te1, GString a_te2, GString a_te3, GString a_te4, GDecimal a_c0, GDecimal a_c1, GInt16 a_typ_ag, GInt16 a_drd, GString a_zmenu_prov, GInt16 a_rok, GInt16 a_mesic, GString a_ucs)
        {
            // All null checks run before any assignment. A null argument throws
            // GArgumentNullException naming that parameter and leaves every field as it was, so
            // the fields never end up half updated.
            if (a_ico == null) throw new GArgumentNullException("a_ico");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_uea == null) throw new GArgumentNullException("a_uea");
            if (a_ueb == null) throw new GArgumentNullException("a_ueb");
            if (a_uec == null) throw new GArgumentNullException("a_uec");
            if (a_ued == null) throw new GArgumentNullException("a_ued");
            if (a_uee == null) throw new GArgumentNullException("a_uee");
            if (a_uef == null) throw new GArgumentNullException("a_uef");
            if (a_ueg == null) throw new GArgumentNullException("a_ueg");
            if (a_ueh == null) throw new GArgumentNullException("a_ueh");
            if (a_uei == null) throw new GArgumentNullException("a_uei");
            if (a_uej == null) throw new GArgumentNullException("a_uej");
            if (a_te0 == null) throw new GArgumentNullException("a_te0");
            if (a_te1 == null) throw new GArgumentNullException("a_te1");
            if (a_te2 == null) throw new GArgumentNullException("a_te2");
            if (a_te3 == null) throw new GArgumentNullException("a_te3");
            if (a_te4 == null) throw new GArgumentNullException("a_te4");
            if (a_c0 == null) throw new GArgumentNullException("a_c0");
            if (a_c1 == null) throw new GArgumentNullException("a_c1");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_drd == null) throw new GArgumentNullException("a_drd");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_mesic == null) throw new GArgumentNullException("a_mesic");
            if (a_ucs == null) throw new GArgumentNullException("a_ucs");
            // Only DbValue is copied into the existing fields; the argument objects themselves are
            // not kept by this instance.
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_uea.DbValue = a_uea.DbValue;
            m_oa_ueb.DbValue = a_ueb.DbValue;
            m_oa_uec.DbValue = a_uec.DbValue;
            m_oa_ued.DbValue = a_ued.DbValue;
            m_oa_uee.DbValue = a_uee.DbValue;
            m_oa_uef.DbValue = a_uef.DbValue;
            m_oa_ueg.DbValue = a_ueg.DbValue;
            m_oa_ueh.DbValue = a_ueh.DbValue;
            m_oa_uei.DbValue = a_uei.DbValue;
            m_oa_uej.DbValue = a_uej.DbValue;
            m_oa_te0.DbValue = a_te0.DbValue;
            m_oa_te1.DbValue = a_te1.DbValue;
            m_oa_te2.DbValue = a_te2.DbValue;
            m_oa_te3.DbValue = a_te3.DbValue;
            m_oa_te4.DbValue = a_te4.DbValue;
            m_oa_c0.DbValue = a_c0.DbValue;
            m_oa_c1.DbValue = a_c1.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_drd.DbValue = a_drd.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_mesic.DbValue = a_mesic.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
        }

        /// <summary>
        /// Full overload: it also sets a_log_por_cislo and a_com_mode. Values given here take the
        /// place of the session and zero defaults, because the getters only fill in a value while
        /// the field is null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico, GString a_ixp, GString a_uea, GString a_ueb, GString a_uec, GString a_ued, GString a_uee, GString a_uef, GString a_ueg, GString a_ueh, GString a_uei, GString a_uej, GString a_te0, GString a_te1, GString a_te2, GString a_te3, GString a_te4, GDecimal a_c0, GDecimal a_c1, GInt16 a_typ_ag, GInt16 a_drd, GString a_zmenu_prov, GInt16 a_rok, GInt16 a_mesic, GString a_ucs)
        {
            // Same rule as the short overload, checks first and assignments after, now covering
            // all twenty-seven arguments in declaration order.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ico == null) throw new GArgumentNullException("a_ico");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_uea == null) throw new GArgumentNullException("a_uea");
            if (a_ueb == null) throw new GArgumentNullException("a_ueb");
            if (a_uec == null) throw new GArgumentNullException("a_uec");
            if (a_ued == null) throw new GArgumentNullException("a_ued");
            if (a_uee == null) throw new GArgumentNullException("a_uee");
            if (a_uef == null) throw new GArgumentNullException("a_uef");
            if (a_ueg == null) throw new GArgumentNullException("a_ueg");
            if (a_ueh == null) throw new GArgumentNullException("a_ueh");
            if (a_uei == null) throw new GArgumentNullException("a_uei");
            if (a_uej == null) throw new GArgumentNullException("a_uej");
            if (a_te0 == null) throw new GArgumentNullException("a_te0");
            if (a_te1 == null) throw new GArgumentNullException("a_te1");
            if (a_te2 == null) throw new GArgumentNullException("a_te2");
            if (a_te3 == null) throw new GArgumentNullException("a_te3");
            if (a_te4 == null) throw new GArgumentNullException("a_te4");
            if (a_c0 == null) throw new GArgumentNullException("a_c0");
            if (a_c1 == null) throw new GArgumentNullException("a_c1");
            if (a_typ_ag == null) throw new GArgumentNullException("a_typ_ag");
            if (a_drd == null) throw new GArgumentNullException("a_drd");
            if (a_zmenu_prov == null) throw new GArgumentNullException("a_zmenu_prov");
            if (a_rok == null) throw new GArgumentNullException("a_rok");
            if (a_mesic == null) throw new GArgumentNullException("a_mesic");
            if (a_ucs == null) throw new GArgumentNullException("a_ucs");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_uea.DbValue = a_uea.DbValue;
            m_oa_ueb.DbValue = a_ueb.DbValue;
            m_oa_uec.DbValue = a_uec.DbValue;
            m_oa_ued.DbValue = a_ued.DbValue;
            m_oa_uee.DbValue = a_uee.DbValue;
            m_oa_uef.DbValue = a_uef.DbValue;
            m_oa_ueg.DbValue = a_ueg.DbValue;
            m_oa_ueh.DbValue = a_ueh.DbValue;
            m_oa_uei.DbValue = a_uei.DbValue;
            m_oa_uej.DbValue = a_uej.DbValue;
            m_oa_te0.DbValue = a_te0.DbValue;
            m_oa_te1.DbValue = a_te1.DbValue;
            m_oa_te2.DbValue = a_te2.DbValue;
            m_oa_te3.DbValue = a_te3.DbValue;
            m_oa_te4.DbValue = a_te4.DbValue;
            m_oa_c0.DbValue = a_c0.DbValue;
            m_oa_c1.DbValue = a_c1.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_drd.DbValue = a_drd.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_mesic.DbValue = a_mesic.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
        }

        public void Execute()
        {
            // Execute prepares the call afresh each time. Running it again on the same instance
            // therefore reruns the procedure with whatever values the fields hold at that moment.
            SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Reading the properties here, not the m_oa_ fields, is what sets off the two
            // defaults. The order of this array and of the output array below matches the arrays
            // in DbExecute, so keep the two methods in step when a parameter is added, removed or
            // moved.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ixp, a_uea, a_ueb, a_uec, a_ued, a_uee, a_uef, a_ueg, a_ueh, a_uei, a_uej, a_te0, a_te1, a_te2, a_te3, a_te4, a_c0, a_c1, a_typ_ag, a_drd, a_zmenu_prov, a_rok, a_mesic, a_ucs });
            // The five outputs are passed as the base-class members behind the o_ properties.
            SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err });
            SpExecute();
            // The result check runs only after SpExecute returns; if any earlier step throws, it
            // is skipped.
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Single-call path: passes the caller's error location code, the same names and the
            // same two arrays to the base DbExecute overload, instead of running the prepare,
            // define, execute and check steps one by one.
            DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName,
                 new IGDbType[] { a_log_por_cislo, a_com_mode, a_ico, a_ixp, a_uea, a_ueb, a_uec, a_ued, a_uee, a_uef, a_ueg, a_ueh, a_uei, a_uej, a_te0, a_te1, a_te2, a_te3, a_te4, a_c0, a_c1, a_typ_ag, a_drd, a_zmenu_prov, a_rok, a_mesic, a_ucs }
                ,new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err }
                 );
        }

        /// <summary>
        /// Marked Obsolete; it runs exactly the Execute sequence, so a_log_por_cislo still comes
        /// from the field or the session default.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
