/*
 * Wraps a call to the stored routine SPG_VYP_ZE_SPI_03 under owner VAS as an object with typed
 * parameters. The constructor creates one value holder per routine argument and tags each with its
 * source column name. Properties and the two SetInParams overloads copy values into those holders.
 * Execute prepares the call, passes thirteen input holders and six output holders, runs it and
 * checks the result. Inputs should be set before Execute, and outputs read after it; the five
 * error outputs live in inherited Gin* holders, while o_ixs_vyl is held by this class.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// SpPrepare, SpDefineInParams, SpDefineOutParams, SpExecute, CheckSpResult and the Gin* error
	/// holders are not declared in this class, so they come from its inherited members.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vyp_ze_spi_03 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region Konstruktory, načtení objektu
		/// <summary>
		/// Every holder is created here exactly once, and no shown code reassigns it. Setters copy
		/// DbValue into the existing holder instead of swapping it, so a reference obtained from a
		/// getter keeps reflecting later sets and the results of Execute.
		/// </summary>
		public gspg_vyp_ze_spi_03(GDatabase db)
			: base(db)
		{
			GInt32 oa_log_por_cislo = new GInt32();
			oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = oa_log_por_cislo;
			GInt16 oa_com_mode = new GInt16();
			oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = oa_com_mode;
			GString oa_ixs_spi = new GString(12);
			oa_ixs_spi.SourceColumn = "a_ixs_spi";
			m_oa_ixs_spi = oa_ixs_spi;
			GString oa_ixs_obj = new GString(12);
			oa_ixs_obj.SourceColumn = "a_ixs_obj";
			m_oa_ixs_obj = oa_ixs_obj;
			GInt16 oa_priz_sub_vyp = new GInt16();
			oa_priz_sub_vyp.SourceColumn = "a_priz_sub_vyp";
			m_oa_priz_sub_vyp = oa_priz_sub_vyp;
			GString oa_ixs_su = new GString(12);
			oa_ixs_su.SourceColumn = "a_ixs_su";
			m_oa_ixs_su = oa_ixs_su;
			GString oa_ixs_fun = new GString(12);
			oa_ixs_fun.SourceColumn = "a_ixs_fun";
			m_oa_ixs_fun = oa_ixs_fun;
			GString oa_ixs_esu = new GString(12);
			oa_ixs_esu.SourceColumn = "a_ixs_esu";
			m_oa_ixs_esu = oa_ixs_esu;
			GString oa_lic_zast = new GString(4);
			oa_lic_zast.SourceColumn = "a_lic_zast";
			m_oa_lic_zast = oa_lic_zast;
			GInt16 oa_por_zast = new GInt16();
			oa_por_zast.SourceColumn = "a_por_zast";
			m_oa_por_zast = oa_por_zast;
			GDateTime oa_dat_vrac = new GDateTime();
			oa_dat_vrac.SourceColumn = "a_dat_vrac";
			m_oa_dat_vrac = oa_dat_vrac;
			GString oa_duvod = new GString(254);
			oa_duvod.SourceColumn = "a_duvod";
			m_oa_duvod = oa_duvod;
			GInt16 oa_rezim = new GInt16();
			oa_rezim.SourceColumn = "a_rezim";
			m_oa_rezim = oa_rezim;
			GString oo_ixs_vyl = new GString(12);
			oo_ixs_vyl.SourceColumn = "o_ixs_vyl";
			m_oo_ixs_vyl = oo_ixs_vyl;
			// The owner is VAS, the package name is left empty and the procedure name is given;
			// Execute passes OwnerName, PackageName and ProcedureName to SpPrepare.
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_VYP_ZE_SPI_03";
			// The five error outputs are not created here; they are the inherited holders behind
			// the o_* error properties, and this code only sets their column names.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null database, so every holder and name is set up
		/// the same way in both constructors.
		/// </summary>
		public gspg_vyp_ze_spi_03()
			: this((GDatabase)null)
		{
		}

		#endregion

        #region Vstupní parametry
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The fallback is applied lazily whenever a read finds the holder null. If the
                // value was never set, the first read, at the latest the one inside Execute,
                // copies the current SessionInfo.LogPorCislo. After that the filled value stays,
                // even if the session value later changes.
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            // Dereferences value, so assigning a null holder throws NullReferenceException.
            // Assigning a holder whose DbValue is null clears this one, and the next read falls
            // back to the session value again.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // Same lazy default as a_log_por_cislo, but the fallback is the constant 0. For
                // example, if a caller never sets a_com_mode, Execute passes 0.
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// No default is applied to this or the later inputs. A holder that was never set is passed
        /// to the routine as null.
        /// </summary>
        public GString a_ixs_spi
        {
            get { return m_oa_ixs_spi; }
            set { m_oa_ixs_spi.DbValue = value.DbValue; }
        }

        public GString a_ixs_obj
        {
            get { return m_oa_ixs_obj; }
            set { m_oa_ixs_obj.DbValue = value.DbValue; }
        }

        public GInt16 a_priz_sub_vyp
        {
            get { return m_oa_priz_sub_vyp; }
            set { m_oa_priz_sub_vyp.DbValue = value.DbValue; }
        }

        public GString a_ixs_su
        {
            get { return m_oa_ixs_su; }
            set { m_oa_ixs_su.DbValue = value.DbValue; }
        }

        public GString a_ixs_fun
        {
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }

        public GString a_ixs_esu
        {
            get { return m_oa_ixs_esu; }
            set { m_oa_ixs_esu.DbValue = value.DbValue; }
        }

        public GString a_lic_zast
        {
            get { return m_oa_lic_zast; }
            set { m_oa_lic_zast.DbValue = value.DbValue; }
        }

        public GInt16 a_por_zast
        {
            get { return m_oa_por_zast; }
            set { m_oa_por_zast.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_vrac
        {
            get { return m_oa_dat_vrac; }
            set { m_oa_dat_vrac.DbValue = value.DbValue; }
        }

        public GString a_duvod
        {
            get { return m_oa_duvod; }
            set { m_oa_duvod.DbValue = value.DbValue; }
        }

        public GInt16 a_rezim
        {
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }


        #endregion

        #region Výstupní parametry
        /// <summary>
        /// Reads and writes go to the inherited GinErrCode holder, so any code that uses GinErrCode
        /// sees the same value as this property.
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
        /// Only this output has a holder of its own in this class. It stays empty until Execute has
        /// run.
        /// </summary>
        public GString o_ixs_vyl
        {
            get { return m_oo_ixs_vyl; }
            set { m_oo_ixs_vyl.DbValue = value.DbValue; }
        }

        #endregion

        #region Parametry

        /// <summary>
        /// Leaves a_log_por_cislo and a_com_mode untouched, so their values from earlier sets are
        /// kept, or otherwise the session value and 0 are used. All null checks run before any
        /// copy, so a null argument throws without changing any holder.
        /// </summary>
        public void SetInParams(GString a_ixs_spi, GString a_ixs_obj, GInt16 a_priz_sub_vyp, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GDateTime a_dat_vrac, GString a_duvod, GInt16 a_rezim)
        {
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_ixs_obj == null)
                throw new GArgumentNullException("a_ixs_obj");
            if (a_priz_sub_vyp == null)
                throw new GArgumentNullException("a_priz_sub_vyp");
            if (a_ixs_su == null)
                throw new GArgumentNullException("a_ixs_su");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
            if (a_lic_zast == null)
                throw new GArgumentNullException("a_lic_zast");
            if (a_por_zast == null)
                throw new GArgumentNullException("a_por_zast");
            if (a_dat_vrac == null)
                throw new GArgumentNullException("a_dat_vrac");
            if (a_duvod == null)
                throw new GArgumentNullException("a_duvod");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_obj.DbValue = a_ixs_obj.DbValue;
            m_oa_priz_sub_vyp.DbValue = a_priz_sub_vyp.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
            m_oa_por_zast.DbValue = a_por_zast.DbValue;
            m_oa_dat_vrac.DbValue = a_dat_vrac.DbValue;
            m_oa_duvod.DbValue = a_duvod.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// Same as the shorter overload, but also sets the two inputs that otherwise have defaults.
        /// A holder passed here with a null DbValue still gets the default applied when Execute
        /// reads it.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_obj, GInt16 a_priz_sub_vyp, GString a_ixs_su, GString a_ixs_fun, GString a_ixs_esu, GString a_lic_zast, GInt16 a_por_zast, GDateTime a_dat_vrac, GString a_duvod, GInt16 a_rezim)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_ixs_obj == null)
                throw new GArgumentNullException("a_ixs_obj");
            if (a_priz_sub_vyp == null)
                throw new GArgumentNullException("a_priz_sub_vyp");
            if (a_ixs_su == null)
                throw new GArgumentNullException("a_ixs_su");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");
            if (a_lic_zast == null)
                throw new GArgumentNullException("a_lic_zast");
            if (a_por_zast == null)
                throw new GArgumentNullException("a_por_zast");
            if (a_dat_vrac == null)
                throw new GArgumentNullException("a_dat_vrac");
            if (a_duvod == null)
                throw new GArgumentNullException("a_duvod");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_obj.DbValue = a_ixs_obj.DbValue;
            m_oa_priz_sub_vyp.DbValue = a_priz_sub_vyp.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
            m_oa_por_zast.DbValue = a_por_zast.DbValue;
            m_oa_dat_vrac.DbValue = a_dat_vrac.DbValue;
            m_oa_duvod.DbValue = a_duvod.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

		#endregion

		#region Metody objektu
        /// <summary>
        /// Inputs are read through the properties, not the fields, so the defaults for
        /// a_log_por_cislo and a_com_mode are applied here. The arguments follow the order in which
        /// the holders are declared, and the steps run as prepare, inputs, outputs, execute, check.
        /// </summary>
        public void Execute()
        {
            // Připravit
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Vstupní parametry
            SpDefineInParams(
                a_log_por_cislo,
                a_com_mode,
                a_ixs_spi,
                a_ixs_obj,
                a_priz_sub_vyp,
                a_ixs_su,
                a_ixs_fun,
                a_ixs_esu,
                a_lic_zast,
                a_por_zast,
                a_dat_vrac,
                a_duvod,
                a_rezim
            );

            // Výstupní parametry
            SpDefineOutParams(
                o_err_code,
                o_sql_err,
                o_isam_err,
                o_err_txt,
                o_lok_err,
                o_ixs_vyl
            );

            // Vykonat
            SpExecute();

            // Zkontrolovat výsledek
            CheckSpResult();
        }

        /// <summary>
        /// All three arguments are ignored, so passing LogPorCislo does not set a_log_por_cislo;
        /// the session fallback or a value set earlier is used instead.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }

        #endregion

        /// <summary>
        /// The m_oa_ fields back the input properties and m_oo_ixs_vyl backs the one local output.
        /// All of them are assigned once in the constructor and never replaced.
        /// </summary>
        GInt32 m_oa_log_por_cislo;
        GInt16 m_oa_com_mode;
        GString m_oa_ixs_spi;
        GString m_oa_ixs_obj;
        GInt16 m_oa_priz_sub_vyp;
        GString m_oa_ixs_su;
        GString m_oa_ixs_fun;
        GString m_oa_ixs_esu;
        GString m_oa_lic_zast;
        GInt16 m_oa_por_zast;
        GDateTime m_oa_dat_vrac;
        GString m_oa_duvod;
        GInt16 m_oa_rezim;
        GString m_oo_ixs_vyl;

    }
}
