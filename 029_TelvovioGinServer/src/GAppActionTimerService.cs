using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
	public class GAppActionTimerService : GAppLogicService<GAppActionTimerDto, GAppActionTimerFilterEnum>, IGAppActionTimerService, ELDENIAServerGenerator482
	{
		private void CheckPermission()
		{
			if (Configuration.GetDatabaseParameter("gin_net_logdl", 0) != 30)
				throw new GAccessDeniedException(33050014, 33000004);
		}

		public GServiceActionResponse<GAppActionTimerForClearDto> Trans_Clear(GServiceActionRequest<GAppActionTimerForClearDto> rq)
		{
			CheckPermission();
			GActionTimerCache.ClearActionTimers();

			var o = new GOperationResult<GAppActionTimerForClearDto>(GOperationResultKind.Success, "OK")
			{
			};

			return new GServiceActionResponse<GAppActionTimerForClearDto>
			{
				Result = o
			};
		}

		// ReSharper disable once UnusedParameter.Local
		private GServiceActionResponse<GAppActionTimerForSaveDto> Trans_Save(GServiceActionRequest<GAppActionTimerForSaveDto> rq)
		{
			CheckPermission();
			GActionTimerCache.GetActionTimers();

			var o = new GOperationResult<GAppActionTimerForSaveDto>(GOperationResultKind.Success, "OK")
			{
			};

			return new GServiceActionResponse<GAppActionTimerForSaveDto>
			{
				Result = o
			};
		}

		public GServiceActionResponse<GAppActionTimersEnabledDto> Trans_SetActionTimersEnabled(GServiceActionRequest<GAppActionTimersEnabledDto> rq)
		{
			CheckPermission();
			var isEnabled = false;
			if (rq.Data.ActionTimersEnabled.HasValue())
			{
				isEnabled = GActionTimerCache.SetActionTimersEnabled((bool)rq.Data.ActionTimersEnabled);
			}
			else
			{
				isEnabled = GActionTimerCache.GetActionTimersEnabled();
			}
			var o = new GOperationResult<GAppActionTimersEnabledDto>(GOperationResultKind.Success, "OK")
			{
				Data = new GAppActionTimersEnabledDto
				{
					ActionTimersEnabled = isEnabled
				}
			};

			return new GServiceActionResponse<GAppActionTimersEnabledDto>
			{
				Result = o
			};
		}
		
		public GServiceActionResponse<GAppActionTimerForAddDto> Trans_AddToTimer(GServiceActionRequest<GAppActionTimerForAddDto> rq)
		{
			CheckPermission();
			var duration = TimeSpan.FromSeconds((double)rq.Data.TotalSeconds.BaseValue);
			GActionTimerCache.AddToTimer((string)rq.Data.ActionId, (string)rq.Data.ActionName, duration);

			var o = new GOperationResult<GAppActionTimerForAddDto>(GOperationResultKind.Success, "OK")
			{
			};

			return new GServiceActionResponse<GAppActionTimerForAddDto>
			{
				Result = o
			};
		}
		
		public GServiceListResponse<GAppActionTimerDto> Trans_List(GServiceListRequest<GAppActionTimerFilterEnum> rq)
		{
			CheckPermission();
			var dic = GActionTimerCache.GetActionTimers();

			List<GAppActionTimerDto> items = new List<GAppActionTimerDto>();

			foreach (KeyValuePair<string, GActionTimerDto> kv in dic)
			{
				GAppActionTimerDto r = new GAppActionTimerDto();
				r.ActionId = new GString(kv.Key);
				r.ActionName = new GString(kv.Value.ActionName);
				r.Count = new GInt32(kv.Value.Count);
				r.TotalSeconds = new GDecimal((decimal)kv.Value.TotalSeconds);
				r.MaxSeconds = new GDecimal((decimal)kv.Value.MaxDuration.TotalSeconds);
				r.MinSeconds = new GDecimal((decimal)kv.Value.MinDuration.TotalSeconds);
				r.Average = new GDecimal((decimal)kv.Value.AverageSeconds);

				items.Add(r);
			}
			var o = new GOperationResult(GOperationResultKind.Success, "OK");
			return new GServiceListResponse<GAppActionTimerDto>()
			{
				Result = o,
				Data = items,
				LimitExceeded = false,
				ServicePermissions = null
			};
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceActionResponse<GAppActionTimerForClearDto> IGAppActionTimerService.Clear(GServiceActionRequest<GAppActionTimerForClearDto> rq)
		{
			return Clear(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceActionResponse<GAppActionTimerForClearDto> Clear(GServiceActionRequest<GAppActionTimerForClearDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_Clear(rq);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceActionResponse<GAppActionTimerForSaveDto> IGAppActionTimerService.Save(GServiceActionRequest<GAppActionTimerForSaveDto> rq)
		{
			return Save(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceActionResponse<GAppActionTimerForSaveDto> Save(GServiceActionRequest<GAppActionTimerForSaveDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_Save(rq);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceActionResponse<GAppActionTimersEnabledDto> IGAppActionTimerService.SetActionTimersEnabled(GServiceActionRequest<GAppActionTimersEnabledDto> rq)
		{
			return SetActionTimersEnabled(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceActionResponse<GAppActionTimersEnabledDto> SetActionTimersEnabled(GServiceActionRequest<GAppActionTimersEnabledDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_SetActionTimersEnabled(rq);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceActionResponse<GAppActionTimerForAddDto> IGAppActionTimerService.AddToTimer(GServiceActionRequest<GAppActionTimerForAddDto> rq)
		{
			return AddToTimer(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceActionResponse<GAppActionTimerForAddDto> AddToTimer(GServiceActionRequest<GAppActionTimerForAddDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_AddToTimer(rq);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceListResponse<GAppActionTimerDto> IGAppActionTimerService.List(GServiceListRequest<GAppActionTimerFilterEnum> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceListResponse<GAppActionTimerDto> List(GServiceListRequest<GAppActionTimerFilterEnum> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_List(rq);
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
