/*
 * Wraps one call of the stored procedure spg_ekorzx_seq5, owned by "vas", through the base class
 * GSpgLogicGinBase. Each procedure parameter lives in its own Telvovio.General value object whose
 * SourceColumn equals the parameter name. A property exposes each one, and its setter copies
 * DbValue into that object instead of replacing it. Callers fill the 30 inputs one property at a
 * time or with one of the two SetInParams overloads, then run Execute or DbExecute. Both read
 * every input and output through the properties, so the defaults in the a_log_por_cislo and
 * a_com_mode getters apply at that moment. The 50 output holders are handed to the base class in
 * one fixed order; five of them are base-class error objects.
 */
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// SecurityCritical is the .NET transparency attribute; placed on the class, it covers the type
    /// and its members, so code that is security-transparent cannot call into this type directly.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_ekorzx_seq5 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Holder for the first procedure input. It starts null and is filled lazily from the
        /// session by the a_log_por_cislo getter. It therefore only needs setting when a number
        /// other than the session's should be sent.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Second procedure input. It is left null here, and the a_com_mode getter turns it into 0
        /// on first read. The 30-argument SetInParams is the only bulk path that writes it.
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// From here to m_oin_rezim come the 28 inputs that both SetInParams overloads copy. Each
        /// SourceColumn string equals its parameter name, and the number given to the GString
        /// constructor differs from field to field. A new field of this kind should follow the same
        /// pattern exactly.
        /// </summary>
        private Telvovio.General.GString m_oin_ico = new Telvovio.General.GString(10) { SourceColumn = "in_ico" };
        private Telvovio.General.GInt16 m_oin_rok = new Telvovio.General.GInt16() { SourceColumn = "in_rok" };
        private Telvovio.General.GString m_oin_ixs_roz = new Telvovio.General.GString(12) { SourceColumn = "in_ixs_roz" };
        private Telvovio.General.GInt16 m_oin_drd = new Telvovio.General.GInt16() { SourceColumn = "in_drd" };
        private Telvovio.General.GString m_oin_uea = new Telvovio.General.GString(3) { SourceColumn = "in_uea" };
        private Telvovio.General.GString m_oin_ueb = new Telvovio.General.GString(4) { SourceColumn = "in_ueb" };
        private Telvovio.General.GString m_oin_uec = new Telvovio.General.GString(12) { SourceColumn = "in_uec" };
        private Telvovio.General.GString m_oin_ued = new Telvovio.General.GString(12) { SourceColumn = "in_ued" };
        private Telvovio.General.GString m_oin_uee = new Telvovio.General.GString(12) { SourceColumn = "in_uee" };
        private Telvovio.General.GString m_oin_uef = new Telvovio.General.GString(3) { SourceColumn = "in_uef" };
        private Telvovio.General.GString m_oin_ueg = new Telvovio.General.GString(16) { SourceColumn = "in_ueg" };
        private Telvovio.General.GString m_oin_ueh = new Telvovio.General.GString(4) { SourceColumn = "in_ueh" };
        private Telvovio.General.GString m_oin_uei = new Telvovio.General.GString(4) { SourceColumn = "in_uei" };
        private Telvovio.General.GString m_oin_uej = new Telvovio.General.GString(12) { SourceColumn = "in_uej" };
        private Telvovio.General.GString m_oin_te0 = new Telvovio.General.GString(16) { SourceColumn = "in_te0" };
        private Telvovio.General.GString m_oin_te1 = new Telvovio.General.GString(16) { SourceColumn = "in_te1" };
        private Telvovio.General.GString m_oin_te2 = new Telvovio.General.GString(16) { SourceColumn = "in_te2" };
        private Telvovio.General.GString m_oin_te3 = new Telvovio.General.GString(6) { SourceColumn = "in_te3" };
        private Telvovio.General.GString m_oin_te4 = new Telvovio.General.GString(12) { SourceColumn = "in_te4" };
        /// <summary>
        /// The four GDecimal inputs in_c0, in_c1, in_m0 and in_m1 are the only decimal parameters
        /// of the procedure. They sit between the string inputs and the five GInt16 inputs that
        /// close the input list.
        /// </summary>
        private Telvovio.General.GDecimal m_oin_c0 = new Telvovio.General.GDecimal() { SourceColumn = "in_c0" };
        private Telvovio.General.GDecimal m_oin_c1 = new Telvovio.General.GDecimal() { SourceColumn = "in_c1" };
        private Telvovio.General.GDecimal m_oin_m0 = new Telvovio.General.GDecimal() { SourceColumn = "in_m0" };
        private Telvovio.General.GDecimal m_oin_m1 = new Telvovio.General.GDecimal() { SourceColumn = "in_m1" };
        /// <summary>
        /// The five GInt16 holders from here to m_oin_rezim are the last inputs. in_rezim is the
        /// final element of both input lists, in Execute and in DbExecute.
        /// </summary>
        private Telvovio.General.GInt16 m_oin_obstr = new Telvovio.General.GInt16() { SourceColumn = "in_obstr" };
        private Telvovio.General.GInt16 m_oin_kontrol_typ = new Telvovio.General.GInt16() { SourceColumn = "in_kontrol_typ" };
        private Telvovio.General.GInt16 m_oin_typ_uct = new Telvovio.General.GInt16() { SourceColumn = "in_typ_uct" };
        private Telvovio.General.GInt16 m_oin_uroven_num = new Telvovio.General.GInt16() { SourceColumn = "in_uroven_num" };
        private Telvovio.General.GInt16 m_oin_rezim = new Telvovio.General.GInt16() { SourceColumn = "in_rezim" };
        /// <summary>
        /// First output holder owned by this class. The 15 out_nazev_* fields carry the same
        /// suffixes as the 15 string inputs in_uea to in_uej and in_te0 to in_te4. All of them were
        /// created with the constructor number 50.
        /// </summary>
        private Telvovio.General.GString m_oout_nazev_uea = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uea" };
        private Telvovio.General.GString m_oout_nazev_ueb = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_ueb" };
        private Telvovio.General.GString m_oout_nazev_uec = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uec" };
        private Telvovio.General.GString m_oout_nazev_ued = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_ued" };
        private Telvovio.General.GString m_oout_nazev_uee = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uee" };
        private Telvovio.General.GString m_oout_nazev_uef = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uef" };
        private Telvovio.General.GString m_oout_nazev_ueg = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_ueg" };
        private Telvovio.General.GString m_oout_nazev_ueh = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_ueh" };
        private Telvovio.General.GString m_oout_nazev_uei = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uei" };
        private Telvovio.General.GString m_oout_nazev_uej = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_uej" };
        private Telvovio.General.GString m_oout_nazev_te0 = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_te0" };
        private Telvovio.General.GString m_oout_nazev_te1 = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_te1" };
        private Telvovio.General.GString m_oout_nazev_te2 = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_te2" };
        private Telvovio.General.GString m_oout_nazev_te3 = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_te3" };
        private Telvovio.General.GString m_oout_nazev_te4 = new Telvovio.General.GString(50) { SourceColumn = "out_nazev_te4" };
        /// <summary>
        /// out_help_zkratka, out_help_select and out_help_from come right after the 15 out_nazev_*
        /// holders in both output lists. Each was created with the number 16 instead of 50.
        /// </summary>
        private Telvovio.General.GString m_oout_help_zkratka = new Telvovio.General.GString(16) { SourceColumn = "out_help_zkratka" };
        private Telvovio.General.GString m_oout_help_select = new Telvovio.General.GString(16) { SourceColumn = "out_help_select" };
        private Telvovio.General.GString m_oout_help_from = new Telvovio.General.GString(16) { SourceColumn = "out_help_from" };
        /// <summary>
        /// Start of the 21 holders out_help_where_000 to out_help_where_020, listed in numeric
        /// order in both output lists. The numbering continues at 021 in the l_help_where_021 field
        /// further down, which has a different prefix and the larger constructor number 254.
        /// </summary>
        private Telvovio.General.GString m_oout_help_where_000 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_000" };
        private Telvovio.General.GString m_oout_help_where_001 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_001" };
        private Telvovio.General.GString m_oout_help_where_002 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_002" };
        private Telvovio.General.GString m_oout_help_where_003 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_003" };
        private Telvovio.General.GString m_oout_help_where_004 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_004" };
        private Telvovio.General.GString m_oout_help_where_005 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_005" };
        private Telvovio.General.GString m_oout_help_where_006 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_006" };
        private Telvovio.General.GString m_oout_help_where_007 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_007" };
        private Telvovio.General.GString m_oout_help_where_008 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_008" };
        private Telvovio.General.GString m_oout_help_where_009 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_009" };
        private Telvovio.General.GString m_oout_help_where_010 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_010" };
        private Telvovio.General.GString m_oout_help_where_011 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_011" };
        private Telvovio.General.GString m_oout_help_where_012 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_012" };
        private Telvovio.General.GString m_oout_help_where_013 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_013" };
        private Telvovio.General.GString m_oout_help_where_014 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_014" };
        private Telvovio.General.GString m_oout_help_where_015 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_015" };
        private Telvovio.General.GString m_oout_help_where_016 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_016" };
        private Telvovio.General.GString m_oout_help_where_017 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_017" };
        private Telvovio.General.GString m_oout_help_where_018 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_018" };
        private Telvovio.General.GString m_oout_help_where_019 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_019" };
        private Telvovio.General.GString m_oout_help_where_020 = new Telvovio.General.GString(50) { SourceColumn = "out_help_where_020" };
        /// <summary>
        /// out_help_order follows the whole where series in both output lists, ahead of the three
        /// last out_ holders.
        /// </summary>
        private Telvovio.General.GString m_oout_help_order = new Telvovio.General.GString(16) { SourceColumn = "out_help_order" };
        /// <summary>
        /// out_akt_zd and out_priz_nekumul are the only GInt16 values among the outputs declared
        /// here. The five error outputs are not declared in this class; their properties return
        /// base-class objects.
        /// </summary>
        private Telvovio.General.GInt16 m_oout_akt_zd = new Telvovio.General.GInt16() { SourceColumn = "out_akt_zd" };
        private Telvovio.General.GString m_oout_out_bupsrr = new Telvovio.General.GString(6) { SourceColumn = "out_out_bupsrr" };
        private Telvovio.General.GInt16 m_oout_priz_nekumul = new Telvovio.General.GInt16() { SourceColumn = "out_priz_nekumul" };
        /// <summary>
        /// Although prefixed l_ instead of out_, this field and m_ol_akt_xuete are passed to the
        /// procedure as outputs, in the last two places of both output lists. Neither SetInParams
        /// overload touches them.
        /// </summary>
        private Telvovio.General.GString m_ol_help_where_021 = new Telvovio.General.GString(254) { SourceColumn = "l_help_where_021" };
        /// <summary>
        /// Last output holder of the class. It also closes both output lists, so a new output added
        /// after it goes after it in Execute and DbExecute alike.
        /// </summary>
        private Telvovio.General.GString m_ol_akt_xuete = new Telvovio.General.GString(254) { SourceColumn = "l_akt_xuete" };
        /// <summary>
        /// Passes the database object to the base constructor, then stores the owner, package and
        /// procedure names in the base-class cs* fields. It also gives the five base error holders
        /// SourceColumn names that equal their property names, matching the convention of the
        /// holders declared above.
        /// </summary>
        public gspg_ekorzx_seq5(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ekorzx_seq5";
            // These assignments go through the out_* and o_lok_err properties. Their getters
            // return the base objects GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr,
            // so it is those base objects that get labelled, not fields of this class.
            out_err_code.SourceColumn = "out_err_code";
            out_sql_err.SourceColumn = "out_sql_err";
            out_isam_err.SourceColumn = "out_isam_err";
            out_txt_err.SourceColumn = "out_txt_err";
            // o_lok_err is labelled like the other four even though its name does not start with
            // out_. Its SourceColumn still equals the property name.
            o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Chains to the main constructor with a null database, so the base constructor receives
        /// null. Apart from that, setup is identical to the main constructor.
        /// </summary>
        public gspg_ekorzx_seq5()
            : this(null)
        {
        }
        /// <summary>
        /// A read fills a null holder from SessionInfo.LogPorCislo before returning it. Execute and
        /// DbExecute read this property, so they send the session value when nothing was set. For
        /// example, a new instance run straight after the 28-argument SetInParams sends the
        /// session's number. A holder that is not null is returned as it is.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // The test runs on every read, not just the first one. So whenever IsNull is true,
                // the session value is taken again.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Only DbValue is copied into this class's own holder. Once filled, the holder
                    // is no longer null, so later reads and later runs on the same instance return
                    // the stored number without looking at the session again.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Copies only DbValue into the existing holder, so its SourceColumn and the object
            // returned by the getter stay the same. Passing null throws NullReferenceException
            // when value.DbValue is read.
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Same pattern as a_log_por_cislo, but with a fixed default: a null holder becomes 0 on
        /// read. Example: a caller that uses only the 28-argument SetInParams and then Execute
        /// sends 0 here. The 30-argument overload sends whatever it was given.
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                // Because IsNull is tested on every read, a holder set to a non-null 5 keeps 5.
                // One never set becomes 0 the first time Execute, DbExecute or a caller reads it.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Plain pass-through. The getter hands out the holder itself, so code that changes DbValue
        /// on the returned object changes what this instance sends. Unlike the two a_ inputs there
        /// is no default, so an input nobody set is sent as the holder was created.
        /// </summary>
        public Telvovio.General.GString in_ico
        {
            get
            {
                return m_oin_ico;
            }
            set
            {
                // Setting a property is the one-value alternative to SetInParams and has the same
                // effect on the field. It throws NullReferenceException instead of
                // GArgumentNullException when given null.
                m_oin_ico.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Each in_ property down to in_rezim follows the in_ico pattern; only the holder type
        /// changes, GString, GInt16 or GDecimal. The setter accepts only the matching holder type,
        /// so a value held in another type has to be converted first.
        /// </summary>
        public Telvovio.General.GInt16 in_rok
        {
            get
            {
                return m_oin_rok;
            }
            set
            {
                m_oin_rok.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_ixs_roz
        {
            get
            {
                return m_oin_ixs_roz;
            }
            set
            {
                m_oin_ixs_roz.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GInt16 in_drd
        {
            get
            {
                return m_oin_drd;
            }
            set
            {
                m_oin_drd.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// in_uea starts the ten properties in_uea to in_uej. Their holders were created with the
        /// constructor numbers 3, 4, 12, 12, 12, 3, 16, 4, 4 and 12, in that order.
        /// </summary>
        public Telvovio.General.GString in_uea
        {
            get
            {
                return m_oin_uea;
            }
            set
            {
                m_oin_uea.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_ueb
        {
            get
            {
                return m_oin_ueb;
            }
            set
            {
                m_oin_ueb.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_uec
        {
            get
            {
                return m_oin_uec;
            }
            set
            {
                m_oin_uec.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_ued
        {
            get
            {
                return m_oin_ued;
            }
            set
            {
                m_oin_ued.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_uee
        {
            get
            {
                return m_oin_uee;
            }
            set
            {
                m_oin_uee.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_uef
        {
            get
            {
                return m_oin_uef;
            }
            set
            {
                m_oin_uef.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_ueg
        {
            get
            {
                return m_oin_ueg;
            }
            set
            {
                m_oin_ueg.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_ueh
        {
            get
            {
                return m_oin_ueh;
            }
            set
            {
                m_oin_ueh.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_uei
        {
            get
            {
                return m_oin_uei;
            }
            set
            {
                m_oin_uei.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_uej
        {
            get
            {
                return m_oin_uej;
            }
            set
            {
                m_oin_uej.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// in_te0 to in_te4 form a second string group, with constructor numbers 16, 16, 16, 6 and
        /// 12. Wherever the inputs are listed, this group comes right after in_uej.
        /// </summary>
        public Telvovio.General.GString in_te0
        {
            get
            {
                return m_oin_te0;
            }
            set
            {
                m_oin_te0.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_te1
        {
            get
            {
                return m_oin_te1;
            }
            set
            {
                m_oin_te1.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_te2
        {
            get
            {
                return m_oin_te2;
            }
            set
            {
                m_oin_te2.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_te3
        {
            get
            {
                return m_oin_te3;
            }
            set
            {
                m_oin_te3.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString in_te4
        {
            get
            {
                return m_oin_te4;
            }
            set
            {
                m_oin_te4.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Decimal input. The setter copies DbValue as it stands, and no rounding or scaling
        /// happens in this class.
        /// </summary>
        public Telvovio.General.GDecimal in_c0
        {
            get
            {
                return m_oin_c0;
            }
            set
            {
                m_oin_c0.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GDecimal in_c1
        {
            get
            {
                return m_oin_c1;
            }
            set
            {
                m_oin_c1.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GDecimal in_m0
        {
            get
            {
                return m_oin_m0;
            }
            set
            {
                m_oin_m0.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GDecimal in_m1
        {
            get
            {
                return m_oin_m1;
            }
            set
            {
                m_oin_m1.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// in_obstr is the first of the five trailing GInt16 inputs; in_kontrol_typ, in_typ_uct,
        /// in_uroven_num and in_rezim follow in that order everywhere.
        /// </summary>
        public Telvovio.General.GInt16 in_obstr
        {
            get
            {
                return m_oin_obstr;
            }
            set
            {
                m_oin_obstr.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GInt16 in_kontrol_typ
        {
            get
            {
                return m_oin_kontrol_typ;
            }
            set
            {
                m_oin_kontrol_typ.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GInt16 in_typ_uct
        {
            get
            {
                return m_oin_typ_uct;
            }
            set
            {
                m_oin_typ_uct.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GInt16 in_uroven_num
        {
            get
            {
                return m_oin_uroven_num;
            }
            set
            {
                m_oin_uroven_num.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// in_rezim is the last input in every list: the last parameter of both SetInParams
        /// overloads and the last element of both input lists.
        /// </summary>
        public Telvovio.General.GInt16 in_rezim
        {
            get
            {
                return m_oin_rezim;
            }
            set
            {
                m_oin_rezim.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Has no field of its own. The getter returns the base object GinErrCode and the setter
        /// writes into it, so this value is shared with any base-class code that uses GinErrCode.
        /// It is the first element of each output list.
        /// </summary>
        public Telvovio.General.GInt32 out_err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Same delegation, here to GinSqlErr, the second element of each output list.
        /// </summary>
        public Telvovio.General.GInt32 out_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Delegates to GinIsamErr, the third element of each output list.
        /// </summary>
        public Telvovio.General.GInt32 out_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Delegates to GinTxtErr, the only string among the five delegated error outputs and the
        /// fourth element of each output list.
        /// </summary>
        public Telvovio.General.GString out_txt_err
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// o_lok_err breaks the out_ naming but is the fifth delegated error output, backed by
        /// GinLokErr. The outputs backed by this class's own fields follow it in both lists.
        /// </summary>
        public Telvovio.General.GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// out_nazev_uea begins the outputs backed by this class's own fields. As with the inputs,
        /// its setter copies DbValue into the held object, so a caller can preset an output before
        /// a run.
        /// </summary>
        public Telvovio.General.GString out_nazev_uea
        {
            get
            {
                return m_oout_nazev_uea;
            }
            set
            {
                m_oout_nazev_uea.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_ueb
        {
            get
            {
                return m_oout_nazev_ueb;
            }
            set
            {
                m_oout_nazev_ueb.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_uec
        {
            get
            {
                return m_oout_nazev_uec;
            }
            set
            {
                m_oout_nazev_uec.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_ued
        {
            get
            {
                return m_oout_nazev_ued;
            }
            set
            {
                m_oout_nazev_ued.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_uee
        {
            get
            {
                return m_oout_nazev_uee;
            }
            set
            {
                m_oout_nazev_uee.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_uef
        {
            get
            {
                return m_oout_nazev_uef;
            }
            set
            {
                m_oout_nazev_uef.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_ueg
        {
            get
            {
                return m_oout_nazev_ueg;
            }
            set
            {
                m_oout_nazev_ueg.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_ueh
        {
            get
            {
                return m_oout_nazev_ueh;
            }
            set
            {
                m_oout_nazev_ueh.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_uei
        {
            get
            {
                return m_oout_nazev_uei;
            }
            set
            {
                m_oout_nazev_uei.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_uej
        {
            get
            {
                return m_oout_nazev_uej;
            }
            set
            {
                m_oout_nazev_uej.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// The out_nazev_te* properties follow the out_nazev_ue* ones, matching the position of
        /// in_te0 to in_te4 among the inputs.
        /// </summary>
        public Telvovio.General.GString out_nazev_te0
        {
            get
            {
                return m_oout_nazev_te0;
            }
            set
            {
                m_oout_nazev_te0.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_te1
        {
            get
            {
                return m_oout_nazev_te1;
            }
            set
            {
                m_oout_nazev_te1.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_te2
        {
            get
            {
                return m_oout_nazev_te2;
            }
            set
            {
                m_oout_nazev_te2.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_te3
        {
            get
            {
                return m_oout_nazev_te3;
            }
            set
            {
                m_oout_nazev_te3.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_nazev_te4
        {
            get
            {
                return m_oout_nazev_te4;
            }
            set
            {
                m_oout_nazev_te4.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// out_help_zkratka, out_help_select and out_help_from use constructor number 16. That is
        /// smaller than the 50 used by the out_nazev_* and out_help_where_* holders.
        /// </summary>
        public Telvovio.General.GString out_help_zkratka
        {
            get
            {
                return m_oout_help_zkratka;
            }
            set
            {
                m_oout_help_zkratka.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_select
        {
            get
            {
                return m_oout_help_select;
            }
            set
            {
                m_oout_help_select.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_from
        {
            get
            {
                return m_oout_help_from;
            }
            set
            {
                m_oout_help_from.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// First of the 21 out_help_where_* outputs. They all share constructor number 50 and
        /// differ only in the three-digit suffix, from 000 to 020.
        /// </summary>
        public Telvovio.General.GString out_help_where_000
        {
            get
            {
                return m_oout_help_where_000;
            }
            set
            {
                m_oout_help_where_000.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_001
        {
            get
            {
                return m_oout_help_where_001;
            }
            set
            {
                m_oout_help_where_001.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_002
        {
            get
            {
                return m_oout_help_where_002;
            }
            set
            {
                m_oout_help_where_002.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_003
        {
            get
            {
                return m_oout_help_where_003;
            }
            set
            {
                m_oout_help_where_003.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_004
        {
            get
            {
                return m_oout_help_where_004;
            }
            set
            {
                m_oout_help_where_004.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_005
        {
            get
            {
                return m_oout_help_where_005;
            }
            set
            {
                m_oout_help_where_005.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_006
        {
            get
            {
                return m_oout_help_where_006;
            }
            set
            {
                m_oout_help_where_006.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_007
        {
            get
            {
                return m_oout_help_where_007;
            }
            set
            {
                m_oout_help_where_007.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_008
        {
            get
            {
                return m_oout_help_where_008;
            }
            set
            {
                m_oout_help_where_008.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_009
        {
            get
            {
                return m_oout_help_where_009;
            }
            set
            {
                m_oout_help_where_009.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_010
        {
            get
            {
                return m_oout_help_where_010;
            }
            set
            {
                m_oout_help_where_010.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_011
        {
            get
            {
                return m_oout_help_where_011;
            }
            set
            {
                m_oout_help_where_011.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_012
        {
            get
            {
                return m_oout_help_where_012;
            }
            set
            {
                m_oout_help_where_012.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_013
        {
            get
            {
                return m_oout_help_where_013;
            }
            set
            {
                m_oout_help_where_013.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_014
        {
            get
            {
                return m_oout_help_where_014;
            }
            set
            {
                m_oout_help_where_014.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_015
        {
            get
            {
                return m_oout_help_where_015;
            }
            set
            {
                m_oout_help_where_015.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_016
        {
            get
            {
                return m_oout_help_where_016;
            }
            set
            {
                m_oout_help_where_016.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_017
        {
            get
            {
                return m_oout_help_where_017;
            }
            set
            {
                m_oout_help_where_017.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_018
        {
            get
            {
                return m_oout_help_where_018;
            }
            set
            {
                m_oout_help_where_018.DbValue = value.DbValue;
            }
        }
        public Telvovio.General.GString out_help_where_019
        {
            get
            {
                return m_oout_help_where_019;
            }
            set
            {
                m_oout_help_where_019.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Last of the out_help_where_* outputs. Number 021 of the series is l_help_where_021,
        /// whose holder has constructor number 254.
        /// </summary>
        public Telvovio.General.GString out_help_where_020
        {
            get
            {
                return m_oout_help_where_020;
            }
            set
            {
                m_oout_help_where_020.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Another holder with constructor number 16, placed after out_help_where_020 and before
        /// out_akt_zd in both output lists.
        /// </summary>
        public Telvovio.General.GString out_help_order
        {
            get
            {
                return m_oout_help_order;
            }
            set
            {
                m_oout_help_order.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// GInt16 output. The getter returns the held object itself, so its value after a run is
        /// read through DbValue on what this property returns.
        /// </summary>
        public Telvovio.General.GInt16 out_akt_zd
        {
            get
            {
                return m_oout_akt_zd;
            }
            set
            {
                m_oout_akt_zd.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// The doubled out_out_ prefix is the name as it stands. The field, the SourceColumn and
        /// both output lists all use this spelling, and they currently agree.
        /// </summary>
        public Telvovio.General.GString out_out_bupsrr
        {
            get
            {
                return m_oout_out_bupsrr;
            }
            set
            {
                m_oout_out_bupsrr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Last of the out_ outputs and the second GInt16 among them.
        /// </summary>
        public Telvovio.General.GInt16 out_priz_nekumul
        {
            get
            {
                return m_oout_priz_nekumul;
            }
            set
            {
                m_oout_priz_nekumul.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Read and written like the other outputs, but SetInParams never sets it. It is passed in
        /// the output list of both Execute and DbExecute.
        /// </summary>
        public Telvovio.General.GString l_help_where_021
        {
            get
            {
                return m_ol_help_where_021;
            }
            set
            {
                m_ol_help_where_021.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Last element of both output lists.
        /// </summary>
        public Telvovio.General.GString l_akt_xuete
        {
            get
            {
                return m_ol_akt_xuete;
            }
            set
            {
                m_ol_akt_xuete.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Sets the 28 in_ inputs in one call and leaves a_log_por_cislo and a_com_mode alone, so
        /// they keep what they held or fall back to their getter defaults at run time. Every
        /// argument is tested with == null before any is copied, so an exception leaves all inputs
        /// as they were. Example: with in_rok and in_te0 both null, the exception names in_rok, the
        /// first null in parameter order, and no field changes.
        /// </summary>
        public void SetInParams(Telvovio.General.GString in_ico,
            Telvovio.General.GInt16 in_rok,
            Telvovio.General.GString in_ixs_roz,
            Telvovio.General.GInt16 in_drd,
            Telvovio.General.GString in_uea,
            Telvovio.General.GString in_ueb,
            Telvovio.General.GString in_uec,
            Telvovio.General.GString in_ued,
            Telvovio.General.GString in_uee,
            Telvovio.General.GString in_uef,
            Telvovio.General.GString in_ueg,
            Telvovio.General.GString in_ueh,
            Telvovio.General.GString in_uei,
            Telvovio.General.GString in_uej,
            Telvovio.General.GString in_te0,
            Telvovio.General.GString in_te1,
            Telvovio.General.GString in_te2,
            Telvovio.General.GString in_te3,
            Telvovio.General.GString in_te4,
            Telvovio.General.GDecimal in_c0,
            Telvovio.General.GDecimal in_c1,
            Telvovio.General.GDecimal in_m0,
            Telvovio.General.GDecimal in_m1,
            Telvovio.General.GInt16 in_obstr,
            Telvovio.General.GInt16 in_kontrol_typ,
            Telvovio.General.GInt16 in_typ_uct,
            Telvovio.General.GInt16 in_uroven_num,
            Telvovio.General.GInt16 in_rezim)
        {
            if (in_ico == null)
            {
                // GArgumentNullException is given the parameter's name as text, so the exception
                // identifies which of the 28 arguments was missing.
                throw new GArgumentNullException("in_ico");
            }
            if (in_rok == null)
            {
                throw new GArgumentNullException("in_rok");
            }
            if (in_ixs_roz == null)
            {
                throw new GArgumentNullException("in_ixs_roz");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_uea == null)
            {
                throw new GArgumentNullException("in_uea");
            }
            if (in_ueb == null)
            {
                throw new GArgumentNullException("in_ueb");
            }
            if (in_uec == null)
            {
                throw new GArgumentNullException("in_uec");
            }
            if (in_ued == null)
            {
                throw new GArgumentNullException("in_ued");
            }
            if (in_uee == null)
            {
                throw new GArgumentNullException("in_uee");
            }
            if (in_uef == null)
            {
                throw new GArgumentNullException("in_uef");
            }
            if (in_ueg == null)
            {
                throw new GArgumentNullException("in_ueg");
            }
            if (in_ueh == null)
            {
                throw new GArgumentNullException("in_ueh");
            }
            if (in_uei == null)
            {
                throw new GArgumentNullException("in_uei");
            }
            if (in_uej == null)
            {
                throw new GArgumentNullException("in_uej");
            }
            if (in_te0 == null)
            {
                throw new GArgumentNullException("in_te0");
            }
            if (in_te1 == null)
            {
                throw new GArgumentNullException("in_te1");
            }
            if (in_te2 == null)
            {
                throw new GArgumentNullException("in_te2");
            }
            if (in_te3 == null)
            {
                throw new GArgumentNullException("in_te3");
            }
            if (in_te4 == null)
            {
                throw new GArgumentNullException("in_te4");
            }
            if (in_c0 == null)
            {
                throw new GArgumentNullException("in_c0");
            }
            if (in_c1 == null)
            {
                throw new GArgumentNullException("in_c1");
            }
            if (in_m0 == null)
            {
                throw new GArgumentNullException("in_m0");
            }
            if (in_m1 == null)
            {
                throw new GArgumentNullException("in_m1");
            }
            if (in_obstr == null)
            {
                throw new GArgumentNullException("in_obstr");
            }
            if (in_kontrol_typ == null)
            {
                throw new GArgumentNullException("in_kontrol_typ");
            }
            if (in_typ_uct == null)
            {
                throw new GArgumentNullException("in_typ_uct");
            }
            if (in_uroven_num == null)
            {
                throw new GArgumentNullException("in_uroven_num");
            }
            if (in_rezim == null)
            {
                throw new GArgumentNullException("in_rezim");
            }

            // Copying starts only after all 28 tests have passed. Each line reads the argument's
            // DbValue into the existing field, so the argument objects are not kept and the
            // properties keep returning the same holders.
            m_oin_ico.DbValue = in_ico.DbValue;
            m_oin_rok.DbValue = in_rok.DbValue;
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_uea.DbValue = in_uea.DbValue;
            m_oin_ueb.DbValue = in_ueb.DbValue;
            m_oin_uec.DbValue = in_uec.DbValue;
            m_oin_ued.DbValue = in_ued.DbValue;
            m_oin_uee.DbValue = in_uee.DbValue;
            m_oin_uef.DbValue = in_uef.DbValue;
            m_oin_ueg.DbValue = in_ueg.DbValue;
            m_oin_ueh.DbValue = in_ueh.DbValue;
            m_oin_uei.DbValue = in_uei.DbValue;
            m_oin_uej.DbValue = in_uej.DbValue;
            m_oin_te0.DbValue = in_te0.DbValue;
            m_oin_te1.DbValue = in_te1.DbValue;
            m_oin_te2.DbValue = in_te2.DbValue;
            m_oin_te3.DbValue = in_te3.DbValue;
            m_oin_te4.DbValue = in_te4.DbValue;
            m_oin_c0.DbValue = in_c0.DbValue;
            m_oin_c1.DbValue = in_c1.DbValue;
            m_oin_m0.DbValue = in_m0.DbValue;
            m_oin_m1.DbValue = in_m1.DbValue;
            m_oin_obstr.DbValue = in_obstr.DbValue;
            m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
            m_oin_typ_uct.DbValue = in_typ_uct.DbValue;
            m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
            m_oin_rezim.DbValue = in_rezim.DbValue;
        }
        /// <summary>
        /// Same as the 28-argument overload, with a_log_por_cislo and a_com_mode added in front, so
        /// these two are set explicitly instead of being left to the getter defaults. For example,
        /// a non-null a_com_mode of 1 is sent as 1 rather than 0, and a given log number replaces
        /// the session's.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo,
            Telvovio.General.GInt16 a_com_mode,
            Telvovio.General.GString in_ico,
            Telvovio.General.GInt16 in_rok,
            Telvovio.General.GString in_ixs_roz,
            Telvovio.General.GInt16 in_drd,
            Telvovio.General.GString in_uea,
            Telvovio.General.GString in_ueb,
            Telvovio.General.GString in_uec,
            Telvovio.General.GString in_ued,
            Telvovio.General.GString in_uee,
            Telvovio.General.GString in_uef,
            Telvovio.General.GString in_ueg,
            Telvovio.General.GString in_ueh,
            Telvovio.General.GString in_uei,
            Telvovio.General.GString in_uej,
            Telvovio.General.GString in_te0,
            Telvovio.General.GString in_te1,
            Telvovio.General.GString in_te2,
            Telvovio.General.GString in_te3,
            Telvovio.General.GString in_te4,
            Telvovio.General.GDecimal in_c0,
            Telvovio.General.GDecimal in_c1,
            Telvovio.General.GDecimal in_m0,
            Telvovio.General.GDecimal in_m1,
            Telvovio.General.GInt16 in_obstr,
            Telvovio.General.GInt16 in_kontrol_typ,
            Telvovio.General.GInt16 in_typ_uct,
            Telvovio.General.GInt16 in_uroven_num,
            Telvovio.General.GInt16 in_rezim)
        {
            // The two extra arguments are tested first, in parameter order, so the exception names
            // the earliest null argument among all 30.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (in_ico == null)
            {
                throw new GArgumentNullException("in_ico");
            }
            if (in_rok == null)
            {
                throw new GArgumentNullException("in_rok");
            }
            if (in_ixs_roz == null)
            {
                throw new GArgumentNullException("in_ixs_roz");
            }
            if (in_drd == null)
            {
                throw new GArgumentNullException("in_drd");
            }
            if (in_uea == null)
            {
                throw new GArgumentNullException("in_uea");
            }
            if (in_ueb == null)
            {
                throw new GArgumentNullException("in_ueb");
            }
            if (in_uec == null)
            {
                throw new GArgumentNullException("in_uec");
            }
            if (in_ued == null)
            {
                throw new GArgumentNullException("in_ued");
            }
            if (in_uee == null)
            {
                throw new GArgumentNullException("in_uee");
            }
            if (in_uef == null)
            {
                throw new GArgumentNullException("in_uef");
            }
            if (in_ueg == null)
            {
                throw new GArgumentNullException("in_ueg");
            }
            if (in_ueh == null)
            {
                throw new GArgumentNullException("in_ueh");
            }
            if (in_uei == null)
            {
                throw new GArgumentNullException("in_uei");
            }
            if (in_uej == null)
            {
                throw new GArgumentNullException("in_uej");
            }
            if (in_te0 == null)
            {
                throw new GArgumentNullException("in_te0");
            }
            if (in_te1 == null)
            {
                throw new GArgumentNullException("in_te1");
            }
            if (in_te2 == null)
            {
                throw new GArgumentNullException("in_te2");
            }
            if (in_te3 == null)
            {
                throw new GArgumentNullException("in_te3");
            }
            if (in_te4 == null)
            {
                throw new GArgumentNullException("in_te4");
            }
            if (in_c0 == null)
            {
                throw new GArgumentNullException("in_c0");
            }
            if (in_c1 == null)
            {
                throw new GArgumentNullException("in_c1");
            }
            if (in_m0 == null)
            {
                throw new GArgumentNullException("in_m0");
            }
            if (in_m1 == null)
            {
                throw new GArgumentNullException("in_m1");
            }
            if (in_obstr == null)
            {
                throw new GArgumentNullException("in_obstr");
            }
            if (in_kontrol_typ == null)
            {
                throw new GArgumentNullException("in_kontrol_typ");
            }
            if (in_typ_uct == null)
            {
                throw new GArgumentNullException("in_typ_uct");
            }
            if (in_uroven_num == null)
            {
                throw new GArgumentNullException("in_uroven_num");
            }
            if (in_rezim == null)
            {
                throw new GArgumentNullException("in_rezim");
            }

            // The two extra values are written before the 28 in_ values. As with the other
            // overload, nothing is written unless all 30 tests passed.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oin_ico.DbValue = in_ico.DbValue;
            m_oin_rok.DbValue = in_rok.DbValue;
            m_oin_ixs_roz.DbValue = in_ixs_roz.DbValue;
            m_oin_drd.DbValue = in_drd.DbValue;
            m_oin_uea.DbValue = in_uea.DbValue;
            m_oin_ueb.DbValue = in_ueb.DbValue;
            m_oin_uec.DbValue = in_uec.DbValue;
            m_oin_ued.DbValue = in_ued.DbValue;
            m_oin_uee.DbValue = in_uee.DbValue;
            m_oin_uef.DbValue = in_uef.DbValue;
            m_oin_ueg.DbValue = in_ueg.DbValue;
            m_oin_ueh.DbValue = in_ueh.DbValue;
            m_oin_uei.DbValue = in_uei.DbValue;
            m_oin_uej.DbValue = in_uej.DbValue;
            m_oin_te0.DbValue = in_te0.DbValue;
            m_oin_te1.DbValue = in_te1.DbValue;
            m_oin_te2.DbValue = in_te2.DbValue;
            m_oin_te3.DbValue = in_te3.DbValue;
            m_oin_te4.DbValue = in_te4.DbValue;
            m_oin_c0.DbValue = in_c0.DbValue;
            m_oin_c1.DbValue = in_c1.DbValue;
            m_oin_m0.DbValue = in_m0.DbValue;
            m_oin_m1.DbValue = in_m1.DbValue;
            m_oin_obstr.DbValue = in_obstr.DbValue;
            m_oin_kontrol_typ.DbValue = in_kontrol_typ.DbValue;
            m_oin_typ_uct.DbValue = in_typ_uct.DbValue;
            m_oin_uroven_num.DbValue = in_uroven_num.DbValue;
            m_oin_rezim.DbValue = in_rezim.DbValue;
        }
        /// <summary>
        /// Runs the procedure through the base class in five steps: prepare with the three names,
        /// hand over the 30 input holders, hand over the 50 output holders, execute, then
        /// CheckSpResult. The holders are read through the properties at this moment. So the a_
        /// getter defaults apply here, and the base class receives the same objects the properties
        /// return.
        /// </summary>
        public void Execute()
        {
            // The three names come from the base-class properties OwnerName, PackageName and
            // ProcedureName, not directly from the cs* fields set in the constructor.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Input order is a_log_por_cislo, a_com_mode, then the 28 in_ values in SetInParams
            // order. DbExecute uses the same order, so a new input belongs in the same place in
            // both lists.
            SpDefineInParams(a_log_por_cislo, a_com_mode,
                in_ico,
                in_rok,
                in_ixs_roz,
                in_drd,
                in_uea,
                in_ueb,
                in_uec,
                in_ued,
                in_uee,
                in_uef,
                in_ueg,
                in_ueh,
                in_uei,
                in_uej,
                in_te0,
                in_te1,
                in_te2,
                in_te3,
                in_te4,
                in_c0,
                in_c1,
                in_m0,
                in_m1,
                in_obstr,
                in_kontrol_typ,
                in_typ_uct,
                in_uroven_num,
                in_rezim
                );
            // Outputs start with the five delegated error holders, then the 45 holders of this
            // class in declaration order, ending with the two l_ holders. DbExecute's output array
            // matches this order item for item.
            SpDefineOutParams(out_err_code, out_sql_err, out_isam_err, out_txt_err, o_lok_err,
                out_nazev_uea,
                out_nazev_ueb,
                out_nazev_uec,
                out_nazev_ued,
                out_nazev_uee,
                out_nazev_uef,
                out_nazev_ueg,
                out_nazev_ueh,
                out_nazev_uei,
                out_nazev_uej,
                out_nazev_te0,
                out_nazev_te1,
                out_nazev_te2,
                out_nazev_te3,
                out_nazev_te4,
                out_help_zkratka,
                out_help_select,
                out_help_from,
                out_help_where_000,
                out_help_where_001,
                out_help_where_002,
                out_help_where_003,
                out_help_where_004,
                out_help_where_005,
                out_help_where_006,
                out_help_where_007,
                out_help_where_008,
                out_help_where_009,
                out_help_where_010,
                out_help_where_011,
                out_help_where_012,
                out_help_where_013,
                out_help_where_014,
                out_help_where_015,
                out_help_where_016,
                out_help_where_017,
                out_help_where_018,
                out_help_where_019,
                out_help_where_020,
                out_help_order,
                out_akt_zd,
                out_out_bupsrr,
                out_priz_nekumul,
                l_help_where_021,
                l_akt_xuete
                );
            // SpExecute is called only after both parameter lists have been defined.
            SpExecute();
            // CheckSpResult is the last call, made after SpExecute. Execute has no try block, so
            // any exception raised here or in the earlier steps reaches the caller of Execute.
            CheckSpResult();
        }
        /// <summary>
        /// Alternative to Execute that passes everything to one base-class DbExecute overload: the
        /// caller's a_error_location_code, the three names, and two arrays built fresh on each
        /// call. The arrays hold the same holder objects the properties return. So the a_ defaults
        /// apply, and anything written into the output holders is readable through the properties
        /// afterwards.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // The first array repeats the 30 inputs of Execute in the same order, the second the
            // 50 outputs. Unlike Execute, no SpPrepare, SpExecute or CheckSpResult call appears in
            // this method.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new Telvovio.General.IGDbType[] { a_log_por_cislo, a_com_mode,
                in_ico,
                in_rok, 
                in_ixs_roz, 
                in_drd,
                in_uea,
                in_ueb,
                in_uec,
                in_ued,
                in_uee,
                in_uef,
                in_ueg,
                in_ueh,
                in_uei,
                in_uej,
                in_te0,
                in_te1,
                in_te2,
                in_te3,
                in_te4,
                in_c0,
                in_c1,
                in_m0,
                in_m1,
                in_obstr,
                in_kontrol_typ,
                in_typ_uct,
                in_uroven_num,
                in_rezim
                }, new Telvovio.General.IGDbType[] { out_err_code, out_sql_err, out_isam_err, out_txt_err, o_lok_err,
                out_nazev_uea,
                out_nazev_ueb,
                out_nazev_uec,
                out_nazev_ued,
                out_nazev_uee,
                out_nazev_uef,
                out_nazev_ueg,
                out_nazev_ueh,
                out_nazev_uei,
                out_nazev_uej,
                out_nazev_te0,
                out_nazev_te1,
                out_nazev_te2,
                out_nazev_te3,
                out_nazev_te4,
                out_help_zkratka,
                out_help_select,
                out_help_from,
                out_help_where_000,
                out_help_where_001,
                out_help_where_002,
                out_help_where_003,
                out_help_where_004,
                out_help_where_005,
                out_help_where_006,
                out_help_where_007,
                out_help_where_008,
                out_help_where_009,
                out_help_where_010,
                out_help_where_011,
                out_help_where_012,
                out_help_where_013,
                out_help_where_014,
                out_help_where_015,
                out_help_where_016,
                out_help_where_017,
                out_help_where_018,
                out_help_where_019,
                out_help_where_020,
                out_help_order,
                out_akt_zd,
                out_out_bupsrr,
                out_priz_nekumul,
                l_help_where_021,
                l_akt_xuete
                });
        }
        /// <summary>
        /// Marked obsolete, so callers get a warning. All three arguments are ignored and the call
        /// is the same as Execute, so AutoLog, AutoEndTrans and LogPorCislo have no effect. A log
        /// number has to be given through a_log_por_cislo or the 30-argument SetInParams instead.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Calls Execute unchanged, so the outcome, exceptions included, is exactly that of
            // Execute.
            Execute();
        }
    }

}
