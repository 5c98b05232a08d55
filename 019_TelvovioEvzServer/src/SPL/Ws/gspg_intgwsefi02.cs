/*
 * Wraps one call to the database stored procedure spg_intgwsefi02 under the owner vas. One typed
 * value wrapper is kept per procedure parameter. Callers fill the inputs through the properties or
 * one of two SetInParams overloads, then run the call through Execute or DbExecute. Values are
 * always copied into the wrappers created in the constructor through DbValue, so those instances
 * and their SourceColumn names stay in place for the object's whole life. Outputs come back in
 * three local wrappers plus five error wrappers owned by the base class. The expected order is
 * construct, set inputs, execute, then read the outputs and error properties.
 */
using System;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Cryptography;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Evz.Server.SPL.Ws
{
    /// <summary>
    /// The SecurityCritical attribute marks the whole class as security-critical under the .NET
    /// transparency model, so security-transparent code cannot call its members directly.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_intgwsefi02 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Backs a_log_por_cislo. Unlike most inputs it may be left unset, because the property
        /// getter copies SessionInfo.LogPorCislo into it on any read while it tests as null.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// Backs a_com_mode, which the getter sets to 0 on a read when nothing has been assigned.
        /// The 44-argument SetInParams overload never writes this field or the one above, so their
        /// defaults only matter on that path.
        /// </summary>
        GInt16 m_oa_com_mode;
        /// <summary>
        /// This field and the ones that follow, up to m_oa_up_stav, are plain inputs with no
        /// default. Each keeps whatever value its wrapper holds until a setter or a SetInParams
        /// call copies a new DbValue in.
        /// </summary>
        GString m_oa_int_ixs_ext;
        GString m_oa_int_ixs_dav;
        GString m_oa_id_seg;
        GString m_oa_lic;
        GString m_oa_ixs_zmp;
        GString m_oa_id_evz;
        GString m_oa_id_cislo;
        /// <summary>
        /// a_rok is one of only three GInt16 inputs, together with a_com_mode and a_up_stav. Its
        /// setter and SetInParams both need a GInt16 argument, which the compiler checks through
        /// the parameter types.
        /// </summary>
        GInt16 m_oa_rok;
        GString m_oa_cis_pol_pla;
        GString m_oa_popis;
        /// <summary>
        /// This is the only decimal input. Like the integer wrappers it is built with no
        /// constructor argument, unlike the GString fields.
        /// </summary>
        GDecimal m_oa_c;
        GString m_oa_bu_vl;
        GString m_oa_sk_vl;
        GString m_oa_nks;
        GString m_oa_uea_rr;
        GString m_oa_ueb_rr;
        GString m_oa_uec;
        GString m_oa_ued;
        GString m_oa_uee;
        GString m_oa_uef;
        GString m_oa_ueg;
        GString m_oa_ueh;
        GString m_oa_uei;
        GString m_oa_uej;
        GString m_oa_te0;
        GString m_oa_te1;
        GString m_oa_te2;
        GString m_oa_te3;
        GString m_oa_te4;
        GString m_oa_uek;
        GString m_oa_uel;
        GString m_oa_uem;
        GString m_oa_uen;
        GString m_oa_te5;
        GString m_oa_te6;
        GString m_oa_te7;
        GString m_oa_te8;
        GString m_oa_te9;
        /// <summary>
        /// a_up_stav is an input and must not be confused with the output l_up_stav further down.
        /// Both wrappers exist separately, and only this one is sent to the procedure.
        /// </summary>
        GInt16 m_oa_up_stav;
        /// <summary>
        /// This is the first of five inputs whose names end in _p83 and lack the a_ prefix. They
        /// are still input parameters, listed after a_up_stav in every parameter list, and this one
        /// is the only 64-bit integer among them.
        /// </summary>
        GInt64 m_oikc_p83;
        GString m_oixs_lpc_p83;
        GString m_oixs_zmp_p83;
        GString m_oico_p83;
        GString m_oucs_p83;
        /// <summary>
        /// This field and the next two are outputs only. No SetInParams overload writes them, and
        /// both execute paths list them after the five base-class error values.
        /// </summary>
        GInt32 m_ol_chyba;
        GInt32 m_ol_cislo;
        GInt16 m_ol_up_stav;




        /// <summary>
        /// Creates a new wrapper for every parameter and tags each one with a SourceColumn, then
        /// fills in the names used for the call. The database handle is passed on unchanged to the
        /// base constructor. Any input that is not set later is sent with whatever state its
        /// wrapper has from here.
        /// </summary>
        public gspg_intgwsefi02(GDatabase db)
            : base(db)
        {
            // alokace a prirazeni parametru
            m_oa_log_por_cislo = new GInt32();
            // Each SourceColumn string is the field name without its m_o prefix. For example,
            // m_oa_log_por_cislo gets a_log_por_cislo, which is also the public property name and
            // the SetInParams parameter name.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_com_mode = new GInt16();
            m_oa_com_mode.SourceColumn = "a_com_mode";
            // The integer passed to each GString constructor varies per field: 12 here, 4 for
            // a_lic, 50 for a_id_evz and a_id_cislo, 34 for a_bu_vl. The numeric wrappers take no
            // argument.
            m_oa_int_ixs_ext = new GString(12);
            m_oa_int_ixs_ext.SourceColumn = "a_int_ixs_ext";
            m_oa_int_ixs_dav = new GString(12);
            m_oa_int_ixs_dav.SourceColumn = "a_int_ixs_dav";
            m_oa_id_seg = new GString(12);
            m_oa_id_seg.SourceColumn = "a_id_seg";
            m_oa_lic = new GString(4);
            m_oa_lic.SourceColumn = "a_lic";
            m_oa_ixs_zmp = new GString(12);
            m_oa_ixs_zmp.SourceColumn = "a_ixs_zmp";
            m_oa_id_evz = new GString(50);
            m_oa_id_evz.SourceColumn = "a_id_evz";
            m_oa_id_cislo = new GString(50);
            m_oa_id_cislo.SourceColumn = "a_id_cislo";
            m_oa_rok = new GInt16();
            m_oa_rok.SourceColumn = "a_rok";
            m_oa_cis_pol_pla = new GString(16);
            m_oa_cis_pol_pla.SourceColumn = "a_cis_pol_pla";
            m_oa_popis = new GString(50);
            m_oa_popis.SourceColumn = "a_popis";
            m_oa_c = new GDecimal();
            m_oa_c.SourceColumn = "a_c";
            m_oa_bu_vl = new GString(34);
            m_oa_bu_vl.SourceColumn = "a_bu_vl";
            m_oa_sk_vl = new GString(11);
            m_oa_sk_vl.SourceColumn = "a_sk_vl";
            m_oa_nks = new GString(12);
            m_oa_nks.SourceColumn = "a_nks";
            m_oa_uea_rr = new GString(3);
            m_oa_uea_rr.SourceColumn = "a_uea_rr";
            m_oa_ueb_rr = new GString(4);
            m_oa_ueb_rr.SourceColumn = "a_ueb_rr";
            m_oa_uec = new GString(12);
            m_oa_uec.SourceColumn = "a_uec";
            m_oa_ued = new GString(12);
            m_oa_ued.SourceColumn = "a_ued";
            m_oa_uee = new GString(12);
            m_oa_uee.SourceColumn = "a_uee";
            m_oa_uef = new GString(3);
            m_oa_uef.SourceColumn = "a_uef";
            m_oa_ueg = new GString(16);
            m_oa_ueg.SourceColumn = "a_ueg";
            m_oa_ueh = new GString(4);
            m_oa_ueh.SourceColumn = "a_ueh";
            m_oa_uei = new GString(4);
            m_oa_uei.SourceColumn = "a_uei";
            m_oa_uej = new GString(16);
            m_oa_uej.SourceColumn = "a_uej";
            m_oa_te0 = new GString(20);
            m_oa_te0.SourceColumn = "a_te0";
            m_oa_te1 = new GString(16);
            m_oa_te1.SourceColumn = "a_te1";
            m_oa_te2 = new GString(20);
            m_oa_te2.SourceColumn = "a_te2";
            m_oa_te3 = new GString(6);
            m_oa_te3.SourceColumn = "a_te3";
            m_oa_te4 = new GString(12);
            m_oa_te4.SourceColumn = "a_te4";
            m_oa_uek = new GString(6);
            m_oa_uek.SourceColumn = "a_uek";
            m_oa_uel = new GString(10);
            m_oa_uel.SourceColumn = "a_uel";
            m_oa_uem = new GString(10);
            m_oa_uem.SourceColumn = "a_uem";
            m_oa_uen = new GString(6);
            m_oa_uen.SourceColumn = "a_uen";
            m_oa_te5 = new GString(30);
            m_oa_te5.SourceColumn = "a_te5";
            m_oa_te6 = new GString(12);
            m_oa_te6.SourceColumn = "a_te6";
            m_oa_te7 = new GString(20);
            m_oa_te7.SourceColumn = "a_te7";
            m_oa_te8 = new GString(12);
            m_oa_te8.SourceColumn = "a_te8";
            m_oa_te9 = new GString(20);
            m_oa_te9.SourceColumn = "a_te9";
            m_oa_up_stav = new GInt16();
            m_oa_up_stav.SourceColumn = "a_up_stav";
            // ikc_p83 is created as a GInt64, so its property, its setter and both SetInParams
            // overloads all take a GInt64.
            m_oikc_p83 = new GInt64();
            m_oikc_p83.SourceColumn = "ikc_p83";
            m_oixs_lpc_p83 = new GString(12);
            m_oixs_lpc_p83.SourceColumn = "ixs_lpc_p83";
            m_oixs_zmp_p83 = new GString(12);
            m_oixs_zmp_p83.SourceColumn = "ixs_zmp_p83";
            m_oico_p83 = new GString(10);
            m_oico_p83.SourceColumn = "ico_p83";
            m_oucs_p83 = new GString(10);
            m_oucs_p83.SourceColumn = "ucs_p83";
            // The three output wrappers are created and tagged the same way as the inputs. No
            // value is assigned to them here.
            m_ol_chyba = new GInt32();
            m_ol_chyba.SourceColumn = "l_chyba";
            m_ol_cislo = new GInt32();
            m_ol_cislo.SourceColumn = "l_cislo";
            m_ol_up_stav = new GInt16();
            m_ol_up_stav.SourceColumn = "l_up_stav";

            // inicializace dat pro GCA
            csOwnerName = "vas";
            // Only the package name is an empty string; the owner and procedure name fields both
            // carry text.
            csPackageName = "";
            csProcedureName = "spg_intgwsefi02";
            // These five lines go through the err_code to lok_err properties. Their getters return
            // the base-class objects GinErrCode to GinLokErr, so the SourceColumn is set on those
            // base objects, not on fields of this class.
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database. Every parameter wrapper is still
        /// created; only the base constructor receives null.
        /// </summary>
        public gspg_intgwsefi02()
            : this(null)
        {

        }

        /// <summary>
        /// The getter returns the field itself, not a copy. Before returning, it copies
        /// SessionInfo.LogPorCislo whenever the field tests as null. Once a non-null value is
        /// stored it sticks, so a later change to the session value does not reach this object.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }

                return m_oa_log_por_cislo;
            }

            // Copies only the DbValue, so the wrapper created in the constructor and its
            // SourceColumn remain. Assigning a null reference throws a NullReferenceException at
            // value.DbValue instead of clearing the field.
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as a_log_por_cislo, but with a fixed 0. Example: a caller uses the
        /// 44-argument SetInParams and never sets a_com_mode; when Execute reads this property, the
        /// field is set to 0 and 0 is sent.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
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
        /// From here on the input getters apply no default and return the live wrapper. Changing
        /// the value of the returned object therefore changes what Execute or DbExecute will send,
        /// just as the setter does.
        /// </summary>
        public GString a_int_ixs_ext
        {
            get
            {
                return m_oa_int_ixs_ext;
            }

            set
            {
                m_oa_int_ixs_ext.DbValue = value.DbValue;
            }
        }
        
        public GString a_int_ixs_dav
        {
            get
            {
                return m_oa_int_ixs_dav;
            }

            set
            {
                m_oa_int_ixs_dav.DbValue = value.DbValue;
            }
        }
        
        public GString a_id_seg
        {
            get
            {
                return m_oa_id_seg;
            }

            set
            {
                m_oa_id_seg.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The a_lic wrapper was created with 4 in the constructor, the smallest GString argument
        /// together with 3 for a_uea_rr and a_uef.
        /// </summary>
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
        
        public GString a_ixs_zmp
        {
            get
            {
                return m_oa_ixs_zmp;
            }

            set
            {
                m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        
        public GString a_id_evz
        {
            get
            {
                return m_oa_id_evz;
            }

            set
            {
                m_oa_id_evz.DbValue = value.DbValue;
            }
        }
        
        public GString a_id_cislo
        {
            get
            {
                return m_oa_id_cislo;
            }

            set
            {
                m_oa_id_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The getter returns the GInt16 wrapper as is. The caller gets a reference to the object
        /// that Execute later reads.
        /// </summary>
        public GInt16 a_rok
        {
            get
            {
                return m_oa_rok;
            }

            set
            {
                m_oa_rok.DbValue = value.DbValue;
            }
        }
        
        public GString a_cis_pol_pla
        {
            get
            {
                return m_oa_cis_pol_pla;
            }

            set
            {
                m_oa_cis_pol_pla.DbValue = value.DbValue;
            }
        }
        
        public GString a_popis
        {
            get
            {
                return m_oa_popis;
            }

            set
            {
                m_oa_popis.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The decimal input follows the same copy-on-set pattern. Only the DbValue moves across;
        /// the source GDecimal object is not stored.
        /// </summary>
        public GDecimal a_c
        {
            get
            {
                return m_oa_c;
            }

            set
            {
                m_oa_c.DbValue = value.DbValue;
            }
        }
        
        public GString a_bu_vl
        {
            get
            {
                return m_oa_bu_vl;
            }

            set
            {
                m_oa_bu_vl.DbValue = value.DbValue;
            }
        }
        
        public GString a_sk_vl
        {
            get
            {
                return m_oa_sk_vl;
            }

            set
            {
                m_oa_sk_vl.DbValue = value.DbValue;
            }
        }
        
        public GString a_nks
        {
            get
            {
                return m_oa_nks;
            }

            set
            {
                m_oa_nks.DbValue = value.DbValue;
            }
        }
        
        public GString a_uea_rr
        {
            get
            {
                return m_oa_uea_rr;
            }

            set
            {
                m_oa_uea_rr.DbValue = value.DbValue;
            }
        }
        
        public GString a_ueb_rr
        {
            get
            {
                return m_oa_ueb_rr;
            }

            set
            {
                m_oa_ueb_rr.DbValue = value.DbValue;
            }
        }
        
        public GString a_uec
        {
            get
            {
                return m_oa_uec;
            }

            set
            {
                m_oa_uec.DbValue = value.DbValue;
            }
        }
        
        public GString a_ued
        {
            get
            {
                return m_oa_ued;
            }

            set
            {
                m_oa_ued.DbValue = value.DbValue;
            }
        }
        
        public GString a_uee
        {
            get
            {
                return m_oa_uee;
            }

            set
            {
                m_oa_uee.DbValue = value.DbValue;
            }
        }
        
        public GString a_uef
        {
            get
            {
                return m_oa_uef;
            }

            set
            {
                m_oa_uef.DbValue = value.DbValue;
            }
        }
        
        public GString a_ueg
        {
            get
            {
                return m_oa_ueg;
            }

            set
            {
                m_oa_ueg.DbValue = value.DbValue;
            }
        }
        
        public GString a_ueh
        {
            get
            {
                return m_oa_ueh;
            }

            set
            {
                m_oa_ueh.DbValue = value.DbValue;
            }
        }
        
        public GString a_uei
        {
            get
            {
                return m_oa_uei;
            }

            set
            {
                m_oa_uei.DbValue = value.DbValue;
            }
        }
        
        public GString a_uej
        {
            get
            {
                return m_oa_uej;
            }

            set
            {
                m_oa_uej.DbValue = value.DbValue;
            }
        }
        
        public GString a_te0
        {
            get
            {
                return m_oa_te0;
            }

            set
            {
                m_oa_te0.DbValue = value.DbValue;
            }
        }
        
        public GString a_te1
        {
            get
            {
                return m_oa_te1;
            }

            set
            {
                m_oa_te1.DbValue = value.DbValue;
            }
        }
        
        public GString a_te2
        {
            get
            {
                return m_oa_te2;
            }

            set
            {
                m_oa_te2.DbValue = value.DbValue;
            }
        }
        
        public GString a_te3
        {
            get
            {
                return m_oa_te3;
            }

            set
            {
                m_oa_te3.DbValue = value.DbValue;
            }
        }
        
        public GString a_te4
        {
            get
            {
                return m_oa_te4;
            }

            set
            {
                m_oa_te4.DbValue = value.DbValue;
            }
        }
        
        public GString a_uek
        {
            get
            {
                return m_oa_uek;
            }

            set
            {
                m_oa_uek.DbValue = value.DbValue;
            }
        }
        
        public GString a_uel
        {
            get
            {
                return m_oa_uel;
            }

            set
            {
                m_oa_uel.DbValue = value.DbValue;
            }
        }
        
        public GString a_uem
        {
            get
            {
                return m_oa_uem;
            }

            set
            {
                m_oa_uem.DbValue = value.DbValue;
            }
        }
        
        public GString a_uen
        {
            get
            {
                return m_oa_uen;
            }

            set
            {
                m_oa_uen.DbValue = value.DbValue;
            }
        }
        
        public GString a_te5
        {
            get
            {
                return m_oa_te5;
            }

            set
            {
                m_oa_te5.DbValue = value.DbValue;
            }
        }
        
        public GString a_te6
        {
            get
            {
                return m_oa_te6;
            }

            set
            {
                m_oa_te6.DbValue = value.DbValue;
            }
        }
        
        public GString a_te7
        {
            get
            {
                return m_oa_te7;
            }

            set
            {
                m_oa_te7.DbValue = value.DbValue;
            }
        }
        
        public GString a_te8
        {
            get
            {
                return m_oa_te8;
            }

            set
            {
                m_oa_te8.DbValue = value.DbValue;
            }
        }
        
        public GString a_te9
        {
            get
            {
                return m_oa_te9;
            }

            set
            {
                m_oa_te9.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// This property feeds the input list and is read by Execute and DbExecute before the
        /// outputs are bound. The result of the call is read through l_up_stav, not here.
        /// </summary>
        public GInt16 a_up_stav
        {
            get
            {
                return m_oa_up_stav;
            }

            set
            {
                m_oa_up_stav.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The five _p83 properties follow the same copy-on-set pattern as the a_ inputs and are
        /// sent last among the inputs, in the order ikc_p83, ixs_lpc_p83, ixs_zmp_p83, ico_p83,
        /// ucs_p83.
        /// </summary>
        public GInt64 ikc_p83
        {
            get
            {
                return m_oikc_p83;
            }

            set
            {
                m_oikc_p83.DbValue = value.DbValue;
            }
        }
        
        public GString ixs_lpc_p83
        {
            get
            {
                return m_oixs_lpc_p83;
            }

            set
            {
                m_oixs_lpc_p83.DbValue = value.DbValue;
            }
        }
        
        public GString ixs_zmp_p83
        {
            get
            {
                return m_oixs_zmp_p83;
            }

            set
            {
                m_oixs_zmp_p83.DbValue = value.DbValue;
            }
        }
        
        public GString ico_p83
        {
            get
            {
                return m_oico_p83;
            }

            set
            {
                m_oico_p83.DbValue = value.DbValue;
            }
        }
        
        public GString ucs_p83
        {
            get
            {
                return m_oucs_p83;
            }

            set
            {
                m_oucs_p83.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Unlike the other properties, the five error properties have no field in this class and
        /// expose base-class objects. Reading err_code after a call shows whatever the base class
        /// holds in GinErrCode, and the setter writes into that same object.
        /// </summary>
        public GInt32 err_code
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
        /// Same pattern as err_code, bound to GinSqlErr. It comes second in both output lists.
        /// </summary>
        public GInt32 sql_err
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
        /// Bound to GinIsamErr and third in the output lists. It and the two above are the three
        /// GInt32 error values.
        /// </summary>
        public GInt32 isam_err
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
        /// txt_err and lok_err are the two GString error values; the other three error properties
        /// are GInt32.
        /// </summary>
        public GString txt_err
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
        /// This is the last of the base-class error properties. The order err_code, sql_err,
        /// isam_err, txt_err, lok_err is the order used in both Execute and DbExecute.
        /// </summary>
        public GString lok_err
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
        /// Output wrapper placed sixth in the output list, right after the error values. Its getter
        /// applies no default, and its setter copies a DbValue like the input setters do.
        /// </summary>
        public GInt32 l_chyba
        {
            get
            {
                return m_ol_chyba;
            }

            set
            {
                m_ol_chyba.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Second local output, also a GInt32 with no default in its getter. It returns whatever
        /// the wrapper holds at the time of reading.
        /// </summary>
        public GInt32 l_cislo
        {
            get
            {
                return m_ol_cislo;
            }

            set
            {
                m_ol_cislo.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// Last output in both lists. It is separate from the input a_up_stav even though the names
        /// share the up_stav part.
        /// </summary>
        public GInt16 l_up_stav
        {
            get
            {
                return m_ol_up_stav;
            }

            set
            {
                m_ol_up_stav.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sets 44 inputs in one call and leaves a_log_por_cislo and a_com_mode as they are. Those
        /// two then get the session value or 0 on read if they still test as null. Every argument
        /// is checked first and only then copied, so a null argument throws GArgumentNullException
        /// naming it and leaves every field untouched.
        /// </summary>
        public void SetInParams(
         GString a_int_ixs_ext
        , GString a_int_ixs_dav
        , GString a_id_seg
        , GString a_lic
        , GString a_ixs_zmp
        , GString a_id_evz
        , GString a_id_cislo
        , GInt16 a_rok
        , GString a_cis_pol_pla
        , GString a_popis
        , GDecimal a_c
        , GString a_bu_vl
        , GString a_sk_vl
        , GString a_nks
        , GString a_uea_rr
        , GString a_ueb_rr
        , GString a_uec
        , GString a_ued
        , GString a_uee
        , GString a_uef
        , GString a_ueg
        , GString a_ueh
        , GString a_uei
        , GString a_uej
        , GString a_te0
        , GString a_te1
        , GString a_te2
        , GString a_te3
        , GString a_te4
        , GString a_uek
        , GString a_uel
        , GString a_uem
        , GString a_uen
        , GString a_te5
        , GString a_te6
        , GString a_te7
        , GString a_te8
        , GString a_te9
        , GInt16 a_up_stav
        , GInt64 ikc_p83
        , GString ixs_lpc_p83
        , GString ixs_zmp_p83
        , GString ico_p83
        , GString ucs_p83
        )
        {
            // The checks run in parameter order, so when several arguments are null the exception
            // names the first of them in the list.
            if (a_int_ixs_ext == null)  
            {
                throw new GArgumentNullException("a_int_ixs_ext");
            }

            if (a_int_ixs_dav == null)  
            {
                throw new GArgumentNullException("a_int_ixs_dav");
            }

            if (a_id_seg == null)  
            {
                throw new GArgumentNullException("a_id_seg");
            }

            if (a_lic == null)  
            {
                throw new GArgumentNullException("a_lic");
            }

            if (a_ixs_zmp == null)  
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }

            if (a_id_evz == null)  
            {
                throw new GArgumentNullException("a_id_evz");
            }

            if (a_id_cislo == null)  
            {
                throw new GArgumentNullException("a_id_cislo");
            }

            if (a_rok == null)  
            {
                throw new GArgumentNullException("a_rok");
            }

            if (a_cis_pol_pla == null)  
            {
                throw new GArgumentNullException("a_cis_pol_pla");
            }

            if (a_popis == null)  
            {
                throw new GArgumentNullException("a_popis");
            }

            if (a_c == null)  
            {
                throw new GArgumentNullException("a_c");
            }

            if (a_bu_vl == null)  
            {
                throw new GArgumentNullException("a_bu_vl");
            }

            if (a_sk_vl == null)  
            {
                throw new GArgumentNullException("a_sk_vl");
            }

            if (a_nks == null)  
            {
                throw new GArgumentNullException("a_nks");
            }

            if (a_uea_rr == null)  
            {
                throw new GArgumentNullException("a_uea_rr");
            }

            if (a_ueb_rr == null)  
            {
                throw new GArgumentNullException("a_ueb_rr");
            }

            if (a_uec == null)  
            {
                throw new GArgumentNullException("a_uec");
            }

            if (a_ued == null)  
            {
                throw new GArgumentNullException("a_ued");
            }

            if (a_uee == null)  
            {
                throw new GArgumentNullException("a_uee");
            }

            if (a_uef == null)  
            {
                throw new GArgumentNullException("a_uef");
            }

            if (a_ueg == null)  
            {
                throw new GArgumentNullException("a_ueg");
            }

            if (a_ueh == null)  
            {
                throw new GArgumentNullException("a_ueh");
            }

            if (a_uei == null)  
            {
                throw new GArgumentNullException("a_uei");
            }

            if (a_uej == null)  
            {
                throw new GArgumentNullException("a_uej");
            }

            if (a_te0 == null)  
            {
                throw new GArgumentNullException("a_te0");
            }

            if (a_te1 == null)  
            {
                throw new GArgumentNullException("a_te1");
            }

            if (a_te2 == null)  
            {
                throw new GArgumentNullException("a_te2");
            }

            if (a_te3 == null)  
            {
                throw new GArgumentNullException("a_te3");
            }

            if (a_te4 == null)  
            {
                throw new GArgumentNullException("a_te4");
            }

            if (a_uek == null)  
            {
                throw new GArgumentNullException("a_uek");
            }

            if (a_uel == null)  
            {
                throw new GArgumentNullException("a_uel");
            }

            if (a_uem == null)  
            {
                throw new GArgumentNullException("a_uem");
            }

            if (a_uen == null)  
            {
                throw new GArgumentNullException("a_uen");
            }

            if (a_te5 == null)  
            {
                throw new GArgumentNullException("a_te5");
            }

            if (a_te6 == null)  
            {
                throw new GArgumentNullException("a_te6");
            }

            if (a_te7 == null)  
            {
                throw new GArgumentNullException("a_te7");
            }

            if (a_te8 == null)  
            {
                throw new GArgumentNullException("a_te8");
            }

            if (a_te9 == null)  
            {
                throw new GArgumentNullException("a_te9");
            }

            // a_up_stav and the five _p83 values are checked like the rest, so no argument of this
            // overload is optional.
            if (a_up_stav == null)  
            {
                throw new GArgumentNullException("a_up_stav");
            }

            if (ikc_p83 == null)  
            {
                throw new GArgumentNullException("ikc_p83");
            }

            if (ixs_lpc_p83 == null)  
            {
                throw new GArgumentNullException("ixs_lpc_p83");
            }

            if (ixs_zmp_p83 == null)  
            {
                throw new GArgumentNullException("ixs_zmp_p83");
            }

            if (ico_p83 == null)  
            {
                throw new GArgumentNullException("ico_p83");
            }

            if (ucs_p83 == null)  
            {
                throw new GArgumentNullException("ucs_p83");
            }


            // Copying starts only after all 44 checks have passed. Each line writes into the
            // existing wrapper, so the fields keep their own objects and SourceColumn tags, and
            // none of the caller's objects is stored.
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_c.DbValue = a_c.DbValue;
            m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
            m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_uea_rr.DbValue = a_uea_rr.DbValue;
            m_oa_ueb_rr.DbValue = a_ueb_rr.DbValue;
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
            m_oa_uek.DbValue = a_uek.DbValue;
            m_oa_uel.DbValue = a_uel.DbValue;
            m_oa_uem.DbValue = a_uem.DbValue;
            m_oa_uen.DbValue = a_uen.DbValue;
            m_oa_te5.DbValue = a_te5.DbValue;
            m_oa_te6.DbValue = a_te6.DbValue;
            m_oa_te7.DbValue = a_te7.DbValue;
            m_oa_te8.DbValue = a_te8.DbValue;
            m_oa_te9.DbValue = a_te9.DbValue;
            m_oa_up_stav.DbValue = a_up_stav.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }

        /// <summary>
        /// Full form with all 46 inputs: the shorter overload's list plus a_log_por_cislo and
        /// a_com_mode, which are also required to be non-null here. If the wrappers passed for
        /// those two hold values, their lazy defaults never apply.
        /// </summary>
        public void SetInParams(
         GInt32 a_log_por_cislo
        , GInt16 a_com_mode
        , GString a_int_ixs_ext
        , GString a_int_ixs_dav
        , GString a_id_seg
        , GString a_lic
        , GString a_ixs_zmp
        , GString a_id_evz
        , GString a_id_cislo
        , GInt16 a_rok
        , GString a_cis_pol_pla
        , GString a_popis
        , GDecimal a_c
        , GString a_bu_vl
        , GString a_sk_vl
        , GString a_nks
        , GString a_uea_rr
        , GString a_ueb_rr
        , GString a_uec
        , GString a_ued
        , GString a_uee
        , GString a_uef
        , GString a_ueg
        , GString a_ueh
        , GString a_uei
        , GString a_uej
        , GString a_te0
        , GString a_te1
        , GString a_te2
        , GString a_te3
        , GString a_te4
        , GString a_uek
        , GString a_uel
        , GString a_uem
        , GString a_uen
        , GString a_te5
        , GString a_te6
        , GString a_te7
        , GString a_te8
        , GString a_te9
        , GInt16 a_up_stav
        , GInt64 ikc_p83
        , GString ixs_lpc_p83
        , GString ixs_zmp_p83
        , GString ico_p83
        , GString ucs_p83
        )
        {
            // The two extra arguments are checked first. The remaining checks repeat those of the
            // shorter overload in the same order.
            if (a_log_por_cislo == null)  
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null)  
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_int_ixs_ext == null)  
            {
                throw new GArgumentNullException("a_int_ixs_ext");
            }

            if (a_int_ixs_dav == null)  
            {
                throw new GArgumentNullException("a_int_ixs_dav");
            }

            if (a_id_seg == null)  
            {
                throw new GArgumentNullException("a_id_seg");
            }

            if (a_lic == null)  
            {
                throw new GArgumentNullException("a_lic");
            }

            if (a_ixs_zmp == null)  
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }

            if (a_id_evz == null)  
            {
                throw new GArgumentNullException("a_id_evz");
            }

            if (a_id_cislo == null)  
            {
                throw new GArgumentNullException("a_id_cislo");
            }

            if (a_rok == null)  
            {
                throw new GArgumentNullException("a_rok");
            }

            if (a_cis_pol_pla == null)  
            {
                throw new GArgumentNullException("a_cis_pol_pla");
            }

            if (a_popis == null)  
            {
                throw new GArgumentNullException("a_popis");
            }

            if (a_c == null)  
            {
                throw new GArgumentNullException("a_c");
            }

            if (a_bu_vl == null)  
            {
                throw new GArgumentNullException("a_bu_vl");
            }

            if (a_sk_vl == null)  
            {
                throw new GArgumentNullException("a_sk_vl");
            }

            if (a_nks == null)  
            {
                throw new GArgumentNullException("a_nks");
            }

            if (a_uea_rr == null)  
            {
                throw new GArgumentNullException("a_uea_rr");
            }

            if (a_ueb_rr == null)  
            {
                throw new GArgumentNullException("a_ueb_rr");
            }

            if (a_uec == null)  
            {
                throw new GArgumentNullException("a_uec");
            }

            if (a_ued == null)  
            {
                throw new GArgumentNullException("a_ued");
            }

            if (a_uee == null)  
            {
                throw new GArgumentNullException("a_uee");
            }

            if (a_uef == null)  
            {
                throw new GArgumentNullException("a_uef");
            }

            if (a_ueg == null)  
            {
                throw new GArgumentNullException("a_ueg");
            }

            if (a_ueh == null)  
            {
                throw new GArgumentNullException("a_ueh");
            }

            if (a_uei == null)  
            {
                throw new GArgumentNullException("a_uei");
            }

            if (a_uej == null)  
            {
                throw new GArgumentNullException("a_uej");
            }

            if (a_te0 == null)  
            {
                throw new GArgumentNullException("a_te0");
            }

            if (a_te1 == null)  
            {
                throw new GArgumentNullException("a_te1");
            }

            if (a_te2 == null)  
            {
                throw new GArgumentNullException("a_te2");
            }

            if (a_te3 == null)  
            {
                throw new GArgumentNullException("a_te3");
            }

            if (a_te4 == null)  
            {
                throw new GArgumentNullException("a_te4");
            }

            if (a_uek == null)  
            {
                throw new GArgumentNullException("a_uek");
            }

            if (a_uel == null)  
            {
                throw new GArgumentNullException("a_uel");
            }

            if (a_uem == null)  
            {
                throw new GArgumentNullException("a_uem");
            }

            if (a_uen == null)  
            {
                throw new GArgumentNullException("a_uen");
            }

            if (a_te5 == null)  
            {
                throw new GArgumentNullException("a_te5");
            }

            if (a_te6 == null)  
            {
                throw new GArgumentNullException("a_te6");
            }

            if (a_te7 == null)  
            {
                throw new GArgumentNullException("a_te7");
            }

            if (a_te8 == null)  
            {
                throw new GArgumentNullException("a_te8");
            }

            if (a_te9 == null)  
            {
                throw new GArgumentNullException("a_te9");
            }

            if (a_up_stav == null)  
            {
                throw new GArgumentNullException("a_up_stav");
            }

            if (ikc_p83 == null)  
            {
                throw new GArgumentNullException("ikc_p83");
            }

            if (ixs_lpc_p83 == null)  
            {
                throw new GArgumentNullException("ixs_lpc_p83");
            }

            if (ixs_zmp_p83 == null)  
            {
                throw new GArgumentNullException("ixs_zmp_p83");
            }

            if (ico_p83 == null)  
            {
                throw new GArgumentNullException("ico_p83");
            }

            if (ucs_p83 == null)  
            {
                throw new GArgumentNullException("ucs_p83");
            }


            // As in the shorter overload, nothing is assigned until every check has passed. The
            // first two lines are the only difference from that copy block.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_cis_pol_pla.DbValue = a_cis_pol_pla.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_c.DbValue = a_c.DbValue;
            m_oa_bu_vl.DbValue = a_bu_vl.DbValue;
            m_oa_sk_vl.DbValue = a_sk_vl.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_uea_rr.DbValue = a_uea_rr.DbValue;
            m_oa_ueb_rr.DbValue = a_ueb_rr.DbValue;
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
            m_oa_uek.DbValue = a_uek.DbValue;
            m_oa_uel.DbValue = a_uel.DbValue;
            m_oa_uem.DbValue = a_uem.DbValue;
            m_oa_uen.DbValue = a_uen.DbValue;
            m_oa_te5.DbValue = a_te5.DbValue;
            m_oa_te6.DbValue = a_te6.DbValue;
            m_oa_te7.DbValue = a_te7.DbValue;
            m_oa_te8.DbValue = a_te8.DbValue;
            m_oa_te9.DbValue = a_te9.DbValue;
            m_oa_up_stav.DbValue = a_up_stav.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }

        /// <summary>
        /// Runs the call in a fixed order: prepare by owner, package and procedure name, bind the
        /// inputs, bind the outputs, execute, then check the result. The inputs are read through
        /// the properties, which is the point where the defaults for a_log_por_cislo and a_com_mode
        /// are applied.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The 46 inputs are listed in field declaration order, with the two defaulted values
            // first. DbExecute uses the same order in its input array.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_int_ixs_ext, a_int_ixs_dav, a_id_seg, a_lic, a_ixs_zmp, a_id_evz, a_id_cislo, a_rok, a_cis_pol_pla, a_popis, a_c, a_bu_vl, a_sk_vl, a_nks, a_uea_rr, a_ueb_rr, a_uec, a_ued, a_uee, a_uef, a_ueg, a_ueh, a_uei, a_uej, a_te0, a_te1, a_te2, a_te3, a_te4, a_uek, a_uel, a_uem, a_uen, a_te5, a_te6, a_te7, a_te8, a_te9, a_up_stav, ikc_p83, ixs_lpc_p83, ixs_zmp_p83, ico_p83, ucs_p83);
            // The eight outputs are the five base-class error values followed by l_chyba, l_cislo
            // and l_up_stav.
            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, l_chyba, l_cislo, l_up_stav);

            SpExecute();

            // CheckSpResult runs only when SpExecute returns normally. If SpExecute throws, the
            // exception leaves Execute before this line.
            CheckSpResult();
        }

        /// <summary>
        /// An alternative path that hands everything to the base-class DbExecute overload in one
        /// call, together with a location code chosen by the caller. It does not call SpPrepare,
        /// SpExecute or CheckSpResult itself.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // New input and output arrays are built on each call, with the same 46 inputs and 8
            // outputs in the same order as Execute. Reading the properties here applies the same
            // lazy defaults.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_int_ixs_ext, a_int_ixs_dav, a_id_seg, a_lic, a_ixs_zmp, a_id_evz, a_id_cislo, a_rok, a_cis_pol_pla, a_popis, a_c, a_bu_vl, a_sk_vl, a_nks, a_uea_rr, a_ueb_rr, a_uec, a_ued, a_uee, a_uef, a_ueg, a_ueh, a_uei, a_uej, a_te0, a_te1, a_te2, a_te3, a_te4, a_uek, a_uel, a_uem, a_uen, a_te5, a_te6, a_te7, a_te8, a_te9, a_up_stav, ikc_p83, ixs_lpc_p83, ixs_zmp_p83, ico_p83, ucs_p83 }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, l_chyba, l_cislo, l_up_stav });
        }

        /// <summary>
        /// Marked with the Obsolete attribute, so code that calls it gets a build warning. The
        /// method itself just runs Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

    }
}
