/*
 * Wraps one call to a database stored procedure, holding six typed input parameters and exposing
 * five output error fields that live in the base class. Callers fill inputs through the properties
 * or one of two SetInParams overloads, then call Execute, which prepares the call, binds inputs
 * and outputs in a fixed order, runs it and checks the result. The log number and mode inputs fill
 * in defaults when they are still null at the moment they are read.
 */
namespace Telvovio.Wfl.Server

{
	using System;

	[System.Security.SecurityCritical]
	public class gspg_wfllevn_add2 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		Telvovio.General.GInt32  m_oa_log_por_cislo	= new Telvovio.General.GInt32 {
			SourceColumn="a_log_por_cislo"
		};
		Telvovio.General.GInt16  m_oa_com_mode	= new Telvovio.General.GInt16 {
			SourceColumn="a_com_mode"
		};
		Telvovio.General.GString m_oa_id_dz	= new Telvovio.General.GString(v:100) {
			SourceColumn="a_id_dz"
		};
		Telvovio.General.GString m_oa_popis	= new Telvovio.General.GString(v:254) {
			SourceColumn="a_popis"
		};
		Telvovio.General.GString m_oa_popis_2	= new Telvovio.General.GString(v:254) {
			SourceColumn="a_popis_2"
		};
		Telvovio.General.GDateTime m_oa_dat_evn	= new Telvovio.General.GDateTime {
			SourceColumn="a_dat_evn"
		};
		/// <summary>
		/// Sets the owner name, an empty package name and the procedure name on the base class
		/// before any call is prepared.
		/// </summary>
		public gspg_wfllevn_add2(Telvovio.Support.Database.GDatabase db) : base( db)
		{
			base.csOwnerName="VAS";
			base.csPackageName="";
			base.csProcedureName="SPG_WFLLEVN_ADD2";
		}
		public gspg_wfllevn_add2() : this( null)
		{
		}
		#region InParams
		/// <summary>
		/// Číslo logu prostředí, ze kterého se volala procedura
		/// </summary>
		public Telvovio.General.GInt32 a_log_por_cislo
		{
			get
			{
				// The default is written into the field, not just returned, so once read the
				// session's log number sticks even if the session later changes; a caller-set
				// non-null value is never overwritten.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return (this.m_oa_log_por_cislo);
			}
			set
			{
				this.m_oa_log_por_cislo = value;
			}
		}

		public Telvovio.General.GInt16 a_com_mode
		{
			get
			{
				if(this.m_oa_com_mode.IsNull)
				{
					// Same lazy default as the log number, so an unset mode reaches the procedure
					// as 0.
					this.m_oa_com_mode.DbValue = 0;	// modus=0 - volani v standardnim modu
				}

				return(this.m_oa_com_mode);
			}
			set
			{
				m_oa_com_mode=value;
			}
		}

		public Telvovio.General.GString a_id_dz
		{
			get { return this.m_oa_id_dz; }
			set { this.m_oa_id_dz=value;  }
		}

		public Telvovio.General.GString a_popis
		{
			get { return this.m_oa_popis; }
			set { this.m_oa_popis=value;  }
		}

		public Telvovio.General.GString a_popis_2
		{
			get { return this.m_oa_popis_2; }
			set { this.m_oa_popis_2=value;  }
		}

		public Telvovio.General.GDateTime a_dat_evn
		{
			get { return this.m_oa_dat_evn; }
			set { this.m_oa_dat_evn=value;  }
		}
		#endregion

		#region OutParams
		/// <summary>
		/// Kód chyby vzniklé při volání procedury. Je nastaven na 0, pokud vše proběhlo v pořádku.
		/// </summary>
		public Telvovio.General.GInt32 v_err_code
		{
			get
			{
				// Output properties keep no state of their own; they read and write the base class
				// error fields, so after Execute the results are read back through them.
				return(this.GinErrCode);
			}
			set
			{
				this.GinErrCode =value;
			}
		}

