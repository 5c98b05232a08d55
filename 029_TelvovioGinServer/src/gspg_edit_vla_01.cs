/*
 * Wraps one call of the stored procedure SPG_EDIT_VLA_01 under owner VAS, with twelve input
 * parameters and five error outputs. The caller fills the inputs through the properties or through
 * one of the SetInParams overloads, then calls Execute, which prepares the call, binds the inputs
 * and outputs, runs it and checks the result. Two inputs fill themselves when they are read while
 * still null: a_log_por_cislo takes the session's number and a_com_mode takes 0. The five output
 * properties read and replace the error members held by GSpgLogicGinBase, so these properties and
 * the base share the same objects.
 */
using System.Security;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.DataComponent;
//using Telvovio.General.Interface;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.TraceLogging;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;
 
namespace Telvovio.Gin.Server
{
	[SecurityCritical]
	public class gspg_edit_vla_01 : GSpgLogicGinBase, GSPGenerator470
	{
		// input parameters 
		GInt32 m_oa_log_por_cislo = new GInt32
		{
			SourceColumn = "a_log_por_cislo"
		};
		/// <summary>
		/// Each input field holds a typed parameter object whose SourceColumn carries the procedure
		/// parameter name it stands for. The properties below return these same objects, not
		/// copies.
		/// </summary>
		GInt16 m_oa_com_mode = new GInt16
		{
			SourceColumn = "a_com_mode"
		};
		GString m_oa_ixp = new GString(12)
		{
			SourceColumn = "a_ixp"
		};
		GString m_oa_ixs_pro = new GString(12)
		{
			SourceColumn = "a_ixs_pro"
		};
		GString m_oa_ixs_stv = new GString(12)
		{
			SourceColumn = "a_ixs_stv"
		};
		GString m_oa_ixs_vla = new GString(12)
		{
			SourceColumn = "a_ixs_vla"
		};
		GInt16 m_oa_por_cislo = new GInt16
		{
			SourceColumn = "a_por_cislo"
		};
		GString m_oa_hovla = new GString(50)
		{
			SourceColumn = "a_hovla"
		};
		GString m_oa_hovla_txt = new GString(50)
		{
			SourceColumn = "a_hovla_txt"
		};
		GString m_oa_cs_hovla_txt = new GString(50)
		{
			SourceColumn = "a_cs_hovla_txt"
		};
		GInt16 m_oa_radek = new GInt16
		{
			SourceColumn = "a_radek"
		};
		GInt16 m_oa_posledni = new GInt16
		{
			SourceColumn = "a_posledni"
		};
 
		/// <summary>
		/// Sets the owner, package and procedure names in the base, leaving the package name empty,
		/// and passes the database on to GSpgLogicGinBase.
		/// </summary>
		public gspg_edit_vla_01(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_EDIT_VLA_01";
		}
 
        /// <summary>
        /// Chains to the main constructor with a null database, so this constructor only sets the
        /// procedure names.
        /// </summary>
        public gspg_edit_vla_01() : this((GDatabase)null)
        {
        }

