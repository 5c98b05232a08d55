using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Spi.Interface;
using Telvovio.Adm.Interface;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Telvovio.Spi.Server
{
	public partial class GSpisovnaService : ELDENIAServerGenerator482
	{
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GSpisspiDto> IGSpisovna.GetAktualniSpisovny(GServiceActionRequest<GGetAktualniSpisovnyActionRequestDto> rq)
		{
			return GetAktualniSpisovny(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GSpisspiDto> GetAktualniSpisovny(GServiceActionRequest<GGetAktualniSpisovnyActionRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetAktualniSpisovny(rq);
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
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceReadResponse<GSpisspiDto> IGSpisovna.GetAktualneZvolenaSpisovna(GServiceReadRequest<GGetAktualneZvolenaSpisovnaReadRequestDto> rq)
		{
			return GetAktualneZvolenaSpisovna(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceReadResponse<GSpisspiDto> GetAktualneZvolenaSpisovna(GServiceReadRequest<GGetAktualneZvolenaSpisovnaReadRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetAktualneZvolenaSpisovna(rq);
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
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceActionResponse<GZtratitZeSpisovnyActionResponseDto> IGSpisovna.ZtratitZeSpisovny(GServiceActionRequest<GZtratitZeSpisovnyActionRequestDto> rq)
		{
			return ZtratitZeSpisovny(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceActionResponse<GZtratitZeSpisovnyActionResponseDto> ZtratitZeSpisovny(GServiceActionRequest<GZtratitZeSpisovnyActionRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_ZtratitZeSpisovny(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceGroupResponse<GZtratitZeSpisovnyHromadneResponseDto> IGSpisovna.ZtratitZeSpisovnyHromadne(GServiceGroupRequest<GZtratitZeSpisovnyHromadneRequestDto> rq)
		{
			return ZtratitZeSpisovnyHromadne(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceGroupResponse<GZtratitZeSpisovnyHromadneResponseDto> ZtratitZeSpisovnyHromadne(GServiceGroupRequest<GZtratitZeSpisovnyHromadneRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_ZtratitZeSpisovnyHromadne(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceActionResponse<GVratitZtracenyZeSpisovnyActionResponseDto> IGSpisovna.VratitZtracenyZeSpisovny(GServiceActionRequest<GVratitZtracenyZeSpisovnyActionRequestDto> rq)
		{
			return VratitZtracenyZeSpisovny(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceActionResponse<GVratitZtracenyZeSpisovnyActionResponseDto> VratitZtracenyZeSpisovny(GServiceActionRequest<GVratitZtracenyZeSpisovnyActionRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_VratitZtracenyZeSpisovny(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceGroupResponse<GVratitZtracenyZeSpisovnyHromadneResponseDto> IGSpisovna.VratitZtracenyZeSpisovnyHromadne(GServiceActionRequest<GVratitZtracenyZeSpisovnyHromadneRequestDto> rq)
		{
			return VratitZtracenyZeSpisovnyHromadne(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceGroupResponse<GVratitZtracenyZeSpisovnyHromadneResponseDto> VratitZtracenyZeSpisovnyHromadne(GServiceActionRequest<GVratitZtracenyZeSpisovnyHromadneRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_VratitZtracenyZeSpisovnyHromadne(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceActionResponse<GVypujcitZeSpisovnyResponseDto> IGSpisovna.VypujcitZeSpisovny(GServiceActionRequest<GVypujcitZeSpisovnyRequestDto> rq)
		{
			return VypujcitZeSpisovny(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceActionResponse<GVypujcitZeSpisovnyResponseDto> VypujcitZeSpisovny(GServiceActionRequest<GVypujcitZeSpisovnyRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_VypujcitZeSpisovny(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceGroupResponse<GVypujcitZeSpisovnyHromadneResponseDto> IGSpisovna.VypujcitZeSpisovnyHromadne(GServiceGroupRequest<GVypujcitZeSpisovnyHromadneRequestDto> rq)
		{
			return VypujcitZeSpisovnyHromadne(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceGroupResponse<GVypujcitZeSpisovnyHromadneResponseDto> VypujcitZeSpisovnyHromadne(GServiceGroupRequest<GVypujcitZeSpisovnyHromadneRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_VypujcitZeSpisovnyHromadne(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceGroupResponse<GVratitVypujckuZeSpisovnyHromadneResponseDto> IGSpisovna.VratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GVratitVypujckuZeSpisovnyHromadneRequestDto> rq)
		{
			return VratitVypujckuZeSpisovnyHromadne(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceGroupResponse<GVratitVypujckuZeSpisovnyHromadneResponseDto> VratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GVratitVypujckuZeSpisovnyHromadneRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_VratitVypujckuZeSpisovnyHromadne(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceGroupResponse<GZtratitVypujckuZeSpisovnyHromadneResponseDto> IGSpisovna.ZtratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GZtratitVypujckuZeSpisovnyHromadneRequestDto> rq)
		{
			return ZtratitVypujckuZeSpisovnyHromadne(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceGroupResponse<GZtratitVypujckuZeSpisovnyHromadneResponseDto> ZtratitVypujckuZeSpisovnyHromadne(GServiceGroupRequest<GZtratitVypujckuZeSpisovnyHromadneRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_ZtratitVypujckuZeSpisovnyHromadne(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceActionResponse<GPremistitDokumentSpisActionResponseDto> IGSpisovna.PremistitDokumentSpis(GServiceActionRequest<GPremistitDokumentSpisActionRequestDto> rq)
		{
			return PremistitDokumentSpis(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceActionResponse<GPremistitDokumentSpisActionResponseDto> PremistitDokumentSpis(GServiceActionRequest<GPremistitDokumentSpisActionRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				var result = Trans_Commit_PremistitDokumentSpis(rq);
				if (newTransaction)
					Commit();
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceReadResponse<GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto> IGSpisovna.GetIdentifikatoryVypujcnihoListku(GServiceReadRequest<GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto> request)
		{
			return GetIdentifikatoryVypujcnihoListku(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceReadResponse<GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto> GetIdentifikatoryVypujcnihoListku(GServiceReadRequest<GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetIdentifikatoryVypujcnihoListku(request);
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
					this.CondDbDisconnect();
			}
		}
	}
}
