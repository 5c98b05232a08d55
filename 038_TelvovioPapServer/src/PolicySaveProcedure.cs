/*
 * Binds a fixed list of typed values to the stored procedure spg_vfppol83, owned by "vas", and
 * runs it. Each input is a private typed holder whose SourceColumn names its procedure parameter.
 * Callers fill the holders through the properties or through one of the two SetInParams overloads,
 * then call Execute or DbExecute. Both calls pass the same 43 inputs in the same order and the
 * five error outputs, which live in base-class holders. Two inputs fill themselves on read when
 * left null: the log number from SessionInfo and the communication mode as 0.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	/// <summary>GSP VFPPOL83  
	/// <br/> EICE rada informacy o nakladani s polozkou dokladu (CISLO_POL_PLA-p)
	/// </summary>
	[SecurityCritical] 
	public class PolicySaveProcedure : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		
		#region private attributes
		
		/// <summary>
		/// Unlike the rest, this holder and the next start null and are given a value by their
		/// property getters, not by the caller. The getters fill them the first time they are read
		/// while still null, which at the latest is when Execute or DbExecute builds its parameter
		/// list.
		/// </summary>
		private GInt32			m_oa_log_por_cislo = new GInt32{SourceColumn="a_log_por_cislo"};
		private GInt16			m_oa_com_mode = new GInt16{SourceColumn="a_com_mode"};
		/// <summary>
		/// Each holder is created once per instance and is never replaced. Setters and SetInParams
		/// only copy DbValue into it, so an object a getter returned keeps seeing later
		/// assignments. The number given to GString is the length argument of its constructor, 12
		/// here, and it differs from field to field.
		/// </summary>
		private GString			m_oixs_pri_p = new GString(12){SourceColumn="ixs_pri_p"};
		private GInt32			m_opor_cis_p = new GInt32{SourceColumn="por_cis_p"};
		private GInt16			m_oup_stav_p = new GInt16{SourceColumn="up_stav_p"};
		private GString			m_opopis_p = new GString(50){SourceColumn="popis_p"};
		private GString			m_opra_zad_p = new GString(30){SourceColumn="pra_zad_p"};
		/// <summary>
		/// This GDecimal is created without a length argument, as are the other three decimals
		/// further down.
		/// </summary>
		private GDecimal			m_oc_p = new GDecimal{SourceColumn="c_p"};
		private GInt16			m_orok_p = new GInt16{SourceColumn="rok_p"};
		private GString			m_oico_p = new GString(10){SourceColumn="ico_p"};
		private GString			m_oucs_p = new GString(10){SourceColumn="ucs_p"};
		private GString			m_onks_p = new GString(12){SourceColumn="nks_p"};
		private GString			m_ouea_p = new GString(3){SourceColumn="uea_p"};
		private GString			m_oueb_p = new GString(4){SourceColumn="ueb_p"};
		private GString			m_ouec_p = new GString(12){SourceColumn="uec_p"};
		private GString			m_oued_p = new GString(12){SourceColumn="ued_p"};
		private GString			m_ouee_p = new GString(12){SourceColumn="uee_p"};
		private GString			m_ouef_p = new GString(3){SourceColumn="uef_p"};
		private GString			m_oueg_p = new GString(16){SourceColumn="ueg_p"};
		private GString			m_oueh_p = new GString(4){SourceColumn="ueh_p"};
		private GString			m_ouei_p = new GString(4){SourceColumn="uei_p"};
		private GString			m_ouej_p = new GString(12){SourceColumn="uej_p"};
		private GString			m_ote0_p = new GString(16){SourceColumn="te0_p"};
		private GString			m_ote1_p = new GString(16){SourceColumn="te1_p"};
		private GString			m_ote2_p = new GString(16){SourceColumn="te2_p"};
		private GString			m_ote3_p = new GString(6){SourceColumn="te3_p"};
		private GString			m_ote4_p = new GString(12){SourceColumn="te4_p"};
		private GString			m_oixs_esu_p = new GString(12){SourceColumn="ixs_esu_p"};
		/// <summary>
		/// This GInt16 sits among string holders, but it is passed in the same position in both
		/// Execute and DbExecute.
		/// </summary>
		private GInt16			m_opor_cislo_nab_p = new GInt16{SourceColumn="por_cislo_nab_p"};
		private GString			m_oixp_nab_p = new GString(12){SourceColumn="ixp_nab_p"};
		private GString			m_ocis_pol_pla_p = new GString(16){SourceColumn="cis_pol_pla_p"};
		private GString			m_ouea_uc_p = new GString(3){SourceColumn="uea_uc_p"};
		private GString			m_oueb_uc_p = new GString(4){SourceColumn="ueb_uc_p"};
		private GString			m_osk_vl_p = new GString(11){SourceColumn="sk_vl_p"};
		private GString			m_obu_vl_p = new GString(34){SourceColumn="bu_vl_p"};
		private GDecimal			m_oc_poz_p = new GDecimal{SourceColumn="c_poz_p"};
		private GDecimal			m_oc_vaz_p = new GDecimal{SourceColumn="c_vaz_p"};
		private GDecimal			m_oc_fak_p = new GDecimal{SourceColumn="c_fak_p"};
		
		/// <summary>
		/// The flag and the four *_p83 holders are the last five inputs. They are passed after
		/// InvoiceAmount in both parameter lists.
		/// </summary>
		private GInt16			m_oflag_p = new GInt16{SourceColumn="flag_p"};
		private GString			m_olic_p83 = new GString(4){SourceColumn="lic_p83"};
		/// <summary>
		/// This is the only 64-bit input. Both SetInParams overloads take it as a GInt64 and copy
		/// only its DbValue.
		/// </summary>
		private GInt64			m_oikc_p83 = new GInt64{SourceColumn="ikc_p83"};
		private GString			m_oixs_lpc_p83 = new GString(12){SourceColumn="ixs_lpc_p83"};
		private GString			m_oixs_zmp_p83 = new GString(12){SourceColumn="ixs_zmp_p83"};

		#endregion
		
		#region constructors
                        
		/// <summary>Constructor.</summary>
		/// <param name="db">database connection</param>
		public PolicySaveProcedure(GDatabase db) : base(db)
		{
			// These names are stored in base-class fields. Execute and DbExecute read them back
			// through OwnerName, PackageName and ProcedureName, so changing them here changes
			// which procedure both calls run. The package name is empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vfppol83";
			// The err_code property returns the base holder GinErrCode, so this sets the column
			// name on the base object, not on a field of this class. The same applies to the four
			// lines below.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}
     
		/// <summary>Constructor
		/// <br/> local database connection will be created
		/// </summary>
		public PolicySaveProcedure() : this(null)
		{
		}
		#endregion
        
		#region public properties
        
		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN LOG_POR_CISLO)
		///</summary>
		public GInt32 a_log_por_cislo
		{
			// Reading a_log_por_cislo has a side effect. When the holder is null, the getter
			// writes the session's log number into it before returning it.
			get
			{
				// Once filled, the holder keeps that value. Later reads do not follow a changed
				// session value unless the holder is null again, for example after a setter has
				// copied in a null DbValue.
				if(m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			// The setter copies only DbValue into the existing holder, so the caller's object is
			// not kept. A null reference passed as the value fails at value.DbValue with a
			// NullReferenceException.
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN COM_MODE)
		///</summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null communication mode is replaced with 0 on read. Execute and DbExecute
				// therefore send 0 when nothing else was set.
				if(m_oa_com_mode.IsNull)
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

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IXS_PRI_P)
		///</summary>
		public GString PrimaryIndex
		{
			// From here on the getters return the holder as it is, with no default. An input never
			// assigned is passed to the procedure in whatever state its holder was created with.
			get
			{
				return m_oixs_pri_p; 
			}
			set
			{
				m_oixs_pri_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN POR_CIS_P)
		///</summary>
		public GInt32 OrderNumber
		{
			get
			{
				return m_opor_cis_p; 
			}
			// As with every setter in this class, only the value crosses over. Changing the
			// caller's object afterwards does not change this input.
			set
			{
				m_opor_cis_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UP_STAV_P)
		///</summary>
		public GInt16 up_stav_p
		{
			get
			{
				return m_oup_stav_p; 
			}
			set
			{
				m_oup_stav_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN POPIS_P)
		///</summary>
		public GString popis_p
		{
			get
			{
				return m_opopis_p; 
			}
			set
			{
				m_opopis_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN PRA_ZAD_P)
		///</summary>
		public GString TaskCode
		{
			get
			{
				return m_opra_zad_p; 
			}
			set
			{
				m_opra_zad_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN C_P)
		///</summary>
		public GDecimal Amount
		{
			get
			{
				return m_oc_p; 
			}
			set
			{
				m_oc_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN ROK_P)
		///</summary>
		public GInt16 Year
		{
			// Year is kept as a GInt16, so a value outside the 16-bit range cannot be held here.
			get
			{
				return m_orok_p; 
			}
			set
			{
				m_orok_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN ICO_P)
		///</summary>
		public GString ico_p
		{
			get
			{
				return m_oico_p; 
			}
			set
			{
				m_oico_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UCS_P)
		///</summary>
		public GString Account
		{
			get
			{
				return m_oucs_p; 
			}
			set
			{
				m_oucs_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN NKS_P)
		///</summary>
		public GString CostCenter
		{
			get
			{
				return m_onks_p; 
			}
			set
			{
				m_onks_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEA_P)
		///</summary>
		public GString UserCodeA
		{
			get
			{
				return m_ouea_p; 
			}
			set
			{
				m_ouea_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEB_P)
		///</summary>
		public GString UserCodeB
		{
			get
			{
				return m_oueb_p; 
			}
			set
			{
				m_oueb_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEC_P)
		///</summary>
		public GString UserCodeC
		{
			get
			{
				return m_ouec_p; 
			}
			set
			{
				m_ouec_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UED_P)
		///</summary>
		public GString UserCodeD
		{
			get
			{
				return m_oued_p; 
			}
			set
			{
				m_oued_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEE_P)
		///</summary>
		public GString UserCodeE
		{
			get
			{
				return m_ouee_p; 
			}
			set
			{
				m_ouee_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEF_P)
		///</summary>
		public GString UserCodeF
		{
			get
			{
				return m_ouef_p; 
			}
			set
			{
				m_ouef_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEG_P)
		///</summary>
		public GString UserCodeG
		{
			get
			{
				return m_oueg_p; 
			}
			set
			{
				m_oueg_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEH_P)
		///</summary>
		public GString UserCodeH
		{
			get
			{
				return m_oueh_p; 
			}
			set
			{
				m_oueh_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEI_P)
		///</summary>
		public GString UserCodeI
		{
			get
			{
				return m_ouei_p; 
			}
			set
			{
				m_ouei_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEJ_P)
		///</summary>
		public GString UserCodeJ
		{
			get
			{
				return m_ouej_p; 
			}
			set
			{
				m_ouej_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN TE0_P)
		///</summary>
		public GString TextField0
		{
			// The five text holders differ in length: 16 for the first three, 6 for TextField3 and
			// 12 for TextField4.
			get
			{
				return m_ote0_p; 
			}
			set
			{
				m_ote0_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN TE1_P)
		///</summary>
		public GString TextField1
		{
			get
			{
				return m_ote1_p; 
			}
			set
			{
				m_ote1_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN TE2_P)
		///</summary>
		public GString TextField2
		{
			get
			{
				return m_ote2_p; 
			}
			set
			{
				m_ote2_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN TE3_P)
		///</summary>
		public GString TextField3
		{
			get
			{
				return m_ote3_p; 
			}
			set
			{
				m_ote3_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN TE4_P)
		///</summary>
		public GString TextField4
		{
			get
			{
				return m_ote4_p; 
			}
			set
			{
				m_ote4_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IXS_ESU_P)
		///</summary>
		public GString EsuIndex
		{
			get
			{
				return m_oixs_esu_p; 
			}
			set
			{
				m_oixs_esu_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN POR_CISLO_NAB_P)
		///</summary>
		public GInt16 por_cislo_nab_p
		{
			get
			{
				return m_opor_cislo_nab_p; 
			}
			set
			{
				m_opor_cislo_nab_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IXP_NAB_P)
		///</summary>
		public GString OfferIndex
		{
			get
			{
				return m_oixp_nab_p; 
			}
			set
			{
				m_oixp_nab_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN CIS_POL_PLA_P)
		///</summary>
		public GString PolicyPaymentNumber
		{
			// The summary line above the class speaks of this value, and it is passed in the same
			// position in both parameter lists.
			get
			{
				return m_ocis_pol_pla_p; 
			}
			set
			{
				m_ocis_pol_pla_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEA_UC_P)
		///</summary>
		public GString AccountCodeA
		{
			get
			{
				return m_ouea_uc_p; 
			}
			set
			{
				m_ouea_uc_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN UEB_UC_P)
		///</summary>
		public GString AccountCodeB
		{
			get
			{
				return m_oueb_uc_p; 
			}
			set
			{
				m_oueb_uc_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN SK_VL_P)
		///</summary>
		public GString OwnerGroup
		{
			get
			{
				return m_osk_vl_p; 
			}
			set
			{
				m_osk_vl_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN BU_VL_P)
		///</summary>
		public GString OwnerBuilding
		{
			get
			{
				return m_obu_vl_p; 
			}
			set
			{
				m_obu_vl_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN C_POZ_P)
		///</summary>
		public GDecimal PendingAmount
		{
			get
			{
				return m_oc_poz_p; 
			}
			set
			{
				m_oc_poz_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN C_VAZ_P)
		///</summary>
		public GDecimal BindingAmount
		{
			get
			{
				return m_oc_vaz_p; 
			}
			set
			{
				m_oc_vaz_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN C_FAK_P)
		///</summary>
		public GDecimal InvoiceAmount
		{
			get
			{
				return m_oc_fak_p; 
			}
			set
			{
				m_oc_fak_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN FLAG_P)
		///</summary>
		public GInt16 flag_p
		{
			// flag_p is passed straight through with no default. Unlike a_com_mode, it is not
			// turned into 0 on read when null.
			get
			{
				return m_oflag_p; 
			}
			set
			{
				m_oflag_p.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN LIC_P83)
		///</summary>
		public GString LicenseCode
		{
			get
			{
				return m_olic_p83; 
			}
			set
			{
				m_olic_p83.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IKC_P83)
		///</summary>
		public GInt64 IkcCode
		{
			get
			{
				return m_oikc_p83; 
			}
			set
			{
				m_oikc_p83.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IXS_LPC_P83)
		///</summary>
		public GString LpcIndex
		{
			get
			{
				return m_oixs_lpc_p83; 
			}
			set
			{
				m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Input parameter for stored procedure (IN IXS_ZMP_P83)
		///</summary>
		public GString ZmpIndex
		{
			get
			{
				return m_oixs_zmp_p83; 
			}
			set
			{
				m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Output parameter from stored procedure (OUT ERR_CODE)
		///</summary>
		public GInt32 err_code
		{
			// The five output properties have no fields in this class. They wrap base-class
			// holders, and Execute hands these same objects to SpDefineOutParams. After a run,
			// reading err_code returns that holder.
			get
			{
				return GinErrCode;
			}
			// Assigning err_code copies the value into the base holder GinErrCode. Code in the
			// base class that reads GinErrCode sees the same value.
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Output parameter from stored procedure (OUT SQL_ERR)
		///</summary>
		public GInt32 sql_err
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

		///<summary>
		/// PARAM.<br/>
		/// Output parameter from stored procedure (OUT ISAM_ERR)
		///</summary>
		public GInt32 isam_err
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

		///<summary>
		/// PARAM.<br/>
		/// Output parameter from stored procedure (OUT TXT_ERR)
		///</summary>
		public GString txt_err
		{
			// txt_err and lok_err are string holders. Their lengths are set in the base class, not
			// here.
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		///<summary>
		/// PARAM.<br/>
		/// Output parameter from stored procedure (OUT LOK_ERR)
		///</summary>
		public GString lok_err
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
		#endregion
		
		#region methods: 
		
		/// <summary>Set input parameters</summary>
		public void SetInParams(
			GString ixs_pri_p, 
			GInt32 por_cis_p, 
			GInt16 up_stav_p, 
			GString popis_p, 
			GString pra_zad_p, 
			GDecimal c_p, 
			GInt16 rok_p, 
			GString ico_p, 
			GString ucs_p, 
			GString nks_p, 
			GString uea_p, 
			GString ueb_p, 
			GString uec_p, 
			GString ued_p, 
			GString uee_p, 
			GString uef_p, 
			GString ueg_p, 
			GString ueh_p, 
			GString uei_p, 
			GString uej_p, 
			GString te0_p, 
			GString te1_p, 
			GString te2_p, 
			GString te3_p, 
			GString te4_p, 
			GString ixs_esu_p, 
			GInt16 por_cislo_nab_p, 
			GString ixp_nab_p, 
			GString cis_pol_pla_p, 
			GString uea_uc_p, 
			GString ueb_uc_p, 
			GString sk_vl_p, 
			GString bu_vl_p, 
			GDecimal c_poz_p, 
			GDecimal c_vaz_p, 
			GDecimal c_fak_p, 
			GInt16 flag_p, 
			GString lic_p83, 
			GInt64 ikc_p83, 
			GString ixs_lpc_p83, 
			GString ixs_zmp_p83)
		{
			// All 41 arguments are checked before any holder is written. A call that fails on a
			// null reference leaves every field exactly as it was. Only null references are
			// rejected: an argument whose DbValue is null passes the check and is copied through.
			if(ixs_pri_p == null)
			{
				throw new GArgumentNullException("ixs_pri_p");
			}
			if(por_cis_p == null)
			{
				throw new GArgumentNullException("por_cis_p");
			}
			if(up_stav_p == null)
			{
				throw new GArgumentNullException("up_stav_p");
			}
			if(popis_p == null)
			{
				throw new GArgumentNullException("popis_p");
			}
			if(pra_zad_p == null)
			{
				throw new GArgumentNullException("pra_zad_p");
			}
			if(c_p == null)
			{
				throw new GArgumentNullException("c_p");
			}
			if(rok_p == null)
			{
				throw new GArgumentNullException("rok_p");
			}
			if(ico_p == null)
			{
				throw new GArgumentNullException("ico_p");
			}
			if(ucs_p == null)
			{
				throw new GArgumentNullException("ucs_p");
			}
			if(nks_p == null)
			{
				throw new GArgumentNullException("nks_p");
			}
			if(uea_p == null)
			{
				throw new GArgumentNullException("uea_p");
			}
			if(ueb_p == null)
			{
				throw new GArgumentNullException("ueb_p");
			}
			if(uec_p == null)
			{
				throw new GArgumentNullException("uec_p");
			}
			if(ued_p == null)
			{
				throw new GArgumentNullException("ued_p");
			}
			if(uee_p == null)
			{
				throw new GArgumentNullException("uee_p");
			}
			if(uef_p == null)
			{
				throw new GArgumentNullException("uef_p");
			}
			if(ueg_p == null)
			{
				throw new GArgumentNullException("ueg_p");
			}
			if(ueh_p == null)
			{
				throw new GArgumentNullException("ueh_p");
			}
			if(uei_p == null)
			{
				throw new GArgumentNullException("uei_p");
			}
			if(uej_p == null)
			{
				throw new GArgumentNullException("uej_p");
			}
			if(te0_p == null)
			{
				throw new GArgumentNullException("te0_p");
			}
			if(te1_p == null)
			{
				throw new GArgumentNullException("te1_p");
			}
			if(te2_p == null)
			{
				throw new GArgumentNullException("te2_p");
			}
			if(te3_p == null)
			{
				throw new GArgumentNullException("te3_p");
			}
			if(te4_p == null)
			{
				throw new GArgumentNullException("te4_p");
			}
			if(ixs_esu_p == null)
			{
				throw new GArgumentNullException("ixs_esu_p");
			}
			if(por_cislo_nab_p == null)
			{
				throw new GArgumentNullException("por_cislo_nab_p");
			}
			if(ixp_nab_p == null)
			{
				throw new GArgumentNullException("ixp_nab_p");
			}
			if(cis_pol_pla_p == null)
			{
				throw new GArgumentNullException("cis_pol_pla_p");
			}
			if(uea_uc_p == null)
			{
				throw new GArgumentNullException("uea_uc_p");
			}
			if(ueb_uc_p == null)
			{
				throw new GArgumentNullException("ueb_uc_p");
			}
			if(sk_vl_p == null)
			{
				throw new GArgumentNullException("sk_vl_p");
			}
			if(bu_vl_p == null)
			{
				throw new GArgumentNullException("bu_vl_p");
			}
			if(c_poz_p == null)
			{
				throw new GArgumentNullException("c_poz_p");
			}
			if(c_vaz_p == null)
			{
				throw new GArgumentNullException("c_vaz_p");
			}
			if(c_fak_p == null)
			{
				throw new GArgumentNullException("c_fak_p");
			}
			if(flag_p == null)
			{
				throw new GArgumentNullException("flag_p");
			}
			if(lic_p83 == null)
			{
				throw new GArgumentNullException("lic_p83");
			}
			if(ikc_p83 == null)
			{
				throw new GArgumentNullException("ikc_p83");
			}
			if(ixs_lpc_p83 == null)
			{
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if(ixs_zmp_p83 == null)
			{
				throw new GArgumentNullException("ixs_zmp_p83");
			}

			// This overload does not touch a_log_por_cislo or a_com_mode. They keep any earlier
			// values, or they fall back to the session log number and 0 when Execute reads them.
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oup_stav_p.DbValue = up_stav_p.DbValue;
			m_opopis_p.DbValue = popis_p.DbValue;
			m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
			m_ouea_p.DbValue = uea_p.DbValue;
			m_oueb_p.DbValue = ueb_p.DbValue;
			m_ouec_p.DbValue = uec_p.DbValue;
			m_oued_p.DbValue = ued_p.DbValue;
			m_ouee_p.DbValue = uee_p.DbValue;
			m_ouef_p.DbValue = uef_p.DbValue;
			m_oueg_p.DbValue = ueg_p.DbValue;
			m_oueh_p.DbValue = ueh_p.DbValue;
			m_ouei_p.DbValue = uei_p.DbValue;
			m_ouej_p.DbValue = uej_p.DbValue;
			m_ote0_p.DbValue = te0_p.DbValue;
			m_ote1_p.DbValue = te1_p.DbValue;
			m_ote2_p.DbValue = te2_p.DbValue;
			m_ote3_p.DbValue = te3_p.DbValue;
			m_ote4_p.DbValue = te4_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_oc_poz_p.DbValue = c_poz_p.DbValue;
			m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			m_oc_fak_p.DbValue = c_fak_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}

		/// <summary>Set input parameters</summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, 
			GInt16 a_com_mode, 
			GString ixs_pri_p, 
			GInt32 por_cis_p, 
			GInt16 up_stav_p, 
			GString popis_p, 
			GString pra_zad_p, 
			GDecimal c_p, 
			GInt16 rok_p, 
			GString ico_p, 
			GString ucs_p, 
			GString nks_p, 
			GString uea_p, 
			GString ueb_p, 
			GString uec_p, 
			GString ued_p, 
			GString uee_p, 
			GString uef_p, 
			GString ueg_p, 
			GString ueh_p, 
			GString uei_p, 
			GString uej_p, 
			GString te0_p, 
			GString te1_p, 
			GString te2_p, 
			GString te3_p, 
			GString te4_p, 
			GString ixs_esu_p, 
			GInt16 por_cislo_nab_p, 
			GString ixp_nab_p, 
			GString cis_pol_pla_p, 
			GString uea_uc_p, 
			GString ueb_uc_p, 
			GString sk_vl_p, 
			GString bu_vl_p, 
			GDecimal c_poz_p, 
			GDecimal c_vaz_p, 
			GDecimal c_fak_p, 
			GInt16 flag_p, 
			GString lic_p83, 
			GInt64 ikc_p83, 
			GString ixs_lpc_p83, 
			GString ixs_zmp_p83)
		{
			// This overload also takes the log number and the mode. Passing a holder whose DbValue
			// is null here still lets the getter defaults apply later, because the copy leaves the
			// field null.
			if(a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if(ixs_pri_p == null)
			{
				throw new GArgumentNullException("ixs_pri_p");
			}
			if(por_cis_p == null)
			{
				throw new GArgumentNullException("por_cis_p");
			}
			if(up_stav_p == null)
			{
				throw new GArgumentNullException("up_stav_p");
			}
			if(popis_p == null)
			{
				throw new GArgumentNullException("popis_p");
			}
			if(pra_zad_p == null)
			{
				throw new GArgumentNullException("pra_zad_p");
			}
			if(c_p == null)
			{
				throw new GArgumentNullException("c_p");
			}
			if(rok_p == null)
			{
				throw new GArgumentNullException("rok_p");
			}
			if(ico_p == null)
			{
				throw new GArgumentNullException("ico_p");
			}
			if(ucs_p == null)
			{
				throw new GArgumentNullException("ucs_p");
			}
			if(nks_p == null)
			{
				throw new GArgumentNullException("nks_p");
			}
			if(uea_p == null)
			{
				throw new GArgumentNullException("uea_p");
			}
			if(ueb_p == null)
			{
				throw new GArgumentNullException("ueb_p");
			}
			if(uec_p == null)
			{
				throw new GArgumentNullException("uec_p");
			}
			if(ued_p == null)
			{
				throw new GArgumentNullException("ued_p");
			}
			if(uee_p == null)
			{
				throw new GArgumentNullException("uee_p");
			}
			if(uef_p == null)
			{
				throw new GArgumentNullException("uef_p");
			}
			if(ueg_p == null)
			{
				throw new GArgumentNullException("ueg_p");
			}
			if(ueh_p == null)
			{
				throw new GArgumentNullException("ueh_p");
			}
			if(uei_p == null)
			{
				throw new GArgumentNullException("uei_p");
			}
			if(uej_p == null)
			{
				throw new GArgumentNullException("uej_p");
			}
			if(te0_p == null)
			{
				throw new GArgumentNullException("te0_p");
			}
			if(te1_p == null)
			{
				throw new GArgumentNullException("te1_p");
			}
			if(te2_p == null)
			{
				throw new GArgumentNullException("te2_p");
			}
			if(te3_p == null)
			{
				throw new GArgumentNullException("te3_p");
			}
			if(te4_p == null)
			{
				throw new GArgumentNullException("te4_p");
			}
			if(ixs_esu_p == null)
			{
				throw new GArgumentNullException("ixs_esu_p");
			}
			if(por_cislo_nab_p == null)
			{
				throw new GArgumentNullException("por_cislo_nab_p");
			}
			if(ixp_nab_p == null)
			{
				throw new GArgumentNullException("ixp_nab_p");
			}
			if(cis_pol_pla_p == null)
			{
				throw new GArgumentNullException("cis_pol_pla_p");
			}
			if(uea_uc_p == null)
			{
				throw new GArgumentNullException("uea_uc_p");
			}
			if(ueb_uc_p == null)
			{
				throw new GArgumentNullException("ueb_uc_p");
			}
			if(sk_vl_p == null)
			{
				throw new GArgumentNullException("sk_vl_p");
			}
			if(bu_vl_p == null)
			{
				throw new GArgumentNullException("bu_vl_p");
			}
			if(c_poz_p == null)
			{
				throw new GArgumentNullException("c_poz_p");
			}
			if(c_vaz_p == null)
			{
				throw new GArgumentNullException("c_vaz_p");
			}
			if(c_fak_p == null)
			{
				throw new GArgumentNullException("c_fak_p");
			}
			if(flag_p == null)
			{
				throw new GArgumentNullException("flag_p");
			}
			if(lic_p83 == null)
			{
				throw new GArgumentNullException("lic_p83");
			}
			if(ikc_p83 == null)
			{
				throw new GArgumentNullException("ikc_p83");
			}
			if(ixs_lpc_p83 == null)
			{
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if(ixs_zmp_p83 == null)
			{
				throw new GArgumentNullException("ixs_zmp_p83");
			}

			// The assignments follow the parameter order. Each copies DbValue into the existing
			// field, so a previously returned holder reflects the new input.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oup_stav_p.DbValue = up_stav_p.DbValue;
			m_opopis_p.DbValue = popis_p.DbValue;
			m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
			m_ouea_p.DbValue = uea_p.DbValue;
			m_oueb_p.DbValue = ueb_p.DbValue;
			m_ouec_p.DbValue = uec_p.DbValue;
			m_oued_p.DbValue = ued_p.DbValue;
			m_ouee_p.DbValue = uee_p.DbValue;
			m_ouef_p.DbValue = uef_p.DbValue;
			m_oueg_p.DbValue = ueg_p.DbValue;
			m_oueh_p.DbValue = ueh_p.DbValue;
			m_ouei_p.DbValue = uei_p.DbValue;
			m_ouej_p.DbValue = uej_p.DbValue;
			m_ote0_p.DbValue = te0_p.DbValue;
			m_ote1_p.DbValue = te1_p.DbValue;
			m_ote2_p.DbValue = te2_p.DbValue;
			m_ote3_p.DbValue = te3_p.DbValue;
			m_ote4_p.DbValue = te4_p.DbValue;
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_oc_poz_p.DbValue = c_poz_p.DbValue;
			m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			m_oc_fak_p.DbValue = c_fak_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}

		/// <summary>
		/// Runs the procedure in a fixed sequence: prepare with the three names, define inputs,
		/// define outputs, execute, then call CheckSpResult. Define calls that come before
		/// SpPrepare or after SpExecute break this sequence.
		/// </summary>
		public void Execute()
		{
			// Uses the names set in the constructor. The in and out definitions below belong to
			// this prepared call.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// The list is built from the properties, not the fields, so the a_log_por_cislo and
			// a_com_mode getters run here and apply their defaults. Its order must stay the same
			// as the order in DbExecute, and an input added as a field needs a place in both
			// lists.
			SpDefineInParams(
				a_log_por_cislo, 
				a_com_mode, 
				PrimaryIndex, 
				OrderNumber, 
				up_stav_p, 
				popis_p, 
				TaskCode, 
				Amount, 
				Year, 
				ico_p, 
				Account, 
				CostCenter, 
				UserCodeA, 
				UserCodeB, 
				UserCodeC, 
				UserCodeD, 
				UserCodeE, 
				UserCodeF, 
				UserCodeG, 
				UserCodeH, 
				UserCodeI, 
				UserCodeJ, 
				TextField0, 
				TextField1, 
				TextField2, 
				TextField3, 
				TextField4, 
				EsuIndex, 
				por_cislo_nab_p, 
				OfferIndex, 
				PolicyPaymentNumber, 
				AccountCodeA, 
				AccountCodeB, 
				OwnerGroup, 
				OwnerBuilding, 
				PendingAmount, 
				BindingAmount, 
				InvoiceAmount, 
				flag_p, 
				LicenseCode, 
				IkcCode, 
				LpcIndex, 
				ZmpIndex);
			// The five base holders are passed as outputs, so after SpExecute they are the objects
			// the err_code, sql_err, isam_err, txt_err and lok_err properties return.
			SpDefineOutParams(
				err_code, 
				sql_err, 
				isam_err, 
				txt_err, 
				lok_err);
				
			// Runs the prepared call with the parameters defined above. CheckSpResult is called
			// only after it, so every output holder is in place before the result is checked.
			SpExecute();
			
			CheckSpResult();
		}
		
		/// <summary>
		/// Runs the same procedure with one base call. It passes the caller's error location code,
		/// the three names, the same 43 inputs as an array and the five outputs as a second array.
		/// Execute calls CheckSpResult itself, while this method hands everything after building
		/// the arrays to base.DbExecute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// The arrays are also built from the properties, so the session and zero defaults
			// apply here just as in Execute. The input array order matches the SpDefineInParams
			// list in Execute entry for entry.
			base.DbExecute(a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType[]{
				a_log_por_cislo, 
				a_com_mode, 
				PrimaryIndex, 
				OrderNumber, 
				up_stav_p, 
				popis_p, 
				TaskCode, 
				Amount, 
				Year, 
				ico_p, 
				Account, 
				CostCenter, 
				UserCodeA, 
				UserCodeB, 
				UserCodeC, 
				UserCodeD, 
				UserCodeE, 
				UserCodeF, 
				UserCodeG, 
				UserCodeH, 
				UserCodeI, 
				UserCodeJ, 
				TextField0, 
				TextField1, 
				TextField2, 
				TextField3, 
				TextField4, 
				EsuIndex, 
				por_cislo_nab_p, 
				OfferIndex, 
				PolicyPaymentNumber, 
				AccountCodeA, 
				AccountCodeB, 
				OwnerGroup, 
				OwnerBuilding, 
				PendingAmount, 
				BindingAmount, 
				InvoiceAmount, 
				flag_p, 
				LicenseCode, 
				IkcCode, 
				LpcIndex, 
				ZmpIndex},
				new IGDbType[]{
				err_code, 
				sql_err, 
				isam_err, 
				txt_err, 
				lok_err});
		}
		
		/// <summary>
		///  Execute stored procedure in GIN environment 
		/// </summary>
		[Obsolete()] 
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored. The call is the same as a plain Execute, so
			// logging, transaction end and the log number passed here have no effect on the run.
			Execute();
		}
		#endregion
	}
}
