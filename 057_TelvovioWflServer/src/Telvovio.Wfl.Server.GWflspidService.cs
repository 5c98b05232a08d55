namespace Telvovio.Wfl.Server {

    
    public partial class GWflspidService : Telvovio.General.ApplicationServer.GAppLogicService<Telvovio.Wfl.Interface.GWflspidDto, Telvovio.Wfl.Interface.GWflspidFilter>, Telvovio.Wfl.Interface.IGWflspid, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject, Telvovio.Wfl.Interface.IGHledaniIdentifikatoru, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPrevzitDoWflPresTempHromadneResponseDto> Telvovio.Wfl.Interface.IGWflspid.PrevzitDoWflPresTempHromadne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPrevzitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission) {
            return this.PrevzitDoWflPresTempHromadne(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPrevzitDoWflPresTempHromadneResponseDto> PrevzitDoWflPresTempHromadne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPrevzitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_PrevzitDoWflPresTempHromadne(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisHromadneResponseDto> Telvovio.Wfl.Interface.IGWflspid.PridatZadostOPodpisHromadne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisHromadneRequestDto> request, bool throwExceptionNoPermission) {
            return this.PridatZadostOPodpisHromadne(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisHromadneResponseDto> PridatZadostOPodpisHromadne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisHromadneRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_PridatZadostOPodpisHromadne(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentZneplatnitZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.ZneplatnitZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentZneplatnitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.ZneplatnitZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentZneplatnitZadostOPodpisResponseDto> ZneplatnitZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentZneplatnitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_ZneplatnitZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentZmenitPriorituZadostiOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.ZmenitPriorituZadostiOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentZmenitPriorituZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.ZmenitPriorituZadostiOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentZmenitPriorituZadostiOPodpisResponseDto> ZmenitPriorituZadostiOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentZmenitPriorituZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_ZmenitPriorituZadostiOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.OdstranitZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.OdstranitZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisResponseDto> OdstranitZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_OdstranitZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisNepovinneResponseDto> Telvovio.Wfl.Interface.IGWflspid.OdstranitZadostOPodpisNepovinne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisNepovinneRequestDto> request, bool throwExceptionNoPermission) {
            return this.OdstranitZadostOPodpisNepovinne(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisNepovinneResponseDto> OdstranitZadostOPodpisNepovinne(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentOdstranitZadostOPodpisNepovinneRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_OdstranitZadostOPodpisNepovinne(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesOdstranitPozadavek(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesOdstranitPozadavek(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesOdstranitPozadavekResponseDto> SchvalovaciProcesOdstranitPozadavek(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesOdstranitPozadavekRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesOdstranitPozadavek(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentVlozZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.VlozZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentVlozZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.VlozZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentVlozZadostOPodpisResponseDto> VlozZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentVlozZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VlozZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.PridatZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.PridatZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisResponseDto> PridatZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentPridatZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_PridatZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesVlozPredpisDoEpk(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesVlozPredpisDoEpk(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesVlozPredpisDoEpkResponseDto> SchvalovaciProcesVlozPredpisDoEpk(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesVlozPredpisDoEpkRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesVlozPredpisDoEpk(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentDatumPosunutyDlePracDniResponseDto> Telvovio.Wfl.Interface.IGWflspid.DatumPosunutyDlePracDni(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentDatumPosunutyDlePracDniRequestDto> request, bool throwExceptionNoPermission) {
            return this.DatumPosunutyDlePracDni(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentDatumPosunutyDlePracDniResponseDto> DatumPosunutyDlePracDni(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentDatumPosunutyDlePracDniRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_DatumPosunutyDlePracDni(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravUkonResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesPripravUkon(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravUkonRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesPripravUkon(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravUkonResponseDto> SchvalovaciProcesPripravUkon(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravUkonRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesPripravUkon(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravPredpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesPripravPredpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravPredpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesPripravPredpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravPredpisResponseDto> SchvalovaciProcesPripravPredpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPripravPredpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesPripravPredpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPredpisPredplnResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesPredpisPredpln(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPredpisPredplnRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesPredpisPredpln(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPredpisPredplnResponseDto> SchvalovaciProcesPredpisPredpln(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesPredpisPredplnRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesPredpisPredpln(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesEditaceUkonuResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalovaciProcesEditaceUkonu(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesEditaceUkonuRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalovaciProcesEditaceUkonu(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesEditaceUkonuResponseDto> SchvalovaciProcesEditaceUkonu(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalovaciProcesEditaceUkonuRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalovaciProcesEditaceUkonu(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentVyridZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.VyridZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.VyridZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentVyridZadostOPodpisResponseDto> VyridZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VyridZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.VyridZadostOPodpisTest(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.VyridZadostOPodpisTest(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentTestUspesnostiVyrizeniZadostiOPodpisResponseDto> VyridZadostOPodpisTest(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentTestUspesnostiVyrizeniZadostiOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_VyridZadostOPodpisTest(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto> Telvovio.Wfl.Interface.IGWflspid.SchvalitDokumentAVyridZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission) {
            return this.SchvalitDokumentAVyridZadostOPodpis(request, throwExceptionNoPermission, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public Telvovio.General.ApplicationInterface.GServiceActionResponse<Telvovio.Wfl.Interface.GDokumentSchvalitDokumentAVyridZadostOPodpisResponseDto> SchvalitDokumentAVyridZadostOPodpis(Telvovio.General.ApplicationInterface.GServiceActionRequest<Telvovio.Wfl.Interface.GDokumentSchvalitDokumentAVyridZadostOPodpisRequestDto> request, bool throwExceptionNoPermission=false, bool newTransaction=false) {
            try {
                if (newTransaction) {
                    this.ReinitServerContext();
                }
                return this.Trans_SchvalitDokumentAVyridZadostOPodpis(request, throwExceptionNoPermission);
            }
            catch (Telvovio.General.GException) {
                throw;
            }
            catch (System.Exception ex) {
                throw this.GetUnexpectedException(ex);
            }
            finally {
                if (newTransaction) {
                    this.CondDbDisconnect();
                }
            }
        }
    }
}
