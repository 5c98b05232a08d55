/*
 * Wraps two database stored procedures as command objects that bind typed inputs, run the call and
 * expose its outputs. The first is called with an identifier, a type, two index strings and
 * optional log and mode values, and returns an integer and a text output besides error fields. The
 * second is called with two date-time values and returns only error fields. In each class, inputs
 * live in private holders tagged with a SourceColumn and are filled through properties or a
 * SetInParams overload, while error outputs map onto the inherited GinErrCode, GinSqlErr,
 * GinIsamErr, GinTxtErr and GinLokErr members. Inputs must be set before Execute and outputs read
 * after it, because Execute prepares, binds, runs and checks the call in one pass.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
///vygenerováno generátorem proc. autorů dne 29.04.2022 09:28:29
///vygeneroval  : VAS
///volaná proc. : SPG_LZE_DELIXB_01()
    [System.Security.SecurityCritical]
    public class gspg_lze_delixb_01 : GSpgLogicGinBase, GSPGenerator470
    {
        ///<summary cref="SPG_LZE_DELIXB_01.A_LOG_POR_CISLO"/>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        ///<summary cref="SPG_LZE_DELIXB_01.A_COM_MODE"/>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        ///<summary cref="SPG_LZE_DELIXB_01.A_ID"/>
        private GString m_oa_id = new GString(30) { SourceColumn = "a_id" };
        ///<summary cref="SPG_LZE_DELIXB_01.A_TYP_ID"/>
        private GInt16 m_oa_typ_id = new GInt16() { SourceColumn = "a_typ_id" };
        ///<summary cref="SPG_LZE_DELIXB_01.A_IXB"/>
        private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
        ///<summary cref="SPG_LZE_DELIXB_01.A_IXS_ULO"/>
        private GString m_oa_ixs_ulo = new GString(12) { SourceColumn = "a_ixs_ulo" };
        ///<summary cref="SPG_LZE_DELIXB_01.O_LZE_SMAZAT"/>
        private GInt32 m_oo_lze_smazat = new GInt32() { SourceColumn = "o_lze_smazat" };
        ///<summary cref="SPG_LZE_DELIXB_01.O_DUVOD"/>
        private GString m_oo_duvod = new GString(254) { SourceColumn = "o_duvod" };
        /// <summary cref="Telvovio.General.GSessionInfo"/>
        /// <summary cref="Telvovio.General.GSessionInfo.LogPorCislo"/>
        public GInt32 a_log_por_cislo
        {
            // Lazy default: a null holder is filled from SessionInfo.LogPorCislo when read.
            // Execute reads this property while binding, so the session's value is sent unless a
            // caller set one first. Once the holder is non-null, it keeps that value on later
            // reads.
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Writes the argument's DbValue into the existing holder instead of replacing it,
                // so the holder keeps its SourceColumn "a_log_por_cislo". The other setters in
                // this class work the same way.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.A_COM_MODE"/>
        public GInt16 a_com_mode
        {
            get
            {
                // A mode that is still null when read becomes 0. For example, a caller using the
                // four-argument SetInParams who never sets the mode sends 0.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.A_ID"/>
        public GString a_id
        {
            get
            {
                // No default here. a_id, a_typ_id, a_ixb and a_ixs_ulo are bound with whatever
                // their holders contain.
                return m_oa_id;
            }
            set
            {
                m_oa_id.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.A_TYP_ID"/>
        public GInt16 a_typ_id
        {
            get
            {
                return m_oa_typ_id;
            }
            set
            {
                m_oa_typ_id.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.A_IXB"/>
        public GString a_ixb
        {
            get
            {
                return m_oa_ixb;
            }
            set
            {
                m_oa_ixb.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.A_IXS_ULO"/>
        public GString a_ixs_ulo
        {
            get
            {
                return m_oa_ixs_ulo;
            }
            set
            {
                m_oa_ixs_ulo.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.O_ERR_CODE"/>
        public GInt32 o_err_code
        {
            get
            {
                // Returns the inherited GinErrCode rather than a field of its own. The error
                // outputs therefore share the base class's holders, and the setter writes into
                // that shared holder.
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.O_SQL_ERR"/>
        public GInt32 o_sql_err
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
        ///<summary cref="SPG_LZE_DELIXB_01.O_ISAM_ERR"/>
        public GInt32 o_isam_err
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
        ///<summary cref="SPG_LZE_DELIXB_01.O_ERR_TXT"/>
        public GString o_err_txt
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
        ///<summary cref="SPG_LZE_DELIXB_01.O_LOK_ERR"/>
        public GString o_lok_err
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
        ///<summary cref="SPG_LZE_DELIXB_01.O_LZE_SMAZAT"/>
        public GInt32 o_lze_smazat
        {
            get
            {
                // Bound as an output in Execute, so its value reflects the procedure's result only
                // after Execute has run.
                return m_oo_lze_smazat;
            }
            set
            {
                m_oo_lze_smazat.DbValue = value.DbValue;
            }
        }
        ///<summary cref="SPG_LZE_DELIXB_01.O_DUVOD"/>
        public GString o_duvod
        {
            get
            {
                return m_oo_duvod;
            }
            set
            {
                m_oo_duvod.DbValue = value.DbValue;
            }
        }
        public gspg_lze_delixb_01(GDatabase db) : base(db)
        {
            // Sets the owner, an empty package name and the procedure name for the base class. It
            // then tags the inherited error holders, through the properties below, with
            // SourceColumn names matching their output parameters.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName= "SPG_LZE_DELIXB_01";
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passes a null database to the base constructor.
        /// </summary>
        public gspg_lze_delixb_01() : this(null) { }

        /// <summary>
        /// The short overload sets only the four required inputs. It leaves the log number and mode
        /// untouched, so they still default at Execute if null. Every null check runs before any
        /// assignment, so a null argument throws GArgumentNullException and leaves all holders
        /// unchanged.
        /// </summary>
        public void SetInParams(GString a_id, GInt16 a_typ_id, GString a_ixb, GString a_ixs_ulo)
        {
            if (a_id == null)
                throw new GArgumentNullException(nameof(a_id));
            if (a_typ_id == null)
                throw new GArgumentNullException(nameof(a_typ_id));
            if (a_ixb == null)
                throw new GArgumentNullException(nameof(a_ixb));
            if (a_ixs_ulo == null)
                throw new GArgumentNullException(nameof(a_ixs_ulo));

            m_oa_id.DbValue = a_id.DbValue;
            m_oa_typ_id.DbValue = a_typ_id.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
        }
        /// <summary>
        /// The full overload also sets the log number and mode. A non-null value given here is
        /// kept, because the getters fill only null holders.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_id, GInt16 a_typ_id, GString a_ixb, GString a_ixs_ulo)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException(nameof(a_log_por_cislo));
            if (a_com_mode == null)
                throw new GArgumentNullException(nameof(a_com_mode));
            if (a_id == null)
                throw new GArgumentNullException(nameof(a_id));
            if (a_typ_id == null)
                throw new GArgumentNullException(nameof(a_typ_id));
            if (a_ixb == null)
                throw new GArgumentNullException(nameof(a_ixb));
            if (a_ixs_ulo == null)
                throw new GArgumentNullException(nameof(a_ixs_ulo));

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_id.DbValue = a_id.DbValue;
            m_oa_typ_id.DbValue = a_typ_id.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_ulo.DbValue = a_ixs_ulo.DbValue;
        }
        /// <summary>
        /// The order is required: SpPrepare names the procedure before any parameters are defined,
        /// inputs are bound before outputs, and CheckSpResult inspects the outcome only after
        /// SpExecute. There are six inputs and seven outputs, with the five error fields ahead of
        /// o_lze_smazat and o_duvod.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_id, a_typ_id, a_ixb, a_ixs_ulo);
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_lze_smazat, o_duvod);
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// All three arguments are ignored; this only runs Execute.
        /// </summary>
        [Obsolete]                
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
///vygenerováno generátorem proc. autorů dne 02.01.2020 08:25:31
///vygeneroval  : VAS
///volaná proc. : SPG_MAKE_GINSEVN()
namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Same pattern for a procedure with two GDateTime inputs and only the five error outputs.
    /// Here, the property setters store the caller's object itself instead of copying its DbValue
    /// into the holder.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_make_ginsevn : GSpgLogicGinBase, GSPGenerator470
    {
        ///<summary cref="SPG_MAKE_GINSEVN.A_LOG_POR_CISLO()"/>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        ///<summary cref="SPG_MAKE_GINSEVN.A_COM_MODE()"/>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        ///<summary cref="SPG_MAKE_GINSEVN.A_DAT_OD()"/>
        private GDateTime m_oa_dat_od = new GDateTime() { SourceColumn = "a_dat_od" };
        ///<summary cref="SPG_MAKE_GINSEVN.A_DAT_DO()"/>
        private GDateTime m_oa_dat_do = new GDateTime() { SourceColumn = "a_dat_do" };
        /// <summary cref="Telvovio.General.GSessionInfo"/>
        /// <summary cref="Telvovio.General.GSessionInfo.LogPorCislo"/>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Replaces the holder created with SourceColumn "a_log_por_cislo" by the caller's
                // object. Whatever SourceColumn that object has goes with it, and later changes
                // the caller makes to it are seen by Execute.
                m_oa_log_por_cislo = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.A_COM_MODE()"/>
        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 when Execute reads it, as in the first class.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.A_DAT_OD()"/>
        public GDateTime a_dat_od
        {
            get
            {
                return m_oa_dat_od;
            }
            set
            {
                // Replacing the object here means a later SetInParams writes into the caller's
                // object, since SetInParams copies into whatever the field holds.
                m_oa_dat_od = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.A_DAT_DO()"/>
        public GDateTime a_dat_do
        {
            get
            {
                return m_oa_dat_do;
            }
            set
            {
                m_oa_dat_do = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.O_GOR_ERR()"/>
        public GInt32 o_gor_err
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                // Replaces the inherited GinErrCode object itself, rather than writing into it as
                // the first class's o_err_code does. The other error setters here behave the same
                // way.
                GinErrCode = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.O_V_SQL_ERR()"/>
        public GInt32 o_v_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr = value;
            }
        }
        ///<summary cref="SPG_MAKE_GINSEVN.O_V_ISAM_ERR()"/>
        public GInt32 o_v_isam_err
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
        ///<summary cref="SPG_MAKE_GINSEVN.O_TXT_ERR()"/>
        public GString o_txt_err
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
        ///<summary cref="SPG_MAKE_GINSEVN.O_LOK_ERR()"/>
        public GString o_lok_err
        {
            get
            {
                return GinLokErr;
            }
            set
            {
                GinLokErr = value;
            }
        }
        public gspg_make_ginsevn(GDatabase db) : base(db)
        {
            // Sets only the owner, the empty package name and the procedure name. Unlike the first
            // class, it assigns no SourceColumn to the inherited error holders.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_MAKE_GINSEVN";
        }
        /// <summary>
        /// Passes a null database to the base constructor.
        /// </summary>
        public gspg_make_ginsevn() : this(null) { }

        /// <summary>
        /// Sets only the two date-time inputs; the log number and mode fall back to their getter
        /// defaults at Execute. Both null checks run before any assignment.
        /// </summary>
        public void SetInParams(GDateTime a_dat_od, GDateTime a_dat_do)
        {
            if (a_dat_od == null)
                throw new GArgumentNullException(nameof(a_dat_od));
            if (a_dat_do == null)
                throw new GArgumentNullException(nameof(a_dat_do));

            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
        }
        /// <summary>
        /// A non-null log number or mode given here overrides the session and zero defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GDateTime a_dat_od, GDateTime a_dat_do)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException(nameof(a_log_por_cislo));
            if (a_com_mode == null)
                throw new GArgumentNullException(nameof(a_com_mode));
            if (a_dat_od == null)
                throw new GArgumentNullException(nameof(a_dat_od));
            if (a_dat_do == null)
                throw new GArgumentNullException(nameof(a_dat_do));

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
        }
        /// <summary>
        /// Same fixed sequence as the first class, with four inputs and then the five error
        /// outputs.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_dat_od, a_dat_do);
            SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err);
            SpExecute();
            CheckSpResult();
        }
        /// <summary>
        /// Ignores its arguments and only runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
