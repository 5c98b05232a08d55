/*
 * Wraps one call of the stored procedure spg_admmakeico01 under owner "vas" with no package. The
 * nineteen input values and the output v_ixs_esu are held in typed fields, while the other five
 * outputs are kept in error holders of the base class. A caller fills the inputs through the
 * properties or one of the SetInParams overloads, then calls Execute. Execute hands inputs and
 * outputs to the base class in a fixed order: prepare, define inputs, define outputs, execute,
 * check the result. Two inputs fall back to defaults when left null: the log number comes from
 * SessionInfo and the mode becomes 0.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
namespace Telvovio.Adm.Server
{
    [SecurityCritical]
    public class gspg_admmakeico01 : GSpgLogicGinBase , GSPGenerator470
    {
        /// <summary>
        /// Stays null until set, so the a_log_por_cislo getter can tell that no caller supplied it
        /// and take the session value instead.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32(){ SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16(){ SourceColumn = "a_com_mode" };
        private GString m_oa_ico = new GString(10){ SourceColumn = "a_ico" };
        private GString m_oa_nazev = new GString(100){ SourceColumn = "a_nazev" };
        private GString m_oa_ob_jmeno = new GString(254){ SourceColumn = "a_ob_jmeno" };
        private GInt16 m_oa_typ_esu = new GInt16(){ SourceColumn = "a_typ_esu" };
        private GInt16 m_oa_stat = new GInt16(){ SourceColumn = "a_stat" };
        private GString m_oa_psc = new GString(12){ SourceColumn = "a_psc" };
        private GString m_oa_obec = new GString(48){ SourceColumn = "a_obec" };
        private GString m_oa_ulice = new GString(48){ SourceColumn = "a_ulice" };
        private GString m_oa_cor = new GString(6){ SourceColumn = "a_cor" };
        private GString m_oa_cpop = new GString(8){ SourceColumn = "a_cpop" };
        private GString m_oa_dic = new GString(15){ SourceColumn = "a_dic" };
        private GInt16 m_oa_typ_org = new GInt16(){ SourceColumn = "a_typ_org" };
        private GInt16 m_oa_priz_roz = new GInt16(){ SourceColumn = "a_priz_roz" };
        private GInt16 m_oa_platce_dph = new GInt16(){ SourceColumn = "a_platce_dph" };
        private GInt16 m_oa_rok_dph = new GInt16(){ SourceColumn = "a_rok_dph" };
        private GInt16 m_oa_mesic_dph = new GInt16(){ SourceColumn = "a_mesic_dph" };
        private GString m_oa_fm_iissp = new GString(20){ SourceColumn = "a_fm_iissp" };
        /// <summary>
        /// The only output stored in this class; the other outputs listed in Execute read and write
        /// base-class Gin holders.
        /// </summary>
        private GString m_ov_ixs_esu = new GString(12){ SourceColumn = "v_ixs_esu" };


        
        /// <summary>
        /// The three cs names pick the procedure that Execute prepares, and must match it.
        /// </summary>
        public gspg_admmakeico01( GDatabase db ) : base( db )
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_admmakeico01";
            				// The error outputs are objects owned by the base class with no
            				// initializer here, so their SourceColumn is set through the
            				// properties.
            				v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";

        }
        /// <summary>
        /// Passes a null database, so any database the base class needs has to be supplied some
        /// other way before Execute.
        /// </summary>
        public gspg_admmakeico01() : this( (GDatabase)null )
        {
        }



		public GInt32  a_log_por_cislo
		{
			get
			{
				// Filled only while null. A value set earlier, including one from an earlier call
				// on the same instance, is kept and not replaced by the session value.
				if( m_oa_log_por_cislo.IsNull )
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

		public GInt16  a_com_mode
		{
			get
			{
				// A null mode becomes 0 the first time it is read, and Execute reads it. So the
				// 17-argument SetInParams, which never sets it, sends 0 unless a value was set
				// before.
				if( m_oa_com_mode.IsNull )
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
		/// Like the other input properties, the setter copies DbValue into the existing field
		/// object, and the getter returns that same object. Changes made to the returned object are
		/// what Execute sends.
		/// </summary>
		public GString  a_ico
		{
			get
			{
				return m_oa_ico;
			}
			set
			{
				m_oa_ico.DbValue = value.DbValue;
			}
		}

		public GString  a_nazev
		{
			get
			{
				return m_oa_nazev;
			}
			set
			{
				m_oa_nazev.DbValue = value.DbValue;
			}
		}

		public GString  a_ob_jmeno
		{
			get
			{
				return m_oa_ob_jmeno;
			}
			set
			{
				m_oa_ob_jmeno.DbValue = value.DbValue;
			}
		}

		public GInt16  a_typ_esu
		{
			get
			{
				return m_oa_typ_esu;
			}
			set
			{
				m_oa_typ_esu.DbValue = value.DbValue;
			}
		}

		public GInt16  a_stat
		{
			get
			{
				return m_oa_stat;
			}
			set
			{
				m_oa_stat.DbValue = value.DbValue;
			}
		}

		public GString  a_psc
		{
			get
			{
				return m_oa_psc;
			}
			set
			{
				m_oa_psc.DbValue = value.DbValue;
			}
		}

		public GString  a_obec
		{
			get
			{
				return m_oa_obec;
			}
			set
			{
				m_oa_obec.DbValue = value.DbValue;
			}
		}

		public GString  a_ulice
		{
			get
			{
				return m_oa_ulice;
			}
			set
			{
				m_oa_ulice.DbValue = value.DbValue;
			}
		}

		public GString  a_cor
		{
			get
			{
				return m_oa_cor;
			}
			set
			{
				m_oa_cor.DbValue = value.DbValue;
			}
		}

		public GString  a_cpop
		{
			get
			{
				return m_oa_cpop;
			}
			set
			{
				m_oa_cpop.DbValue = value.DbValue;
			}
		}

		public GString  a_dic
		{
			get
			{
				return m_oa_dic;
			}
			set
			{
				m_oa_dic.DbValue = value.DbValue;
			}
		}

		public GInt16  a_typ_org
		{
			get
			{
				return m_oa_typ_org;
			}
			set
			{
				m_oa_typ_org.DbValue = value.DbValue;
			}
		}

		public GInt16  a_priz_roz
		{
			get
			{
				return m_oa_priz_roz;
			}
			set
			{
				m_oa_priz_roz.DbValue = value.DbValue;
			}
		}

		public GInt16  a_platce_dph
		{
			get
			{
				return m_oa_platce_dph;
			}
			set
			{
				m_oa_platce_dph.DbValue = value.DbValue;
			}
		}

		public GInt16  a_rok_dph
		{
			get
			{
				return m_oa_rok_dph;
			}
			set
			{
				m_oa_rok_dph.DbValue = value.DbValue;
			}
		}

		public GInt16  a_mesic_dph
		{
			get
			{
				return m_oa_mesic_dph;
			}
			set
			{
				m_oa_mesic_dph.DbValue = value.DbValue;
			}
		}

		public GString  a_fm_iissp
		{
			get
			{
				return m_oa_fm_iissp;
			}
			set
			{
				m_oa_fm_iissp.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Reads and writes base.GinErrCode, so this output is shared with the base class's own
		/// error handling and not stored in this class.
		/// </summary>
		public GInt32  v_err_code
		{
			get
			{
				return base.GinErrCode;
			}
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32  v_sql_err
		{
			get
			{
				return base.GinSqlErr;
			}
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32  v_isam_err
		{
			get
			{
				return base.GinIsamErr;
			}
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}

		public GString  v_err_txt
		{
			get
			{
				return base.GinTxtErr;
			}
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString  o_lok_err
		{
			get
			{
				return base.GinLokErr;
			}
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		}

		public GString  v_ixs_esu
		{
			get
			{
				return m_ov_ixs_esu;
			}
			set
			{
				m_ov_ixs_esu.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sets every input except a_log_por_cislo and a_com_mode. Those two are left as they are,
		/// and Execute's reads fill them with defaults if still null.
		/// </summary>
		public void SetInParams(GString a_ico, GString a_nazev, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_ulice, GString a_cor, GString a_cpop, GString a_dic, GInt16 a_typ_org, GInt16 a_priz_roz, GInt16 a_platce_dph, GInt16 a_rok_dph, GInt16 a_mesic_dph, GString a_fm_iissp )
		{
			// All seventeen arguments are checked before any field is written, so a
			// GArgumentNullException leaves the earlier input values intact.
			if( a_ico == (GString)null )
			{
				throw new GArgumentNullException( "a_ico" );
			}
			if( a_nazev == (GString)null )
			{
				throw new GArgumentNullException( "a_nazev" );
			}
			if( a_ob_jmeno == (GString)null )
			{
				throw new GArgumentNullException( "a_ob_jmeno" );
			}
			if( a_typ_esu == (GInt16)null )
			{
				throw new GArgumentNullException( "a_typ_esu" );
			}
			if( a_stat == (GInt16)null )
			{
				throw new GArgumentNullException( "a_stat" );
			}
			if( a_psc == (GString)null )
			{
				throw new GArgumentNullException( "a_psc" );
			}
			if( a_obec == (GString)null )
			{
				throw new GArgumentNullException( "a_obec" );
			}
			if( a_ulice == (GString)null )
			{
				throw new GArgumentNullException( "a_ulice" );
			}
			if( a_cor == (GString)null )
			{
				throw new GArgumentNullException( "a_cor" );
			}
			if( a_cpop == (GString)null )
			{
				throw new GArgumentNullException( "a_cpop" );
			}
			if( a_dic == (GString)null )
			{
				throw new GArgumentNullException( "a_dic" );
			}
			if( a_typ_org == (GInt16)null )
			{
				throw new GArgumentNullException( "a_typ_org" );
			}
			if( a_priz_roz == (GInt16)null )
			{
				throw new GArgumentNullException( "a_priz_roz" );
			}
			if( a_platce_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_platce_dph" );
			}
			if( a_rok_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_rok_dph" );
			}
			if( a_mesic_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_mesic_dph" );
			}
			if( a_fm_iissp == (GString)null )
			{
				throw new GArgumentNullException( "a_fm_iissp" );
			}
			// Only DbValue is copied; the field objects themselves, with their SourceColumn names,
			// stay the ones created in this class.
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_obec.DbValue = a_obec.DbValue;
			m_oa_ulice.DbValue = a_ulice.DbValue;
			m_oa_cor.DbValue = a_cor.DbValue;
			m_oa_cpop.DbValue = a_cpop.DbValue;
			m_oa_dic.DbValue = a_dic.DbValue;
			m_oa_typ_org.DbValue = a_typ_org.DbValue;
			m_oa_priz_roz.DbValue = a_priz_roz.DbValue;
			m_oa_platce_dph.DbValue = a_platce_dph.DbValue;
			m_oa_rok_dph.DbValue = a_rok_dph.DbValue;
			m_oa_mesic_dph.DbValue = a_mesic_dph.DbValue;
			m_oa_fm_iissp.DbValue = a_fm_iissp.DbValue;
		}

		/// <summary>
		/// Same as the shorter overload but also sets the log number and mode, so the session and
		/// zero defaults in their getters do not apply.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ico, GString a_nazev, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_ulice, GString a_cor, GString a_cpop, GString a_dic, GInt16 a_typ_org, GInt16 a_priz_roz, GInt16 a_platce_dph, GInt16 a_rok_dph, GInt16 a_mesic_dph, GString a_fm_iissp )
		{
			if( a_log_por_cislo == (GInt32)null )
			{
				throw new GArgumentNullException( "a_log_por_cislo" );
			}
			if( a_com_mode == (GInt16)null )
			{
				throw new GArgumentNullException( "a_com_mode" );
			}
			if( a_ico == (GString)null )
			{
				throw new GArgumentNullException( "a_ico" );
			}
			if( a_nazev == (GString)null )
			{
				throw new GArgumentNullException( "a_nazev" );
			}
			if( a_ob_jmeno == (GString)null )
			{
				throw new GArgumentNullException( "a_ob_jmeno" );
			}
			if( a_typ_esu == (GInt16)null )
			{
				throw new GArgumentNullException( "a_typ_esu" );
			}
			if( a_stat == (GInt16)null )
			{
				throw new GArgumentNullException( "a_stat" );
			}
			if( a_psc == (GString)null )
			{
				throw new GArgumentNullException( "a_psc" );
			}
			if( a_obec == (GString)null )
			{
				throw new GArgumentNullException( "a_obec" );
			}
			if( a_ulice == (GString)null )
			{
				throw new GArgumentNullException( "a_ulice" );
			}
			if( a_cor == (GString)null )
			{
				throw new GArgumentNullException( "a_cor" );
			}
			if( a_cpop == (GString)null )
			{
				throw new GArgumentNullException( "a_cpop" );
			}
			if( a_dic == (GString)null )
			{
				throw new GArgumentNullException( "a_dic" );
			}
			if( a_typ_org == (GInt16)null )
			{
				throw new GArgumentNullException( "a_typ_org" );
			}
			if( a_priz_roz == (GInt16)null )
			{
				throw new GArgumentNullException( "a_priz_roz" );
			}
			if( a_platce_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_platce_dph" );
			}
			if( a_rok_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_rok_dph" );
			}
			if( a_mesic_dph == (GInt16)null )
			{
				throw new GArgumentNullException( "a_mesic_dph" );
			}
			if( a_fm_iissp == (GString)null )
			{
				throw new GArgumentNullException( "a_fm_iissp" );
			}
			// Reached only after all nineteen null checks pass, so inputs are never left
			// half-written by a rejected call.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ico.DbValue = a_ico.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
			m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_obec.DbValue = a_obec.DbValue;
			m_oa_ulice.DbValue = a_ulice.DbValue;
			m_oa_cor.DbValue = a_cor.DbValue;
			m_oa_cpop.DbValue = a_cpop.DbValue;
			m_oa_dic.DbValue = a_dic.DbValue;
			m_oa_typ_org.DbValue = a_typ_org.DbValue;
			m_oa_priz_roz.DbValue = a_priz_roz.DbValue;
			m_oa_platce_dph.DbValue = a_platce_dph.DbValue;
			m_oa_rok_dph.DbValue = a_rok_dph.DbValue;
			m_oa_mesic_dph.DbValue = a_mesic_dph.DbValue;
			m_oa_fm_iissp.DbValue = a_fm_iissp.DbValue;
		}

        /// <summary>
        /// Must run after the inputs are set. Each run defines the parameters again from the
        /// current field values, so one instance can be executed repeatedly with changed inputs.
        /// </summary>
        public void Execute()
        {
            SpPrepare( OwnerName, PackageName, ProcedureName );
			// The array is built through the properties and not the fields, which is what triggers
			// the log-number and mode defaults. The element order is the order passed to
			// SpDefineInParams.
			SpDefineInParams( new IGDbType[]{a_log_por_cislo,a_com_mode,a_ico,a_nazev,a_ob_jmeno,a_typ_esu,a_stat,a_psc,a_obec,a_ulice,a_cor,a_cpop,a_dic,a_typ_org,a_priz_roz,a_platce_dph,a_rok_dph,a_mesic_dph,a_fm_iissp } );
			// v_ixs_esu is the only element here backed by this class; the other five point into
			// base-class holders.
			SpDefineOutParams( new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err,v_ixs_esu } );

			SpExecute();

			// Comes after SpExecute so that it sees the values SpExecute produced, including the
			// error outputs.
			CheckSpResult();
        }
		/// <summary>
		/// Ignores all three arguments and just calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo )
		{
			Execute();
		}
    }
}
