/*
 * Wraps one call of the stored procedure SPG_VYP_ZAS_ONE_03 owned by VAS. The ten inputs sit in
 * typed fields bound to parameter columns. Callers fill them through the properties or a
 * SetInParams overload and then call Execute. Execute binds the inputs together with five error
 * outputs held by the base class and runs the procedure. The log number and mode inputs get
 * defaults in their getters when still null, so the shorter overload can omit them. No value other
 * than the error outputs is bound to come back.
 */
using System;
using System.Security;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;

using Telvovio.Support.Database;


namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    public class gspg_vyp_zas_one_03 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// SourceColumn names the parameter each field binds to; GString lengths are 12 for a_ixp
        /// and a_psc, 4 for a_lic and 15 for a_dor_sluzba.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
        private GInt16 m_oa_stat = new GInt16() { SourceColumn = "a_stat" };
        private GString m_oa_psc = new GString(12) { SourceColumn = "a_psc" };
        private GString m_oa_dor_sluzba = new GString(15) { SourceColumn = "a_dor_sluzba" };
        private GDateTime m_oa_dat_odes = new GDateTime() { SourceColumn = "a_dat_odes" };
        /// <summary>
        /// Every field declared here is an input; the only outputs are the base-class error values
        /// exposed below.
        /// </summary>
        private GInt16 m_oa_rezim_doruc = new GInt16() { SourceColumn = "a_rezim_doruc" };

        public gspg_vyp_zas_one_03(GDatabase db)
            : base(db)
        {
            // The owner and procedure names are given in upper case; the package name is left
            // empty.
            csOwnerName = "VAS";

            csPackageName = String.Empty;

            csProcedureName = "SPG_VYP_ZAS_ONE_03";

            // Names the parameter columns of the base-class error outputs, reached through the
            // properties below.
            o_err_code.SourceColumn = "o_err_code";

            o_sql_err.SourceColumn = "o_sql_err";

            o_isam_err.SourceColumn = "o_isam_err";

            o_err_txt.SourceColumn = "o_err_txt";

            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_vyp_zas_one_03()
            : this(null)
        {
        }




        public GInt32 a_log_por_cislo
        {
            get
            {
                // On the first read while null it copies in the session's LogPorCislo and keeps
                // it; any value set earlier on this instance is sent as is.
                if( m_oa_log_por_cislo.IsNull )
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }                       

            // Setters copy DbValue into the existing field, so Execute binds the same object;
            // passing null fails when DbValue is read.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // Falls back to 0 only when no mode was set.
                if( m_oa_com_mode.IsNull )
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }

            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        public GString a_ixp
        {
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }

        public GString a_lic
        {
            get { return m_oa_lic; }
            set { m_oa_lic.DbValue = value.DbValue; }
        }

        public GInt32 a_por_cislo
        {
            get { return m_oa_por_cislo; }
            set { m_oa_por_cislo.DbValue = value.DbValue; }
        }

        public GInt16 a_stat
        {
            get { return m_oa_stat; }
            set { m_oa_stat.DbValue = value.DbValue; }
        }

        public GString a_psc
        {
            get { return m_oa_psc; }
            set { m_oa_psc.DbValue = value.DbValue; }
        }

        public GString a_dor_sluzba
        {
            get { return m_oa_dor_sluzba; }
            set { m_oa_dor_sluzba.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_odes
        {
            get { return m_oa_dat_odes; }
            set { m_oa_dat_odes.DbValue = value.DbValue; }
        }

        public GInt16 a_rezim_doruc
        {
            get { return m_oa_rezim_doruc; }
            set { m_oa_rezim_doruc.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The five error outputs read and write values held by the base class rather than fields
        /// of this class, so they share that state.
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
        /// Sets the eight business inputs and leaves log number and mode to their getter defaults
        /// unless set before. Every argument is null-checked before any copy, so a
        /// GArgumentNullException leaves the instance unchanged.
        /// </summary>
        public void SetInParams( GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_stat, GString a_psc, GString a_dor_sluzba, GDateTime a_dat_odes, GInt16 a_rezim_doruc )
		{			
			if( a_ixp == null )
				throw new GArgumentNullException( "a_ixp" );
			
			if( a_lic == null )
				throw new GArgumentNullException( "a_lic" );
			
			if( a_por_cislo == null )
				throw new GArgumentNullException( "a_por_cislo" );
			
			if( a_stat == null )
				throw new GArgumentNullException( "a_stat" );
			
			if( a_psc == null )
				throw new GArgumentNullException( "a_psc" );

            if( a_dor_sluzba == null )
                throw new GArgumentNullException( "a_dor_sluzba" );

            if( a_dat_odes == null )
				throw new GArgumentNullException( "a_dat_odes" );

			if( a_rezim_doruc == null )
				throw new GArgumentNullException( "a_rezim_doruc" );

			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dor_sluzba.DbValue = a_dor_sluzba.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload, but it also sets log number and mode, so neither default
		/// applies.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GInt16 a_stat, GString a_psc, GString a_dor_sluzba, GDateTime a_dat_odes, GInt16 a_rezim_doruc )
		{
			if( a_log_por_cislo == null )
				throw new GArgumentNullException( "a_log_por_cislo" );
			if( a_com_mode == null )
				throw new GArgumentNullException( "a_com_mode" );
			
			if( a_ixp == null )
				throw new GArgumentNullException( "a_ixp" );
			
			if( a_lic == null )
				throw new GArgumentNullException( "a_lic" );
			
			if( a_por_cislo == null )
				throw new GArgumentNullException( "a_por_cislo" );
			
			if( a_stat == null )
				throw new GArgumentNullException( "a_stat" );
			
			if( a_psc == null )
				throw new GArgumentNullException( "a_psc" );

            if( a_dor_sluzba == null )
                throw new GArgumentNullException( "a_dor_sluzba" );

            if( a_dat_odes == null )
				throw new GArgumentNullException( "a_dat_odes" );

			if( a_rezim_doruc == null )
				throw new GArgumentNullException( "a_rezim_doruc" );

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dor_sluzba.DbValue = a_dor_sluzba.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
		}
		
		/// <summary>
		/// Fixed order: prepare, bind the ten inputs, bind the five outputs, run, then
		/// CheckSpResult. Inputs are read through the properties here, which is where the two
		/// defaults get applied if still unset.
		/// </summary>
		public void Execute()
		{
			SpPrepare( OwnerName, PackageName, ProcedureName );

			SpDefineInParams( a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_por_cislo, a_stat, a_psc, a_dor_sluzba, a_dat_odes, a_rezim_doruc );

			SpDefineOutParams( o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err );
            
			SpExecute();

			CheckSpResult();
		}
		
		/// <summary>
		/// All three arguments are ignored; it only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			Execute();
		}
	}
}
