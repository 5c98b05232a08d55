/*
 * Wraps one call of the stored procedure SPG_WFLSAVERPP2 under owner VAS. The 28 input values live
 * in typed wrapper fields, which are filled either one property at a time or through one of the
 * two SetInParams overloads. Execute then hands these inputs, together with five error outputs, to
 * the base class, which prepares, runs and checks the call. Setters copy DbValue into the existing
 * wrapper objects, so Execute sends the same objects that were built when the instance was
 * created. Two inputs take a default when they are read while null: the log number comes from the
 * session and the mode becomes 0. The error outputs are the base class's Gin error objects, so the
 * expected order is: set the inputs, call Execute, then read the o_* properties.
 */
using System;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.RIM;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
    /// <summary>Volá uloženou proceduru SPG_WFLSAVERPP2</summary>
    [System.Security.SecurityCritical]
    public class gspg_wflsaverpp2 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Stores the owner, package and procedure names in base-class fields and passes the
        /// database on to the base constructor. It also tags the error output wrappers with their
        /// parameter names, so every instance starts with the same call identity.
        /// </summary>
        public gspg_wflsaverpp2(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFLSAVERPP2";
            // These assignments go through the o_* getters. Those getters return the base class's
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, so the source
            // column names are set on those base fields. This class has no error fields of its
            // own.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Passes a null database to the other constructor. The procedure names and error column
        /// tags are therefore set up exactly as they would be with a database.
        /// </summary>
        public gspg_wflsaverpp2()
            : this((GDatabase)null)
        {
        }

        ///<summary><para>Parametr: a_log_por_cislo</para>
        ///<para>Direction: IN</para></summary>
        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };
        ///<summary><para>A_LOG_POR_CISLO</para></summary>
        public GInt32 a_log_por_cislo
        {
            // The default is applied when the property is read. If the stored value is DB null, it
            // is filled from the session's LogPorCislo and stays filled. Later reads, including
            // the one in Execute, then return that same number even if the session value changes
            // afterwards. For example, a fresh instance whose log number was never set sends the
            // session's number, and an explicit non-null value sends that value instead.
            get
            {
                if (this.m_oa_log_por_cislo.IsNull) this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Only the value is copied into the existing field object, so later changes to the
            // caller's wrapper do not reach this call. Passing a wrapper that holds DB null clears
            // the stored value, and the getter refills it from the session on the next read.
            // Passing a null reference throws, because value.DbValue is dereferenced.
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_com_mode</para>
        ///<para>Direction: IN</para></summary>
        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };
        ///<summary><para>A_COM_MODE</para></summary>
        public GInt16 a_com_mode
        {
            // Follows the same read-time pattern as the log number, but the fallback is the
            // constant 0. Unless a non-null mode was set, Execute sends mode 0.
            get
            {
                if (this.m_oa_com_mode.IsNull) this.m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_ixx</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_ixx = new GString(12)
        {
            SourceColumn = "a_ixx"
        };
        ///<summary><para>A_IXX</para></summary>
        public GString a_ixx
        {
            // Returns the field object itself, not a copy. The value that Execute sends can
            // therefore be changed by mutating the returned wrapper as well as through the setter.
            get
            {
                return m_oa_ixx;
            }
            // Unlike the log number and mode, no fallback is applied to this input or to any input
            // below it. A value that was never set is sent exactly as the wrapper was constructed.
            set
            {
                m_oa_ixx.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_ixs_rpp</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_ixs_rpp = new GString(12)
        {
            SourceColumn = "a_ixs_rpp"
        };
        ///<summary><para>A_IXS_RPP</para></summary>
        public GString a_ixs_rpp
        {
            // Declared as GString(12), the same as a_ixx and a_ixs_typ, and it uses the same plain
            // getter and value-copying setter.
            get
            {
                return m_oa_ixs_rpp;
            }
            set
            {
                m_oa_ixs_rpp.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_ixs_typ</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_ixs_typ = new GString(12)
        {
            SourceColumn = "a_ixs_typ"
        };
        ///<summary><para>A_IXS_TYP</para></summary>
        public GString a_ixs_typ
        {
            // Along with a_ixx and a_ixs_rpp, this is one of the three leading string inputs that
            // both SetInParams overloads require as non-null wrappers.
            get
            {
                return m_oa_ixs_typ;
            }
            set
            {
                m_oa_ixs_typ.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_aktivita</para>
        ///<para>Direction: IN</para></summary>
        private GInt16 m_oa_aktivita = new GInt16()
        {
            SourceColumn = "a_aktivita"
        };
        ///<summary><para>A_AKTIVITA</para></summary>
        public GInt16 a_aktivita
        {
            // Shares the GInt16 type with a_com_mode but has no read-time default, so a null value
            // here is passed to the procedure unchanged.
            get
            {
                return m_oa_aktivita;
            }
            set
            {
                m_oa_aktivita.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_text1</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_text1 = new GString(100)
        {
            SourceColumn = "a_text1"
        };
        ///<summary><para>A_TEXT1</para></summary>
        public GString a_text1
        {
            // a_text1 through a_text5 are GString(100) wrappers with identical plain accessors.
            // Each one is filled only by its own setter or by SetInParams.
            get
            {
                return m_oa_text1;
            }
            set
            {
                m_oa_text1.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_text2</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_text2 = new GString(100)
        {
            SourceColumn = "a_text2"
        };
        ///<summary><para>A_TEXT2</para></summary>
        public GString a_text2
        {
            get
            {
                return m_oa_text2;
            }
            set
            {
                m_oa_text2.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_text3</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_text3 = new GString(100)
        {
            SourceColumn = "a_text3"
        };
        ///<summary><para>A_TEXT3</para></summary>
        public GString a_text3
        {
            get
            {
                return m_oa_text3;
            }
            set
            {
                m_oa_text3.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_text4</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_text4 = new GString(100)
        {
            SourceColumn = "a_text4"
        };
        ///<summary><para>A_TEXT4</para></summary>
        public GString a_text4
        {
            get
            {
                return m_oa_text4;
            }
            set
            {
                m_oa_text4.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_text5</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_text5 = new GString(100)
        {
            SourceColumn = "a_text5"
        };
        ///<summary><para>A_TEXT5</para></summary>
        public GString a_text5
        {
            get
            {
                return m_oa_text5;
            }
            set
            {
                m_oa_text5.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_vtext1</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_vtext1 = new GString(254)
        {
            SourceColumn = "a_vtext1"
        };
        ///<summary><para>A_VTEXT1</para></summary>
        public GString a_vtext1
        {
            // a_vtext1 through a_vtext5 are the GString(254) group. Like the other strings, their
            // setters replace the value and keep the field object.
            get
            {
                return m_oa_vtext1;
            }
            set
            {
                m_oa_vtext1.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_vtext2</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_vtext2 = new GString(254)
        {
            SourceColumn = "a_vtext2"
        };
        ///<summary><para>A_VTEXT2</para></summary>
        public GString a_vtext2
        {
            get
            {
                return m_oa_vtext2;
            }
            set
            {
                m_oa_vtext2.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_vtext3</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_vtext3 = new GString(254)
        {
            SourceColumn = "a_vtext3"
        };
        ///<summary><para>A_VTEXT3</para></summary>
        public GString a_vtext3
        {
            get
            {
                return m_oa_vtext3;
            }
            set
            {
                m_oa_vtext3.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_vtext4</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_vtext4 = new GString(254)
        {
            SourceColumn = "a_vtext4"
        };
        ///<summary><para>A_VTEXT4</para></summary>
        public GString a_vtext4
        {
            get
            {
                return m_oa_vtext4;
            }
            set
            {
                m_oa_vtext4.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_vtext5</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_vtext5 = new GString(254)
        {
            SourceColumn = "a_vtext5"
        };
        ///<summary><para>A_VTEXT5</para></summary>
        public GString a_vtext5
        {
            get
            {
                return m_oa_vtext5;
            }
            set
            {
                m_oa_vtext5.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_int1</para>
        ///<para>Direction: IN</para></summary>
        private GInt32 m_oa_int1 = new GInt32()
        {
            SourceColumn = "a_int1"
        };
        ///<summary><para>A_INT1</para></summary>
        public GInt32 a_int1
        {
            // a_int1 through a_int4 are GInt32 inputs without defaults, unlike a_log_por_cislo,
            // which shares their type but falls back to the session value.
            get
            {
                return m_oa_int1;
            }
            set
            {
                m_oa_int1.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_int2</para>
        ///<para>Direction: IN</para></summary>
        private GInt32 m_oa_int2 = new GInt32()
        {
            SourceColumn = "a_int2"
        };
        ///<summary><para>A_INT2</para></summary>
        public GInt32 a_int2
        {
            get
            {
                return m_oa_int2;
            }
            set
            {
                m_oa_int2.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_int3</para>
        ///<para>Direction: IN</para></summary>
        private GInt32 m_oa_int3 = new GInt32()
        {
            SourceColumn = "a_int3"
        };
        ///<summary><para>A_INT3</para></summary>
        public GInt32 a_int3
        {
            get
            {
                return m_oa_int3;
            }
            set
            {
                m_oa_int3.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_int4</para>
        ///<para>Direction: IN</para></summary>
        private GInt32 m_oa_int4 = new GInt32()
        {
            SourceColumn = "a_int4"
        };
        ///<summary><para>A_INT4</para></summary>
        public GInt32 a_int4
        {
            get
            {
                return m_oa_int4;
            }
            set
            {
                m_oa_int4.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_c1</para>
        ///<para>Direction: IN</para></summary>
        private GDecimal m_oa_c1 = new GDecimal()
        {
            SourceColumn = "a_c1"
        };
        ///<summary><para>A_C1</para></summary>
        public GDecimal a_c1
        {
            // a_c1 through a_c4 are GDecimal inputs. They are passed to the procedure in the same
            // position order in which they are declared here.
            get
            {
                return m_oa_c1;
            }
            set
            {
                m_oa_c1.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_c2</para>
        ///<para>Direction: IN</para></summary>
        private GDecimal m_oa_c2 = new GDecimal()
        {
            SourceColumn = "a_c2"
        };
        ///<summary><para>A_C2</para></summary>
        public GDecimal a_c2
        {
            get
            {
                return m_oa_c2;
            }
            set
            {
                m_oa_c2.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_c3</para>
        ///<para>Direction: IN</para></summary>
        private GDecimal m_oa_c3 = new GDecimal()
        {
            SourceColumn = "a_c3"
        };
        ///<summary><para>A_C3</para></summary>
        public GDecimal a_c3
        {
            get
            {
                return m_oa_c3;
            }
            set
            {
                m_oa_c3.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_c4</para>
        ///<para>Direction: IN</para></summary>
        private GDecimal m_oa_c4 = new GDecimal()
        {
            SourceColumn = "a_c4"
        };
        ///<summary><para>A_C4</para></summary>
        public GDecimal a_c4
        {
            get
            {
                return m_oa_c4;
            }
            set
            {
                m_oa_c4.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_dat1</para>
        ///<para>Direction: IN</para></summary>
        private GDate m_oa_dat1 = new GDate()
        {
            SourceColumn = "a_dat1"
        };
        ///<summary><para>A_DAT1</para></summary>
        public GDate a_dat1
        {
            // a_dat1 through a_dat3 are GDate inputs, and each one is copied by value from the
            // caller's wrapper in the same way as the other inputs.
            get
            {
                return m_oa_dat1;
            }
            set
            {
                m_oa_dat1.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_dat2</para>
        ///<para>Direction: IN</para></summary>
        private GDate m_oa_dat2 = new GDate()
        {
            SourceColumn = "a_dat2"
        };
        ///<summary><para>A_DAT2</para></summary>
        public GDate a_dat2
        {
            get
            {
                return m_oa_dat2;
            }
            set
            {
                m_oa_dat2.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_dat3</para>
        ///<para>Direction: IN</para></summary>
        private GDate m_oa_dat3 = new GDate()
        {
            SourceColumn = "a_dat3"
        };
        ///<summary><para>A_DAT3</para></summary>
        public GDate a_dat3
        {
            get
            {
                return m_oa_dat3;
            }
            set
            {
                m_oa_dat3.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: a_zmenu_prov</para>
        ///<para>Direction: IN</para></summary>
        private GString m_oa_zmenu_prov = new GString(12)
        {
            SourceColumn = "a_zmenu_prov"
        };
        ///<summary><para>A_ZMENU_PROV</para></summary>
        public GString a_zmenu_prov
        {
            // This is the last of the 28 inputs and the last entry in the array that Execute
            // builds.
            get
            {
                return m_oa_zmenu_prov;
            }
            set
            {
                m_oa_zmenu_prov.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: o_gor_err</para>
        ///<para>Direction: OUT</para></summary>
        public GInt32 o_gor_err
        {
            // Has no field of its own and reads the base class's GinErrCode. The value filled in
            // by the call is therefore the same object that GinErrCode exposes on this instance.
            get
            {
                return this.GinErrCode;
            }
            // Writing here overwrites the base class's error code value, so anything else on this
            // instance that reads GinErrCode sees the change.
            set
            {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: o_sql_err</para>
        ///<para>Direction: OUT</para></summary>
        public GInt32 o_sql_err
        {
            // Maps to the base class's GinSqlErr in the same way that o_gor_err maps to
            // GinErrCode.
            get
            {
                return this.GinSqlErr;
            }
            set
            {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: o_isam_err</para>
        ///<para>Direction: OUT</para></summary>
        public GInt32 o_isam_err
        {
            // Maps to the base class's GinIsamErr, so reading and writing here act on that shared
            // object.
            get
            {
                return this.GinIsamErr;
            }
            set
            {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: o_txt_err</para>
        ///<para>Direction: OUT</para></summary>
        public GString o_txt_err
        {
            // A string output that maps to the base class's GinTxtErr, unlike the three integer
            // error outputs above it.
            get
            {
                return this.GinTxtErr;
            }
            set
            {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }

        ///<summary><para>Parametr: o_lok_err</para>
        ///<para>Direction: OUT</para></summary>
        public GString o_lok_err
        {
            // Maps to GinLokErr and is the fifth and last output that Execute registers.
            get
            {
                return this.GinLokErr;
            }
            set
            {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }

        ///<summary>Sets the IN parameters</summary>
        public void SetInParams(GString a_ixx,GString a_ixs_rpp,GString a_ixs_typ,GInt16 a_aktivita,GString a_text1,GString a_text2,GString a_text3,GString a_text4,GString a_text5,GString a_vtext1,GString a_vtext2,GString a_vtext3,GString a_vtext4,GString a_vtext5,GInt32 a_int1,GInt32 a_int2,GInt32 a_int3,GInt32 a_int4,GDecimal a_c1,GDecimal a_c2,GDecimal a_c3,GDecimal a_c4,GDate a_dat1,GDate a_dat2,GDate a_dat3,GString a_zmenu_prov)
        {
            // Every argument is checked for a null reference before any field is written. A
            // GArgumentNullException therefore leaves all stored inputs as they were. A wrapper
            // that holds a DB null value is not a null reference, so it passes the check and is
            // stored as null.
            if (a_ixx == null)
            {
                throw new GArgumentNullException("a_ixx");
            }
            if (a_ixs_rpp == null)
            {
                throw new GArgumentNullException("a_ixs_rpp");
            }
            if (a_ixs_typ == null)
            {
                throw new GArgumentNullException("a_ixs_typ");
            }
            if (a_aktivita == null)
            {
                throw new GArgumentNullException("a_aktivita");
            }
            if (a_text1 == null)
            {
                throw new GArgumentNullException("a_text1");
            }
            if (a_text2 == null)
            {
                throw new GArgumentNullException("a_text2");
            }
            if (a_text3 == null)
            {
                throw new GArgumentNullException("a_text3");
            }
            if (a_text4 == null)
            {
                throw new GArgumentNullException("a_text4");
            }
            if (a_text5 == null)
            {
                throw new GArgumentNullException("a_text5");
            }
            if (a_vtext1 == null)
            {
                throw new GArgumentNullException("a_vtext1");
            }
            if (a_vtext2 == null)
            {
                throw new GArgumentNullException("a_vtext2");
            }
            if (a_vtext3 == null)
            {
                throw new GArgumentNullException("a_vtext3");
            }
            if (a_vtext4 == null)
            {
                throw new GArgumentNullException("a_vtext4");
            }
            if (a_vtext5 == null)
            {
                throw new GArgumentNullException("a_vtext5");
            }
            if (a_int1 == null)
            {
                throw new GArgumentNullException("a_int1");
            }
            if (a_int2 == null)
            {
                throw new GArgumentNullException("a_int2");
            }
            if (a_int3 == null)
            {
                throw new GArgumentNullException("a_int3");
            }
            if (a_int4 == null)
            {
                throw new GArgumentNullException("a_int4");
            }
            if (a_c1 == null)
            {
                throw new GArgumentNullException("a_c1");
            }
            if (a_c2 == null)
            {
                throw new GArgumentNullException("a_c2");
            }
            if (a_c3 == null)
            {
                throw new GArgumentNullException("a_c3");
            }
            if (a_c4 == null)
            {
                throw new GArgumentNullException("a_c4");
            }
            if (a_dat1 == null)
            {
                throw new GArgumentNullException("a_dat1");
            }
            if (a_dat2 == null)
            {
                throw new GArgumentNullException("a_dat2");
            }
            if (a_dat3 == null)
            {
                throw new GArgumentNullException("a_dat3");
            }
            if (a_zmenu_prov == null)
            {
                throw new GArgumentNullException("a_zmenu_prov");
            }
            // This overload covers 26 inputs and does not touch a_log_por_cislo or a_com_mode.
            // Those two keep their earlier values, or fall back to the session number and 0 when
            // Execute reads them.
            this.m_oa_ixx.DbValue = a_ixx.DbValue;
            this.m_oa_ixs_rpp.DbValue = a_ixs_rpp.DbValue;
            this.m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
            this.m_oa_aktivita.DbValue = a_aktivita.DbValue;
            this.m_oa_text1.DbValue = a_text1.DbValue;
            this.m_oa_text2.DbValue = a_text2.DbValue;
            this.m_oa_text3.DbValue = a_text3.DbValue;
            this.m_oa_text4.DbValue = a_text4.DbValue;
            this.m_oa_text5.DbValue = a_text5.DbValue;
            this.m_oa_vtext1.DbValue = a_vtext1.DbValue;
            this.m_oa_vtext2.DbValue = a_vtext2.DbValue;
            this.m_oa_vtext3.DbValue = a_vtext3.DbValue;
            this.m_oa_vtext4.DbValue = a_vtext4.DbValue;
            this.m_oa_vtext5.DbValue = a_vtext5.DbValue;
            this.m_oa_int1.DbValue = a_int1.DbValue;
            this.m_oa_int2.DbValue = a_int2.DbValue;
            this.m_oa_int3.DbValue = a_int3.DbValue;
            this.m_oa_int4.DbValue = a_int4.DbValue;
            this.m_oa_c1.DbValue = a_c1.DbValue;
            this.m_oa_c2.DbValue = a_c2.DbValue;
            this.m_oa_c3.DbValue = a_c3.DbValue;
            this.m_oa_c4.DbValue = a_c4.DbValue;
            this.m_oa_dat1.DbValue = a_dat1.DbValue;
            this.m_oa_dat2.DbValue = a_dat2.DbValue;
            this.m_oa_dat3.DbValue = a_dat3.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        ///<summary>Sets the IN parameters</summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixx,GString a_ixs_rpp,GString a_ixs_typ,GInt16 a_aktivita,GString a_text1,GString a_text2,GString a_text3,GString a_text4,GString a_text5,GString a_vtext1,GString a_vtext2,GString a_vtext3,GString a_vtext4,GString a_vtext5,GInt32 a_int1,GInt32 a_int2,GInt32 a_int3,GInt32 a_int4,GDecimal a_c1,GDecimal a_c2,GDecimal a_c3,GDecimal a_c4,GDate a_dat1,GDate a_dat2,GDate a_dat3,GString a_zmenu_prov)
        {
            // Runs the same checks as the shorter overload, plus checks for the two leading
            // inputs. When several arguments are null, the exception names the first one in this
            // order, for example a_log_por_cislo before a_ixx.
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixx == null)
            {
                throw new GArgumentNullException("a_ixx");
            }
            if (a_ixs_rpp == null)
            {
                throw new GArgumentNullException("a_ixs_rpp");
            }
            if (a_ixs_typ == null)
            {
                throw new GArgumentNullException("a_ixs_typ");
            }
            if (a_aktivita == null)
            {
                throw new GArgumentNullException("a_aktivita");
            }
            if (a_text1 == null)
            {
                throw new GArgumentNullException("a_text1");
            }
            if (a_text2 == null)
            {
                throw new GArgumentNullException("a_text2");
            }
            if (a_text3 == null)
            {
                throw new GArgumentNullException("a_text3");
            }
            if (a_text4 == null)
            {
                throw new GArgumentNullException("a_text4");
            }
            if (a_text5 == null)
            {
                throw new GArgumentNullException("a_text5");
            }
            if (a_vtext1 == null)
            {
                throw new GArgumentNullException("a_vtext1");
            }
            if (a_vtext2 == null)
            {
                throw new GArgumentNullException("a_vtext2");
            }
            if (a_vtext3 == null)
            {
                throw new GArgumentNullException("a_vtext3");
            }
            if (a_vtext4 == null)
            {
                throw new GArgumentNullException("a_vtext4");
            }
            if (a_vtext5 == null)
            {
                throw new GArgumentNullException("a_vtext5");
            }
            if (a_int1 == null)
            {
                throw new GArgumentNullException("a_int1");
            }
            if (a_int2 == null)
            {
                throw new GArgumentNullException("a_int2");
            }
            if (a_int3 == null)
            {
                throw new GArgumentNullException("a_int3");
            }
            if (a_int4 == null)
            {
                throw new GArgumentNullException("a_int4");
            }
            if (a_c1 == null)
            {
                throw new GArgumentNullException("a_c1");
            }
            if (a_c2 == null)
            {
                throw new GArgumentNullException("a_c2");
            }
            if (a_c3 == null)
            {
                throw new GArgumentNullException("a_c3");
            }
            if (a_c4 == null)
            {
                throw new GArgumentNullException("a_c4");
            }
            if (a_dat1 == null)
            {
                throw new GArgumentNullException("a_dat1");
            }
            if (a_dat2 == null)
            {
                throw new GArgumentNullException("a_dat2");
            }
            if (a_dat3 == null)
            {
                throw new GArgumentNullException("a_dat3");
            }
            if (a_zmenu_prov == null)
            {
                throw new GArgumentNullException("a_zmenu_prov");
            }
            // Explicit values override the read-time defaults, except when the passed wrapper
            // itself holds DB null. In that case the getters still substitute the session number
            // or 0 during Execute.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixx.DbValue = a_ixx.DbValue;
            this.m_oa_ixs_rpp.DbValue = a_ixs_rpp.DbValue;
            this.m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
            this.m_oa_aktivita.DbValue = a_aktivita.DbValue;
            this.m_oa_text1.DbValue = a_text1.DbValue;
            this.m_oa_text2.DbValue = a_text2.DbValue;
            this.m_oa_text3.DbValue = a_text3.DbValue;
            this.m_oa_text4.DbValue = a_text4.DbValue;
            this.m_oa_text5.DbValue = a_text5.DbValue;
            this.m_oa_vtext1.DbValue = a_vtext1.DbValue;
            this.m_oa_vtext2.DbValue = a_vtext2.DbValue;
            this.m_oa_vtext3.DbValue = a_vtext3.DbValue;
            this.m_oa_vtext4.DbValue = a_vtext4.DbValue;
            this.m_oa_vtext5.DbValue = a_vtext5.DbValue;
            this.m_oa_int1.DbValue = a_int1.DbValue;
            this.m_oa_int2.DbValue = a_int2.DbValue;
            this.m_oa_int3.DbValue = a_int3.DbValue;
            this.m_oa_int4.DbValue = a_int4.DbValue;
            this.m_oa_c1.DbValue = a_c1.DbValue;
            this.m_oa_c2.DbValue = a_c2.DbValue;
            this.m_oa_c3.DbValue = a_c3.DbValue;
            this.m_oa_c4.DbValue = a_c4.DbValue;
            this.m_oa_dat1.DbValue = a_dat1.DbValue;
            this.m_oa_dat2.DbValue = a_dat2.DbValue;
            this.m_oa_dat3.DbValue = a_dat3.DbValue;
            this.m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
        }

        ///<summary>Calls the stored server procedure SPG_WFLSAVERPP2</summary>
        public void Execute()
        {

            // The inputs below are read through their properties rather than their fields, which
            // is what applies the log-number and mode defaults just before the call.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // Lists the 28 inputs in the order in which their properties are declared. Adding,
            // removing or reordering a parameter means keeping this array and both SetInParams
            // overloads in step.
            this.SpDefineInParams(new IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixx, this.a_ixs_rpp, this.a_ixs_typ, this.a_aktivita, this.a_text1, this.a_text2, this.a_text3, this.a_text4, this.a_text5, this.a_vtext1, this.a_vtext2, this.a_vtext3, this.a_vtext4, this.a_vtext5, this.a_int1, this.a_int2, this.a_int3, this.a_int4, this.a_c1, this.a_c2, this.a_c3, this.a_c4, this.a_dat1, this.a_dat2, this.a_dat3, this.a_zmenu_prov});
            // The five outputs are the base-class error objects returned by the o_* getters, so
            // after the call their values can be read either here or through GinErrCode and its
            // siblings.
            this.SpDefineOutParams(new IGDbType[] { this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err});
            // The steps run in a fixed sequence: prepare, define inputs, define outputs, execute,
            // then check. Each step works on base-class state set by the one before it, so this
            // order must be kept.
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <inheritdoc/>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Marked Obsolete. AutoLog, AutoEndTrans and LogPorCislo are ignored, so the log
            // number still comes from a_log_por_cislo or from the session, as it does in Execute.
            this.Execute(); 
        }
    }
}
