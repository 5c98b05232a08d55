/*
 * Wraps one call of the stored procedure SPG_ODES_ONE_02, owned by VAS, with 39 input values and 8
 * output values held in G-typed wrapper objects. A caller fills the inputs in one of two ways. The
 * two SetInParams overloads check every argument for null and then assign DbValue into the
 * existing field objects. The individual property setters instead replace the field objects.
 * Execute then reads every input through its property, so the two inputs with getter defaults
 * receive them at that moment; it then prepares the call, binds inputs and outputs in a fixed
 * order, runs it and calls CheckSpResult. Five outputs are base-class members and three are fields
 * of this class.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.DataMessage;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Class that represents execution of  procedure SPG_ODES_ONE_02
    /// </summary>
    /// <remarks>
    /// Use method SetInParams to set input parameters
    /// <para>
    /// Execute procedure by calling method Execute
    /// </para>
    /// <para>
    /// Get output parameters:
    /// <list type="bullet">
    /// <item><description>v_err_code</description></item>
    /// <item><description>v_sql_err</description></item>
    /// <item><description>v_isam_err</description></item>
    /// <item><description>v_err_txt</description></item>
    /// <item><description>o_lok_err</description></item>
    /// <item><description>v_lic</description></item>
    /// <item><description>v_por_cislo</description></item>
    /// <item><description>dat_zmena</description></item>
    /// </list>
    /// 
    /// </para>
    /// </remarks>
    [System.Security.SecurityCritical()]
    public class gspg_odes_one_02 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region In parameters

        /// <summary>
        /// Holds the 39 inputs, one per procedure input, each created here with SourceColumn set to
        /// the lowercase parameter name (m_oa_ixp carries "a_ixp"). Because these objects exist
        /// from construction, SetInParams can assign into their DbValue instead of creating new
        /// ones. The declaration order is the same order that both SetInParams overloads and
        /// Execute use.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn="a_log_por_cislo"};
        GInt16 m_oa_com_mode = new GInt16(){SourceColumn="a_com_mode"};
        /// <summary>
        /// Each GString is built with its own number (12 here; 4, 30, 50, 254 or 25 elsewhere). If
        /// a field is replaced through its property setter, the replacing object keeps whatever
        /// number it was built with, not this one.
        /// </summary>
        GString m_oa_ixp = new GString(12){SourceColumn="a_ixp"};
        GString m_oa_lic = new GString(4){SourceColumn="a_lic"};
        /// <summary>
        /// a_por_cislo and a_log_por_cislo are the only GInt32 inputs; every other numeric input is
        /// GInt16, so a caller must pass a GInt32 here in either SetInParams overload.
        /// </summary>
        GInt32 m_oa_por_cislo = new GInt32(){SourceColumn="a_por_cislo"};
        GInt16 m_oa_s_orig = new GInt16(){SourceColumn="a_s_orig"};
        GInt16 m_oa_zpusob_dor = new GInt16(){SourceColumn="a_zpusob_dor"};
        GInt16 m_oa_druh_zas = new GInt16(){SourceColumn="a_druh_zas"};
        GInt16 m_oa_druh_zas_zach = new GInt16(){SourceColumn="a_druh_zas_zach"};
        GString m_oa_id_dorucenky = new GString(30){SourceColumn="a_id_dorucenky"};
        GString m_oa_ixs_esu = new GString(12){SourceColumn="a_ixs_esu"};
        GString m_oa_lic_zast = new GString(4){SourceColumn="a_lic_zast"};
        GInt16 m_oa_por_zast = new GInt16(){SourceColumn="a_por_zast"};
        /// <summary>
        /// The eight inputs a_st0 to a_st7 are declared, checked, assigned and bound identically
        /// and differ only in their position.
        /// </summary>
        GString m_oa_st0 = new GString(50){SourceColumn="a_st0"};
        GString m_oa_st1 = new GString(50){SourceColumn="a_st1"};
        GString m_oa_st2 = new GString(50){SourceColumn="a_st2"};
        GString m_oa_st3 = new GString(50){SourceColumn="a_st3"};
        GString m_oa_st4 = new GString(50){SourceColumn="a_st4"};
        GString m_oa_st5 = new GString(50){SourceColumn="a_st5"};
        GString m_oa_st6 = new GString(50){SourceColumn="a_st6"};
        GString m_oa_st7 = new GString(50){SourceColumn="a_st7"};
        /// <summary>
        /// a_esu_txt and a_text_hist are the only GString inputs built with 254.
        /// </summary>
        GString m_oa_esu_txt = new GString(254){SourceColumn="a_esu_txt"};
        GString m_oa_zast_txt = new GString(25){SourceColumn="a_zast_txt"};
        /// <summary>
        /// The five GDateTime inputs get no default in their getters, so a date that is never set
        /// is bound in the state it was created in here.
        /// </summary>
        GDateTime m_oa_dat_pod = new GDateTime(){SourceColumn="a_dat_pod"};
        GDateTime m_oa_dat_odes = new GDateTime(){SourceColumn="a_dat_odes"};
        GDateTime m_oa_dat_potvrz = new GDateTime(){SourceColumn="a_dat_potvrz"};
        GString m_oa_poznamka = new GString(50){SourceColumn="a_poznamka"};
        GInt16 m_oa_typ_obs_ob = new GInt16(){SourceColumn="a_typ_obs_ob"};
        GString m_oa_start_ixs_fun = new GString(12){SourceColumn="a_start_ixs_fun"};
        GString m_oa_start_ixs_su = new GString(12){SourceColumn="a_start_ixs_su"};
        GString m_oa_akt_ixs_fun = new GString(12){SourceColumn="a_akt_ixs_fun"};
        GString m_oa_akt_ixs_su = new GString(12){SourceColumn="a_akt_ixs_su"};
        GDateTime m_oa_dat_zm_ob = new GDateTime(){SourceColumn="a_dat_zm_ob"};
        /// <summary>
        /// a_dat_zmena is an input; the output with the similar name is m_odat_zmena, a separate
        /// object, so assigning one never changes the other.
        /// </summary>
        GDateTime m_oa_dat_zmena = new GDateTime(){SourceColumn="a_dat_zmena"};
        GInt16 m_oa_pri_new = new GInt16(){SourceColumn="a_pri_new"};
        GInt16 m_oa_pri_del = new GInt16(){SourceColumn="a_pri_del"};
        GInt16 m_oa_zapis_hist = new GInt16(){SourceColumn="a_zapis_hist"};
        GString m_oa_text_hist = new GString(254){SourceColumn="a_text_hist"};
        /// <summary>
        /// Last input, and also the last entry of the array that Execute binds.
        /// </summary>
        GInt16 m_oa_rezim = new GInt16(){SourceColumn="a_rezim"};

        #endregion

        #region Out parameters

        /// <summary>
        /// The three outputs owned by this class; the other five outputs are the base-class members
        /// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. Execute binds the objects
        /// the properties return, so replacing one of these through its setter before Execute
        /// changes which object is bound, and callers read them back through v_lic, v_por_cislo and
        /// dat_zmena afterwards.
        /// </summary>
        GString m_ov_lic = new GString(4){SourceColumn="v_lic"};
        GInt32 m_ov_por_cislo = new GInt32(){SourceColumn="v_por_cislo"};
        GDateTime m_odat_zmena = new GDateTime(){SourceColumn="dat_zmena"};

        #endregion

        #region Constructors
        /// <summary>
        /// Creates new instance of class gspg_odes_one_02
        /// </summary>
        /// <param name="db"> Reference to GDatabase</param>
        public gspg_odes_one_02(GDatabase db) : base(db)
        {
            // These three names identify the routine to call; the package name is left empty. Both
            // constructors run this body, because the parameterless one chains here and passes
            // null as the database.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_ODES_ONE_02";

        }

        /// <summary>
        /// Creates new instance of class gspg_odes_one_02
        /// </summary>
        public gspg_odes_one_02() : this(null)
        {
        }
        #endregion

        #region Input parameters properties

        /// <summary>
        /// Property for input parameter A_LOG_POR_CISLO
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            // Unlike most input getters, this one fills in a default when the value is still null,
            // so reading it can change the field.
            get
            {
                // The check runs on every read, including the read Execute makes when it builds
                // the input array. Example: after the 37-argument SetInParams, nothing has set
                // this input, so if the field is still null, Execute's read stores
                // SessionInfo.LogPorCislo's DbValue. A second Execute on the same instance finds
                // the field no longer null and reuses that stored value instead of reading
                // SessionInfo again.
                if(m_oa_log_por_cislo.IsNull)
                {
                    // Only DbValue is assigned, so the field object and its SourceColumn stay the
                    // same, and the default becomes a lasting value of this instance rather than a
                    // per-read value.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Stores the given object as the field itself, unlike SetInParams, which only
                // assigns DbValue into the object already held.
                m_oa_log_por_cislo = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_COM_MODE
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // Same lazy default as a_log_por_cislo, but with the constant 0: a null a_com_mode
                // becomes 0 on its first read and then keeps that value until it is set again.
                if(m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                // Returns the field object itself, so a caller who changes DbValue on the returned
                // object changes this instance's input.
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_IXP
        /// </summary>
        public GString a_ixp
        {
            // Getters from here down to a_rezim have no default and return the field object as it
            // is, so an input that was never set reaches the procedure unchanged from its declared
            // state.
            get
            {
                return m_oa_ixp;
            }
            // This setter, like every input setter, replaces the field object. Execute reads all
            // 39 inputs through the properties, so a replacement made before Execute is the object
            // that gets bound.
            set
            {
                m_oa_ixp = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_LIC
        /// </summary>
        public GString a_lic
        {
            get
            {
                return m_oa_lic;
            }
            set
            {
                m_oa_lic = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_POR_CISLO
        /// </summary>
        public GInt32 a_por_cislo
        {
            get
            {
                return m_oa_por_cislo;
            }
            set
            {
                m_oa_por_cislo = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_S_ORIG
        /// </summary>
        public GInt16 a_s_orig
        {
            get
            {
                return m_oa_s_orig;
            }
            set
            {
                m_oa_s_orig = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ZPUSOB_DOR
        /// </summary>
        public GInt16 a_zpusob_dor
        {
            get
            {
                return m_oa_zpusob_dor;
            }
            set
            {
                m_oa_zpusob_dor = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DRUH_ZAS
        /// </summary>
        public GInt16 a_druh_zas
        {
            get
            {
                return m_oa_druh_zas;
            }
            set
            {
                m_oa_druh_zas = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DRUH_ZAS_ZACH
        /// </summary>
        public GInt16 a_druh_zas_zach
        {
            get
            {
                return m_oa_druh_zas_zach;
            }
            set
            {
                m_oa_druh_zas_zach = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ID_DORUCENKY
        /// </summary>
        public GString a_id_dorucenky
        {
            get
            {
                return m_oa_id_dorucenky;
            }
            set
            {
                m_oa_id_dorucenky = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_IXS_ESU
        /// </summary>
        public GString a_ixs_esu
        {
            get
            {
                return m_oa_ixs_esu;
            }
            set
            {
                m_oa_ixs_esu = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_LIC_ZAST
        /// </summary>
        public GString a_lic_zast
        {
            get
            {
                return m_oa_lic_zast;
            }
            set
            {
                m_oa_lic_zast = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_POR_ZAST
        /// </summary>
        public GInt16 a_por_zast
        {
            get
            {
                return m_oa_por_zast;
            }
            set
            {
                m_oa_por_zast = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST0
        /// </summary>
        public GString a_st0
        {
            get
            {
                return m_oa_st0;
            }
            set
            {
                m_oa_st0 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST1
        /// </summary>
        public GString a_st1
        {
            get
            {
                return m_oa_st1;
            }
            set
            {
                m_oa_st1 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST2
        /// </summary>
        public GString a_st2
        {
            get
            {
                return m_oa_st2;
            }
            set
            {
                m_oa_st2 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST3
        /// </summary>
        public GString a_st3
        {
            get
            {
                return m_oa_st3;
            }
            set
            {
                m_oa_st3 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST4
        /// </summary>
        public GString a_st4
        {
            get
            {
                return m_oa_st4;
            }
            set
            {
                m_oa_st4 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST5
        /// </summary>
        public GString a_st5
        {
            get
            {
                return m_oa_st5;
            }
            set
            {
                m_oa_st5 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST6
        /// </summary>
        public GString a_st6
        {
            get
            {
                return m_oa_st6;
            }
            set
            {
                m_oa_st6 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ST7
        /// </summary>
        public GString a_st7
        {
            get
            {
                return m_oa_st7;
            }
            set
            {
                m_oa_st7 = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ESU_TXT
        /// </summary>
        public GString a_esu_txt
        {
            get
            {
                return m_oa_esu_txt;
            }
            set
            {
                m_oa_esu_txt = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ZAST_TXT
        /// </summary>
        public GString a_zast_txt
        {
            get
            {
                return m_oa_zast_txt;
            }
            set
            {
                m_oa_zast_txt = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DAT_POD
        /// </summary>
        public GDateTime a_dat_pod
        {
            get
            {
                // The date getters add nothing to the field; any date checks would come from the
                // procedure, not from this class.
                return m_oa_dat_pod;
            }
            set
            {
                m_oa_dat_pod = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DAT_ODES
        /// </summary>
        public GDateTime a_dat_odes
        {
            get
            {
                return m_oa_dat_odes;
            }
            set
            {
                m_oa_dat_odes = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DAT_POTVRZ
        /// </summary>
        public GDateTime a_dat_potvrz
        {
            get
            {
                return m_oa_dat_potvrz;
            }
            set
            {
                m_oa_dat_potvrz = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_POZNAMKA
        /// </summary>
        public GString a_poznamka
        {
            get
            {
                return m_oa_poznamka;
            }
            set
            {
                m_oa_poznamka = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_TYP_OBS_OB
        /// </summary>
        public GInt16 a_typ_obs_ob
        {
            get
            {
                return m_oa_typ_obs_ob;
            }
            set
            {
                m_oa_typ_obs_ob = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_START_IXS_FUN
        /// </summary>
        public GString a_start_ixs_fun
        {
            get
            {
                return m_oa_start_ixs_fun;
            }
            set
            {
                m_oa_start_ixs_fun = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_START_IXS_SU
        /// </summary>
        public GString a_start_ixs_su
        {
            get
            {
                return m_oa_start_ixs_su;
            }
            set
            {
                m_oa_start_ixs_su = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_AKT_IXS_FUN
        /// </summary>
        public GString a_akt_ixs_fun
        {
            get
            {
                return m_oa_akt_ixs_fun;
            }
            set
            {
                m_oa_akt_ixs_fun = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_AKT_IXS_SU
        /// </summary>
        public GString a_akt_ixs_su
        {
            get
            {
                return m_oa_akt_ixs_su;
            }
            set
            {
                m_oa_akt_ixs_su = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DAT_ZM_OB
        /// </summary>
        public GDateTime a_dat_zm_ob
        {
            get
            {
                return m_oa_dat_zm_ob;
            }
            set
            {
                m_oa_dat_zm_ob = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_DAT_ZMENA
        /// </summary>
        public GDateTime a_dat_zmena
        {
            get
            {
                return m_oa_dat_zmena;
            }
            set
            {
                m_oa_dat_zmena = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_PRI_NEW
        /// </summary>
        public GInt16 a_pri_new
        {
            get
            {
                return m_oa_pri_new;
            }
            set
            {
                m_oa_pri_new = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_PRI_DEL
        /// </summary>
        public GInt16 a_pri_del
        {
            get
            {
                return m_oa_pri_del;
            }
            set
            {
                m_oa_pri_del = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_ZAPIS_HIST
        /// </summary>
        public GInt16 a_zapis_hist
        {
            get
            {
                return m_oa_zapis_hist;
            }
            set
            {
                m_oa_zapis_hist = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_TEXT_HIST
        /// </summary>
        public GString a_text_hist
        {
            get
            {
                return m_oa_text_hist;
            }
            set
            {
                m_oa_text_hist = value;
            }
        }

        /// <summary>
        /// Property for input parameter A_REZIM
        /// </summary>
        public GInt16 a_rezim
        {
            get
            {
                // a_rezim has no default here, unlike a_com_mode, even though both are GInt16.
                return m_oa_rezim;
            }
            set
            {
                m_oa_rezim = value;
            }
        }

        #endregion

        #region Output parameters properties

        /// <summary>
        /// Property for output parameter V_ERR_CODE
        /// </summary>
        public GInt32 v_err_code
        {
            // The error-code output is not a field here: the getter and setter go straight to the
            // base-class member GinErrCode, so this property and the base class always see the
            // same object, and it is the first entry in the output array.
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode = value;
            }
        }

        /// <summary>
        /// Property for output parameter V_SQL_ERR
        /// </summary>
        public GInt32 v_sql_err
        {
            get
            {
                // Same pass-through pattern for GinSqlErr; v_isam_err, v_err_txt and o_lok_err
                // below follow it with GinIsamErr, GinTxtErr and GinLokErr.
                return GinSqlErr;
            }
            set
            {
                GinSqlErr = value;
            }
        }

        /// <summary>
        /// Property for output parameter V_ISAM_ERR
        /// </summary>
        public GInt32 v_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr = value;
            }
        }

        /// <summary>
        /// Property for output parameter V_ERR_TXT
        /// </summary>
        public GString v_err_txt
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr = value;
            }
        }

        /// <summary>
        /// Property for output parameter O_LOK_ERR
        /// </summary>
        public GString o_lok_err
        {
            get
            {
                // o_lok_err is the fifth and last of the base-backed outputs, bound right after
                // v_err_txt and before the outputs owned by this class.
                return GinLokErr;
            }
            set
            {
                GinLokErr = value;
            }
        }

        /// <summary>
        /// Property for output parameter V_LIC
        /// </summary>
        public GString v_lic
        {
            // From here on, the outputs are backed by this class's own fields rather than
            // base-class members.
            get
            {
                return m_ov_lic;
            }
            set
            {
                m_ov_lic = value;
            }
        }
        /// <summary>
        /// Property for output parameter V_POR_CISLO
        /// </summary>
        public GInt32 v_por_cislo
        {
            get
            {
                return m_ov_por_cislo;
            }
            set
            {
                m_ov_por_cislo = value;
            }
        }
        /// <summary>
        /// Property for output parameter DAT_ZMENA
        /// </summary>
        public GDateTime dat_zmena
        {
            get
            {
                // dat_zmena is the last output bound, eighth in the array.
                return m_odat_zmena;
            }
            set
            {
                m_odat_zmena = value;
            }
        }
        #endregion

        #region Set parameters

        /// <summary>
        /// Set input parameters
        /// </summary>
        
        public void SetInParams(GString a_ixp,GString a_lic,GInt32 a_por_cislo,GInt16 a_s_orig,GInt16 a_zpusob_dor,GInt16 a_druh_zas,GInt16 a_druh_zas_zach,GString a_id_dorucenky,GString a_ixs_esu,GString a_lic_zast,GInt16 a_por_zast,GString a_st0,GString a_st1,GString a_st2,GString a_st3,GString a_st4,GString a_st5,GString a_st6,GString a_st7,GString a_esu_txt,GString a_zast_txt,GDateTime a_dat_pod,GDateTime a_dat_odes,GDateTime a_dat_potvrz,GString a_poznamka,GInt16 a_typ_obs_ob,GString a_start_ixs_fun,GString a_start_ixs_su,GString a_akt_ixs_fun,GString a_akt_ixs_su,GDateTime a_dat_zm_ob,GDateTime a_dat_zmena,GInt16 a_pri_new,GInt16 a_pri_del,GInt16 a_zapis_hist,GString a_text_hist,GInt16 a_rezim)
        {
        	// This overload takes 37 values and leaves a_log_por_cislo and a_com_mode untouched.
        	// Those two keep whatever they held before, and if still null they receive their
        	// getter defaults when Execute reads them.
        	if(a_ixp == null) 
            {
                throw new GArgumentNullException("a_ixp");
            }
        	if(a_lic == null) 
            {
                throw new GArgumentNullException("a_lic");
            }
        	// All null checks run in parameter order before any assignment, so the exception names
        	// the first null argument and no field has changed yet. Example: with a_ixp and a_lic
        	// non-null but a_por_cislo null, this third check throws with "a_por_cislo" and every
        	// field keeps its previous value.
        	if(a_por_cislo == null) 
            {
                throw new GArgumentNullException("a_por_cislo");
            }
        	if(a_s_orig == null) 
            {
                throw new GArgumentNullException("a_s_orig");
            }
        	if(a_zpusob_dor == null) 
            {
                throw new GArgumentNullException("a_zpusob_dor");
            }
        	if(a_druh_zas == null) 
            {
                throw new GArgumentNullException("a_druh_zas");
            }
        	if(a_druh_zas_zach == null) 
            {
                throw new GArgumentNullException("a_druh_zas_zach");
            }
        	if(a_id_dorucenky == null) 
            {
                throw new GArgumentNullException("a_id_dorucenky");
            }
        	if(a_ixs_esu == null) 
            {
                throw new GArgumentNullException("a_ixs_esu");
            }
        	if(a_lic_zast == null) 
            {
                throw new GArgumentNullException("a_lic_zast");
            }
        	if(a_por_zast == null) 
            {
                throw new GArgumentNullException("a_por_zast");
            }
        	if(a_st0 == null) 
            {
                throw new GArgumentNullException("a_st0");
            }
        	if(a_st1 == null) 
            {
                throw new GArgumentNullException("a_st1");
            }
        	if(a_st2 == null) 
            {
                throw new GArgumentNullException("a_st2");
            }
        	if(a_st3 == null) 
            {
                throw new GArgumentNullException("a_st3");
            }
        	if(a_st4 == null) 
            {
                throw new GArgumentNullException("a_st4");
            }
        	if(a_st5 == null) 
            {
                throw new GArgumentNullException("a_st5");
            }
        	if(a_st6 == null) 
            {
                throw new GArgumentNullException("a_st6");
            }
        	if(a_st7 == null) 
            {
                throw new GArgumentNullException("a_st7");
            }
        	if(a_esu_txt == null) 
            {
                throw new GArgumentNullException("a_esu_txt");
            }
        	if(a_zast_txt == null) 
            {
                throw new GArgumentNullException("a_zast_txt");
            }
        	if(a_dat_pod == null) 
            {
                throw new GArgumentNullException("a_dat_pod");
            }
        	if(a_dat_odes == null) 
            {
                throw new GArgumentNullException("a_dat_odes");
            }
        	if(a_dat_potvrz == null) 
            {
                throw new GArgumentNullException("a_dat_potvrz");
            }
        	if(a_poznamka == null) 
            {
                throw new GArgumentNullException("a_poznamka");
            }
        	if(a_typ_obs_ob == null) 
            {
                throw new GArgumentNullException("a_typ_obs_ob");
            }
        	if(a_start_ixs_fun == null) 
            {
                throw new GArgumentNullException("a_start_ixs_fun");
            }
        	if(a_start_ixs_su == null) 
            {
                throw new GArgumentNullException("a_start_ixs_su");
            }
        	if(a_akt_ixs_fun == null) 
            {
                throw new GArgumentNullException("a_akt_ixs_fun");
            }
        	if(a_akt_ixs_su == null) 
            {
                throw new GArgumentNullException("a_akt_ixs_su");
            }
        	if(a_dat_zm_ob == null) 
            {
                throw new GArgumentNullException("a_dat_zm_ob");
            }
        	if(a_dat_zmena == null) 
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
        	if(a_pri_new == null) 
            {
                throw new GArgumentNullException("a_pri_new");
            }
        	if(a_pri_del == null) 
            {
                throw new GArgumentNullException("a_pri_del");
            }
        	if(a_zapis_hist == null) 
            {
                throw new GArgumentNullException("a_zapis_hist");
            }
        	if(a_text_hist == null) 
            {
                throw new GArgumentNullException("a_text_hist");
            }
        	if(a_rezim == null) 
            {
                throw new GArgumentNullException("a_rezim");
            }
        	// Each value is written into the existing field's DbValue rather than replacing the
        	// field, so each field keeps its declared SourceColumn and constructor number, and the
        	// argument objects are not held by this instance.
        	m_oa_ixp.DbValue = a_ixp.DbValue;
        	m_oa_lic.DbValue = a_lic.DbValue;
        	m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
        	m_oa_s_orig.DbValue = a_s_orig.DbValue;
        	m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
        	m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
        	m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
        	m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
        	m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        	m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
        	m_oa_por_zast.DbValue = a_por_zast.DbValue;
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
        	m_oa_dat_potvrz.DbValue = a_dat_potvrz.DbValue;
        	m_oa_poznamka.DbValue = a_poznamka.DbValue;
        	m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
        	m_oa_start_ixs_fun.DbValue = a_start_ixs_fun.DbValue;
        	m_oa_start_ixs_su.DbValue = a_start_ixs_su.DbValue;
        	m_oa_akt_ixs_fun.DbValue = a_akt_ixs_fun.DbValue;
        	m_oa_akt_ixs_su.DbValue = a_akt_ixs_su.DbValue;
        	m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
        	m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        	m_oa_pri_new.DbValue = a_pri_new.DbValue;
        	m_oa_pri_del.DbValue = a_pri_del.DbValue;
        	m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
        	m_oa_text_hist.DbValue = a_text_hist.DbValue;
        	// Last assignment. No assignment here reads another field, but all the null checks
        	// above must stay ahead of these lines so that a failing call leaves the instance
        	// unchanged.
        	m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        
        /// <summary>
        /// Full overload with all 39 inputs in the same order Execute binds them. It differs from
        /// the first overload only by also taking a_log_por_cislo and a_com_mode, so after this
        /// call their getter defaults apply only if the assigned DbValue leaves the field null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GString a_lic,GInt32 a_por_cislo,GInt16 a_s_orig,GInt16 a_zpusob_dor,GInt16 a_druh_zas,GInt16 a_druh_zas_zach,GString a_id_dorucenky,GString a_ixs_esu,GString a_lic_zast,GInt16 a_por_zast,GString a_st0,GString a_st1,GString a_st2,GString a_st3,GString a_st4,GString a_st5,GString a_st6,GString a_st7,GString a_esu_txt,GString a_zast_txt,GDateTime a_dat_pod,GDateTime a_dat_odes,GDateTime a_dat_potvrz,GString a_poznamka,GInt16 a_typ_obs_ob,GString a_start_ixs_fun,GString a_start_ixs_su,GString a_akt_ixs_fun,GString a_akt_ixs_su,GDateTime a_dat_zm_ob,GDateTime a_dat_zmena,GInt16 a_pri_new,GInt16 a_pri_del,GInt16 a_zapis_hist,GString a_text_hist,GInt16 a_rezim)
        {
        	// The two extra inputs are checked first, then the same 37 checks as in the shorter
        	// overload follow, again all before any assignment.
        	if(a_log_por_cislo == null) 
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
        	if(a_com_mode == null) 
            {
                throw new GArgumentNullException("a_com_mode");
            }
        	if(a_ixp == null) 
            {
                throw new GArgumentNullException("a_ixp");
            }
        	if(a_lic == null) 
            {
                throw new GArgumentNullException("a_lic");
            }
        	if(a_por_cislo == null) 
            {
                throw new GArgumentNullException("a_por_cislo");
            }
        	if(a_s_orig == null) 
            {
                throw new GArgumentNullException("a_s_orig");
            }
        	if(a_zpusob_dor == null) 
            {
                throw new GArgumentNullException("a_zpusob_dor");
            }
        	if(a_druh_zas == null) 
            {
                throw new GArgumentNullException("a_druh_zas");
            }
        	if(a_druh_zas_zach == null) 
            {
                throw new GArgumentNullException("a_druh_zas_zach");
            }
        	if(a_id_dorucenky == null) 
            {
                throw new GArgumentNullException("a_id_dorucenky");
            }
        	if(a_ixs_esu == null) 
            {
                throw new GArgumentNullException("a_ixs_esu");
            }
        	if(a_lic_zast == null) 
            {
                throw new GArgumentNullException("a_lic_zast");
            }
        	if(a_por_zast == null) 
            {
                throw new GArgumentNullException("a_por_zast");
            }
        	if(a_st0 == null) 
            {
                throw new GArgumentNullException("a_st0");
            }
        	if(a_st1 == null) 
            {
                throw new GArgumentNullException("a_st1");
            }
        	if(a_st2 == null) 
            {
                throw new GArgumentNullException("a_st2");
            }
        	if(a_st3 == null) 
            {
                throw new GArgumentNullException("a_st3");
            }
        	if(a_st4 == null) 
            {
                throw new GArgumentNullException("a_st4");
            }
        	if(a_st5 == null) 
            {
                throw new GArgumentNullException("a_st5");
            }
        	if(a_st6 == null) 
            {
                throw new GArgumentNullException("a_st6");
            }
        	if(a_st7 == null) 
            {
                throw new GArgumentNullException("a_st7");
            }
        	if(a_esu_txt == null) 
            {
                throw new GArgumentNullException("a_esu_txt");
            }
        	if(a_zast_txt == null) 
            {
                throw new GArgumentNullException("a_zast_txt");
            }
        	if(a_dat_pod == null) 
            {
                throw new GArgumentNullException("a_dat_pod");
            }
        	if(a_dat_odes == null) 
            {
                throw new GArgumentNullException("a_dat_odes");
            }
        	if(a_dat_potvrz == null) 
            {
                throw new GArgumentNullException("a_dat_potvrz");
            }
        	if(a_poznamka == null) 
            {
                throw new GArgumentNullException("a_poznamka");
            }
        	if(a_typ_obs_ob == null) 
            {
                throw new GArgumentNullException("a_typ_obs_ob");
            }
        	if(a_start_ixs_fun == null) 
            {
                throw new GArgumentNullException("a_start_ixs_fun");
            }
        	if(a_start_ixs_su == null) 
            {
                throw new GArgumentNullException("a_start_ixs_su");
            }
        	if(a_akt_ixs_fun == null) 
            {
                throw new GArgumentNullException("a_akt_ixs_fun");
            }
        	if(a_akt_ixs_su == null) 
            {
                throw new GArgumentNullException("a_akt_ixs_su");
            }
        	if(a_dat_zm_ob == null) 
            {
                throw new GArgumentNullException("a_dat_zm_ob");
            }
        	if(a_dat_zmena == null) 
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
        	if(a_pri_new == null) 
            {
                throw new GArgumentNullException("a_pri_new");
            }
        	if(a_pri_del == null) 
            {
                throw new GArgumentNullException("a_pri_del");
            }
        	if(a_zapis_hist == null) 
            {
                throw new GArgumentNullException("a_zapis_hist");
            }
        	if(a_text_hist == null) 
            {
                throw new GArgumentNullException("a_text_hist");
            }
        	if(a_rezim == null) 
            {
                throw new GArgumentNullException("a_rezim");
            }
        	// These two lines are the only place outside the getters and setters where
        	// a_log_por_cislo and a_com_mode are written.
        	m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
        	m_oa_com_mode.DbValue = a_com_mode.DbValue;
        	m_oa_ixp.DbValue = a_ixp.DbValue;
        	m_oa_lic.DbValue = a_lic.DbValue;
        	m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
        	m_oa_s_orig.DbValue = a_s_orig.DbValue;
        	m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
        	m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
        	m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
        	m_oa_id_dorucenky.DbValue = a_id_dorucenky.DbValue;
        	m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        	m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
        	m_oa_por_zast.DbValue = a_por_zast.DbValue;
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
        	m_oa_dat_potvrz.DbValue = a_dat_potvrz.DbValue;
        	m_oa_poznamka.DbValue = a_poznamka.DbValue;
        	m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
        	m_oa_start_ixs_fun.DbValue = a_start_ixs_fun.DbValue;
        	m_oa_start_ixs_su.DbValue = a_start_ixs_su.DbValue;
        	m_oa_akt_ixs_fun.DbValue = a_akt_ixs_fun.DbValue;
        	m_oa_akt_ixs_su.DbValue = a_akt_ixs_su.DbValue;
        	m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
        	m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
        	m_oa_pri_new.DbValue = a_pri_new.DbValue;
        	m_oa_pri_del.DbValue = a_pri_del.DbValue;
        	m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
        	m_oa_text_hist.DbValue = a_text_hist.DbValue;
        	m_oa_rezim.DbValue = a_rezim.DbValue;
        }
        #endregion
        /// <summary>
        /// Execute procedure
        /// </summary>
        public void Execute()
        {
            // Prepares the call with OwnerName, PackageName and ProcedureName from the base class.
            // Inputs and outputs are then defined, the call runs, and the result is checked, in
            // that fixed order.
            SpPrepare(OwnerName, PackageName, ProcedureName);
        	// Inputs are read through their properties, not the m_oa_ fields, which is what
        	// triggers the defaults for a_log_por_cislo (the session value) and a_com_mode (0).
        	// The array lists all 39 inputs in the same order as the field declarations and both
        	// SetInParams overloads.
        	SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_ixp,a_lic,a_por_cislo,a_s_orig,a_zpusob_dor,a_druh_zas,a_druh_zas_zach,a_id_dorucenky,a_ixs_esu,a_lic_zast,a_por_zast,a_st0,a_st1,a_st2,a_st3,a_st4,a_st5,a_st6,a_st7,a_esu_txt,a_zast_txt,a_dat_pod,a_dat_odes,a_dat_potvrz,a_poznamka,a_typ_obs_ob,a_start_ixs_fun,a_start_ixs_su,a_akt_ixs_fun,a_akt_ixs_su,a_dat_zm_ob,a_dat_zmena,a_pri_new,a_pri_del,a_zapis_hist,a_text_hist,a_rezim});
        	// Outputs are bound as the objects their properties return: the five base-class error
        	// members first, then v_lic, v_por_cislo and dat_zmena from this class, eight in all.
        	SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,v_lic,v_por_cislo,dat_zmena});

            SpExecute();
        	// Runs only after SpExecute returns; if SpExecute throws, this check is not reached.
        	CheckSpResult();
        }

        /// <summary>
        /// Marked Obsolete without a message, so calls to it compile with a warning. AutoLog,
        /// AutoEndTrans and LogPorCislo are all ignored; in particular, LogPorCislo never reaches
        /// a_log_por_cislo, which still comes from its property or the session default.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

    }
}