		#region parameter properties
		public GInt32 a_log_por_cislo
		{
			get
			{
                // Lazy default: the first read while the field is null copies the session's
                // LogPorCislo into it, and the value then stays. For example, if the session holds
                // 15 at the first read, 15 is kept even if the session value changes later, unless
                // the field is nulled again.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
			}
			
			set
			{
				// Replaces the field object itself rather than copying its value. After that, the
				// getter's session default writes into the caller's own object, and that object's
				// SourceColumn is the one the field now carries.
				m_oa_log_por_cislo = value;
			}
		}
		public GInt16 a_com_mode
		{
			get
			{
                // Reading while null stores 0, so a mode that was never set goes to the procedure
                // as 0 and stays 0 for later reads.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
			}
			
			set
			{
				m_oa_com_mode = value;
			}
		}
		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			
			set
			{
				m_oa_ixp = value;
			}
		}
		public GString a_ixs_pro
		{
			get
			{
				return m_oa_ixs_pro;
			}
			
			set
			{
				m_oa_ixs_pro = value;
			}
		}
		public GString a_ixs_stv
		{
			get
			{
				return m_oa_ixs_stv;
			}
			
			set
			{
				m_oa_ixs_stv = value;
			}
		}
		public GString a_ixs_vla
		{
			get
			{
				return m_oa_ixs_vla;
			}
			
			set
			{
				m_oa_ixs_vla = value;
			}
		}
		public GInt16 a_por_cislo
		{
			get
			{
				return m_oa_por_cislo;
			}
			
			set
			{
				m_oa_por_cislo = value;
			}
		}
		public GString a_hovla
		{
			get
			{
				return m_oa_hovla;
			}
			
			set
			{
				m_oa_hovla = value;
			}
		}
		public GString a_hovla_txt
		{
			get
			{
				return m_oa_hovla_txt;
			}
			
			set
			{
				m_oa_hovla_txt = value;
			}
		}
		public GString a_cs_hovla_txt
		{
			get
			{
				return m_oa_cs_hovla_txt;
			}
			
			set
			{
				m_oa_cs_hovla_txt = value;
			}
		}
		public GInt16 a_radek
		{
			get
			{
				return m_oa_radek;
			}
			
			set
			{
				m_oa_radek = value;
			}
		}
		public GInt16 a_posledni
		{
			get
			{
				return m_oa_posledni;
			}
			
			set
			{
				m_oa_posledni = value;
			}
		}
		/// <summary>
		/// The five output properties pass straight through to the base error members. Assigning
		/// one replaces the base member, so the base and this property keep pointing at the same
		/// object.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				return GinErrCode;
			}
			
			set
			{
				GinErrCode = value;
			}
		}
		public GInt32 v_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			
			set
			{
				GinSqlErr = value;
			}
		}
		public GInt32 v_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			
			set
			{
				GinIsamErr = value;
			}
		}
		public GString v_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			
			set
			{
				GinTxtErr = value;
			}
		}
		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			
			set
			{
				GinLokErr = value;
			}
		}
		#endregion  // parameter properties

		#region generated methods
		/// <summary>
		/// This overload leaves out a_log_por_cislo and a_com_mode, so those two keep whatever they
		/// hold. If they are still null, Execute's reads give them the session number and 0. Every
		/// argument is checked before anything is copied, so a null argument throws
		/// GArgumentNullException with no field changed.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni)
		{
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			
			if (a_ixs_pro == null)
			{
				throw new GArgumentNullException("a_ixs_pro");
			}
			
			if (a_ixs_stv == null)
			{
				throw new GArgumentNullException("a_ixs_stv");
			}
			
			if (a_ixs_vla == null)
			{
				throw new GArgumentNullException("a_ixs_vla");
			}
			
			if (a_por_cislo == null)
			{
				throw new GArgumentNullException("a_por_cislo");
			}
			
			if (a_hovla == null)
			{
				throw new GArgumentNullException("a_hovla");
			}
			
			if (a_hovla_txt == null)
			{
				throw new GArgumentNullException("a_hovla_txt");
			}
			
			if (a_cs_hovla_txt == null)
			{
				throw new GArgumentNullException("a_cs_hovla_txt");
			}
			
			if (a_radek == null)
			{
				throw new GArgumentNullException("a_radek");
			}
			
			if (a_posledni == null)
			{
				throw new GArgumentNullException("a_posledni");
			}
			
			// Copies DbValue into the existing field objects instead of storing the caller's
			// objects, so each field keeps its own SourceColumn.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_posledni.DbValue = a_posledni.DbValue;
		}
		
		/// <summary>
		/// Full overload with the same all-before-any checks. A non-null argument whose DbValue is
		/// null leaves the field null, so the getter default still applies when Execute reads the
		/// field.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}
			
			if (a_ixs_pro == null)
			{
				throw new GArgumentNullException("a_ixs_pro");
			}
			
			if (a_ixs_stv == null)
			{
				throw new GArgumentNullException("a_ixs_stv");
			}
			
			if (a_ixs_vla == null)
			{
				throw new GArgumentNullException("a_ixs_vla");
			}
			
			if (a_por_cislo == null)
			{
				throw new GArgumentNullException("a_por_cislo");
			}
			
			if (a_hovla == null)
			{
				throw new GArgumentNullException("a_hovla");
			}
			
			if (a_hovla_txt == null)
			{
				throw new GArgumentNullException("a_hovla_txt");
			}
			
			if (a_cs_hovla_txt == null)
			{
				throw new GArgumentNullException("a_cs_hovla_txt");
			}
			
			if (a_radek == null)
			{
				throw new GArgumentNullException("a_radek");
			}
			
			if (a_posledni == null)
			{
				throw new GArgumentNullException("a_posledni");
			}
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_pro.DbValue = a_ixs_pro.DbValue;
			m_oa_ixs_stv.DbValue = a_ixs_stv.DbValue;
			m_oa_ixs_vla.DbValue = a_ixs_vla.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_hovla.DbValue = a_hovla.DbValue;
			m_oa_hovla_txt.DbValue = a_hovla_txt.DbValue;
			m_oa_cs_hovla_txt.DbValue = a_cs_hovla_txt.DbValue;
			m_oa_radek.DbValue = a_radek.DbValue;
			m_oa_posledni.DbValue = a_posledni.DbValue;
		}
		
		/// <summary>
		/// Runs prepare, input binding, output binding, execution and the result check in sequence.
		/// The inputs are passed through the properties, not the fields, and this is the point
		/// where the defaults for a_log_por_cislo and a_com_mode are filled in.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_ixs_vla, a_por_cislo, a_hovla, a_hovla_txt, a_cs_hovla_txt, a_radek, a_posledni);
			SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);
			SpExecute();
			CheckSpResult();
		}
		
		/// <summary>
		/// All three arguments are ignored, so this call behaves exactly like Execute.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion  // generated methods
	}
}
