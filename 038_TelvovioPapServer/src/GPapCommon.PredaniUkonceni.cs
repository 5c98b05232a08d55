namespace Telvovio.Pap.Server {
    using Telvovio.General;
    using Telvovio.Pap.Interface;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    public partial class GPapCommon : GPapServer, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Pap.Interface.IGPapCommon, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject {
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 VratIxsPriLim(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriLim(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.GetIxsPriSoudgr(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak) {
            return this.GetIxsPriSoudgr(a_hodnota, a_priznak, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString GetIxsPriSoudgr(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetIxsPriSoudgr(a_hodnota, a_priznak);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public void NastavNadTyp(Telvovio.General.GString a_trida, Telvovio.General.GInt16 a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                this.Trans_NastavNadTyp(a_trida, a_hodnota);
                return;
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.NastavNadTypSou(string a_soutez) {
            return this.NastavNadTypSou(a_soutez, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 NastavNadTypSou(string a_soutez, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_NastavNadTypSou(a_soutez);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GDate ObsluzTpSkutecne(Telvovio.General.GString a_ixs_pri, Telvovio.General.GDate a_datum, Telvovio.General.GInt16 a_priznak, bool a_137, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_ObsluzTpSkutecne(a_ixs_pri, a_datum, a_priznak, a_137);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.Predani(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_komu, Telvovio.General.GInt16 a_priznak, Telvovio.General.GString a_komp) {
            return this.Predani(a_hodnota, a_komu, a_priznak, a_komp, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString Predani(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_komu, Telvovio.General.GInt16 a_priznak, Telvovio.General.GString a_komp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GString resultValue = this.Trans_Commit_Predani(a_hodnota, a_komu, a_priznak, a_komp);
                if (newTransaction) {
                    this.Commit();
                }
                return resultValue;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (global::System.Exception a_ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.Ukonceni(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_hlaska, Telvovio.General.GInt16 a_priznak) {
            return this.Ukonceni(a_hodnota, a_hlaska, a_priznak, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 Ukonceni(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_hlaska, Telvovio.General.GInt16 a_priznak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 resultValue = this.Trans_Commit_Ukonceni(a_hodnota, a_hlaska, a_priznak);
                if (newTransaction) {
                    this.Commit();
                }
                return resultValue;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (global::System.Exception a_ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.UkonceniWfl(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak) {
            return this.UkonceniWfl(a_hodnota, a_priznak, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 UkonceniWfl(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 resultValue = this.Trans_Commit_UkonceniWfl(a_hodnota, a_priznak);
                if (newTransaction) {
                    this.Commit();
                }
                return resultValue;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (global::System.Exception a_ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 SrovnejPrizSpis(Telvovio.General.GString a_hodnota, Telvovio.General.GString spis_znak, Telvovio.General.GString spis_pl, out Telvovio.General.GString spis_znak_in, out Telvovio.General.GString spis_pl_in, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SrovnejPrizSpis(a_hodnota, spis_znak, spis_pl, out spis_znak_in, out spis_pl_in);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.OdukonceniWfl(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak) {
            return this.OdukonceniWfl(a_hodnota, a_priznak, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 OdukonceniWfl(Telvovio.General.GString a_hodnota, Telvovio.General.GInt16 a_priznak, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 resultValue = this.Trans_Commit_OdukonceniWfl(a_hodnota, a_priznak);
                if (newTransaction) {
                    this.Commit();
                }
                return resultValue;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (global::System.Exception a_ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.UpdIxsPriProPid(Telvovio.General.GString a_pid_pri, Telvovio.General.GString a_pid_ixp) {
            return this.UpdIxsPriProPid(a_pid_pri, a_pid_ixp, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 UpdIxsPriProPid(Telvovio.General.GString a_pid_pri, Telvovio.General.GString a_pid_ixp, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                Telvovio.General.GInt16 resultValue = this.Trans_Commit_UpdIxsPriProPid(a_pid_pri, a_pid_ixp);
                if (newTransaction) {
                    this.Commit();
                }
                return resultValue;
            }
            catch (Telvovio.General.GException) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw;
            }
            catch (global::System.Exception a_ex) {
                if (newTransaction) {
                    this.Rollback();
                }
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.InitAplKnihaMute(Telvovio.General.GString a_ixp_den) {
            return this.InitAplKnihaMute(a_ixp_den, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString InitAplKnihaMute(Telvovio.General.GString a_ixp_den, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_InitAplKnihaMute(a_ixp_den);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.SelectForCis(Telvovio.General.GString a_tab, Telvovio.General.GInt16 a_hod) {
            return this.SelectForCis(a_tab, a_hod, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString SelectForCis(Telvovio.General.GString a_tab, Telvovio.General.GInt16 a_hod, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SelectForCis(a_tab, a_hod);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt16 Telvovio.Pap.Interface.IGPapCommon.VratSpolKompValid(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_ixp_nab, Telvovio.General.GString a_komp_val) {
            return this.VratSpolKompValid(a_hodnota, a_ixp_nab, a_komp_val, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt16 VratSpolKompValid(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_ixp_nab, Telvovio.General.GString a_komp_val, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratSpolKompValid(a_hodnota, a_ixp_nab, a_komp_val);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratEsuTxt(Telvovio.General.GString a_hodnota) {
            return this.VratEsuTxt(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString VratEsuTxt(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratEsuTxt(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratEsuTxt3(Telvovio.General.GString a_hodnota) {
            return this.VratEsuTxt3(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString VratEsuTxt3(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratEsuTxt3(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratEsuEko(Telvovio.General.GString a_hodnota) {
            return this.VratEsuEko(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString VratEsuEko(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratEsuEko(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratEsuOvceXxx(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_pole) {
            return this.VratEsuOvceXxx(a_hodnota, a_pole, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratEsuOvceXxx(Telvovio.General.GString a_hodnota, Telvovio.General.GString a_pole, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratEsuOvceXxx(a_hodnota, a_pole);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratEsuOvce(Telvovio.General.GString a_hodnota) {
            return this.VratEsuOvce(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratEsuOvce(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratEsuOvce(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratIxsPriEsuVyhodnocen2(Telvovio.General.GString a_hodnota) {
            return this.VratIxsPriEsuVyhodnocen2(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratIxsPriEsuVyhodnocen2(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriEsuVyhodnocen2(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.GetIxsPriEsuDilci(Telvovio.General.GString a_hodnota) {
            return this.GetIxsPriEsuDilci(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 GetIxsPriEsuDilci(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetIxsPriEsuDilci(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.GetIxsPriEsuPrvni(Telvovio.General.GString a_hodnota) {
            return this.GetIxsPriEsuPrvni(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 GetIxsPriEsuPrvni(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_GetIxsPriEsuPrvni(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratIxsPriEsuHodnocen(Telvovio.General.GString a_hodnota) {
            return this.VratIxsPriEsuHodnocen(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratIxsPriEsuHodnocen(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriEsuHodnocen(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratIxsPriPorcisCountUko(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis, Telvovio.General.GInt16 a_por) {
            return this.VratIxsPriPorcisCountUko(a_pid, a_cis, a_por, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratIxsPriPorcisCountUko(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis, Telvovio.General.GInt16 a_por, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriPorcisCountUko(a_pid, a_cis, a_por);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GInt32 Telvovio.Pap.Interface.IGPapCommon.VratIxsPriPorcisCountZuk(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis, Telvovio.General.GInt16 a_por) {
            return this.VratIxsPriPorcisCountZuk(a_pid, a_cis, a_por, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GInt32 VratIxsPriPorcisCountZuk(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis, Telvovio.General.GInt16 a_por, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriPorcisCountZuk(a_pid, a_cis, a_por);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GDate Telvovio.Pap.Interface.IGPapCommon.VratIxsPriDatUvOznam(Telvovio.General.GString a_hodnota) {
            return this.VratIxsPriDatUvOznam(a_hodnota, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GDate VratIxsPriDatUvOznam(Telvovio.General.GString a_hodnota, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriDatUvOznam(a_hodnota);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratIxsPriPorcisIxp(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis_por, Telvovio.General.GInt16 a_por_cis_nab) {
            return this.VratIxsPriPorcisIxp(a_pid, a_cis_por, a_por_cis_nab, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString VratIxsPriPorcisIxp(Telvovio.General.GString a_pid, Telvovio.General.GInt32 a_cis_por, Telvovio.General.GInt16 a_por_cis_nab, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriPorcisIxp(a_pid, a_cis_por, a_por_cis_nab);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratIxsPriEsuPidVyh(Telvovio.General.GString a_pri, Telvovio.General.GInt16 a_por) {
            return this.VratIxsPriEsuPidVyh(a_pri, a_por, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.GString VratIxsPriEsuPidVyh(Telvovio.General.GString a_pri, Telvovio.General.GInt16 a_por, bool newTransaction = false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VratIxsPriEsuPidVyh(a_pri, a_por);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (global::System.Exception a_ex) {
                throw this.GetUnexpectedException(a_ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.GString Telvovio.Pap.Interface.IGPapCommon.VratIxsPriEsuPidPri(Telvovio.General.GString a_pri, Telvovio.General.GInt16 a_por) {
            return this.VratIxsPriEsuPidPri(a_pri, a_por, true);
        }
    }
}
