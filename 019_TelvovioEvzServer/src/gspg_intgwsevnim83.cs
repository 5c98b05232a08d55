/*
 * Wraps one call to the database stored procedure SPG_INTGWSEVNIM83 owned by VAS. A caller fills
 * 24 in-parameters, either one at a time through the properties or all at once through a
 * SetInParams overload, and then calls Execute. Execute prepares the call, binds the in-parameters
 * and eight out-parameters, runs the call and checks the result. Each parameter lives in a typed
 * value object that the constructor creates once and ties to a column name. Setters and
 * SetInParams copy only DbValue into those objects, so the same instances are bound on every call.
 * Two in-parameters fall back to defaults if they are still null when Execute binds them.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Evz.Server
{
    /// <summary>
    /// Nothing here clears the parameter objects after Execute. Reusing an instance therefore sends
    /// the last in-values again unless they are set anew.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_intgwsevnim83 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region Members
        /// <summary>
        /// The a_ fields and the five fields ending in _p83 hold the 24 in-parameters. This field
        /// and m_oa_com_mode are the only ones whose getters fill in a default, and the only ones
        /// the shorter SetInParams overload leaves untouched.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_int_ixs_ext;
        GString m_oa_int_ixs_dav;
        GString m_oa_id_seg;
        GString m_oa_lic;
        GString m_oa_ucs;
        GString m_oa_ixs_zmp;
        GString m_oa_id_evz;
        GString m_oa_id_zadav;
        GString m_oa_id_nab;
        GString m_oa_ixs_esu;
        /// <summary>
        /// This field is a GDateTime, while m_oa_dat_vyh below is a GDate. A value copied in keeps
        /// whichever of the two wrapper types the field was created with.
        /// </summary>
        GDateTime m_oa_dat_prij_pod;
        GDecimal m_oa_c_nav_bez;
        GDecimal m_oa_c_nav_s;
        GDecimal m_oa_saz_dph;
        GInt16 m_oa_s_ess_ext;
        GDate m_oa_dat_vyh;
        GInt32 m_oa_poc_vyz;
        /// <summary>
        /// This is the only 64-bit parameter. Its SetInParams argument must also be a GInt64, so a
        /// smaller integer wrapper cannot be passed in its place.
        /// </summary>
        GInt64 m_oikc_p83;
        GString m_oixs_lpc_p83;
        GString m_oixs_zmp_p83;
        GString m_oico_p83;
        GString m_oucs_p83;
        /// <summary>
        /// These three fields are this class's own out-parameters. Execute binds them after the
        /// five error values that the base class holds.
        /// </summary>
        GInt32 m_ol_chyba;
        GString m_ol_ixs_pri;
        GInt16 m_ol_por_cis_nab;
        #endregion
        #region Construction
        /// <summary>
        /// Each parameter object is built in its own block so the local name IpVal can be reused.
        /// SourceColumn ties the object to a parameter name, and it has to be set here because
        /// setters and SetInParams copy only DbValue and never replace the object. Column names
        /// match field names without the m_o prefix. The db argument goes to the base constructor
        /// unchanged.
        /// </summary>
        public gspg_intgwsevnim83(GDatabase db)
            : base(db)
        {
            {
                var IpVal = new GInt32();
                IpVal.SourceColumn = "a_log_por_cislo";
                m_oa_log_por_cislo = IpVal;
            } {
                var IpVal = new GInt16();
                IpVal.SourceColumn = "a_com_mode";
                m_oa_com_mode = IpVal;
            } {
                // String parameters take a size argument when they are created: 12u here, and 4u,
                // 10u or 50u for others further down. Incoming values are copied into these
                // objects, not into the caller's wrappers.
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "a_int_ixs_ext";
                m_oa_int_ixs_ext = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "a_int_ixs_dav";
                m_oa_int_ixs_dav = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "a_id_seg";
                m_oa_id_seg = IpVal;
            } {
                var IpVal = new GString(4u);
                IpVal.SourceColumn = "a_lic";
                m_oa_lic = IpVal;
            } {
                var IpVal = new GString(10u);
                IpVal.SourceColumn = "a_ucs";
                m_oa_ucs = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "a_ixs_zmp";
                m_oa_ixs_zmp = IpVal;
            } {
                var IpVal = new GString(50u);
                IpVal.SourceColumn = "a_id_evz";
                m_oa_id_evz = IpVal;
            } {
                var IpVal = new GString(50u);
                IpVal.SourceColumn = "a_id_zadav";
                m_oa_id_zadav = IpVal;
            } {
                var IpVal = new GString(50u);
                IpVal.SourceColumn = "a_id_nab";
                m_oa_id_nab = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "a_ixs_esu";
                m_oa_ixs_esu = IpVal;
            } {
                var IpVal = new GDateTime();
                IpVal.SourceColumn = "a_dat_prij_pod";
                m_oa_dat_prij_pod = IpVal;
            } {
                var IpVal = new GDecimal();
                IpVal.SourceColumn = "a_c_nav_bez";
                m_oa_c_nav_bez = IpVal;
            } {
                var IpVal = new GDecimal();
                IpVal.SourceColumn = "a_c_nav_s";
                m_oa_c_nav_s = IpVal;
            } {
                var IpVal = new GDecimal();
                IpVal.SourceColumn = "a_saz_dph";
                m_oa_saz_dph = IpVal;
            } {
                var IpVal = new GInt16();
                IpVal.SourceColumn = "a_s_ess_ext";
                m_oa_s_ess_ext = IpVal;
            } {
                var IpVal = new GDate();
                IpVal.SourceColumn = "a_dat_vyh";
                m_oa_dat_vyh = IpVal;
            } {
                var IpVal = new GInt32();
                IpVal.SourceColumn = "a_poc_vyz";
                m_oa_poc_vyz = IpVal;
            } {
                // The p83 group follows the same build pattern as the a_ group. Its column names
                // have no a_ prefix, and they match the property names used in Execute.
                var IpVal = new GInt64();
                IpVal.SourceColumn = "ikc_p83";
                m_oikc_p83 = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "ixs_lpc_p83";
                m_oixs_lpc_p83 = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "ixs_zmp_p83";
                m_oixs_zmp_p83 = IpVal;
            } {
                var IpVal = new GString(10u);
                IpVal.SourceColumn = "ico_p83";
                m_oico_p83 = IpVal;
            } {
                var IpVal = new GString(10u);
                IpVal.SourceColumn = "ucs_p83";
                m_oucs_p83 = IpVal;
            } {
                // The three out-parameter objects are built the same way as the in-parameters. The
                // procedure fills them, and callers read them back through the l_ properties.
                var IpVal = new GInt32();
                IpVal.SourceColumn = "l_chyba";
                m_ol_chyba = IpVal;
            } {
                var IpVal = new GString(12u);
                IpVal.SourceColumn = "l_ixs_pri";
                m_ol_ixs_pri = IpVal;
            } {
                var IpVal = new GInt16();
                IpVal.SourceColumn = "l_por_cis_nab";
                m_ol_por_cis_nab = IpVal;
            }
            /*Database owner*/
            csOwnerName = "VAS";
            /*Cursor name*/
            csPackageName = "";
            /*Procedure name*/
            csProcedureName = "SPG_INTGWSEVNIM83";
            /*Procedure errcodes*/

            err_code.SourceColumn = "err_code";
            // The five error parameters are not fields of this class. err_code, sql_err and the
            // others are properties that return base-class objects such as GinErrCode and
            // GinSqlErr, so these lines set column names on those base objects through the
            // getters.
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }


        /// <summary>
        /// Passes a null database to the main constructor, which hands it to the base. All
        /// parameter objects are still created.
        /// </summary>
        public gspg_intgwsevnim83()
            : this(null)
        {
        }

        #endregion
        #region GenProperties
        /// <summary>
        /// Gets or sets the value of the in-parameter a_log_por_cislo
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // If nothing has been set, the session's LogPorCislo is copied in on first read.
                // Execute reads this property while binding, so a caller who never set it sends
                // the session value. Once a non-null value is in the field, later reads return
                // that value even if the session value changes.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // The setter copies only the value. The field object and its SourceColumn stay the
                // same, and the caller's wrapper is not kept.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_com_mode
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode reads as 0. A fresh instance filled through the shorter SetInParams
                // overload therefore binds a_com_mode as 0. The default is written into the field,
                // so it stays in the field after the first read.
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
        /// Gets or sets the value of the in-parameter a_int_ixs_ext
        /// </summary>
        public GString a_int_ixs_ext
        {
            get
            {
                // Unlike the two parameters with defaults, this getter and the ones after it
                // return the field object as it is, so a parameter that was never set is bound
                // exactly as it stands. Because the getter returns the object itself, a caller who
                // changes its DbValue through this property changes what Execute sends.
                return m_oa_int_ixs_ext;
            }
            set
            {
                // Like every setter in this class, this one writes into the existing field object.
                // Execute always binds the objects built in the constructor.
                m_oa_int_ixs_ext.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_int_ixs_dav
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter a_id_seg
        /// </summary>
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
        /// Gets or sets the value of the in-parameter a_lic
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
        /// <summary>
        /// Gets or sets the value of the in-parameter a_ucs
        /// </summary>
        public GString a_ucs
        {
            get
            {
                return m_oa_ucs;
            }
            set
            {
                m_oa_ucs.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_ixs_zmp
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter a_id_evz
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter a_id_zadav
        /// </summary>
        public GString a_id_zadav
        {
            get
            {
                return m_oa_id_zadav;
            }
            set
            {
                m_oa_id_zadav.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_id_nab
        /// </summary>
        public GString a_id_nab
        {
            get
            {
                return m_oa_id_nab;
            }
            set
            {
                m_oa_id_nab.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_ixs_esu
        /// </summary>
        public GString a_ixs_esu
        {
            get
            {
                return m_oa_ixs_esu;
            }
            set
            {
                m_oa_ixs_esu.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_dat_prij_pod
        /// </summary>
        public GDateTime a_dat_prij_pod
        {
            get
            {
                return m_oa_dat_prij_pod;
            }
            set
            {
                m_oa_dat_prij_pod.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_c_nav_bez
        /// </summary>
        public GDecimal a_c_nav_bez
        {
            get
            {
                return m_oa_c_nav_bez;
            }
            set
            {
                m_oa_c_nav_bez.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_c_nav_s
        /// </summary>
        public GDecimal a_c_nav_s
        {
            get
            {
                return m_oa_c_nav_s;
            }
            set
            {
                m_oa_c_nav_s.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_saz_dph
        /// </summary>
        public GDecimal a_saz_dph
        {
            get
            {
                return m_oa_saz_dph;
            }
            set
            {
                m_oa_saz_dph.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_s_ess_ext
        /// </summary>
        public GInt16 a_s_ess_ext
        {
            get
            {
                return m_oa_s_ess_ext;
            }
            set
            {
                m_oa_s_ess_ext.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_dat_vyh
        /// </summary>
        public GDate a_dat_vyh
        {
            get
            {
                return m_oa_dat_vyh;
            }
            set
            {
                m_oa_dat_vyh.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter a_poc_vyz
        /// </summary>
        public GInt32 a_poc_vyz
        {
            get
            {
                return m_oa_poc_vyz;
            }
            set
            {
                m_oa_poc_vyz.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter ikc_p83
        /// </summary>
        public GInt64 ikc_p83
        {
            // The 64-bit parameter follows the same rule: the getter returns the stored object and
            // the setter copies DbValue into it.
            get
            {
                return m_oikc_p83;
            }
            set
            {
                m_oikc_p83.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Gets or sets the value of the in-parameter ixs_lpc_p83
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter ixs_zmp_p83
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter ico_p83
        /// </summary>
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
        /// <summary>
        /// Gets or sets the value of the in-parameter ucs_p83
        /// </summary>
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
        /// Reads the value of the IN/OUT-parameter err_code
        /// </summary>
        public GInt32 err_code
        {
            get
            {
                // Returns the base object GinErrCode itself, which is the same object Execute
                // passes to SpDefineOutParams. The setter copies only DbValue into it. The other
                // four error properties below do the same with their own base objects.
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Reads the value of the IN/OUT-parameter sql_err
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
        /// Reads the value of the IN/OUT-parameter isam_err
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
        /// Reads the value of the IN/OUT-parameter txt_err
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
        /// Reads the value of the IN/OUT-parameter lok_err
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
        /// Reads the value of the IN/OUT-parameter l_chyba
        /// </summary>
        public GInt32 l_chyba
        {
            // The l_ out-parameters follow the same get and set pattern but use this class's own
            // fields. Execute passes them after the five base error values.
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
        /// Reads the value of the IN/OUT-parameter l_ixs_pri
        /// </summary>
        public GString l_ixs_pri
        {
            get
            {
                return m_ol_ixs_pri;
            }
            set
            {
                m_ol_ixs_pri.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Reads the value of the IN/OUT-parameter l_por_cis_nab
        /// </summary>
        public GInt16 l_por_cis_nab
        {
            get
            {
                return m_ol_por_cis_nab;
            }
            set
            {
                m_ol_por_cis_nab.DbValue = value.DbValue;
            }
        }
        #endregion
        /// <summary>
        /// This overload sets 22 in-parameters and leaves a_log_por_cislo and a_com_mode as they
        /// were. On a fresh instance, those two get the session number and 0 from their getters
        /// when Execute binds them. On a reused instance, they keep whatever they last held.
        /// </summary>
        public void SetInParams(
            GString
            a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_lic, GString a_ucs, GString a_ixs_zmp, GString a_id_evz, GString a_id_zadav, GString a_id_nab, GString a_ixs_esu, GDateTime a_dat_prij_pod, GDecimal a_c_nav_bez, GDecimal a_c_nav_s, GDecimal a_saz_dph, GInt16 a_s_ess_ext, GDate a_dat_vyh, GInt32 a_poc_vyz, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83, GString ico_p83, GString ucs_p83)
        {
            // A null argument throws GArgumentNullException with its name. Every check runs before
            // the first copy, so a null argument leaves all fields as they were.
            if (a_int_ixs_ext == null)
                throw new GArgumentNullException("a_int_ixs_ext");
            if (a_int_ixs_dav == null)
                throw new GArgumentNullException("a_int_ixs_dav");
            if (a_id_seg == null)
                throw new GArgumentNullException("a_id_seg");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_ucs == null)
                throw new GArgumentNullException("a_ucs");
            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");
            if (a_id_evz == null)
                throw new GArgumentNullException("a_id_evz");
            if (a_id_zadav == null)
                throw new GArgumentNullException("a_id_zadav");
            if (a_id_nab == null)
                throw new GArgumentNullException("a_id_nab");
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
            if (a_dat_prij_pod == null)
                throw new GArgumentNullException("a_dat_prij_pod");
            if (a_c_nav_bez == null)
                throw new GArgumentNullException("a_c_nav_bez");
            if (a_c_nav_s == null)
                throw new GArgumentNullException("a_c_nav_s");
            if (a_saz_dph == null)
                throw new GArgumentNullException("a_saz_dph");
            if (a_s_ess_ext == null)
                throw new GArgumentNullException("a_s_ess_ext");
            if (a_dat_vyh == null)
                throw new GArgumentNullException("a_dat_vyh");
            if (a_poc_vyz == null)
                throw new GArgumentNullException("a_poc_vyz");
            if (ikc_p83 == null)
                throw new GArgumentNullException("ikc_p83");
            if (ixs_lpc_p83 == null)
                throw new GArgumentNullException("ixs_lpc_p83");
            if (ixs_zmp_p83 == null)
                throw new GArgumentNullException("ixs_zmp_p83");
            if (ico_p83 == null)
                throw new GArgumentNullException("ico_p83");
            if (ucs_p83 == null)
                throw new GArgumentNullException("ucs_p83");


            // Only DbValue moves across. The fields keep their own objects and SourceColumn names,
            // which are what Execute binds.
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_zadav.DbValue = a_id_zadav.DbValue;
            m_oa_id_nab.DbValue = a_id_nab.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
            m_oa_c_nav_bez.DbValue = a_c_nav_bez.DbValue;
            m_oa_c_nav_s.DbValue = a_c_nav_s.DbValue;
            m_oa_saz_dph.DbValue = a_saz_dph.DbValue;
            m_oa_s_ess_ext.DbValue = a_s_ess_ext.DbValue;
            m_oa_dat_vyh.DbValue = a_dat_vyh.DbValue;
            m_oa_poc_vyz.DbValue = a_poc_vyz.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }
        /// <summary>
        /// Sets In-Parameters
        /// </summary>
        public void SetInParams(
            GInt32
            a_log_por_cislo, GInt16
            a_com_mode, GString
            a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_lic, GString a_ucs, GString a_ixs_zmp, GString a_id_evz, GString a_id_zadav, GString a_id_nab, GString a_ixs_esu, GDateTime a_dat_prij_pod, GDecimal a_c_nav_bez, GDecimal a_c_nav_s, GDecimal a_saz_dph, GInt16 a_s_ess_ext, GDate a_dat_vyh, GInt32 a_poc_vyz, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83, GString ico_p83, GString ucs_p83)
        {
            // This overload covers all 24 in-parameters, including the two with defaults. A value
            // passed here for a_log_por_cislo or a_com_mode takes the place of the session number
            // or the 0. If the argument leaves the field null, the getters still fill in the
            // defaults at Execute.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_int_ixs_ext == null)
                throw new GArgumentNullException("a_int_ixs_ext");
            if (a_int_ixs_dav == null)
                throw new GArgumentNullException("a_int_ixs_dav");
            if (a_id_seg == null)
                throw new GArgumentNullException("a_id_seg");
            if (a_lic == null)
                throw new GArgumentNullException("a_lic");
            if (a_ucs == null)
                throw new GArgumentNullException("a_ucs");
            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");
            if (a_id_evz == null)
                throw new GArgumentNullException("a_id_evz");
            if (a_id_zadav == null)
                throw new GArgumentNullException("a_id_zadav");
            if (a_id_nab == null)
                throw new GArgumentNullException("a_id_nab");
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
            if (a_dat_prij_pod == null)
                throw new GArgumentNullException("a_dat_prij_pod");
            if (a_c_nav_bez == null)
                throw new GArgumentNullException("a_c_nav_bez");
            if (a_c_nav_s == null)
                throw new GArgumentNullException("a_c_nav_s");
            if (a_saz_dph == null)
                throw new GArgumentNullException("a_saz_dph");
            if (a_s_ess_ext == null)
                throw new GArgumentNullException("a_s_ess_ext");
            if (a_dat_vyh == null)
                throw new GArgumentNullException("a_dat_vyh");
            if (a_poc_vyz == null)
                throw new GArgumentNullException("a_poc_vyz");
            if (ikc_p83 == null)
                throw new GArgumentNullException("ikc_p83");
            if (ixs_lpc_p83 == null)
                throw new GArgumentNullException("ixs_lpc_p83");
            if (ixs_zmp_p83 == null)
                throw new GArgumentNullException("ixs_zmp_p83");
            if (ico_p83 == null)
                throw new GArgumentNullException("ico_p83");
            if (ucs_p83 == null)
                throw new GArgumentNullException("ucs_p83");


            // As in the shorter overload, all null checks come first. Each copy writes only its
            // own field, so the order of these lines does not matter.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_zadav.DbValue = a_id_zadav.DbValue;
            m_oa_id_nab.DbValue = a_id_nab.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
            m_oa_c_nav_bez.DbValue = a_c_nav_bez.DbValue;
            m_oa_c_nav_s.DbValue = a_c_nav_s.DbValue;
            m_oa_saz_dph.DbValue = a_saz_dph.DbValue;
            m_oa_s_ess_ext.DbValue = a_s_ess_ext.DbValue;
            m_oa_dat_vyh.DbValue = a_dat_vyh.DbValue;
            m_oa_poc_vyz.DbValue = a_poc_vyz.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }

        /// <summary>
        /// Executes the SP-package
        /// </summary>
        public void Execute()
        {
            // Prepares the call from the owner, package and procedure names held by the base
            // class. This step comes first in Execute, before any parameters are defined.
            SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Passes the properties rather than the fields, so the getters of a_log_por_cislo and
            // a_com_mode run here and fill in their defaults. The 24 arguments are in the same
            // order as the fields and the SetInParams parameters.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_int_ixs_ext, a_int_ixs_dav, a_id_seg, a_lic, a_ucs, a_ixs_zmp, a_id_evz, a_id_zadav, a_id_nab, a_ixs_esu, a_dat_prij_pod, a_c_nav_bez, a_c_nav_s, a_saz_dph, a_s_ess_ext, a_dat_vyh, a_poc_vyz, ikc_p83, ixs_lpc_p83, ixs_zmp_p83, ico_p83, ucs_p83);
            // The five base error values come first, then the three l_ fields. The properties
            // again pass the live objects, not copies.
            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, l_chyba, l_ixs_pri, l_por_cis_nab);
            // The call runs only after both parameter lists are defined, so it uses whatever
            // values the in-parameter objects hold at this moment.
            SpExecute();
            // The result check runs after every call. Whatever it raises, the in-parameter fields
            // keep the values that were set.
            CheckSpResult();
        }

        /// <summary>
        /// Executes the SP-package
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(
            bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Marked obsolete. AutoLog, AutoEndTrans and LogPorCislo are all ignored, so a
            // LogPorCislo passed here never reaches a_log_por_cislo. Set that property or use a
            // SetInParams overload instead.
            Execute();
        }
    }
}
