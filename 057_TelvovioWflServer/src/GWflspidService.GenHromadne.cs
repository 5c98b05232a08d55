namespace Telvovio.Wfl.Server {
	using System;
	using System.Security.Cryptography.X509Certificates;

	using Telvovio.General;
	//using Telvovio.General.SQL; // namespace declared by no part
	//using Telvovio.General.Diagnostics; // namespace declared by no part
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Wfl.Interface;

	partial class GWflspidService {
		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPrevzitHromadneResponseDto> PrevzitHromadne(GServiceActionRequest<GDokumentPrevzitHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PrevzitHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPrevzitHromadneResponseDto> IGWflspid.PrevzitHromadne(GServiceActionRequest<GDokumentPrevzitHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PrevzitHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto> PrevzitHromadneWfl(GServiceActionRequest<GDokumentPrevzitHromadneWflRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PrevzitHromadneWfl(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPrevzitHromadneWflResponseDto> IGWflspid.PrevzitHromadneWfl(GServiceActionRequest<GDokumentPrevzitHromadneWflRequestDto> request, bool throwExceptionNoPermission) {
			return PrevzitHromadneWfl(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPrevzitVRedistribuciHromadneResponseDto> PrevzitVRedistribuciHromadne(GServiceActionRequest<GDokumentPrevzitVRedistribuciHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PrevzitVRedistribuciHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPrevzitVRedistribuciHromadneResponseDto> IGWflspid.PrevzitVRedistribuciHromadne(GServiceActionRequest<GDokumentPrevzitVRedistribuciHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PrevzitVRedistribuciHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPredatHromadneWflResponseDto> PredatHromadneWfl(GServiceActionRequest<GDokumentPredatHromadneWflRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PredatHromadneWfl(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPredatHromadneWflResponseDto> IGWflspid.PredatHromadneWfl(GServiceActionRequest<GDokumentPredatHromadneWflRequestDto> request, bool throwExceptionNoPermission) {
			return PredatHromadneWfl(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitResponseDto> Pridelit(GServiceActionRequest<GDokumentPridelitRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_Pridelit(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitResponseDto> IGWflspid.Pridelit(GServiceActionRequest<GDokumentPridelitRequestDto> request, bool throwExceptionNoPermission) {
			return Pridelit(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitHromadneResponseDto> PridelitHromadne(GServiceActionRequest<GDokumentPridelitHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridelitHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitHromadneResponseDto> IGWflspid.PridelitHromadne(GServiceActionRequest<GDokumentPridelitHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PridelitHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto> PridelitSchvalitHromadne(GServiceActionRequest<GDokumentPridelitSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridelitSchvalitHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitSchvalitHromadneResponseDto> IGWflspid.PridelitSchvalitHromadne(GServiceActionRequest<GDokumentPridelitSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PridelitSchvalitHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto> PredatSchvalitHromadne(GServiceActionRequest<GDokumentPredatSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PredatSchvalitHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPredatSchvalitHromadneResponseDto> IGWflspid.PredatSchvalitHromadne(GServiceActionRequest<GDokumentPredatSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PredatSchvalitHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentStopRedistribuceResponseDto> StopRedistribuce(GServiceActionRequest<GDokumentStopRedistribuceRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_StopRedistribuce(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentStopRedistribuceResponseDto> IGWflspid.StopRedistribuce(GServiceActionRequest<GDokumentStopRedistribuceRequestDto> request, bool throwExceptionNoPermission) {
			return StopRedistribuce(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto> StopRedistribuceHromadne(GServiceActionRequest<GDokumentStopRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_StopRedistribuceHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentStopRedistribuceHromadneResponseDto> IGWflspid.StopRedistribuceHromadne(GServiceActionRequest<GDokumentStopRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return StopRedistribuceHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto> OdmitnutiRedistribuce(GServiceActionRequest<GDokumentOdmitnutiRedistribuceRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_OdmitnutiRedistribuce(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentOdmitnutiRedistribuceResponseDto> IGWflspid.OdmitnutiRedistribuce(GServiceActionRequest<GDokumentOdmitnutiRedistribuceRequestDto> request, bool throwExceptionNoPermission) {
			return OdmitnutiRedistribuce(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto> OdmitnutiRedistribuceHromadne(GServiceActionRequest<GDokumentOdmitnutiRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_OdmitnutiRedistribuceHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentOdmitnutiRedistribuceHromadneResponseDto> IGWflspid.OdmitnutiRedistribuceHromadne(GServiceActionRequest<GDokumentOdmitnutiRedistribuceHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return OdmitnutiRedistribuceHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentSchvalitHromadneResponseDto> SchvalitHromadne(GServiceActionRequest<GDokumentSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_SchvalitHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentSchvalitHromadneResponseDto> IGWflspid.SchvalitHromadne(GServiceActionRequest<GDokumentSchvalitHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return SchvalitHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto> ZrusitSchvaleniHromadne(GServiceActionRequest<GDokumentZrusitSchvaleniHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_ZrusitSchvaleniHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentZrusitSchvaleniHromadneResponseDto> IGWflspid.ZrusitSchvaleniHromadne(GServiceActionRequest<GDokumentZrusitSchvaleniHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return ZrusitSchvaleniHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentStornovatHromadneResponseDto> StornovatHromadne(GServiceActionRequest<GDokumentStornovatHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_StornovatHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentStornovatHromadneResponseDto> IGWflspid.StornovatHromadne(GServiceActionRequest<GDokumentStornovatHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return StornovatHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto> PridatZmenuDoHistorie(GServiceActionRequest<GDokumentPridatZmenuDoHistorieRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridatZmenuDoHistorie(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridatZmenuDoHistorieResponseDto> IGWflspid.PridatZmenuDoHistorie(GServiceActionRequest<GDokumentPridatZmenuDoHistorieRequestDto> request, bool throwExceptionNoPermission) {
			return PridatZmenuDoHistorie(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitDoWflResponseDto> PridelitDoWfl(GServiceActionRequest<GDokumentPridelitDoWflRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridelitDoWfl(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitDoWflResponseDto> IGWflspid.PridelitDoWfl(GServiceActionRequest<GDokumentPridelitDoWflRequestDto> request, bool throwExceptionNoPermission) {
			return PridelitDoWfl(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto> PridelitDoWflHromadne(GServiceActionRequest<GDokumentPridelitDoWflHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridelitDoWflHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitDoWflHromadneResponseDto> IGWflspid.PridelitDoWflHromadne(GServiceActionRequest<GDokumentPridelitDoWflHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PridelitDoWflHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto> PridelitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPridelitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission = false, bool newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				
				return Trans_PridelitDoWflPresTempHromadne(request, throwExceptionNoPermission);
			}
			catch (GException) {
				throw;
			}
			catch (Exception e) {
				throw GetUnexpectedException(e);
			}
			finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceActionResponse<GDokumentPridelitDoWflPresTempHromadneResponseDto> IGWflspid.PridelitDoWflPresTempHromadne(GServiceActionRequest<GDokumentPridelitDoWflPresTempHromadneRequestDto> request, bool throwExceptionNoPermission) {
			return PridelitDoWflPresTempHromadne(request, throwExceptionNoPermission, newTransaction: true);
		}
	} // class
} // namespace
