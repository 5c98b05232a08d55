/*
 * Wraps one call of the stored procedure SPG_HKP_ZPRAC_01 with owner VAS. Its sixteen input values
 * and twelve output values are held in typed G* objects, each tagged with the column name it binds
 * to. A caller fills the inputs through the properties or one of the two SetInParams overloads,
 * then calls Execute. Execute prepares the procedure, registers the inputs and then the outputs,
 * runs it and checks the result. Five of the outputs are error values held by the base class, and
 * the rest are fields of this class. Every setter copies DbValue into the existing object, so the
 * objects the properties return stay the same across assignments and calls.
 */
using System;
using System.Data.Common;

using Telvovio.General;
//using Telvovio.General.ApplicationGeneral; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using System.Security.Permissions;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Takes the procedure plumbing (SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute,
    /// CheckSpResult) and the Gin error objects from GSpgLogicGinBase, and adds the
    /// procedure-specific parameters on top.
    /// </summary>
    [SecurityCritical]
    public class gspg_hkp_zprac_01 : GSpgLogicGinBase, GSPGenerator470
    {

        /// <summary>
        /// Input a_log_por_cislo starts out null, so the property getter can fill it from the
        /// session the first time it is read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32()
        {
            SourceColumn = "a_log_por_cislo"
        };

        /// <summary>
        /// Input a_com_mode also starts out null, and the getter turns a null into 0.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16()
        {
            SourceColumn = "a_com_mode"
        };

        /// <summary>
        /// String inputs are built with a length argument: 12 here, and 254, 10 or 30 for the
        /// others. The SourceColumn text is the name the value carries.
        /// </summary>
        private GString m_oa_ixb = new GString((ushort)12)
        {
            SourceColumn = "a_ixb"
        };

        private GString m_oa_id_odpovedi = new GString((ushort)254)
        {
            SourceColumn = "a_id_odpovedi"
        };

        private GString m_oa_id_dz = new GString((ushort)254)
        {
            SourceColumn = "a_id_dz"
        };

        private GString m_oa_stav_kod = new GString((ushort)10)
        {
            SourceColumn = "a_stav_kod"
        };

        private GString m_oa_stav_detail = new GString((ushort)254)
        {
            SourceColumn = "a_stav_detail"
        };

        private GString m_oa_stav_datum_s = new GString((ushort)30)
        {
            SourceColumn = "a_stav_datum_s"
        };

        private GDateTime m_oa_stav_datum = new GDateTime()
        {
            SourceColumn = "a_stav_datum"
        };

        private GString m_oa_podaci_cislo = new GString((ushort)30)
        {
            SourceColumn = "a_podaci_cislo"
        };

        private GDecimal m_oa_cena_postovne = new GDecimal()
        {
            SourceColumn = "a_cena_postovne"
        };

        private GDecimal m_oa_cena_sluzby = new GDecimal()
        {
            SourceColumn = "a_cena_sluzby"
        };

        private GInt16 m_oa_rezim = new GInt16()
        {
            SourceColumn = "a_rezim"
        };

        private GString m_oa_ixs_zmp = new GString((ushort)12)
        {
            SourceColumn = "a_ixs_zmp"
        };

        private GString m_oa_ixs_lpc = new GString((ushort)12)
        {
            SourceColumn = "a_ixs_lpc"
        };

        private GInt64 m_oa_ikc = new GInt64()
        {
            SourceColumn = "a_ikc"
        };

        /// <summary>
        /// Fields from here on, with the o_ prefix, are outputs. Execute lists them after the five
        /// base error values, and in this class only their setters assign them.
        /// </summary>
        private GInt16 m_oo_vysl = new GInt16()
        {
            SourceColumn = "o_vysl"
        };

        private GString m_oo_vysl_txt = new GString((ushort)254)
        {
            SourceColumn = "o_vysl_txt"
        };

        private GString m_oo_ixp = new GString((ushort)12)
        {
            SourceColumn = "o_ixp"
        };

        private GString m_oo_lic = new GString((ushort)4)
        {
            SourceColumn = "o_lic"
        };

        private GInt32 m_oo_por_cislo = new GInt32()
        {
            SourceColumn = "o_por_cislo"
        };

        private GString m_oo_lic_mail = new GString((ushort)4)
        {
            SourceColumn = "o_lic_mail"
        };

        private GInt32 m_oo_por_cislo_mail = new GInt32()
        {
            SourceColumn = "o_por_cislo_mail"
        };



        #region Construction

        /// <summary>
        /// Names the procedure as owner VAS and procedure SPG_HKP_ZPRAC_01. It also gives the five
        /// inherited error objects their o_ column names, because those objects come from the base
        /// class and carry no SourceColumn from a field initializer here.
        /// </summary>
        public gspg_hkp_zprac_01(GDatabase db)
            : base(db)
        {
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_HKP_ZPRAC_01";

            // Setting SourceColumn through o_err_code reaches GinErrCode itself, because that
            // property's getter returns the base object.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }


        /// <summary>
        /// Passes a null database to the main constructor, which hands it straight to the base.
        /// </summary>
        public gspg_hkp_zprac_01()
            : this((GDatabase)null)
        {
        }

        #endregion

        #region Input/Output parameters properties


        public GInt32 a_log_por_cislo
        {
            // If no value has been set, the getter copies in the session's LogPorCislo before
            // returning. Because Execute reads this property, an unset value goes out as the
            // session number. Once filled, the field is no longer null, so later reads keep that
            // number even if the session changes.
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only the value and keeps the stored object the same. A null argument
                // fails with a NullReferenceException on value.DbValue.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null mode becomes 0 on first read. For example, Execute reads it after the
                // short SetInParams overload has left it unset, so 0 is sent.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        public GString a_ixb
        {
            // Returns the field object itself, so changing DbValue through the returned reference
            // changes the value Execute sends.
            get { return m_oa_ixb; }
            set { m_oa_ixb.DbValue = value.DbValue; }
        }

        public GString a_id_odpovedi
        {
            get { return m_oa_id_odpovedi; }
            set { m_oa_id_odpovedi.DbValue = value.DbValue; }
        }

        public GString a_id_dz
        {
            get { return m_oa_id_dz; }
            set { m_oa_id_dz.DbValue = value.DbValue; }
        }

        public GString a_stav_kod
        {
            get { return m_oa_stav_kod; }
            set { m_oa_stav_kod.DbValue = value.DbValue; }
        }

        public GString a_stav_detail
        {
            get { return m_oa_stav_detail; }
            set { m_oa_stav_detail.DbValue = value.DbValue; }
        }

        public GString a_stav_datum_s
        {
            get { return m_oa_stav_datum_s; }
            set { m_oa_stav_datum_s.DbValue = value.DbValue; }
        }

        public GDateTime a_stav_datum
        {
            get { return m_oa_stav_datum; }
            set { m_oa_stav_datum.DbValue = value.DbValue; }
        }

        public GString a_podaci_cislo
        {
            get { return m_oa_podaci_cislo; }
            set { m_oa_podaci_cislo.DbValue = value.DbValue; }
        }

        public GDecimal a_cena_postovne
        {
            get { return m_oa_cena_postovne; }
            set { m_oa_cena_postovne.DbValue = value.DbValue; }
        }

        public GDecimal a_cena_sluzby
        {
            get { return m_oa_cena_sluzby; }
            set { m_oa_cena_sluzby.DbValue = value.DbValue; }
        }

        public GInt16 a_rezim
        {
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }

        public GString a_ixs_zmp
        {
            get { return m_oa_ixs_zmp; }
            set { m_oa_ixs_zmp.DbValue = value.DbValue; }
        }

        public GString a_ixs_lpc
        {
            get { return m_oa_ixs_lpc; }
            set { m_oa_ixs_lpc.DbValue = value.DbValue; }
        }

        public GInt64 a_ikc
        {
            get { return m_oa_ikc; }
            set { m_oa_ikc.DbValue = value.DbValue; }
        }


        /// <summary>
        /// The five error outputs map onto the base class's Gin objects rather than fields of this
        /// class, so these properties return whatever the base holds in them.
        /// </summary>
        public GInt32 o_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }


        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }


        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }


        public GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }


        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }


        /// <summary>
        /// A plain pass-through over the field. It is meaningful only after Execute has registered
        /// the field as an output and run the call.
        /// </summary>
        public GInt16 o_vysl
        {
            get { return m_oo_vysl; }
            set { m_oo_vysl.DbValue = value.DbValue; }
        }

        public GString o_vysl_txt
        {
            get { return m_oo_vysl_txt; }
            set { m_oo_vysl_txt.DbValue = value.DbValue; }
        }

        public GString o_ixp
        {
            get { return m_oo_ixp; }
            set { m_oo_ixp.DbValue = value.DbValue; }
        }

        public GString o_lic
        {
            get { return m_oo_lic; }
            set { m_oo_lic.DbValue = value.DbValue; }
        }

        public GInt32 o_por_cislo
        {
            get { return m_oo_por_cislo; }
            set { m_oo_por_cislo.DbValue = value.DbValue; }
        }

        public GString o_lic_mail
        {
            get { return m_oo_lic_mail; }
            set { m_oo_lic_mail.DbValue = value.DbValue; }
        }

        public GInt32 o_por_cislo_mail
        {
            get { return m_oo_por_cislo_mail; }
            set { m_oo_por_cislo_mail.DbValue = value.DbValue; }
        }



        #endregion

        #region Input parameters setter

        /// <summary>
        /// Sets fourteen inputs and leaves a_log_por_cislo and a_com_mode as they are. If those two
        /// are still null, the reads in Execute fill them with the session number and 0.
        /// </summary>
        public void SetInParams(GString a_ixb, GString a_id_odpovedi, GString a_id_dz, GString a_stav_kod, GString a_stav_detail, GString a_stav_datum_s, GDateTime a_stav_datum, GString a_podaci_cislo, GDecimal a_cena_postovne, GDecimal a_cena_sluzby, GInt16 a_rezim, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            // All null checks run before any assignment. A null argument, for example a_rezim,
            // throws GArgumentNullException naming that parameter and leaves every input
            // unchanged.
            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");

            if (a_id_odpovedi == null)
                throw new GArgumentNullException("a_id_odpovedi");

            if (a_id_dz == null)
                throw new GArgumentNullException("a_id_dz");

            if (a_stav_kod == null)
                throw new GArgumentNullException("a_stav_kod");

            if (a_stav_detail == null)
                throw new GArgumentNullException("a_stav_detail");

            if (a_stav_datum_s == null)
                throw new GArgumentNullException("a_stav_datum_s");

            if (a_stav_datum == null)
                throw new GArgumentNullException("a_stav_datum");

            if (a_podaci_cislo == null)
                throw new GArgumentNullException("a_podaci_cislo");

            if (a_cena_postovne == null)
                throw new GArgumentNullException("a_cena_postovne");

            if (a_cena_sluzby == null)
                throw new GArgumentNullException("a_cena_sluzby");

            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");

            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");

            if (a_ixs_lpc == null)
                throw new GArgumentNullException("a_ixs_lpc");

            if (a_ikc == null)
                throw new GArgumentNullException("a_ikc");



            // Only the values are copied into the existing fields; the argument objects are not
            // stored. Assigning a new DbValue to an argument afterwards therefore does not reach
            // this call.
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
            m_oa_id_dz.DbValue = a_id_dz.DbValue;
            m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
            m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
            m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
            m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
            m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
            m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
            m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }

        /// <summary>
        /// The full overload also sets a_log_por_cislo and a_com_mode. The session and 0 defaults
        /// then apply only if the caller passes objects whose value is null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixb, GString a_id_odpovedi, GString a_id_dz, GString a_stav_kod, GString a_stav_detail, GString a_stav_datum_s, GDateTime a_stav_datum, GString a_podaci_cislo, GDecimal a_cena_postovne, GDecimal a_cena_sluzby, GInt16 a_rezim, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            // The same all-checks-first rule applies here: any null among the sixteen arguments
            // throws before a single field is touched.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");

            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");

            if (a_ixb == null)
                throw new GArgumentNullException("a_ixb");

            if (a_id_odpovedi == null)
                throw new GArgumentNullException("a_id_odpovedi");

            if (a_id_dz == null)
                throw new GArgumentNullException("a_id_dz");

            if (a_stav_kod == null)
                throw new GArgumentNullException("a_stav_kod");

            if (a_stav_detail == null)
                throw new GArgumentNullException("a_stav_detail");

            if (a_stav_datum_s == null)
                throw new GArgumentNullException("a_stav_datum_s");

            if (a_stav_datum == null)
                throw new GArgumentNullException("a_stav_datum");

            if (a_podaci_cislo == null)
                throw new GArgumentNullException("a_podaci_cislo");

            if (a_cena_postovne == null)
                throw new GArgumentNullException("a_cena_postovne");

            if (a_cena_sluzby == null)
                throw new GArgumentNullException("a_cena_sluzby");

            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");

            if (a_ixs_zmp == null)
                throw new GArgumentNullException("a_ixs_zmp");

            if (a_ixs_lpc == null)
                throw new GArgumentNullException("a_ixs_lpc");

            if (a_ikc == null)
                throw new GArgumentNullException("a_ikc");



            // The assignment order follows the parameter list, which is also the order of the
            // input array in Execute.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixb.DbValue = a_ixb.DbValue;
            m_oa_id_odpovedi.DbValue = a_id_odpovedi.DbValue;
            m_oa_id_dz.DbValue = a_id_dz.DbValue;
            m_oa_stav_kod.DbValue = a_stav_kod.DbValue;
            m_oa_stav_detail.DbValue = a_stav_detail.DbValue;
            m_oa_stav_datum_s.DbValue = a_stav_datum_s.DbValue;
            m_oa_stav_datum.DbValue = a_stav_datum.DbValue;
            m_oa_podaci_cislo.DbValue = a_podaci_cislo.DbValue;
            m_oa_cena_postovne.DbValue = a_cena_postovne.DbValue;
            m_oa_cena_sluzby.DbValue = a_cena_sluzby.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }



        #endregion

        #region Execute

        /// <summary>
        /// Runs its steps in a fixed order: prepare with the three names, define the inputs, define
        /// the outputs, execute, then check. Building the input array goes through the property
        /// getters, so the defaults for a_log_por_cislo and a_com_mode are applied at this point
        /// and not earlier.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Sixteen inputs are passed as one array in this order, starting with the two that can
            // take defaults, a_log_por_cislo and a_com_mode. The array holds the same objects the
            // properties return, not copies.
            SpDefineInParams(new IGDbType[] {
                a_log_por_cislo,
                a_com_mode,
                a_ixb,
                a_id_odpovedi,
                a_id_dz,
                a_stav_kod,
                a_stav_detail,
                a_stav_datum_s,
                a_stav_datum,
                a_podaci_cislo,
                a_cena_postovne,
                a_cena_sluzby,
                a_rezim,
                a_ixs_zmp,
                a_ixs_lpc,
                a_ikc
            });
            // Twelve outputs are passed: the five base error objects first, then the seven o_
            // fields of this class. Passing the objects themselves means the values can be read
            // afterwards through the same properties.
            SpDefineOutParams(new IGDbType[] {
                o_err_code,
                o_sql_err,
                o_isam_err,
                o_err_txt,
                o_lok_err,
                o_vysl,
                o_vysl_txt,
                o_ixp,
                o_lic,
                o_por_cislo,
                o_lic_mail,
                o_por_cislo_mail
            });

            // Runs only after both definition calls, so the call goes out with the sixteen inputs
            // and twelve outputs registered above.
            SpExecute();
            // Comes last, after SpExecute has returned, so it works on the outputs of this call.
            CheckSpResult();
        }
        /// <summary>
        /// Marked Obsolete, so the compiler warns its callers. It calls Execute and does nothing
        /// else.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }
}
