using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	///  Projekt: Spis.Server
	///   Komponenta: gspg_pripro_spi_03.cs
	///      Popis C: Server komponenta
	/// Pripravuje SPI pres Exec_Db_Proc
	/// </summary>
	[SecurityCritical]
	public class gspg_pripro_spi_03 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors

		/// <summary>
		/// Standard constructor with specified database instance to allow reusing current database connection
		/// </summary>
		public gspg_pripro_spi_03(Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			// The SourceColumn strings must match the procedure's argument names. String widths
			// are 20, 5, 10, 12 and 12 in this order.
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			m_oa_umisteni = new GString(20) { SourceColumn = "a_umisteni" };
			m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
			m_oa_spz = new GString(10) { SourceColumn = "a_spz" };
			m_oa_su = new GString(12) { SourceColumn = "a_su" };
			m_oa_fun = new GString(12) { SourceColumn = "a_fun" };
			m_oa_mod = new GInt16() { SourceColumn = "a_mod" };
			m_oa_vlastni = new GInt16() { SourceColumn = "a_vlastni" };
			m_oa_spz_pod = new GInt16() { SourceColumn = "a_spz_pod" };
			// a_dat_uzav is a GInt16, separate from the two GDate bounds a_dat_uzav_od and
			// a_dat_uzav_do.
			m_oa_dat_uzav = new GInt16() { SourceColumn = "a_dat_uzav" };
			m_oa_dat_uzav_od = new GDate() { SourceColumn = "a_dat_uzav_od" };
			m_oa_dat_uzav_do = new GDate() { SourceColumn = "a_dat_uzav_do" };
			m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
			// Unlike gspg_pripro_ske_01, the owner and procedure name are uppercase.
			csOwnerName = @"VAS";
			csPackageName = @"";
			csProcedureName = @"SPG_PRIPRO_SPI_03";
			// Four of the outputs are named with a v_ prefix, while o_lok_err keeps o_. Each name
			// must match the procedure's output argument exactly, because it is set on the shared
			// base error holder.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		
		/// <summary>
		/// Standard Constructor
		/// </summary>
		public gspg_pripro_spi_03() : this(null) 
		{
		}
		#endregion

		#region Input variable members

		private GInt32 m_oa_log_por_cislo;

		private GInt16 m_oa_com_mode;
		
		private GString m_oa_umisteni;
		
		private GString m_oa_spis_pl;
		
		private GString m_oa_spz;
		
		private GString m_oa_su;
		
		private GString m_oa_fun;
		
		private GInt16 m_oa_mod;
		
		private GInt16 m_oa_vlastni;
		
		private GInt16 m_oa_spz_pod;
		
		private GInt16 m_oa_dat_uzav;
		
		private GDate m_oa_dat_uzav_od;
		
		private GDate m_oa_dat_uzav_do;
		
		private GInt16 m_oa_rezim;
		
		#endregion

		#region Input properties
		/// <summary>
		/// Input var variable 'a_log_por_cislo'; Type: GInt32
		/// </summary>
		public GInt32 a_log_por_cislo 
		{
			get
			{
				// When unset, the value comes from the session's LogPorCislo at first read and
				// then stays in the field.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			} 
			set
			{  
				m_oa_log_por_cislo.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_com_mode'; Type: GInt16
		/// </summary>
		public GInt16 a_com_mode 
		{
			get
			{
				// A null com mode becomes 0 when it is read, including the read made during
				// binding in Execute.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			} 
			set
			{  
				m_oa_com_mode.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_umisteni'; Type: GString
		/// </summary>
		public GString a_umisteni 
		{
			get
			{
				return m_oa_umisteni;
			} 
			set
			{  
				m_oa_umisteni.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_spis_pl'; Type: GString
		/// </summary>
		public GString a_spis_pl 
		{
			get
			{
				return m_oa_spis_pl;
			} 
			set
			{  
				m_oa_spis_pl.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_spz'; Type: GString
		/// </summary>
		public GString a_spz 
		{
			get
			{
				return m_oa_spz;
			} 
			set
			{  
				m_oa_spz.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_su'; Type: GString
		/// </summary>
		public GString a_su 
		{
			get
			{
				return m_oa_su;
			} 
			set
			{  
				m_oa_su.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_fun'; Type: GString
		/// </summary>
		public GString a_fun 
		{
			get
			{
				return m_oa_fun;
			} 
			set
			{  
				m_oa_fun.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_mod'; Type: GInt16
		/// </summary>
		public GInt16 a_mod 
		{
			get
			{
				return m_oa_mod;
			} 
			set
			{  
				m_oa_mod.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_vlastni'; Type: GInt16
		/// </summary>
		public GInt16 a_vlastni 
		{
			get
			{
				return m_oa_vlastni;
			} 
			set
			{  
				m_oa_vlastni.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_spz_pod'; Type: GInt16
		/// </summary>
		public GInt16 a_spz_pod 
		{
			get
			{
				return m_oa_spz_pod;
			} 
			set
			{  
				m_oa_spz_pod.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_dat_uzav'; Type: GInt16
		/// </summary>
		public GInt16 a_dat_uzav 
		{
			get
			{
				return m_oa_dat_uzav;
			} 
			set
			{  
				m_oa_dat_uzav.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_dat_uzav_od'; Type: GDate
		/// </summary>
		public GDate a_dat_uzav_od 
		{
			get
			{
				return m_oa_dat_uzav_od;
			} 
			set
			{  
				m_oa_dat_uzav_od.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_dat_uzav_do'; Type: GDate
		/// </summary>
		public GDate a_dat_uzav_do 
		{
			get
			{
				return m_oa_dat_uzav_do;
			} 
			set
			{  
				m_oa_dat_uzav_do.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Input var variable 'a_rezim'; Type: GInt16
		/// </summary>
		public GInt16 a_rezim 
		{
			get
			{
				return m_oa_rezim;
			} 
			set
			{  
				m_oa_rezim.DbValue = value.DbValue; 
			}
		}		


		#endregion	//Input properties

		#region Output properties
		/// <summary>
		/// Output parameter 'v_err_code'; Type: GInt32
		/// </summary>
		public GInt32 v_err_code 
		{
			get
			{
				// v_err_code is a second name for the base GinErrCode; writing it overwrites the
				// shared error state.
				return GinErrCode;
			} 
			set
			{  
				GinErrCode.DbValue = value.DbValue; 
			}
		}		


		/// <summary>
		/// Output parameter 'v_sql_err'; Type: GInt32
		/// </summary>
		public GInt32 v_sql_err 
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
		/// Output parameter 'v_isam_err'; Type: GInt32
		/// </summary>
		public GInt32 v_isam_err 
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
		/// Output parameter 'v_err_txt'; Type: GString
		/// </summary>
		public GString v_err_txt 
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
		/// Output parameter 'o_lok_err'; Type: GString
		/// </summary>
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


		#endregion	//Output properties

		#region Methods
		/// <summary>
		/// SetInParams
		/// Input parameters allow just setting its values by specified values
		///
		/// <param name="a_umisteni">a_umisteni; Type: GString</param>
		/// <param name="a_spis_pl">a_spis_pl; Type: GString</param>
		/// <param name="a_spz">a_spz; Type: GString</param>
		/// <param name="a_su">a_su; Type: GString</param>
		/// <param name="a_fun">a_fun; Type: GString</param>
		/// <param name="a_mod">a_mod; Type: GInt16</param>
		/// <param name="a_vlastni">a_vlastni; Type: GInt16</param>
		/// <param name="a_spz_pod">a_spz_pod; Type: GInt16</param>
		/// <param name="a_dat_uzav">a_dat_uzav; Type: GInt16</param>
		/// <param name="a_dat_uzav_od">a_dat_uzav_od; Type: GDate</param>
		/// <param name="a_dat_uzav_do">a_dat_uzav_do; Type: GDate</param>
		/// <param name="a_rezim">a_rezim; Type: GInt16</param>
		/// </summary>
		public void SetInParams(GString a_umisteni, GString a_spis_pl, GString a_spz, GString a_su, GString a_fun, GInt16 a_mod, GInt16 a_vlastni, GInt16 a_spz_pod, GInt16 a_dat_uzav, GDate a_dat_uzav_od, GDate a_dat_uzav_do, GInt16 a_rezim)
		{

			// Each of the twelve arguments must be a non-null wrapper. Database nulls inside them
			// pass through unchanged.
			if (a_umisteni == null) { throw new GArgumentNullException("a_umisteni"); }

			if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }

			if (a_spz == null) { throw new GArgumentNullException("a_spz"); }

			if (a_su == null) { throw new GArgumentNullException("a_su"); }

			if (a_fun == null) { throw new GArgumentNullException("a_fun"); }

			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

			if (a_vlastni == null) { throw new GArgumentNullException("a_vlastni"); }

			if (a_spz_pod == null) { throw new GArgumentNullException("a_spz_pod"); }

			if (a_dat_uzav == null) { throw new GArgumentNullException("a_dat_uzav"); }

			if (a_dat_uzav_od == null) { throw new GArgumentNullException("a_dat_uzav_od"); }

			if (a_dat_uzav_do == null) { throw new GArgumentNullException("a_dat_uzav_do"); }

			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			// Values are copied into the existing wrappers, so the declared string widths and date
			// types stay in place.
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spz.DbValue = a_spz.DbValue;
			m_oa_su.DbValue = a_su.DbValue;
			m_oa_fun.DbValue = a_fun.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_vlastni.DbValue = a_vlastni.DbValue;
			m_oa_spz_pod.DbValue = a_spz_pod.DbValue;
			m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			m_oa_dat_uzav_od.DbValue = a_dat_uzav_od.DbValue;
			m_oa_dat_uzav_do.DbValue = a_dat_uzav_do.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		
		/// <summary>
		/// SetInParams
		/// Input parameters allow just setting its values by specified values
		///
		/// <param name="a_log_por_cislo">a_log_por_cislo; Type: GInt32</param>
		/// <param name="a_com_mode">a_com_mode; Type: GInt16</param>
		/// <param name="a_umisteni">a_umisteni; Type: GString</param>
		/// <param name="a_spis_pl">a_spis_pl; Type: GString</param>
		/// <param name="a_spz">a_spz; Type: GString</param>
		/// <param name="a_su">a_su; Type: GString</param>
		/// <param name="a_fun">a_fun; Type: GString</param>
		/// <param name="a_mod">a_mod; Type: GInt16</param>
		/// <param name="a_vlastni">a_vlastni; Type: GInt16</param>
		/// <param name="a_spz_pod">a_spz_pod; Type: GInt16</param>
		/// <param name="a_dat_uzav">a_dat_uzav; Type: GInt16</param>
		/// <param name="a_dat_uzav_od">a_dat_uzav_od; Type: GDate</param>
		/// <param name="a_dat_uzav_do">a_dat_uzav_do; Type: GDate</param>
		/// <param name="a_rezim">a_rezim; Type: GInt16</param>
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_umisteni, GString a_spis_pl, GString a_spz, GString a_su, GString a_fun, GInt16 a_mod, GInt16 a_vlastni, GInt16 a_spz_pod, GInt16 a_dat_uzav, GDate a_dat_uzav_od, GDate a_dat_uzav_do, GInt16 a_rezim)
		{

			// This is the full overload, which also overrides the session log number and com mode;
			// the shorter one keeps whatever those fields already hold.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }

			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }

			if (a_umisteni == null) { throw new GArgumentNullException("a_umisteni"); }

			if (a_spis_pl == null) { throw new GArgumentNullException("a_spis_pl"); }

			if (a_spz == null) { throw new GArgumentNullException("a_spz"); }

			if (a_su == null) { throw new GArgumentNullException("a_su"); }

			if (a_fun == null) { throw new GArgumentNullException("a_fun"); }

			if (a_mod == null) { throw new GArgumentNullException("a_mod"); }

			if (a_vlastni == null) { throw new GArgumentNullException("a_vlastni"); }

			if (a_spz_pod == null) { throw new GArgumentNullException("a_spz_pod"); }

			if (a_dat_uzav == null) { throw new GArgumentNullException("a_dat_uzav"); }

			if (a_dat_uzav_od == null) { throw new GArgumentNullException("a_dat_uzav_od"); }

			if (a_dat_uzav_do == null) { throw new GArgumentNullException("a_dat_uzav_do"); }

			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			// Setting a_log_por_cislo to a null DbValue here makes the getter fall back to the
			// session value again.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spz.DbValue = a_spz.DbValue;
			m_oa_su.DbValue = a_su.DbValue;
			m_oa_fun.DbValue = a_fun.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
			m_oa_vlastni.DbValue = a_vlastni.DbValue;
			m_oa_spz_pod.DbValue = a_spz_pod.DbValue;
			m_oa_dat_uzav.DbValue = a_dat_uzav.DbValue;
			m_oa_dat_uzav_od.DbValue = a_dat_uzav_od.DbValue;
			m_oa_dat_uzav_do.DbValue = a_dat_uzav_do.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// Execute Stored procedure
		/// <para attribute="isExecute">true</para>
		/// <para attribute="inVariabList">m_oa_log_por_cislo, m_oa_com_mode, m_oa_umisteni, m_oa_spis_pl, m_oa_spz, m_oa_su, m_oa_fun, m_oa_mod, m_oa_vlastni, m_oa_spz_pod, m_oa_dat_uzav, m_oa_dat_uzav_od, m_oa_dat_uzav_do, m_oa_rezim</para>
		/// <para attribute="outVariabList">v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err</para>
		/// </summary>
		public void Execute()
		{

			// Prepare, then bind, then execute, then check. The fourteen inputs are bound by
			// position in the procedure's argument order, so this list must follow the procedure
			// signature.
			SpPrepare(OwnerName,
				PackageName,
				ProcedureName);

			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_umisteni,
				a_spis_pl,
				a_spz,
				a_su,
				a_fun,
				a_mod,
				a_vlastni,
				a_spz_pod,
				a_dat_uzav,
				a_dat_uzav_od,
				a_dat_uzav_do,
				a_rezim);

			// The outputs are bound in the procedure's output order: error code, SQL error, ISAM
			// error, error text, then location error.
			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err);

			SpExecute();

			// The check reads the shared error holders that the execution has just filled.
			CheckSpResult();
		}



		/// <summary>
		/// Execute the stored procedure
		/// </summary>
		[Obsolete]		
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments have no effect; this only runs Execute.
			Execute();
		}
		#endregion
	}
}
