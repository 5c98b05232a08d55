namespace Telvovio.Pap.Server {
    using Telvovio.General;
    using System;
    using System.ServiceModel;
    //using Telvovio.General.Database;
    using Telvovio.Wfl.Server;
    using Telvovio.Wfl.Interface;
    using Telvovio.Pap.Interface;
    //using Telvovio.General.Database.Expressions;
    using Telvovio.Ele.Interface;
    using Telvovio.Gin.Interface;
    using Telvovio.Report.Interface;
    using Telvovio.Eko.Server;
    using Telvovio.Eko.Interface;
    
    public partial class GPapCommon : GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapCommon, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject {
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 UlozSmlssbl(Telvovio.Pap.Interface.ContractSubjectDto l_ssbl, string rezim, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_UlozSmlssbl(l_ssbl, rezim);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 UlozSml(Telvovio.Pap.Interface.GSmlsiabDto l_sml, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_UlozSml(l_sml);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 SmazSml(Telvovio.Pap.Interface.GSmlsiabDto l_sml, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_SmazSml(l_sml);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 GetPopisTopologie(Telvovio.General.GString a_typ, ref Telvovio.General.GString a_vystup, Telvovio.General.GString a_ico, Telvovio.General.GInt16 a_rok, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetPopisTopologie(a_typ, ref a_vystup, a_ico, a_rok);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 GetNazevTopologie(Telvovio.General.GString a_typ, ref Telvovio.General.GString a_vystup, Telvovio.General.GString a_ico, Telvovio.General.GInt16 a_rok, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetNazevTopologie(a_typ, ref a_vystup, a_ico, a_rok);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString NastavNadTypSp(Telvovio.General.GInt16 a_ktg_typ, Telvovio.General.GString a_soutez, Telvovio.General.GInt16 a_priznak, Telvovio.General.GString a_ixs_pri, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_NastavNadTypSp(a_ktg_typ, a_soutez, a_priznak, a_ixs_pri);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 LoadPocetHSeso(Telvovio.General.GString ixs_pri, Telvovio.General.GInt32 cis_por, Telvovio.General.GString ixs_esu, Telvovio.General.GInt16 por_cis_nab, bool is_hist, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_LoadPocetHSeso(ixs_pri, cis_por, ixs_esu, por_cis_nab, is_hist);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.VratPozadavky() {
            return this.VratPozadavky(true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 VratPozadavky(bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratPozadavky();
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString ZjistiKomp(Telvovio.General.GString a_pid, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_ZjistiKomp(a_pid);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString NactiXxxssab(Telvovio.General.GString a_ixs, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_NactiXxxssab(a_ixs);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString NactiSmlXxxssab(Telvovio.General.GString a_pid, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_NactiSmlXxxssab(a_pid);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DeleteXxxssab(Telvovio.General.GString a_ixs, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DeleteXxxssab(a_ixs);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DeleteSmlXxxssab(Telvovio.General.GString a_pid, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DeleteSmlXxxssab(a_pid);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 SetRokSuzo(Telvovio.General.GInt16 rok, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SetRokSuzo(rok);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 SetMesAktObd(bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SetMesAktObd();
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString GetIxpKur(bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetIxpKur();
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 GetPrizRoz(out Telvovio.General.GString v_Ixs_Sax_Akt, out Telvovio.General.GString v_Ktg_Sax, out Telvovio.General.GString v_Verze_Cfs, out Telvovio.General.GInt16 v_Priz_Roz, out Telvovio.General.GString v_Cfu, out Telvovio.General.GString v_CfuNas, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetPrizRoz(out v_Ixs_Sax_Akt, out v_Ktg_Sax, out v_Verze_Cfs, out v_Priz_Roz, out v_Cfu, out v_CfuNas);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString GetKontace(bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetKontace();
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 DbTestPid(Telvovio.General.GString ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbTestPid(ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbLoadKtg(Telvovio.General.GInt16 a_ktg_typ, out Telvovio.General.GString a_spis_pl, out Telvovio.General.GString a_spis_znak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadKtg(a_ktg_typ, out a_spis_pl, out a_spis_znak);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbLoadTyp(Telvovio.General.GString a_ixs_typ, out Telvovio.General.GString a_spis_pl, out Telvovio.General.GString a_spis_znak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadTyp(a_ixs_typ, out a_spis_pl, out a_spis_znak);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbNastavPrizEle(Telvovio.General.GInt16 a_priz_ele, Telvovio.General.GString a_pid, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbNastavPrizEle(a_priz_ele, a_pid);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSavePriSpiSsl(Telvovio.General.GString a_ixs_pri, Telvovio.General.GInt16 a_s_vyriz, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSavePriSpiSsl(a_ixs_pri, a_s_vyriz);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSavePriSpiWfl(Telvovio.Pap.Interface.GWflspidDto l_wfl, Telvovio.General.GString a_ixs_pri, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSavePriSpiWfl(l_wfl, a_ixs_pri);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSaveSpiSsl(Telvovio.General.GString a_ixs_pri, Telvovio.General.GInt16 a_s_vyriz, Telvovio.General.GDate dat_uzav, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSaveSpiSsl(a_ixs_pri, a_s_vyriz, dat_uzav);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSaveSpiWfl(Telvovio.Pap.Interface.GWflspidDto l_wfl, Telvovio.General.GString a_ixp, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSaveSpiWfl(l_wfl, a_ixp, spis_pl, spis_znak);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSaveWflsixp(Telvovio.General.GString ixp, Telvovio.General.GString lic, Telvovio.General.GInt16 rok, Telvovio.General.GInt16 status_pis, string rezim, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSaveWflsixp(ixp, lic, rok, status_pis, rezim);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbLoadSpiSsl(out Telvovio.General.GDate a_dat_uzav, out Telvovio.General.GInt16 a_s_vyriz, Telvovio.General.GString a_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadSpiSsl(out a_dat_uzav, out a_s_vyriz, a_ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.Pap.Interface.GWflspidDto DbLoadSpiWfl(Telvovio.General.GString a_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadSpiWfl(a_ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 NactiSslsdcj(ref Telvovio.General.GString l_cj, ref Telvovio.General.GString l_ixp_spis, Telvovio.General.GString a_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_NactiSslsdcj(ref l_cj, ref l_ixp_spis, a_ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbLoadIxpSpis(Telvovio.General.GString a_ixp, out Telvovio.General.GString l_cj, out Telvovio.General.GString l_ixp_spis, out Telvovio.General.GString l_akt_znacka, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadIxpSpis(a_ixp, out l_cj, out l_ixp_spis, out l_akt_znacka);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbNastavSpisZnak(Telvovio.General.GString a_spis_znak, Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbNastavSpisZnak(a_spis_znak, a_spis_pl, a_ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbLoadCjSpis(out Telvovio.General.GString a_cj_spis_pap, out Telvovio.General.GString a_akt_znacka, out Telvovio.General.GString a_spis_znak, out Telvovio.General.GString a_spis_pl, Telvovio.General.GString a_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DbLoadCjSpis(out a_cj_spis_pap, out a_akt_znacka, out a_spis_znak, out a_spis_pl, a_ixp);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSavePriSpi(Telvovio.Pap.Interface.GWflspidDto l_wfl, Telvovio.General.GString a_ixs_pri, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSavePriSpi(l_wfl, a_ixs_pri);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbSaveSpi(Telvovio.Pap.Interface.GWflspidDto l_wfl, Telvovio.General.GString a_ixp, Telvovio.General.GString spis_pl, Telvovio.General.GString spis_znak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbSaveSpi(l_wfl, a_ixp, spis_pl, spis_znak);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 DbNastavOrig(Telvovio.General.GString a_ixp, Telvovio.General.GInt16 a_typ_elp, Telvovio.General.GString a_ixb, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 retVal = this.Trans_Commit_DbNastavOrig(a_ixp, a_typ_elp, a_ixb);
                if (newTransaction) {
                    this.Commit();
                }
                return retVal;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (Exception ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.GetVlastnikWfl(string a_pid) {
            return this.GetVlastnikWfl(a_pid, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString GetVlastnikWfl(string a_pid, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetVlastnikWfl(a_pid);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.ZjistiAcVerZak(Telvovio.General.GString a_ixs_pri) {
            return this.ZjistiAcVerZak(a_ixs_pri, true);
        }
    }
}
