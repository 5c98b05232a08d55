using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using System;
using System.Collections.Generic;

namespace Telvovio.Gin.Server
{
	/// <summary>
	/// The application logic component implements validation and execution of business rules.
	/// This class implements the ELDENIAServerGenerator482.
	/// </summary>
	public class GOAuthService : GAppLogicService<GAdmOAuthDto, GAdmOAuthFilter>, IGOAuthService, ELDENIAServerGenerator482
	{
		#region Implementace IGOAuthService

		private IGOAuthTokenProviderFactory TokenProviderFactory => GServiceCatalog.Mediate<IGOAuthTokenProviderFactory>();

		public GServiceReadResponse<GOAuthStartResponseDto> Trans_Start(GServiceReadRequest<GOAuthStartRequestDto> rq)
		{
			this.Log.Info("OAuth - Start()");

			this.TokenProviderFactory.CreateByProfile(rq.Data.Service, rq.Data.IxsOap).NegotiateAccessToken();

			return new GOAuthStartResponseDto();
		}

		public GServiceSaveResponse<GOAuthContinueResponseDto> Trans_Continue(GServiceSaveRequest<GOAuthContinueRequestDto> rq)
		{
			IOAuthTokenProvider provider = this.TokenProviderFactory.CreateByState((string)rq.Data.State);

			string html = provider.ExecuteTokenExtension(new Dictionary<OAuthTokenType, string>
			{
				{ OAuthTokenType.AuthCode, (string)rq.Data.Code },
				{ OAuthTokenType.State, (string)rq.Data.State }
			});

			OAuthTokenSecret token = provider.NegotiateAccessToken();

			this.Log.Info("Access token acquired");

			return new GOAuthContinueResponseDto
			{
				Html = (GString)html
			};
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceReadResponse<GOAuthStartResponseDto> IGOAuthService.Start(GServiceReadRequest<GOAuthStartRequestDto> rq)
		{
			return Start(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		public GServiceReadResponse<GOAuthStartResponseDto> Start(GServiceReadRequest<GOAuthStartRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return this.Trans_Start(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceSaveResponse<GOAuthContinueResponseDto> IGOAuthService.Continue(GServiceSaveRequest<GOAuthContinueRequestDto> rq)
		{
			return Continue(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		public GServiceSaveResponse<GOAuthContinueResponseDto> Continue(GServiceSaveRequest<GOAuthContinueRequestDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();

				return this.Trans_Continue(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw this.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		#endregion
	}
}
