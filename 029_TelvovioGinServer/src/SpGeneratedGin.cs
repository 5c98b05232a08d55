using System;
using System.Security;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General;
//using Telvovio.General.Search;
//using Telvovio.General.AccessRights;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
  		/// <summary>
		/// SPG class for stored procedure   : SPG_DEL_STV_04
		/// SQL definition available in file : DEL/SPG_DEL_STV_04.sql
		/// </summary>
		[SecurityCritical]
		public class gspg_del_stv_04 : GSpgLogicGinBase, GSPGenerator470
		{
    		/// <summary>
    		/// SPG_DEL_STV_04 is called with eight inputs in a fixed order: a_log_por_cislo,
    		/// a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_por_cislo, a_rezim_del, a_sxs. Execute
    		/// passes them in that same order. If a field is added, removed or reordered here, the
    		/// list in Execute must change with it.
    		/// </summary>
    		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    		/// <summary>
    		/// The string inputs are declared with fixed widths: 12 for the index keys and 200 for
    		/// a_sxs. These widths should match the procedure's parameters.
    		/// </summary>
    		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    		private GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
    		private GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
    		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn = "a_por_cislo" };
    		private GInt16 m_oa_rezim_del = new GInt16 { SourceColumn = "a_rezim_del" };
    		private GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };

			/// <summary>
			/// The constructor names the procedure as owner VAS, with an empty package. Execute
			/// builds the call from these values through OwnerName, PackageName and ProcedureName.
			/// </summary>
			public gspg_del_stv_04 ( GDatabase db ) : base ( db )
			{			
				csOwnerName = "VAS";
				csPackageName = "";
				csProcedureName = "SPG_DEL_STV_04";
				
				// The output wrappers come from the base class. Their SourceColumn is set here so
				// that each output value maps to the procedure parameter of the same name.
				v_err_code.SourceColumn = "v_err_code";
				v_sql_err.SourceColumn = "v_sql_err";
				v_isam_err.SourceColumn = "v_isam_err";
				v_err_txt.SourceColumn = "v_err_txt";
				o_lok_err.SourceColumn = "o_lok_err";
			}

            /// <summary>
            /// The parameterless constructor passes a null database to the base class. How that is
            /// resolved is left to GSpgLogicGinBase.
            /// </summary>
            public gspg_del_stv_04() : this (null)
            {
            }
				
    		public GInt32 a_log_por_cislo 
    		{ 
    			get 
    			{ 
    				// This default is applied lazily, when the property is read. Execute reads it
    				// through the property, so a value still null at Execute time is replaced by
    				// the session's LogPorCislo. An explicit value set earlier is kept.
    				if ( m_oa_log_por_cislo.IsNull )
    				{
    					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
    				}
    				
    				return m_oa_log_por_cislo; 
    			}
    			// The setter copies DbValue into the existing field rather than replacing it. This
    			// keeps the SourceColumn set in the field initializer.
    			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_com_mode 
    		{ 
    			get 
    			{ 
    				// A null a_com_mode is sent as 0. The default is written into the field on
    				// first read, so a later read returns 0 and no longer null.
    				if ( m_oa_com_mode.IsNull ) 
    				{
    					m_oa_com_mode.DbValue = 0;
    				}
    				
    				return m_oa_com_mode; 
    			}
    			set { m_oa_com_mode.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixp 
    		{ 
    			get { return m_oa_ixp; }
    			set { m_oa_ixp.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixs_pro 
    		{ 
    			get { return m_oa_ixs_pro; }
    			set { m_oa_ixs_pro.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixs_stv 
    		{ 
    			get { return m_oa_ixs_stv; }
    			set { m_oa_ixs_stv.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_por_cislo 
    		{ 
    			get { return m_oa_por_cislo; }
    			set { m_oa_por_cislo.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_rezim_del 
    		{ 
    			get { return m_oa_rezim_del; }
    			set { m_oa_rezim_del.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_sxs 
    		{ 
    			get { return m_oa_sxs; }
    			set { m_oa_sxs.DbValue = value.DbValue; }
    		}
    		
    		
    		
			/// <summary>
			/// The error outputs are stored in the shared Gin error fields of the base class. After
			/// Execute, they hold what the procedure returned, and CheckSpResult evaluates them.
			/// </summary>
			public GInt32 v_err_code
    		{ 
	    		get { return GinErrCode; } 
	    		set { GinErrCode.DbValue = value.DbValue; } 
	    	}
			
			public GInt32 v_sql_err
    		{ 
	    		get { return GinSqlErr; } 
	    		set { GinSqlErr.DbValue = value.DbValue; } 
	    	}
			
			public GInt32 v_isam_err
    		{ 
	    		get { return GinIsamErr; } 
	    		set { GinIsamErr.DbValue = value.DbValue; } 
	    	}
			
			public GString v_err_txt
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
			/// Sets all input parameters of the procedure.			/// </summary>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_rezim_del">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_sxs">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs )
			{
    			// All arguments are checked before any field is assigned. A null argument
    			// therefore throws and leaves every earlier input unchanged.
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			if ( a_rezim_del == null ) throw new GArgumentNullException("a_rezim_del");
    			if ( a_sxs == null ) throw new GArgumentNullException("a_sxs");
    			// This overload never touches a_log_por_cislo or a_com_mode. They keep any earlier
    			// value, or else the getters fill in the session log number and 0 when Execute
    			// runs.
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
    			m_oa_sxs.DbValue = a_sxs.DbValue;
			}



            
			/// <summary>
			/// Sets all input parameters of the procedure.
			/// </summary>			/// <param name="a_log_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_com_mode">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_rezim_del">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_sxs">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs )
			{
    			// This overload sets the log number and com mode explicitly. Because the fields
    			// are then no longer null, the getters' session and zero defaults do not apply.
    			if ( a_log_por_cislo == null ) throw new GArgumentNullException("a_log_por_cislo");
    			if ( a_com_mode == null ) throw new GArgumentNullException("a_com_mode");
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			if ( a_rezim_del == null ) throw new GArgumentNullException("a_rezim_del");
    			if ( a_sxs == null ) throw new GArgumentNullException("a_sxs");
    			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    			m_oa_com_mode.DbValue = a_com_mode.DbValue;
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
    			m_oa_sxs.DbValue = a_sxs.DbValue;
			}
			
			/// <summary>
			/// Executes this stored procedure.
			/// </summary>
			public void Execute ( )
			{
				//prepare stored procedure
				SpPrepare ( OwnerName, PackageName, ProcedureName );
				
				//define parameters
				SpDefineInParams (
				    this.a_log_por_cislo,
				    this.a_com_mode,
				    this.a_ixp,
				    this.a_ixs_pro,
				    this.a_ixs_stv,
				    this.a_por_cislo,
				    this.a_rezim_del,
				    this.a_sxs
				);
			
				// Execute runs in a fixed order: prepare, define the inputs, define the outputs,
				// execute, then check. The outputs must be defined before SpExecute, because the
				// results are written into these same wrappers that CheckSpResult then reads.
				SpDefineOutParams (
				    this.v_err_code,
				    this.v_sql_err,
				    this.v_isam_err,
				    this.v_err_txt,
				    this.o_lok_err
				);
				
				//execute stored procedure
				SpExecute ();
				
				//log result
				CheckSpResult ();
			}

			/// <summary>
			/// ExecuteGin ignores all three arguments and only calls Execute. The log number used
			/// is therefore the one in a_log_por_cislo, not LogPorCislo.
			/// </summary>
			[Obsolete]
			public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
			{
			    Execute();
			}
		}	

		/// <summary>
		/// SPG class for stored procedure   : SPG_DEL_VLA_01
		/// SQL definition available in file : DEL/SPG_DEL_VLA_01.sql
		/// </summary>
		[SecurityCritical]
		public class gspg_del_vla_01 : GSpgLogicGinBase, GSPGenerator470
		{
    		/// <summary>
    		/// SPG_DEL_VLA_01 is called with seven inputs in a fixed order: a_log_por_cislo,
    		/// a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_ixs_vla, a_por_cislo. Execute passes them
    		/// in that same order.
    		/// </summary>
    		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    		private GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
    		private GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
    		private GString m_oa_ixs_vla = new GString(12) { SourceColumn = "a_ixs_vla" };
    		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn = "a_por_cislo" };

			/// <summary>
			/// The procedure is named as owner VAS, with an empty package, and Execute uses these
			/// values to build the call.
			/// </summary>
			public gspg_del_vla_01 ( GDatabase db ) : base ( db )
			{			
				csOwnerName = "VAS";
				csPackageName = "";
				csProcedureName = "SPG_DEL_VLA_01";
				
				// The output wrappers come from the base class. Their SourceColumn is set here so
				// that each output value maps to the procedure parameter of the same name.
				v_err_code.SourceColumn = "v_err_code";
				v_sql_err.SourceColumn = "v_sql_err";
				v_isam_err.SourceColumn = "v_isam_err";
				v_err_txt.SourceColumn = "v_err_txt";
				o_lok_err.SourceColumn = "o_lok_err";
				
				
				
				
			}

            public gspg_del_vla_01() : this (null)
            {
            }
				
    		public GInt32 a_log_por_cislo 
    		{ 
    			get 
    			{ 
    				// A null log number is filled from the session's LogPorCislo when the property
    				// is read. This also happens when Execute reads it.
    				if ( m_oa_log_por_cislo.IsNull ) 
    				{
    					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
    				}
    				
    				return m_oa_log_por_cislo; 
    			}
    			// The setters copy DbValue into the existing field rather than replacing it. This
    			// keeps the SourceColumn set in the field initializer.
    			set { m_oa_log_por_cislo.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GInt16 a_com_mode 
    		{ 
    			get 
    			{ 
    				// A null a_com_mode is sent as 0. The 0 is stored in the field on first read.
    				if ( m_oa_com_mode.IsNull )
    				{
    					m_oa_com_mode.DbValue = 0;
    				}
    				
    				return m_oa_com_mode; 
    			}
    			set { m_oa_com_mode.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GString a_ixp 
    		{ 
    			get { return m_oa_ixp;    			}
    			set { m_oa_ixp.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GString a_ixs_pro 
    		{ 
    			get { return m_oa_ixs_pro;    			}
    			set { m_oa_ixs_pro.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GString a_ixs_stv 
    		{ 
    			get { return m_oa_ixs_stv;    			}
    			set { m_oa_ixs_stv.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GString a_ixs_vla 
    		{ 
    			get { return m_oa_ixs_vla;    			}
    			set { m_oa_ixs_vla.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
    		public GInt16 a_por_cislo 
    		{ 
    			get { return m_oa_por_cislo;    			}
    			set { m_oa_por_cislo.DbValue = value.DbValue;    			}
    		}
    		
    		
    		
			/// <summary>
			/// The outputs map to the base class error fields. The setter replaces the base field
			/// with the given object rather than copying its value.
			/// </summary>
			public GInt32 v_err_code
    		{ 
	    		get { return GinErrCode; }
	    		set { GinErrCode = value; }
	    	}
			
			public GInt32 v_sql_err
    		{ 
	    		get { return GinSqlErr; }
	    		set { GinSqlErr = value; }
	    	}
			
			public GInt32 v_isam_err
    		{ 
	    		get { return GinIsamErr; }
	    		set { GinIsamErr = value; }
	    	}
			
			public GString v_err_txt
    		{ 
	    		get { return GinTxtErr; }
	    		set { GinTxtErr = value; }
	    	}
			
			public GString o_lok_err
    		{ 
	    		get { return GinLokErr; }
	    		set { GinLokErr = value; }
	    	}
						
			/// <summary>
			/// Sets all input parameters of the procedure.			/// </summary>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_vla">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo )
			{
    			// Every argument is checked before any field is written. A null argument therefore
    			// throws and leaves the wrapper as it was.
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_ixs_vla == null ) throw new GArgumentNullException("a_ixs_vla");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			// The log number and com mode are left as they are, so the session and zero
    			// defaults still apply at Execute time if they were never set.
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			}



            
			/// <summary>
			/// Sets all input parameters of the procedure.
			/// </summary>			/// <param name="a_log_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_com_mode">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_vla">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo )
			{
    			// This overload sets the log number and com mode explicitly, so the getter
    			// defaults do not apply.
    			if ( a_log_por_cislo == null ) throw new GArgumentNullException("a_log_por_cislo");
    			if ( a_com_mode == null ) throw new GArgumentNullException("a_com_mode");
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_ixs_vla == null ) throw new GArgumentNullException("a_ixs_vla");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    			m_oa_com_mode.DbValue = a_com_mode.DbValue;
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			}
			
			/// <summary>
			/// Executes this stored procedure.
			/// </summary>
			public void Execute ( )
			{
				//prepare stored procedure
				SpPrepare ( OwnerName, PackageName, ProcedureName );
				
				//define parameters
				SpDefineInParams (
				    this.a_log_por_cislo,
				    this.a_com_mode,
				    this.a_ixp,
				    this.a_ixs_pro,
				    this.a_ixs_stv,
				    this.a_ixs_vla,
				    this.a_por_cislo
				);
			
				// The outputs are defined before SpExecute, so that the procedure's results land
				// in the wrappers that CheckSpResult reads afterwards.
				SpDefineOutParams (
				    this.v_err_code,
				    this.v_sql_err,
				    this.v_isam_err,
				    this.v_err_txt,
				    this.o_lok_err
				);
				
				//execute stored procedure
				SpExecute ();
				
				//log result
				CheckSpResult ();
			}

			/// <summary>
			/// ExecuteGin ignores its arguments and only calls Execute.
			/// </summary>
			[Obsolete]
			public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
			{
			    Execute();
			}
		}	

		/// <summary>
		/// SPG class for stored procedure   : SPG_DEL_VLA_03
		/// SQL definition available in file : DEL/SPG_DEL_VLA_03.sql
		/// </summary>
		[SecurityCritical]
		public class gspg_del_vla_03 : GSpgLogicGinBase, GSPGenerator470
		{
    		/// <summary>
    		/// SPG_DEL_VLA_03 is called with nine inputs in a fixed order: a_log_por_cislo,
    		/// a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_ixs_vla, a_por_cislo, a_rezim_del, a_sxs.
    		/// Execute passes them in that same order.
    		/// </summary>
    		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
    		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
    		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
    		private GString m_oa_ixs_pro = new GString(12) { SourceColumn = "a_ixs_pro" };
    		private GString m_oa_ixs_stv = new GString(12) { SourceColumn = "a_ixs_stv" };
    		private GString m_oa_ixs_vla = new GString(12) { SourceColumn = "a_ixs_vla" };
    		private GInt16 m_oa_por_cislo = new GInt16 { SourceColumn = "a_por_cislo" };
    		private GInt16 m_oa_rezim_del = new GInt16 { SourceColumn = "a_rezim_del" };
    		/// <summary>
    		/// a_sxs holds up to 200 characters, while each index key is 12 wide.
    		/// </summary>
    		private GString m_oa_sxs = new GString(200) { SourceColumn = "a_sxs" };

			/// <summary>
			/// The procedure is named as owner VAS, with an empty package, and Execute uses these
			/// values to build the call.
			/// </summary>
			public gspg_del_vla_03 ( GDatabase db ) : base ( db )
			{			
				csOwnerName = "VAS";
				csPackageName = "";
				csProcedureName = "SPG_DEL_VLA_03";
				
				// SourceColumn is set on the inherited error wrappers so that each maps to the
				// procedure output of the same name.
				v_err_code.SourceColumn = "v_err_code";
				v_sql_err.SourceColumn = "v_sql_err";
				v_isam_err.SourceColumn = "v_isam_err";
				v_err_txt.SourceColumn = "v_err_txt";
				o_lok_err.SourceColumn = "o_lok_err";
			}

            public gspg_del_vla_03() : this (null)
            {
            }
				
    		public GInt32 a_log_por_cislo 
    		{ 
    			get 
    			{ 
    				// A null log number is replaced by the session's LogPorCislo on read,
    				// including the read made by Execute.
    				if ( m_oa_log_por_cislo.IsNull ) 
    				{
    					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
    				}
    				
    				return m_oa_log_por_cislo; 
    			}
    			// The setter copies DbValue into the existing field, so the field's SourceColumn
    			// stays intact.
    			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_com_mode 
    		{ 
    			get 
    			{ 
    				// A null a_com_mode is sent as 0, and the 0 stays in the field after the first
    				// read.
    				if ( m_oa_com_mode.IsNull )
    				{
    					m_oa_com_mode.DbValue = 0;
    				}
    				
    				return m_oa_com_mode; 
    			}
    			set { m_oa_com_mode.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixp 
    		{ 
    			get { return m_oa_ixp; }
    			set { m_oa_ixp.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixs_pro 
    		{ 
    			get { return m_oa_ixs_pro; }
    			set { m_oa_ixs_pro.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixs_stv 
    		{ 
    			get { return m_oa_ixs_stv; }
    			set { m_oa_ixs_stv.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_ixs_vla 
    		{ 
    			get { return m_oa_ixs_vla; }
    			set { m_oa_ixs_vla.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_por_cislo 
    		{ 
    			get { return m_oa_por_cislo; }
    			set { m_oa_por_cislo.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GInt16 a_rezim_del 
    		{ 
    			get { return m_oa_rezim_del; }
    			set { m_oa_rezim_del.DbValue = value.DbValue; }
    		}
    		
    		
    		
    		public GString a_sxs 
    		{ 
    			get { return m_oa_sxs; }
    			set { m_oa_sxs.DbValue = value.DbValue; }
    		}
    		
    		
    		
			/// <summary>
			/// These outputs expose the base class error fields that CheckSpResult evaluates after
			/// the call.
			/// </summary>
			public GInt32 v_err_code
    		{ 
	    		get { return GinErrCode; } 
	    		set { GinErrCode.DbValue = value.DbValue; } 
	    	}
			
			public GInt32 v_sql_err
    		{ 
	    		get { return GinSqlErr; } 
	    		set { GinSqlErr.DbValue = value.DbValue; } 
	    	}
			
			public GInt32 v_isam_err
    		{ 
	    		get { return GinIsamErr; } 
	    		set { GinIsamErr.DbValue = value.DbValue; } 
	    	}
			
			public GString v_err_txt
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
			/// Sets all input parameters of the procedure.			/// </summary>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_vla">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_rezim_del">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_sxs">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs )
			{
    			// All arguments are validated first. A null argument throws before any field
    			// changes.
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_ixs_vla == null ) throw new GArgumentNullException("a_ixs_vla");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			if ( a_rezim_del == null ) throw new GArgumentNullException("a_rezim_del");
    			if ( a_sxs == null ) throw new GArgumentNullException("a_sxs");
    			// The log number and com mode are not set here, so their defaults still apply when
    			// Execute reads them.
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
    			m_oa_sxs.DbValue = a_sxs.DbValue;
			}



            
			/// <summary>
			/// Sets all input parameters of the procedure.
			/// </summary>			/// <param name="a_log_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_com_mode">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixp">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_pro">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_stv">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_ixs_vla">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_por_cislo">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_rezim_del">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			/// <param name="a_sxs">Database representation of the required value given as string. In case generated wrapper has default
			/// DB engine same as requested DB engine you may set these parameers with the native C# value e.g.
			///  Directly from code:
			///     string my_csharp_string = "my own value for character parameter";
			///     sp.Set_myparam(my_csharp_string);
			///    
			///  Copy from another wrapper representation:
			///     SomeWrapper sw = new SomeWrapper();
			///     sp.Set_myparam(sw.some_column);			/// </param>
			public void SetInParams ( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GInt16 a_rezim_del, GString a_sxs )
			{
    			// This overload sets the log number and com mode explicitly, so the getter
    			// defaults do not apply.
    			if ( a_log_por_cislo == null ) throw new GArgumentNullException("a_log_por_cislo");
    			if ( a_com_mode == null ) throw new GArgumentNullException("a_com_mode");
    			if ( a_ixp == null ) throw new GArgumentNullException("a_ixp");
    			if ( a_ixs_pro == null ) throw new GArgumentNullException("a_ixs_pro");
    			if ( a_ixs_stv == null ) throw new GArgumentNullException("a_ixs_stv");
    			if ( a_ixs_vla == null ) throw new GArgumentNullException("a_ixs_vla");
    			if ( a_por_cislo == null ) throw new GArgumentNullException("a_por_cislo");
    			if ( a_rezim_del == null ) throw new GArgumentNullException("a_rezim_del");
    			if ( a_sxs == null ) throw new GArgumentNullException("a_sxs");
    			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
    			m_oa_com_mode.DbValue = a_com_mode.DbValue;
    			m_oa_ixp.DbValue = a_ixp.DbValue;
    			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
    			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
    			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
    			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
    			m_oa_rezim_del.DbValue = a_rezim_del.DbValue;
    			m_oa_sxs.DbValue = a_sxs.DbValue;
			}
			
			/// <summary>
			/// Executes this stored procedure.
			/// </summary>
			public void Execute ( )
			{
				//prepare stored procedure
				SpPrepare ( OwnerName, PackageName, ProcedureName );
				
				//define parameters
				SpDefineInParams (
				    this.a_log_por_cislo,
				    this.a_com_mode,
				    this.a_ixp,
				    this.a_ixs_pro,
				    this.a_ixs_stv,
				    this.a_ixs_vla,
				    this.a_por_cislo,
				    this.a_rezim_del,
				    this.a_sxs
				);
			
				// The outputs are defined before SpExecute, and CheckSpResult reads the values the
				// procedure writes into them.
				SpDefineOutParams (
				    this.v_err_code,
				    this.v_sql_err,
				    this.v_isam_err,
				    this.v_err_txt,
				    this.o_lok_err
				);
				
				//execute stored procedure
				SpExecute ();
				
				//log result
				CheckSpResult ();
			}

			/// <summary>
			/// ExecuteGin ignores its arguments and only calls Execute.
			/// </summary>
			[Obsolete]
			public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
			{
			    Execute();
			}
		}	

} //namespace Telvovio.Gin.Server
