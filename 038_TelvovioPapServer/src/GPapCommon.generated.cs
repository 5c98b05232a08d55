using System;
using System.Linq;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;
using NLog;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
	using System.Diagnostics;

    
	/// <summary>
	/// Common functions
	/// </summary>	
	public partial class GPapCommon : Telvovio.Pap.Server.GPapServer, ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapCommon
	{
        /// <summary>
        /// Update IXS podrizene PRI do CIS_POR
        /// Parameters:
		///		a_pid_pri - PID of work item
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdIxsPriCisPor(GString a_pid_pri)
        {
	        return UpdIxsPriCisPor(a_pid_pri, true);
        }
        
        
        /// <summary>
        /// Update IXS podrizene PRI do CIS_POR
        /// Parameters:
		///		a_pid_pri - PID of work item
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdIxsPriCisPor(
            GString a_pid_pri,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdIxsPriCisPor( a_pid_pri );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_REL_CAS_CHILD</p>
        /// Return IXS for primary relcas document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - old relcas ixs
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsPriRelCasChild(GString a_hodnota)
        {
	        return VratIxsPriRelCasChild(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_REL_CAS_CHILD</p>
        /// Return IXS for primary relcas document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - old relcas ixs
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriRelCasChild(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsPriRelCasChild( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Update dosud_zadal
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_por_cis - a_por_cis
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdDsgAkcept(GString a_pid_pri, GInt32 a_por_cis)
        {
	        return UpdDsgAkcept(a_pid_pri, a_por_cis, true);
        }
        
        
        /// <summary>
        /// Update dosud_zadal
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_por_cis - a_por_cis
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdDsgAkcept(
            GString a_pid_pri,
            GInt32 a_por_cis,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdDsgAkcept( a_pid_pri, a_por_cis );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Update VPOZ
        /// Parameters:
		///		a_ixs - a_ixs
		///		a_cislo - a_cislo
		///		a_priznak - a_priznak
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdVpoz(GString a_ixs, GString a_cislo, GInt16 a_priznak)
        {
	        return UpdVpoz(a_ixs, a_cislo, a_priznak, true);
        }
        
        
        /// <summary>
        /// Update VPOZ
        /// Parameters:
		///		a_ixs - a_ixs
		///		a_cislo - a_cislo
		///		a_priznak - a_priznak
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdVpoz(
            GString a_ixs,
            GString a_cislo,
            GInt16 a_priznak,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdVpoz( a_ixs, a_cislo, a_priznak );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_SV_ZCASTI</p>
        /// Zjisteni IXS SV podrizene a_HODNOTA=IXS_N / IXS_F
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - IXS_N / IXS_F
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt32 IGPapCommon.VratIxsPriSVzCasti(GString a_hodnota)
        {
	        return VratIxsPriSVzCasti(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_SV_ZCASTI</p>
        /// Zjisteni IXS SV podrizene a_HODNOTA=IXS_N / IXS_F
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - IXS_N / IXS_F
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratIxsPriSVzCasti(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt32 result = Trans_VratIxsPriSVzCasti( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST_SOUV</p>
        /// Return IXS for primary a_CAST_OLD souvisiceho dokumentu
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_CAST_OLD
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsPriCastSouv(GString a_hodnota)
        {
	        return VratIxsPriCastSouv(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST_SOUV</p>
        /// Return IXS for primary a_CAST_OLD souvisiceho dokumentu
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_CAST_OLD
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriCastSouv(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsPriCastSouv( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CASTKY2</p>
        /// Return IXS for primary document with specified amounts
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs
		///		a_priznak - a_priznak
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsPriCastky2(GString a_hodnota, GInt16 a_priznak)
        {
	        return VratIxsPriCastky2(a_hodnota, a_priznak, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CASTKY2</p>
        /// Return IXS for primary document with specified amounts
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs
		///		a_priznak - a_priznak
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriCastky2(
            GString a_hodnota,
            GInt16 a_priznak,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsPriCastky2( a_hodnota, a_priznak );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST_SOUV_CISLO</p>
        /// Return IXS for primary a_CAST souvisiceho dokumentu
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_CAST_OLD
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.VratIxsPriCastSouvCislo(GString a_hodnota)
        {
	        return VratIxsPriCastSouvCislo(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST_SOUV_CISLO</p>
        /// Return IXS for primary a_CAST souvisiceho dokumentu
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_CAST_OLD
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriCastSouvCislo(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt16 result = Trans_VratIxsPriCastSouvCislo( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">UPD_IXS_PRI_ROI</p>
        /// Update a_IXS_VYPL_1 a a_IXS_VYPL_2 in PRI table
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_vys_riz - a_vys_riz
		///		a_dru_riz - a_dru_riz
		///		a_dan_typ - a_dan_typ
		///		a_dan_proc - a_dan_proc
		///		a_c_plan_bez - a_c_plan_bez
		///		a_ixs_pri_nad - a_ixs_pri_nad
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdIxsPriRoi(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad)
        {
	        return UpdIxsPriRoi(a_pid_pri, a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad, true);
        }
        
        
        /// <summary>
        /// <p class="title">UPD_IXS_PRI_ROI</p>
        /// Update a_IXS_VYPL_1 a a_IXS_VYPL_2 in PRI table
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_vys_riz - a_vys_riz
		///		a_dru_riz - a_dru_riz
		///		a_dan_typ - a_dan_typ
		///		a_dan_proc - a_dan_proc
		///		a_c_plan_bez - a_c_plan_bez
		///		a_ixs_pri_nad - a_ixs_pri_nad
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdIxsPriRoi(
            GString a_pid_pri,
            GInt16 a_vys_riz,
            GInt16 a_dru_riz,
            GInt16 a_dan_typ,
            GDecimal a_dan_proc,
            GDecimal a_c_plan_bez,
            GString a_ixs_pri_nad,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdIxsPriRoi( a_pid_pri, a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">UPD_IXS_PRI_ROI_SMALL</p>
        /// Update a_IXS_VYPL_1 a a_IXS_VYPL_2 in PRI table
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_vys_riz - a_vys_riz
		///		a_dru_riz - a_dru_riz
		///		a_dan_typ - a_dan_typ
		///		a_dan_proc - a_dan_proc
		///		a_c_plan_bez - a_c_plan_bez
		///		a_ixs_pri_nad - a_ixs_pri_nad
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdIxsPriRoiSmall(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad)
        {
	        return UpdIxsPriRoiSmall(a_pid_pri, a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad, true);
        }
        
        
        /// <summary>
        /// <p class="title">UPD_IXS_PRI_ROI_SMALL</p>
        /// Update a_IXS_VYPL_1 a a_IXS_VYPL_2 in PRI table
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_vys_riz - a_vys_riz
		///		a_dru_riz - a_dru_riz
		///		a_dan_typ - a_dan_typ
		///		a_dan_proc - a_dan_proc
		///		a_c_plan_bez - a_c_plan_bez
		///		a_ixs_pri_nad - a_ixs_pri_nad
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdIxsPriRoiSmall(
            GString a_pid_pri,
            GInt16 a_vys_riz,
            GInt16 a_dru_riz,
            GInt16 a_dan_typ,
            GDecimal a_dan_proc,
            GDecimal a_c_plan_bez,
            GString a_ixs_pri_nad,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdIxsPriRoiSmall( a_pid_pri, a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXP_AKTUAL</p>
        /// Return IXP of actual document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxpAktual(GString a_hodnota)
        {
	        return VratIxpAktual(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXP_AKTUAL</p>
        /// Return IXP of actual document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxpAktual(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GString result = Trans_VratIxpAktual( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_ZAST_ZAD</p>
        /// Return IXS for primary document of specified credit
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs / ixs_child
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsPriZastZad(GString a_hodnota)
        {
	        return VratIxsPriZastZad(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_ZAST_ZAD</p>
        /// Return IXS for primary document of specified credit
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - ixs / ixs_child
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriZastZad(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsPriZastZad( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Update celkove plneni
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_castka_s - a_castka_s
		///		a_castka_bez - a_castka_bez
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.UpdCPlneni(GString a_pid_pri, GDecimal a_castka_s, GDecimal a_castka_bez)
        {
	        return UpdCPlneni(a_pid_pri, a_castka_s, a_castka_bez, true);
        }
        
        
        /// <summary>
        /// Update celkove plneni
        /// Parameters:
		///		a_pid_pri - a_pid_pri
		///		a_castka_s - a_castka_s
		///		a_castka_bez - a_castka_bez
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 UpdCPlneni(
            GString a_pid_pri,
            GDecimal a_castka_s,
            GDecimal a_castka_bez,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_UpdCPlneni( a_pid_pri, a_castka_s, a_castka_bez );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">AktivujDotcene</p>
        /// Activate allegations on PRI document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_ixs_pri - IXS of Pri
		///		a_cis_por - PORovat CISlo
		///		a_s_ess - SESSION
		///		a_ixp_nab - IXP
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.AktivujDotcene(GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_s_ess, GString a_ixp_nab)
        {
	        return AktivujDotcene(a_ixs_pri, a_cis_por, a_s_ess, a_ixp_nab, true);
        }
        
        
        /// <summary>
        /// <p class="title">AktivujDotcene</p>
        /// Activate allegations on PRI document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_ixs_pri - IXS of Pri
		///		a_cis_por - PORovat CISlo
		///		a_s_ess - SESSION
		///		a_ixp_nab - IXP
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 AktivujDotcene(
            GString a_ixs_pri,
            GInt32 a_cis_por,
            GInt16 a_s_ess,
            GString a_ixp_nab,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_AktivujDotcene( a_ixs_pri, a_cis_por, a_s_ess, a_ixp_nab );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_POC_CIS_POR</p>
        /// Return pocatecni poradove cislo PRI docs
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid - PID of actual document
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt32 IGPapCommon.VratIxsPriPocCisPor(GString a_pid)
        {
	        return VratIxsPriPocCisPor(a_pid, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_POC_CIS_POR</p>
        /// Return pocatecni poradove cislo PRI docs
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_pid - PID of actual document
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt32 VratIxsPriPocCisPor(
            GString a_pid,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt32 result = Trans_VratIxsPriPocCisPor( a_pid );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_S_ELE</p>
        /// Return IXS for SEle document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_IXS_VYPL1_DOK or a_IXS_VYPL2_DOK
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.VratIxsSEle(GString a_hodnota)
        {
	        return VratIxsSEle(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_S_ELE</p>
        /// Return IXS for SEle document
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_IXS_VYPL1_DOK or a_IXS_VYPL2_DOK
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsSEle(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt16 result = Trans_VratIxsSEle( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Vrati IXS_TYP_TXT
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsTypTxt(GString a_hodnota)
        {
	        return VratIxsTypTxt(a_hodnota, true);
        }
        
        
        /// <summary>
        /// Vrati IXS_TYP_TXT
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsTypTxt(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsTypTxt( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Return IXS OF VPRC_WAITING
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratVprcWaiting(GString a_hodnota)
        {
	        return VratVprcWaiting(a_hodnota, true);
        }
        
        
        /// <summary>
        /// Return IXS OF VPRC_WAITING
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratVprcWaiting(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratVprcWaiting( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Return IXP from UVEREJ
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxpUverej(GString a_hodnota)
        {
	        return VratIxpUverej(a_hodnota, true);
        }
        
        
        /// <summary>
        /// Return IXP from UVEREJ
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxpUverej(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxpUverej( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Priznak_relcasM - access to PID_PRI_A_MAIN
        /// Parameters:
		///		a_pid - document PID
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.ObsluzPrizRelcasM(GString a_pid, GInt16 a_priznak)
        {
	        return ObsluzPrizRelcasM(a_pid, a_priznak, true);
        }
        
        
        /// <summary>
        /// Priznak_relcasM - access to PID_PRI_A_MAIN
        /// Parameters:
		///		a_pid - document PID
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 ObsluzPrizRelcasM(
            GString a_pid,
            GInt16 a_priznak,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt16 result = Trans_ObsluzPrizRelcasM( a_pid, a_priznak );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Priznak_relcasMpid - access to PID_MAIN
        /// Parameters:
		///		a_pid - document PID
		///		a_priznak - priznak relcas
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.ObsluzPrizRelcasMPid(GString a_pid, GInt16 a_priznak)
        {
	        return ObsluzPrizRelcasMPid(a_pid, a_priznak, true);
        }
        
        
        /// <summary>
        /// Priznak_relcasMpid - access to PID_MAIN
        /// Parameters:
		///		a_pid - document PID
		///		a_priznak - priznak relcas
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 ObsluzPrizRelcasMPid(
            GString a_pid,
            GInt16 a_priznak,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GInt16 result = Trans_ObsluzPrizRelcasMPid( a_pid, a_priznak );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}
		
		
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 ObsluzPrizRelcas(
            GString a_pid,
            GInt16 a_priznak,
            string l_table,
			bool newTransaction = false
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_Commit_ObsluzPrizRelcas( a_pid, a_priznak, l_table );
				
				if (newTransaction)
					Commit();
					
				return result;
			}
            catch (GException)
            {
                if (newTransaction) Rollback();
                throw;
            }
            catch (Exception ex)
            {
                if (newTransaction) Rollback();
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST</p>
        /// Zjisteni IXS snizene a_HODNOTA=IXS_VYPL_?_CAST
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - IXS_VYPL_?_CAST
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GInt16 IGPapCommon.VratIxsPriCast(GString a_hodnota)
        {
	        return VratIxsPriCast(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_CAST</p>
        /// Zjisteni IXS snizene a_HODNOTA=IXS_VYPL_?_CAST
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - IXS_VYPL_?_CAST
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GInt16 VratIxsPriCast(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
				
				GInt16 result = Trans_VratIxsPriCast( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">Obsluha IXS_PRI_KOREKT_IXP</p>
        /// Corrente IXP / IXP_WHO obsluha IXS_PRI_KOREKT_IXP
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    GString IGPapCommon.VratIxsPriKorektIxpWho(GString a_hodnota)
        {
	        return VratIxsPriKorektIxpWho(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">Obsluha IXS_PRI_KOREKT_IXP</p>
        /// Corrente IXP / IXP_WHO obsluha IXS_PRI_KOREKT_IXP
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_hodnota
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GString VratIxsPriKorektIxpWho(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				GString result = Trans_VratIxsPriKorektIxpWho( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// Vraci PRIZ_XXX (PRIZ_M-PRIZ_R) for specified record
        /// Parameters:
		///		a_hodnota - Ixs (target) ixs of those records for which the PRIZ_XXX rechandling request
		///		l_pole - Pole (target) which specifies if the content of a new PRIZ_XXX (values &#39;M&#39;, &#39;D&#39;, &#39;K&#39;, &#39;C&#39;, &#39;Z&#39;) will be returned
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    string IGPapCommon.VratIxsPriPrizXxx(GString a_hodnota, string l_pole)
        {
	        return VratIxsPriPrizXxx(a_hodnota, l_pole, true);
        }
        
        
        /// <summary>
        /// Vraci PRIZ_XXX (PRIZ_M-PRIZ_R) for specified record
        /// Parameters:
		///		a_hodnota - Ixs (target) ixs of those records for which the PRIZ_XXX rechandling request
		///		l_pole - Pole (target) which specifies if the content of a new PRIZ_XXX (values &#39;M&#39;, &#39;D&#39;, &#39;K&#39;, &#39;C&#39;, &#39;Z&#39;) will be returned
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public string VratIxsPriPrizXxx(
            GString a_hodnota,
            string l_pole,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				string result = Trans_VratIxsPriPrizXxx( a_hodnota, l_pole );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}

        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_PRIZ_RS_PODRI</p>
        /// Return PRIZ_XXX for primary document of specified a_IXS_VYPL1 (podrizeny)
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_IXS_VYPL1
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
	    string IGPapCommon.VratIxsPriPrizRsPodri(GString a_hodnota)
        {
	        return VratIxsPriPrizRsPodri(a_hodnota, true);
        }
        
        
        /// <summary>
        /// <p class="title">VRATI_IXS_PRI_PRIZ_RS_PODRI</p>
        /// Return PRIZ_XXX for primary document of specified a_IXS_VYPL1 (podrizeny)
        /// <br/>Action(s): <b>Database access</b>
        /// Parameters:
		///		a_hodnota - a_IXS_VYPL1
        /// </summary>
		[DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public string VratIxsPriPrizRsPodri(
            GString a_hodnota,
			bool newTransaction = false
            
            )
		{
			try
            {
				if (newTransaction)
					ReinitServerContext();
			
				string result = Trans_VratIxsPriPrizRsPodri( a_hodnota );
				
				return result;
			}
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
				if (newTransaction)
					CondDbDisconnect();
            }
		}
	}
}