		/// <summary>
		/// Kód chyby databáze vzniklé při volání procedury. Je nastaven na 0, pokud vše proběhlo v pořádku.
		/// </summary>
		public Telvovio.General.GInt32 v_sql_err
		{
			get
			{
				return(this.GinSqlErr);
			}
			set
			{
				this.GinSqlErr =value;
			}
		}

		public Telvovio.General.GInt32 v_isam_err
		{
			get
			{
				return(this.GinIsamErr);
			}
			set
			{
				this.GinIsamErr =value;
			}
		}

		/// <summary>
		/// Textový popis chyby vrácený při volání procedury.
		/// </summary>
		public Telvovio.General.GString v_err_txt
		{
			get
			{
				return(this.GinTxtErr);
			}
			set
			{
				this.GinTxtErr =value;
			}
		}

		/// <summary>
		/// Zamykací zpráva vrácená při volání procedury při lokální chybě.
		/// </summary>
		public Telvovio.General.GString o_lok_err
		{
			get
			{
				return(this.GinLokErr);
			}
			set
			{
				this.GinLokErr =value;
			}
		}

		#endregion
		/// <summary>
		/// Nastavení vstupních parametrů dle jejich pořadí
		/// </summary>
		public void SetInParams(Telvovio.General.GString a_id_dz, Telvovio.General.GString a_popis, Telvovio.General.GString a_popis_2, Telvovio.General.GDateTime a_dat_evn)
		{
			// Every argument is checked before anything is copied, so a thrown exception leaves
			// all fields unchanged.
			if(a_id_dz==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_id_dz");
			}
			if(a_popis==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_popis");
			}
			if(a_popis_2==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_popis_2");
			}
			if(a_dat_evn==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_dat_evn");
			}
			// Only DbValue is copied into the existing field objects, so these fields keep their
			// SourceColumn settings, whereas the property setters replace the whole object.
			this.m_oa_id_dz.DbValue =  a_id_dz.DbValue;
			this.m_oa_popis.DbValue =  a_popis.DbValue;
			this.m_oa_popis_2.DbValue =  a_popis_2.DbValue;
			this.m_oa_dat_evn.DbValue =  a_dat_evn.DbValue;
		}
		/// <summary>
		/// Unlike the shorter overload, this one also sets the log number and mode. If either
		/// argument holds a null DbValue, the getter defaults still apply when Execute reads it.
		/// </summary>
		public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_id_dz, Telvovio.General.GString a_popis, Telvovio.General.GString a_popis_2, Telvovio.General.GDateTime a_dat_evn)
		{
			if(a_log_por_cislo==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_log_por_cislo");
			}
			if(a_com_mode==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_com_mode");
			}
			if(a_id_dz==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_id_dz");
			}
			if(a_popis==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_popis");
			}
			if(a_popis_2==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_popis_2");
			}
			if(a_dat_evn==null)
			{
				throw new Telvovio.General.GArgumentNullException( "a_dat_evn");
			}
			this.m_oa_log_por_cislo.DbValue =  a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue =  a_com_mode.DbValue;
			this.m_oa_id_dz.DbValue =  a_id_dz.DbValue;
			this.m_oa_popis.DbValue =  a_popis.DbValue;
			this.m_oa_popis_2.DbValue =  a_popis_2.DbValue;
			this.m_oa_dat_evn.DbValue =  a_dat_evn.DbValue;
		}
		public void Execute()
		{
			this.SpPrepare( base.OwnerName, base.PackageName, base.ProcedureName);
			// The array order is the procedure's parameter order and must not be rearranged.
			// Reading the properties here is what triggers the log number and mode defaults.
			this.SpDefineInParams( new Telvovio.General.IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_id_dz, this.a_popis, this.a_popis_2, this.a_dat_evn});
			this.SpDefineOutParams( new Telvovio.General.IGDbType[] { this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err});
			this.SpExecute();
			// Runs after SpExecute so that the error outputs it examines are already filled.
			this.CheckSpResult();
		}
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; the call behaves exactly like Execute.
			this.Execute();
		}
	}
}
