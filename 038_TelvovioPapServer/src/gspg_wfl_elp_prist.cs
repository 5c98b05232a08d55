/*
 * Wraps the stored procedure spg_wfl_elp_prist owned by vas, which takes five inputs and returns
 * nine outputs. outparam_1 to outparam_5 are views onto the base error holders GinErrCode,
 * GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. outparam_6 to outparam_9 are integer fields of
 * this class. As in the other wrappers, the getters of a_log_por_cislo and a_com_mode fill a
 * session log number and a mode of 0 when those holders are null. Execute and DbExecute call the
 * getters while building their parameter lists, so the defaults are applied just before binding.
 * Setters copy DbValue into the existing holders, so the objects that get bound never change
 * identity.
 */
using System;
using System.Security;

using Telvovio.General;
//using Telvovio.General.Interface; // no part declares this namespace
//using Telvovio.General.Xml; // no part declares this namespace
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;


namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Class gspg_wfl_elp_prist
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_elp_prist : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The numeric inputs count as unset while IsNull is true. The three string inputs are
        /// created with size 12 and have no default.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
        GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        /// <summary>
        /// The only outputs stored in this class. outparam_1 to outparam_5 have no fields because
        /// they map to base holders.
        /// </summary>
        GInt32 m_ooutparam_6 = new GInt32() { SourceColumn = "outparam_6" };
        GInt32 m_ooutparam_7 = new GInt32() { SourceColumn = "outparam_7" };
        GInt32 m_ooutparam_8 = new GInt32() { SourceColumn = "outparam_8" };
        GInt32 m_ooutparam_9 = new GInt32() { SourceColumn = "outparam_9" };

        public gspg_wfl_elp_prist(GDatabase db)
            : base(db)
        {
            // Execute and DbExecute read these names back through OwnerName, PackageName and
            // ProcedureName. The package name is empty.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_wfl_elp_prist";
            // Gives the base error holders the names outparam_1 to outparam_5, matching the first
            // five positions of the output list that Execute builds.
            outparam_1.SourceColumn = "outparam_1";
            outparam_2.SourceColumn = "outparam_2";
            outparam_3.SourceColumn = "outparam_3";
            outparam_4.SourceColumn = "outparam_4";
            outparam_5.SourceColumn = "outparam_5";
        }

        /// <summary>
        /// Chains to the other constructor with a null database.
        /// </summary>
        public gspg_wfl_elp_prist()
            : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // The first read while null copies the session's LogPorCislo into the field. Later
                // reads return that stored value, and an explicit set replaces it.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }

                return m_oa_log_por_cislo;
            }

            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Defaults the mode to 0. For example, after the three-argument SetInParams,
                    // Execute binds the session log number, 0, and the three given strings.
                    m_oa_com_mode.DbValue = 0;
                }

                return m_oa_com_mode;
            }

            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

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

        /// <summary>
        /// Like a_ixp and a_ixs_zmp, this has no default and is bound as it was last set.
        /// </summary>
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
        /// outparam_1 to outparam_5 read and write GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
        /// GinLokErr respectively. Writing any of them changes base-class state.
        /// </summary>
        public GInt32 outparam_1
        {
            get
            {
                return this.GinErrCode;
            }

            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 outparam_2
        {
            get
            {
                return this.GinSqlErr;
            }

            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 outparam_3
        {
            get
            {
                return this.GinIsamErr;
            }

            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// A string output mapped to GinTxtErr, so it holds the same object as the base error text.
        /// </summary>
        public GString outparam_4
        {
            get
            {
                return this.GinTxtErr;
            }

            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString outparam_5
        {
            get
            {
                return this.GinLokErr;
            }

            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// outparam_6 to outparam_9 are filled by the call and read back here after Execute or
        /// DbExecute.
        /// </summary>
        public GInt32 outparam_6
        {
            get
            {
                return m_ooutparam_6;
            }

            set
            {
                m_ooutparam_6.DbValue = value.DbValue;
            }
        }

        public GInt32 outparam_7
        {
            get
            {
                return m_ooutparam_7;
            }

            set
            {
                m_ooutparam_7.DbValue = value.DbValue;
            }
        }

        public GInt32 outparam_8
        {
            get
            {
                return m_ooutparam_8;
            }

            set
            {
                m_ooutparam_8.DbValue = value.DbValue;
            }
        }

        public GInt32 outparam_9
        {
            get
            {
                return m_ooutparam_9;
            }

            set
            {
                m_ooutparam_9.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The short form sets only the three string inputs. The log number and mode keep earlier
        /// values, or fall back to the getter defaults while null.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_ixb, GString a_ixs_zmp)
        {
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }

            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// All five arguments are checked before any is copied. A null one throws
        /// GArgumentNullException naming it and leaves every input unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixb, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            if (a_ixb == null)
            {
                throw new GArgumentNullException("a_ixb");
            }

            if (a_ixs_zmp == null)
            {
                throw new GArgumentNullException("a_ixs_zmp");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// The new modifier hides the base Execute. Reading a_log_por_cislo and a_com_mode for the
        /// input array applies their defaults. The order is: prepare, bind five inputs, bind nine
        /// outputs, run, then check.
        /// </summary>
        public new void Execute()
        {
            // Prepare the table for the stored procedure call
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Define IN parameters
            this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixb, a_ixs_zmp });

            // Define OUT parameters
            this.SpDefineOutParams(new IGDbType[] { outparam_1, outparam_2, outparam_3, outparam_4, outparam_5, outparam_6, outparam_7, outparam_8, outparam_9 });

            // Execute the stored procedure
            this.SpExecute();
            // Runs only after SpExecute returns normally. An exception thrown by SpExecute skips
            // it.
            this.CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Builds the same five inputs and nine outputs as Execute, in the same order. A change
            // in one place must be repeated in the other.
            this.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_ixb, a_ixs_zmp }, new IGDbType[] { outparam_1, outparam_2, outparam_3, outparam_4, outparam_5, outparam_6, outparam_7, outparam_8, outparam_9 });
        }

        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo and runs Execute. Because it is hidden
        /// with new, base-typed calls bypass it.
        /// </summary>
        [Obsolete]
        public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
