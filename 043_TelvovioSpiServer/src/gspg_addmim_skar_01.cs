/*
 * Wraps a call to the stored procedure VAS.SPG_ADDMIM_SKAR_01. The caller fills inputs through
 * SetInParams or the properties, then Execute prepares the call, binds five inputs and five
 * outputs, runs it and passes the outcome to CheckSpResult. Output values are held in base-class
 * error fields (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr), which the o_ properties
 * expose. a_log_por_cislo and a_com_mode fill in defaults when read while null, so the
 * three-argument SetInParams is enough before Execute.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;



namespace Telvovio.Spi.Server
{

    [System.Security.SecurityCritical]
		public class gspg_addmim_skar_01 : GSpgLogicGinBase, GSPGenerator470
		{
			
			/// <summary>
			/// Sets the owner, empty package and procedure name used by SpPrepare, and maps each
			/// output parameter by name onto the shared base-class error fields.
			/// </summary>
			public gspg_addmim_skar_01(GDatabase db) : base(db)
			{
				csOwnerName = "VAS";
				csPackageName = "";
				csProcedureName = "SPG_ADDMIM_SKAR_01";
				this.o_err_code.SourceColumn = "o_err_code";
				this.o_sql_err.SourceColumn = "o_sql_err";
				this.o_isam_err.SourceColumn = "o_isam_err";
				this.o_err_txt.SourceColumn = "o_err_txt";
				this.o_lok_err.SourceColumn = "o_lok_err";
			}


			public gspg_addmim_skar_01() : this(null)
			{
			}
			/// <summary>
			/// Read lazily: if still null when Execute reads it, the getter copies the session's
			/// LogPorCislo, so an explicitly set value wins over the session one.
			/// </summary>
			private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn="a_log_por_cislo"};  //int
			public GInt32 a_log_por_cislo 
			{
				get
				{ 
				if((m_oa_log_por_cislo.IsNull))
				{ 
				 m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
				}
				set { m_oa_log_por_cislo.DbValue = value.DbValue; }
			}
			/// <summary>
			/// Becomes 0 on first read while null; an explicit value from the setter or the
			/// five-argument SetInParams is kept.
			/// </summary>
			private GInt16 m_oa_com_mode = new GInt16() { SourceColumn="a_com_mode"};  //smallint
			public GInt16 a_com_mode 
			{
				get
				{ 
				if((m_oa_com_mode.IsNull))
				{ 
				 m_oa_com_mode.DbValue = (short)0; 
				}
				return m_oa_com_mode; 
				}
				set { m_oa_com_mode.DbValue = value.DbValue; }
			}
			/// <summary>
			/// Sized 12, like a_ixs_spi; it has no default and stays null unless set before
			/// Execute.
			/// </summary>
			private GString m_oa_ixs_zup = new GString(12) { SourceColumn="a_ixs_zup"};  
			public GString a_ixs_zup 
			{
				 get { return m_oa_ixs_zup;}
				 set { m_oa_ixs_zup.DbValue = value.DbValue; }
			}
			
			private GString m_oa_ixs_spi = new GString(12) { SourceColumn="a_ixs_spi"};  
			public GString a_ixs_spi 
			{
				 get { return m_oa_ixs_spi;}
				 set { m_oa_ixs_spi.DbValue = value.DbValue; }
			}
			
			private GInt16 m_oa_rezim = new GInt16() { SourceColumn="a_rezim"};  //smallint
			public GInt16 a_rezim 
			{
				 get { return m_oa_rezim;}
				 set { m_oa_rezim.DbValue = value.DbValue; }
			}
			
			//o_err_code  int
			public GInt32 o_err_code 
			{
				 get { return this.GinErrCode;}
				 set { this.GinErrCode.DbValue = value.DbValue; }
			}
			
			//o_sql_err  int
			public GInt32 o_sql_err 
			{
				 get { return this.GinSqlErr;}
				 set { this.GinSqlErr.DbValue = value.DbValue; }
			}
			
			//o_isam_err  int
			public GInt32 o_isam_err 
			{
				 get { return this.GinIsamErr;}
				 set { this.GinIsamErr.DbValue = value.DbValue; }
			}
			
			//o_err_txt  varchar(4000)
			public GString o_err_txt 
			{
				 get { return this.GinTxtErr;}
				 set { this.GinTxtErr.DbValue = value.DbValue; }
			}
			
			//o_lok_err  varchar(4000)
			public GString o_lok_err 
			{
				 get { return this.GinLokErr;}
				 set { this.GinLokErr.DbValue = value.DbValue; }
			}		
		
			/// <summary>
			/// Checks all three arguments for null before copying any, so a throw leaves earlier
			/// values untouched; log number and mode are left to their getter defaults.
			/// </summary>
			public void SetInParams( GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim)
			{
				if(a_ixs_zup == null)
				{
					throw new GArgumentNullException("a_ixs_zup");
				}
				if(a_ixs_spi == null)
				{
					throw new GArgumentNullException("a_ixs_spi");
				}
				if(a_rezim == null)
				{
					throw new GArgumentNullException("a_rezim");
				}
				this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
				this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
				this.m_oa_rezim.DbValue = a_rezim.DbValue;
			}

			/// <summary>
			/// Same checks as the shorter overload, but also sets log number and mode, which stops
			/// the getters from substituting the session value or 0.
			/// </summary>
			public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GInt16 a_rezim)
			{
				if(a_log_por_cislo == null)
				{
					throw new GArgumentNullException("a_log_por_cislo");
				}
				if(a_com_mode == null)
				{
					throw new GArgumentNullException("a_com_mode");
				}
				if(a_ixs_zup == null)
				{
					throw new GArgumentNullException("a_ixs_zup");
				}
				if(a_ixs_spi == null)
				{
					throw new GArgumentNullException("a_ixs_spi");
				}
				if(a_rezim == null)
				{
					throw new GArgumentNullException("a_rezim");
				}
				this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
				this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
				this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
				this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
				this.m_oa_rezim.DbValue = a_rezim.DbValue;
			}
			
			
			
			/// <summary>
			/// Inputs are read through their properties, so the defaults apply here; the listed
			/// order is the order in which values are bound.
			/// </summary>
			public void Execute()
			{
				this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
				this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_rezim);
				this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
				this.SpExecute();
				this.CheckSpResult();
			}

			       
			/// <summary>
			/// Runs Execute and does not use any of its three arguments.
			/// </summary>
			[Obsolete]
			public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
			{
			 this.Execute();
			}			
		}//ENDOF 	gspg_addmim_skar_01
}
