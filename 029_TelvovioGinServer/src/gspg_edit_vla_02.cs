/*
 * Wraps one call of the stored procedure SPG_EDIT_VLA_02 under owner VAS, with fourteen input
 * parameters and five error outputs. The caller fills the inputs through the properties or through
 * one of the SetInParams overloads, then calls Execute, which prepares the call, binds the inputs
 * and outputs, runs it and checks the result. Every property setter copies DbValue into an object
 * created with the instance, so the input fields are never replaced and keep the SourceColumn set
 * in their initializers. a_log_por_cislo and a_com_mode fill themselves when they are read while
 * null, with the session number and with 0.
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
	public class gspg_edit_vla_02 : GSpgLogicGinBase, GSPGenerator470
	{
		// input parameters 
		GInt32 m_oa_log_por_cislo = new GInt32
		{
			SourceColumn = "a_log_por_cislo"
		};
		/// <summary>
		/// Each input field holds a typed parameter object whose SourceColumn carries the procedure
		/// parameter name it stands for. The properties return these same objects.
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
		/// a_sxs and a_typ_obj come after the twelve inputs above. They are the last arguments of
		/// both SetInParams overloads and the last inputs bound in Execute.
		/// </summary>
		GString m_oa_sxs = new GString(200)
		{
			SourceColumn = "a_sxs"
		};
		GInt16 m_oa_typ_obj = new GInt16
		{
			SourceColumn = "a_typ_obj"
		};
 
		/// <summary>
		/// Besides setting the owner, an empty package name and the procedure name, the constructor
		/// gives each base error member, reached through its output property, a SourceColumn equal
		/// to that output's name.
		/// </summary>
		public gspg_edit_vla_02(GDatabase db) : base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_EDIT_VLA_02";
			
			// out parameters
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}
 
        /// <summary>
        /// Chains to the main constructor with a null database, so only the names and output
        /// columns are set here.
        /// </summary>
        public gspg_edit_vla_02() : this((GDatabase)null)
        {
        }

		#region parameter properties
		public GInt32 a_log_por_cislo
		{
			get
			{
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Lazy default: the first read while the field is null copies the session's
                    // LogPorCislo into it. For example, a session value of 15 read here stays 15
                    // for this instance until the field is made null again.
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
			}
			
			set
			{
				// Copies the value instead of replacing the object. Assigning an object whose
				// DbValue is null therefore makes the field null again, and the next read reloads
				// the session number. A null value throws NullReferenceException at value.DbValue.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		public GInt16 a_com_mode
		{
			get
			{
                if (m_oa_com_mode.IsNull)
                {
                    // Reading while null stores 0, so a mode that was never set goes to the
                    // procedure as 0 and stays 0 afterwards.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
			}
			
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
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
				m_oa_ixp.DbValue = value.DbValue;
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
				m_oa_ixs_pro.DbValue = value.DbValue;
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
				m_oa_ixs_stv.DbValue = value.DbValue;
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
				m_oa_ixs_vla.DbValue = value.DbValue;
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
				m_oa_por_cislo.DbValue = value.DbValue;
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
				m_oa_hovla.DbValue = value.DbValue;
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
				m_oa_hovla_txt.DbValue = value.DbValue;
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
				m_oa_cs_hovla_txt.DbValue = value.DbValue;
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
				m_oa_radek.DbValue = value.DbValue;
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
				m_oa_posledni.DbValue = value.DbValue;
			}
		}
		public GString a_sxs
		{
			get
			{
				return m_oa_sxs;
			}
			
			set
			{
				m_oa_sxs.DbValue = value.DbValue;
			}
		}
		public GInt16 a_typ_obj
		{
			get
			{
				return m_oa_typ_obj;
			}
			
			set
			{
				m_oa_typ_obj.DbValue = value.DbValue;
			}
		}
		public GInt32 v_err_code
		{
			get
			{
				return GinErrCode;
			}
			
			set
			{
				// The output setters also copy DbValue into the base members rather than replacing
				// them, so the SourceColumn names set in the constructor are kept.
				GinErrCode.DbValue = value.DbValue;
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
				GinSqlErr.DbValue = value.DbValue;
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
				GinIsamErr.DbValue = value.DbValue;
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
				GinTxtErr.DbValue = value.DbValue;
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
				GinLokErr.DbValue = value.DbValue;
			}
		}
		#endregion  // parameter properties

		#region generated methods
		/// <summary>
		/// This overload leaves out a_log_por_cislo and a_com_mode, so those two keep their current
		/// values and, if null, take their defaults when Execute reads them. Every argument is
		/// checked before anything is copied, so a null argument throws GArgumentNullException and
		/// no field changes.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni, GString a_sxs, GInt16 a_typ_obj)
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
			
			if (a_sxs == null)
			{
				throw new GArgumentNullException("a_sxs");
			}
			
			if (a_typ_obj == null)
			{
				throw new GArgumentNullException("a_typ_obj");
			}
			
			// Copies DbValue into the existing field objects, so the caller's objects are not
			// stored and later changes to them do not reach this instance.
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
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
		}
		
		/// <summary>
		/// Full overload with the same check-everything-first order. An argument whose DbValue is
		/// null leaves that field null, so the getter defaults for a_log_por_cislo and a_com_mode
		/// still apply at Execute.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_pro, GString a_ixs_stv, GString a_ixs_vla, GInt16 a_por_cislo, GString a_hovla, GString a_hovla_txt, GString a_cs_hovla_txt, GInt16 a_radek, GInt16 a_posledni, GString a_sxs, GInt16 a_typ_obj)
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
			
			if (a_sxs == null)
			{
				throw new GArgumentNullException("a_sxs");
			}
			
			if (a_typ_obj == null)
			{
				throw new GArgumentNullException("a_typ_obj");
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
			m_oa_sxs.DbValue = a_sxs.DbValue;
			m_oa_typ_obj.DbValue = a_typ_obj.DbValue;
		}
		
		/// <summary>
		/// Runs prepare, input binding, output binding, execution and the result check in sequence.
		/// The inputs are read through the properties, which is where the two defaults are filled
		/// in before binding.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_pro, a_ixs_stv, a_ixs_vla, a_por_cislo, a_hovla, a_hovla_txt, a_cs_hovla_txt, a_radek, a_posledni, a_sxs, a_typ_obj);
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
