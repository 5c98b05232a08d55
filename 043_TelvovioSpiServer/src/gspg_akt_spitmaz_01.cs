/*
 * Wraps a call to the stored procedure VAS.SPG_AKT_SPITMAZ_01, whose only business input is
 * a_ixs_spi, next to the log number and mode. After SetInParams, Execute prepares the call, binds
 * inputs and outputs, runs it and passes the outcome to CheckSpResult; outputs live in base-class
 * error fields exposed by the o_ properties.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;



namespace Telvovio.Spi.Server
{

    [System.Security.SecurityCritical]
		public class gspg_akt_spitmaz_01 : GSpgLogicGinBase, GSPGenerator470
		{
			
			/// <summary>
			/// Names the procedure for SpPrepare and binds each output parameter by name to the
			/// shared base-class error fields.
			/// </summary>
			public gspg_akt_spitmaz_01(GDatabase db) : base(db)
			{
				csOwnerName = "VAS";
				csPackageName = "";
				csProcedureName = "SPG_AKT_SPITMAZ_01";
				this.o_err_code.SourceColumn = "o_err_code";
				this.o_sql_err.SourceColumn = "o_sql_err";
				this.o_isam_err.SourceColumn = "o_isam_err";
				this.o_err_txt.SourceColumn = "o_err_txt";
				this.o_lok_err.SourceColumn = "o_lok_err";
			}


			public gspg_akt_spitmaz_01() : this(null)
			{
			}
			/// <summary>
			/// When still null at Execute time the getter takes the session's LogPorCislo; an
			/// explicitly set value is kept.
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
			/// Becomes 0 on first read while null.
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
			private GString m_oa_ixs_spi = new GString(12) { SourceColumn="a_ixs_spi"};  
			public GString a_ixs_spi 
			{
				 get { return m_oa_ixs_spi;}
				 set { m_oa_ixs_spi.DbValue = value.DbValue; }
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
			/// Throws on null before copying; log number and mode then come from their getter
			/// defaults.
			/// </summary>
			public void SetInParams( GString a_ixs_spi)
			{
				if(a_ixs_spi == null)
				{
					throw new GArgumentNullException("a_ixs_spi");
				}
				this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			}

			/// <summary>
			/// Setting these explicitly stops the getters from substituting the session log number
			/// or 0.
			/// </summary>
			public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi)
			{
				if(a_log_por_cislo == null)
				{
					throw new GArgumentNullException("a_log_por_cislo");
				}
				if(a_com_mode == null)
				{
					throw new GArgumentNullException("a_com_mode");
				}
				if(a_ixs_spi == null)
				{
					throw new GArgumentNullException("a_ixs_spi");
				}
				this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
				this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
				this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			}
			
			
			
			/// <summary>
			/// Inputs are read through properties, so defaults fill in here; the listed order is
			/// the binding order.
			/// </summary>
			public void Execute()
			{
				this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
				this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi);
				this.SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
				this.SpExecute();
				this.CheckSpResult();
			}

			       
			/// <summary>
			/// Runs Execute; its three arguments are not used.
			/// </summary>
			[Obsolete]
			public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
			{
			 this.Execute();
			}			
		}//ENDOF 	gspg_akt_spitmaz_01
}
