/*
 * Holds the input values of the gspg_evzupdpid83 logic class as typed public properties, each
 * backed by a field named m_o followed by the property name. Setters never replace a backing
 * object: they copy the incoming wrapper's DbValue into the existing one. Getters hand back that
 * same object, so there is one instance per value for the life of the logic object. Two
 * properties, a_log_por_cislo and a_com_mode, fill themselves on first read while still null, from
 * the session's LogPorCislo and from 0, and then keep that value. Every other property is a plain
 * pass-through with no default, check or side effect.
 */
using System; // for various C# types
using System.Linq; // for LINQ query
using System.Data; // use of ADO.NET
using System.IO; // for Stream reading
using System.Data.SqlTypes; // use of Sql server types 
using System.Runtime.InteropServices;//for DLLImport attribute (RS, PDA,..)
using System.Data.SqlClient; //for ADO.NET, Sql server additional functionality
using System.Collections.Generic; // for Lists
using System.Text; // for string manipulation
using System.Xml; // for XML read 
using System.ComponentModel; // for IList
using System.Security.Cryptography; // for RSACryptoServiceProvider
using System.Globalization; // for CultureInfo.InvariantCulture - decimal separator
using Telvovio.General; // for basic Telvovio classes 
//using Ex = Telvovio.General.Declarations.ExceptionEmploy;  // namespace declared by no part
//using Telvovio.General.Interface; // for basic Telvovio interface classes 
//using Telvovio.Interface.Common; // for Telvovio interface general functionality
using Telvovio.Support.Database;
//using Telvovio.Database; // for basic Telvovio database functionality 
using Telvovio.General.ApplicationInterface; // for Gspg base classes
using Telvovio.General.ApplicationServer; // for server Gspg classes (GSpgInterfaceBase, GSpgLogicBase)
using Telvovio.General.GeneratedBy; // for Gspg generated classes GSPGenerator470


namespace Telvovio.Evz.Server
{
    public partial class gspg_evzupdpid83 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The parameterless form passes null to the one-argument constructor, so all setup runs
        /// there and the object can also be created by code that needs a no-argument constructor.
        /// </summary>
        public gspg_evzupdpid83() : this(null) { }
        /// <summary>
        /// Unlike most properties below, this one is never null when read, because the getter falls
        /// back to the value the current session carries.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            set
            {
                 // Only DbValue is copied; the backing object keeps its identity, so any reference
                 // obtained earlier from the getter sees the new value at once. A null wrapper
                 // passed here throws, since its DbValue is read before anything is stored.
                 m_oa_log_por_cislo.DbValue = value.DbValue;
            }
            get
            {
                 // Lazy default: while the field is null, the first read copies
                 // SessionInfo.LogPorCislo into it. Example: field null and session holding 5
                 // gives 5, stored in the field; if the session later holds 7, reads still return
                 // 5 because the field is no longer null. If a later set leaves the field null
                 // again, the next read pulls the session value afresh.
                 if (m_oa_log_por_cislo.IsNull == true) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                 // Returns the backing object itself rather than a copy, so changing the returned
                 // object's DbValue changes this property too.
                 return m_oa_log_por_cislo;
            }
        }
        /// <summary>
        /// Same lazy-default pattern as a_log_por_cislo, but the fallback is the constant 0 rather
        /// than a session value.
        /// </summary>
        public GInt16 a_com_mode
        {
            set
            {
                 // A set that leaves the field null is not rejected; it only means the next read
                 // turns it back to 0.
                 m_oa_com_mode.DbValue = value.DbValue;
            }
            get
            {
                 // Example: nothing set, so the first read stores 0 and returns it; after a set to
                 // 2, reads return 2 and the default no longer applies.
                 if (m_oa_com_mode.IsNull == true) { m_oa_com_mode.DbValue = 0; }
                 return m_oa_com_mode;
            }
        }
        /// <summary>
        /// From here to the end of the class each property is a plain pass-through: no default, no
        /// session lookup, no range or null check, so a value never set reads back in whatever
        /// state its backing field holds.
        /// </summary>
        public GString ixp_p
        {
            set
            {
                 // The same rule as in the setters above holds for every setter below: a null
                 // wrapper throws on the DbValue read, and the stored object is updated in place
                 // rather than replaced.
                 m_oixp_p.DbValue = value.DbValue;
            }
            get
            {
                 // Reading has no side effect here, unlike the two getters above; the field's null
                 // state is returned unchanged for the caller to test.
                 return m_oixp_p;
            }
        }
        /// <summary>
        /// GInt16 wrapper; the declared type fixes what may be assigned at compile time, and the
        /// setter adds no range check of its own.
        /// </summary>
        public GInt16 rok_zal_p
        {
            set
            {
                 m_orok_zal_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_orok_zal_p;
            }
        }
        /// <summary>
        /// String-valued fields are copied through DbValue like the numeric ones; no trimming,
        /// length limit or empty-string handling takes place here.
        /// </summary>
        public GString cis_real_p
        {
            set
            {
                 m_ocis_real_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_real_p;
            }
        }
        public GString ixs_fun_komp_p
        {
            set
            {
                 m_oixs_fun_komp_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_fun_komp_p;
            }
        }
        /// <summary>
        /// Declared GDateTime, while several later date properties are GDate, so the two kinds use
        /// different wrapper types and are not assigned to each other directly.
        /// </summary>
        public GDateTime dat_prij_pod_p
        {
            set
            {
                 m_odat_prij_pod_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_prij_pod_p;
            }
        }
        /// <summary>
        /// The value is stored as given; this class checks no allowed set of codes for it.
        /// </summary>
        public GInt16 ktg_typ_p
        {
            set
            {
                 m_oktg_typ_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oktg_typ_p;
            }
        }
        public GString ixs_typ_p
        {
            set
            {
                 m_oixs_typ_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_typ_p;
            }
        }
        public GString popis_p
        {
            set
            {
                 m_opopis_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opopis_p;
            }
        }
        /// <summary>
        /// Another GDateTime; like dat_prij_pod_p it keeps no default, so it stays null until set.
        /// </summary>
        public GDateTime dat_pis_p
        {
            set
            {
                 m_odat_pis_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_pis_p;
            }
        }
        /// <summary>
        /// Separate from ixs_pri_souv_p further down; setting one leaves the other untouched
        /// because each has its own backing field.
        /// </summary>
        public GString ixs_pri_p
        {
            set
            {
                 m_oixs_pri_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_pri_p;
            }
        }
        public GString ixp_den_p
        {
            set
            {
                 m_oixp_den_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixp_den_p;
            }
        }
        /// <summary>
        /// Separate from ac_ag_p and ac_ag_souv_p; each of the three keeps its own backing object.
        /// </summary>
        public GString ac_ver_zak_p
        {
            set
            {
                 m_oac_ver_zak_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oac_ver_zak_p;
            }
        }
        public GString nazev_p
        {
            set
            {
                 m_onazev_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_onazev_p;
            }
        }
        public GString soutez_p
        {
            set
            {
                 m_osoutez_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_osoutez_p;
            }
        }
        /// <summary>
        /// GInt32 rather than GInt16, so this field takes the wider integer wrapper; mixing it with
        /// GInt16 properties needs the matching wrapper type.
        /// </summary>
        public GInt32 cis_por_p
        {
            set
            {
                 m_ocis_por_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_por_p;
            }
        }
        public GInt16 rezim_pri_p
        {
            set
            {
                 m_orezim_pri_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_orezim_pri_p;
            }
        }
        /// <summary>
        /// GDecimal wrapper; the setter copies DbValue exactly as given, so no rounding or scale is
        /// applied in this class.
        /// </summary>
        public GDecimal c_p
        {
            set
            {
                 m_oc_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_p;
            }
        }
        public GString ixs_krk_p
        {
            set
            {
                 m_oixs_krk_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_krk_p;
            }
        }
        /// <summary>
        /// First of a run of GDate properties; each is independent and none is derived from or
        /// checked against another here.
        /// </summary>
        public GDate dat_zad_p_p
        {
            set
            {
                 m_odat_zad_p_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_zad_p_p;
            }
        }
        public GDate dat_sml_p_p
        {
            set
            {
                 m_odat_sml_p_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_sml_p_p;
            }
        }
        public GDate dat_kos_p_p
        {
            set
            {
                 m_odat_kos_p_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_kos_p_p;
            }
        }
        public GDate dat_real_p_p
        {
            set
            {
                 m_odat_real_p_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_real_p_p;
            }
        }
        /// <summary>
        /// No ordering between this and the other GDate properties is enforced; any combination of
        /// set and unset dates is accepted.
        /// </summary>
        public GDate dat_uza_p_p
        {
            set
            {
                 m_odat_uza_p_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_uza_p_p;
            }
        }
        public GInt16 cis_duz_p
        {
            set
            {
                 m_ocis_duz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_duz_p;
            }
        }
        public GInt16 cis_ner_p
        {
            set
            {
                 m_ocis_ner_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_ner_p;
            }
        }
        public GInt16 pri_pri_p
        {
            set
            {
                 m_opri_pri_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opri_pri_p;
            }
        }
        public GInt16 regi_list_p
        {
            set
            {
                 m_oregi_list_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oregi_list_p;
            }
        }
        /// <summary>
        /// Like the other GInt16 properties in this run, the value is kept as given, and an unset
        /// one reads back in its null state.
        /// </summary>
        public GInt16 stan_jak_p
        {
            set
            {
                 m_ostan_jak_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ostan_jak_p;
            }
        }
        public GInt16 stan_svr_p
        {
            set
            {
                 m_ostan_svr_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ostan_svr_p;
            }
        }
        public GInt16 schv_spec_p
        {
            set
            {
                 m_oschv_spec_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oschv_spec_p;
            }
        }
        /// <summary>
        /// Plain string pass-through like the rest; the class does not link it to any other
        /// property.
        /// </summary>
        public GString cis_ob_v_p
        {
            set
            {
                 m_ocis_ob_v_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_ob_v_p;
            }
        }
        public GString centr_adr_p
        {
            set
            {
                 m_ocentr_adr_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocentr_adr_p;
            }
        }
        /// <summary>
        /// dat_s_lhu_p, dat_z_lhu_p and dat_p_lhu_p are three separate GDate fields; no order among
        /// them is checked or enforced.
        /// </summary>
        public GDate dat_s_lhu_p
        {
            set
            {
                 m_odat_s_lhu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_s_lhu_p;
            }
        }
        public GDate dat_z_lhu_p
        {
            set
            {
                 m_odat_z_lhu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_z_lhu_p;
            }
        }
        public GDate dat_p_lhu_p
        {
            set
            {
                 m_odat_p_lhu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_p_lhu_p;
            }
        }
        /// <summary>
        /// Separate from bu_ci_p further down; the pair does not mirror each other, so each must be
        /// set on its own.
        /// </summary>
        public GString bu_vl_p
        {
            set
            {
                 m_obu_vl_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_obu_vl_p;
            }
        }
        /// <summary>
        /// Separate from sk_ci_p further down, with its own backing field.
        /// </summary>
        public GString sk_vl_p
        {
            set
            {
                 m_osk_vl_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_osk_vl_p;
            }
        }
        public GString ks_p
        {
            set
            {
                 m_oks_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oks_p;
            }
        }
        /// <summary>
        /// Separate from vs_dzd_p further down; setting this one does not change the other.
        /// </summary>
        public GString vs_p
        {
            set
            {
                 m_ovs_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ovs_p;
            }
        }
        /// <summary>
        /// Separate from ss_dzd_p further down, each with its own backing object.
        /// </summary>
        public GString ss_p
        {
            set
            {
                 m_oss_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oss_p;
            }
        }
        /// <summary>
        /// Another GDecimal copied through DbValue without rounding or sign checks.
        /// </summary>
        public GDecimal c_jistina_p
        {
            set
            {
                 m_oc_jistina_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_jistina_p;
            }
        }
        /// <summary>
        /// Separate from ixs_esu_opr_p further down; each keeps its own backing object.
        /// </summary>
        public GString ixs_esu_p
        {
            set
            {
                 m_oixs_esu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_esu_p;
            }
        }
        public GInt16 por_cis_nab_p
        {
            set
            {
                 m_opor_cis_nab_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opor_cis_nab_p;
            }
        }
        public GString prijal_p
        {
            set
            {
                 m_oprijal_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oprijal_p;
            }
        }
        /// <summary>
        /// Stored as given; this class enforces no set of allowed values for it.
        /// </summary>
        public GInt16 evz_stav_p
        {
            set
            {
                 m_oevz_stav_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oevz_stav_p;
            }
        }
        public GString ixp_pre_p
        {
            set
            {
                 m_oixp_pre_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixp_pre_p;
            }
        }
        public GInt16 s_jis_p
        {
            set
            {
                 m_os_jis_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_os_jis_p;
            }
        }
        public GDate dat_jis_p
        {
            set
            {
                 m_odat_jis_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_jis_p;
            }
        }
        public GString zkratka_su_p
        {
            set
            {
                 m_ozkratka_su_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ozkratka_su_p;
            }
        }
        /// <summary>
        /// Separate from rcp_prefix_p further down; each of the two keeps its own backing object.
        /// </summary>
        public GString prefix_p
        {
            set
            {
                 m_oprefix_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oprefix_p;
            }
        }
        /// <summary>
        /// Separate from rcp_suffix_p further down, and nothing here keeps the two in step.
        /// </summary>
        public GString suffix_p
        {
            set
            {
                 m_osuffix_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_osuffix_p;
            }
        }
        public GInt16 s_prij_p
        {
            set
            {
                 m_os_prij_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_os_prij_p;
            }
        }
        /// <summary>
        /// GDateTime like dat_prij_pod_p and dat_pis_p; it is not filled with the current time by
        /// this class and stays null until set.
        /// </summary>
        public GDateTime dat_zmena_p
        {
            set
            {
                 m_odat_zmena_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_zmena_p;
            }
        }
        public GString cj_vz_p
        {
            set
            {
                 m_ocj_vz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocj_vz_p;
            }
        }
        public GString poznamka_p
        {
            set
            {
                 m_opoznamka_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opoznamka_p;
            }
        }
        public GInt16 s_ess_p
        {
            set
            {
                 m_os_ess_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_os_ess_p;
            }
        }
        /// <summary>
        /// c_ps_p, c_plan_p and c_sch_p are three independent GDecimal fields; none is computed
        /// from another here.
        /// </summary>
        public GDecimal c_ps_p
        {
            set
            {
                 m_oc_ps_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_ps_p;
            }
        }
        public GDecimal c_plan_p
        {
            set
            {
                 m_oc_plan_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_plan_p;
            }
        }
        public GDecimal c_sch_p
        {
            set
            {
                 m_oc_sch_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_sch_p;
            }
        }
        /// <summary>
        /// fin_od_p and fin_do_p are separate GInt16 fields; no check here keeps one at or below
        /// the other.
        /// </summary>
        public GInt16 fin_od_p
        {
            set
            {
                 m_ofin_od_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ofin_od_p;
            }
        }
        public GInt16 fin_do_p
        {
            set
            {
                 m_ofin_do_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ofin_do_p;
            }
        }
        public GString ixs_esu_opr_p
        {
            set
            {
                 m_oixs_esu_opr_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_esu_opr_p;
            }
        }
        /// <summary>
        /// No check here keeps c_elvz_min_nab_p at or below c_elvz_max_nab_p; each setter copies
        /// its value on its own.
        /// </summary>
        public GDecimal c_elvz_min_nab_p
        {
            set
            {
                 m_oc_elvz_min_nab_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_elvz_min_nab_p;
            }
        }
        public GDecimal c_elvz_max_nab_p
        {
            set
            {
                 m_oc_elvz_max_nab_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_elvz_max_nab_p;
            }
        }
        public GString mj_elvz_p
        {
            set
            {
                 m_omj_elvz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_omj_elvz_p;
            }
        }
        /// <summary>
        /// Despite its m_ prefix this is a public property, not a field; its backing field follows
        /// the usual rule and is m_om_elvz_p.
        /// </summary>
        public GDecimal m_elvz_p
        {
            set
            {
                 m_om_elvz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_om_elvz_p;
            }
        }
        /// <summary>
        /// elvz_txt1_p to elvz_txt4_p are four independent GString fields with the same
        /// pass-through behaviour.
        /// </summary>
        public GString elvz_txt1_p
        {
            set
            {
                 m_oelvz_txt1_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_txt1_p;
            }
        }
        public GString elvz_txt2_p
        {
            set
            {
                 m_oelvz_txt2_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_txt2_p;
            }
        }
        public GString elvz_txt3_p
        {
            set
            {
                 m_oelvz_txt3_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_txt3_p;
            }
        }
        public GString elvz_txt4_p
        {
            set
            {
                 m_oelvz_txt4_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_txt4_p;
            }
        }
        public GString elvz_zastupujici_p
        {
            set
            {
                 m_oelvz_zastupujici_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_zastupujici_p;
            }
        }
        public GString elvz_oduvodneni_p
        {
            set
            {
                 m_oelvz_oduvodneni_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oelvz_oduvodneni_p;
            }
        }
        public GDecimal c_elvz_vyb_nab_p
        {
            set
            {
                 m_oc_elvz_vyb_nab_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_elvz_vyb_nab_p;
            }
        }
        /// <summary>
        /// GInt32 and separate from rcp_subrada_p below; setting either leaves the other unchanged.
        /// </summary>
        public GInt32 subrada_p
        {
            set
            {
                 m_osubrada_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_osubrada_p;
            }
        }
        /// <summary>
        /// The rcp_ properties have their own backing fields and do not follow or copy subrada_p,
        /// prefix_p or suffix_p.
        /// </summary>
        public GInt32 rcp_subrada_p
        {
            set
            {
                 m_orcp_subrada_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_orcp_subrada_p;
            }
        }
        public GString rcp_prefix_p
        {
            set
            {
                 m_orcp_prefix_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_orcp_prefix_p;
            }
        }
        public GString rcp_suffix_p
        {
            set
            {
                 m_orcp_suffix_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_orcp_suffix_p;
            }
        }
        public GString ac_ag_p
        {
            set
            {
                 m_oac_ag_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oac_ag_p;
            }
        }
        public GInt16 typ_fin_p
        {
            set
            {
                 m_otyp_fin_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_otyp_fin_p;
            }
        }
        public GString lic_zast_p
        {
            set
            {
                 m_olic_zast_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_olic_zast_p;
            }
        }
        public GInt16 por_zast_p
        {
            set
            {
                 m_opor_zast_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opor_zast_p;
            }
        }
        public GInt16 cis_zakon_p
        {
            set
            {
                 m_ocis_zakon_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_zakon_p;
            }
        }
        public GInt16 pred_urc_p
        {
            set
            {
                 m_opred_urc_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opred_urc_p;
            }
        }
        public GInt16 lim_zac_p
        {
            set
            {
                 m_olim_zac_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_olim_zac_p;
            }
        }
        public GInt16 odu_zz_p
        {
            set
            {
                 m_oodu_zz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oodu_zz_p;
            }
        }
        public GInt16 cis_dus_p
        {
            set
            {
                 m_ocis_dus_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_dus_p;
            }
        }
        public GInt16 cis_kri_p
        {
            set
            {
                 m_ocis_kri_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ocis_kri_p;
            }
        }
        public GString ac_ag_souv_p
        {
            set
            {
                 m_oac_ag_souv_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oac_ag_souv_p;
            }
        }
        public GString ixs_pri_souv_p
        {
            set
            {
                 m_oixs_pri_souv_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_pri_souv_p;
            }
        }
        public GInt16 mena_p
        {
            set
            {
                 m_omena_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_omena_p;
            }
        }
        /// <summary>
        /// c_mena_p, kurz_p and m_p are stored independently; no value among them is computed from
        /// the others in this class.
        /// </summary>
        public GDecimal c_mena_p
        {
            set
            {
                 m_oc_mena_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_mena_p;
            }
        }
        public GDecimal kurz_p
        {
            set
            {
                 m_okurz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_okurz_p;
            }
        }
        /// <summary>
        /// Like m_elvz_p, a property despite the m_ prefix; its backing field is m_om_p.
        /// </summary>
        public GDecimal m_p
        {
            set
            {
                 m_om_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_om_p;
            }
        }
        public GInt16 typ_kurz_p
        {
            set
            {
                 m_otyp_kurz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_otyp_kurz_p;
            }
        }
        public GString bu_ci_p
        {
            set
            {
                 m_obu_ci_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_obu_ci_p;
            }
        }
        public GString sk_ci_p
        {
            set
            {
                 m_osk_ci_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_osk_ci_p;
            }
        }
        public GDecimal c_nav_p
        {
            set
            {
                 m_oc_nav_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_nav_p;
            }
        }
        public GString pr_forma_p
        {
            set
            {
                 m_opr_forma_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opr_forma_p;
            }
        }
        public GString odu_krk_p
        {
            set
            {
                 m_oodu_krk_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oodu_krk_p;
            }
        }
        public GInt16 priz_cast_p
        {
            set
            {
                 m_opriz_cast_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opriz_cast_p;
            }
        }
        /// <summary>
        /// GDate, paired in name only with the GInt16 priz_pred_ozn_p below; setting one does not
        /// set the other.
        /// </summary>
        public GDate dat_pred_ozn_p
        {
            set
            {
                 m_odat_pred_ozn_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_pred_ozn_p;
            }
        }
        public GInt16 priz_pred_ozn_p
        {
            set
            {
                 m_opriz_pred_ozn_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opriz_pred_ozn_p;
            }
        }
        public GDate dat_trm_pln_pl_p
        {
            set
            {
                 m_odat_trm_pln_pl_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_trm_pln_pl_p;
            }
        }
        /// <summary>
        /// GDateTime, unlike the GDate dat_trm_pln_pl_p above, so the two use different wrapper
        /// types.
        /// </summary>
        public GDateTime dat_lhu_pod_p
        {
            set
            {
                 m_odat_lhu_pod_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_lhu_pod_p;
            }
        }
        public GString misto_pod_p
        {
            set
            {
                 m_omisto_pod_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_omisto_pod_p;
            }
        }
        public GInt16 zpu_pod_p
        {
            set
            {
                 m_ozpu_pod_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ozpu_pod_p;
            }
        }
        public GInt16 dis_zad_p
        {
            set
            {
                 m_odis_zad_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odis_zad_p;
            }
        }
        /// <summary>
        /// GDecimal kept apart from the GInt16 dis_zad_p above; each is set and read on its own.
        /// </summary>
        public GDecimal c_dis_zad_p
        {
            set
            {
                 m_oc_dis_zad_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oc_dis_zad_p;
            }
        }
        public GString vs_dzd_p
        {
            set
            {
                 m_ovs_dzd_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ovs_dzd_p;
            }
        }
        public GString ss_dzd_p
        {
            set
            {
                 m_oss_dzd_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oss_dzd_p;
            }
        }
        public GString ozn_veu_p
        {
            set
            {
                 m_oozn_veu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oozn_veu_p;
            }
        }
        public GDate dat_veu_p
        {
            set
            {
                 m_odat_veu_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odat_veu_p;
            }
        }
        public GInt16 priz_zad_p
        {
            set
            {
                 m_opriz_zad_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opriz_zad_p;
            }
        }
        public GString zast_zad_p
        {
            set
            {
                 m_ozast_zad_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ozast_zad_p;
            }
        }
        public GInt16 vys_riz_p
        {
            set
            {
                 m_ovys_riz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_ovys_riz_p;
            }
        }
        public GInt16 dru_riz_p
        {
            set
            {
                 m_odru_riz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odru_riz_p;
            }
        }
        public GString ixs_aza_p
        {
            set
            {
                 m_oixs_aza_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_oixs_aza_p;
            }
        }
        /// <summary>
        /// GInt32 like poc_vyz_p below; both use the wider integer wrapper rather than GInt16.
        /// </summary>
        public GInt32 por_cis_aza_p
        {
            set
            {
                 m_opor_cis_aza_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opor_cis_aza_p;
            }
        }
        public GInt32 poc_vyz_p
        {
            set
            {
                 m_opoc_vyz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opoc_vyz_p;
            }
        }
        public GInt16 priz_bloupd_p
        {
            set
            {
                 m_opriz_bloupd_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opriz_bloupd_p;
            }
        }
        public GInt16 priz_rel_rlz_p
        {
            set
            {
                 m_opriz_rel_rlz_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_opriz_rel_rlz_p;
            }
        }
        /// <summary>
        /// Last of the pass-through properties; like the others it returns its backing object as
        /// is, null state included.
        /// </summary>
        public GInt16 dan_typ_p
        {
            set
            {
                 m_odan_typ_p.DbValue = value.DbValue;
            }
            get
            {
                 return m_odan_typ_p;
            }
        }
    }
}
