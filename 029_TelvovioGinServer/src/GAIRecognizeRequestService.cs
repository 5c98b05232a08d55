using System;
using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
namespace Telvovio.Gin.Server
{
	public class GAIRecognizeRequestService : GAppLogicService<GAIRecognizeRequestDto, GAIRecognizeRequestFilter>, IGAIRecognizeRequest, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private readonly string TABLE_NAME = "ginsarr";
		private GSelectBuilder CreateSelectBuilder(string tableAlias = "")
		{
			if (String.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}
			
			return new GSelectBuilder<GAIRecognizeRequestDto>()
				.Add($"{tableAlias}.ixs_ulo", null, null, true) // GAIRecognizeRequestDto.ixs_ulo
				.Add($"{tableAlias}.stav_vytez") // GAIRecognizeRequestDto.stav_vytez
				.Add($"{tableAlias}.dat_zmena") // GAIRecognizeRequestDto.dat_zmena
				.Add($"{tableAlias}.zmenu_prov") // GAIRecognizeRequestDto.zmenu_prov
				.From($"vas.{TABLE_NAME} {tableAlias}")
				.LinkChildrenWithList(nameof(GAIRecognizeRequestDto.RecognizedItems), default(GAIRecognizedItemFilter), "ixs_ulo", $"ixs_ulo", (rq) =>
				{
					return CreateServer<GAIRecognizedItemService>().List(rq, false);
				})
				.When(
					ServerContext.TestGdzScriptInstalled((GString)"525GIN138"), // Existuje aktuálně platná verze spustitelného skriptu
					sb => sb.LinkChildrenWithList(nameof(GAIRecognizeRequestDto.RecognizedItemGroups), default(GAIRecognizedItemGroupFilter), "ixs_ulo", $"ixs_ulo", (rq) =>
					{
						return CreateServer<GAIRecognizedItemGroupService>().List(rq, false);
					})
				);
		}

		/// <summary>
		/// Připojí do selectu vstupní dokument
		/// </summary>
		/// <param name="link"></param>
		/// <param name="ixs_uloCol"></param>
		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixs_uloCol, string tableAlias = "")
		{
			if (String.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}
			link.SimpleLink(CreateSelectBuilder(tableAlias), $"{tableAlias}.ixs_ulo = {ixs_uloCol}");
		}

		public GServiceReadResponse<GAIRecognizeRequestDto> Trans_Read(GServiceReadRequest<GAIRecognizeRequestReadRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125016, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			return CreateSelectBuilderRead(rqData.ixs_ulo)
				.ExecuteRequest<GAIRecognizeRequestDto>(this, request, true);
		}

		public GServiceListResponse<GAIRecognizeRequestDto> Trans_List(GServiceListRequest<GAIRecognizeRequestFilter> request)
		{
			var filters = request?.Filters ?? Array.Empty<GFilter<GAIRecognizeRequestFilter>>();
			var alias = TABLE_NAME;
			
			return CreateSelectBuilder(alias)
				.Where(VytvorWhere(alias, filters))
				.ExecuteRequest<GAIRecognizeRequestDto>(this, request);
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_Create(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125020, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			if (ItemExists(rqData.ixs_ulo))
			{
				throw new GNonFatalException(32125031, 32125007, GThisAssembly.Assembly);
			}

			CreateInsertUpdateBuilder(rqData)
				.RunInsert(Database, TABLE_NAME, true);

			return new GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto>(request);
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_Update(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125021, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			if (!ItemExists(rqData.ixs_ulo))
			{
				throw new GNonFatalException(32125032, 32125008, GThisAssembly.Assembly);
			}

			CreateInsertUpdateBuilder(rqData)
				.RunUpdate(Database, TABLE_NAME, true, false);

			return new GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto>(request);
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_Upsert(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125022, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			if (ItemExists(rqData.ixs_ulo))
			{
				return Update(request,false);
			}
			else
			{
				return Create(request, false);
			}
		}

		private bool Trans_ItemExists(GString ixs_ulo)
		{
			return CreateSelectBuilderRead(ixs_ulo).ExecuteCount(Database) > 0;
		}

		private GSelectBuilder CreateSelectBuilderRead(GString ixs_ulo)
		{
			var alias = TABLE_NAME;
			return CreateSelectBuilder(alias)
					.Where(VytvorWhere(
						alias,
						new GFilter<GAIRecognizeRequestFilter>(
							GAIRecognizeRequestFilter.ixs_ulo,
							OperatorEnum.Equals, 
							ixs_ulo
						)
					));
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_Delete(GServiceSaveRequest<GAIRecognizeRequestDeleteRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125024, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			return Update(new GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto>(
				new GAIRecognizeRequestUpdateRequestDto(rqData.ixs_ulo, GGincsvyEnum.Zruseno)
			), false);
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_Shedule(GServiceSaveRequest<GAIRecognizeRequestSheduleRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125029, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			return Upsert(new GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto>(
				new GAIRecognizeRequestUpdateRequestDto(rqData.ixs_ulo,GGincsvyEnum.Kvytezeni)
			), false);
		}

		public GServiceGroupResponse<GAIRecognizeRequestDto> Trans_Commit_RecognizeSheduled(GServiceActionRequest<GAIRecognizeRequestRecognizeSheduledRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125030, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);

			var maxRqCount = rqData.MaxRequestsCount;
			var items = List(new GServiceListRequest<GAIRecognizeRequestFilter>(
					new GFilter<GAIRecognizeRequestFilter>(GAIRecognizeRequestFilter.stav_vytez, OperatorEnum.Equals, GGincsvyEnum.Kvytezeni)
				)
			)?.Data?
			.OrderBy(i => i.dat_zmena)
			.Take((maxRqCount == null || maxRqCount.IsNull) ? int.MaxValue : maxRqCount.Value)
			.ToArray();

			items = items ?? Array.Empty<GAIRecognizeRequestDto>();
			var res = new GServiceGroupResponse<GAIRecognizeRequestDto>();

			var server = CreateServer<GAiRecognizerService>();
			foreach(var item in items)
			{
				var ixs_ulo = item.ixs_ulo;
				try
				{
					server.Recognize(new GServiceActionRequest<GAiRecognizerRecognizeRequestDto>(
							new GAiRecognizerRecognizeRequestDto(ixs_ulo,GBoolean.False)
						)
					);
					res.AddSuccess(item);
				}
				catch (GNonFatalException nfe)
				{
					res.AddError(item, nfe);
				}
				catch (GException ex)
				{
					res.AddError(item, GResources.GetResourceText(GThisAssembly.Assembly, 32125009, true));
					Log.Error(ex, $"Chyba při vytěžení souboru {ixs_ulo}.");
				}
			}

			return res;
		}

		private GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizeRequestUpdateRequestDto data)
		{
			return CreateInsertUpdateBuilder(
				new GAIRecognizeRequestDto(
					data.ixs_ulo,
					data.stav_vytez,
					new GDateTimeCurrent(),
					SessionInfo.IxsZmp
				)
			);
		}

		private static GInsertUpdateBuilder CreateInsertUpdateBuilder(GAIRecognizeRequestDto data)
		{
			var insUpd = new GInsertUpdateBuilder();
			insUpd.AddKey(nameof(GAIRecognizeRequestFilter.ixs_ulo), data.ixs_ulo);
			GAIRecognizedItemService.InsertUpdateBuilderAdd(
				insUpd,
				new List<Tuple<string, IGDbType>>
				{
					new Tuple<string, IGDbType>(nameof(GAIRecognizeRequestFilter.stav_vytez), data.stav_vytez),
					new Tuple<string, IGDbType>(nameof(GAIRecognizeRequestFilter.dat_zmena), data.dat_zmena),
					new Tuple<string, IGDbType>(nameof(GAIRecognizeRequestFilter.zmenu_prov), data.zmenu_prov)
				}
			);
			return insUpd;
		}

		public GServiceReadResponse<GAIRecognizeRequestReadStavVytezeniResponseDto> Trans_ReadStavVytezeni(GServiceReadRequest<GAIRecognizeRequestReadStavVytezeniRequestDto> request)
		{
			var rqData = request.Data
				?? throw new GArgumentNullException(32125048, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(rqData);
			GGincsvyEnum stavVytez;
			try
			{
				stavVytez = Read(new GServiceReadRequest<GAIRecognizeRequestReadRequestDto>(
					new GAIRecognizeRequestReadRequestDto(rqData.ixs_ulo)
				) 
				{ Fragments = new[] { "*" } }
				)?.Data?.stav_vytez;
			}
			catch(GNoDataFoundException)
			{
				stavVytez = null;
			}

			return new GServiceReadResponse<GAIRecognizeRequestReadStavVytezeniResponseDto>(
				new GAIRecognizeRequestReadStavVytezeniResponseDto(
					stav_vytez: stavVytez
				)
			);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GAIRecognizeRequestDto> IGAIRecognizeRequest.Read(GServiceReadRequest<GAIRecognizeRequestReadRequestDto> request)
		{
			return Read(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GAIRecognizeRequestDto> Read(GServiceReadRequest<GAIRecognizeRequestReadRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(request);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GAIRecognizeRequestDto> IGAIRecognizeRequest.List(GServiceListRequest<GAIRecognizeRequestFilter> request)
		{
			return List(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceListResponse<GAIRecognizeRequestDto> List(GServiceListRequest<GAIRecognizeRequestFilter> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(request);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGAIRecognizeRequest.Create(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			return Create(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Create(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Create(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGAIRecognizeRequest.Update(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			return Update(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Update(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Update(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGAIRecognizeRequest.Upsert(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request)
		{
			return Upsert(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Upsert(GServiceSaveRequest<GAIRecognizeRequestUpdateRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Upsert(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public bool ItemExists(GString ixs_ulo, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ItemExists(ixs_ulo);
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
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGAIRecognizeRequest.Delete(GServiceSaveRequest<GAIRecognizeRequestDeleteRequestDto> request)
		{
			return Delete(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Delete(GServiceSaveRequest<GAIRecognizeRequestDeleteRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Delete(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGAIRecognizeRequest.Shedule(GServiceSaveRequest<GAIRecognizeRequestSheduleRequestDto> request)
		{
			return Shedule(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Shedule(GServiceSaveRequest<GAIRecognizeRequestSheduleRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_Shedule(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceGroupResponse<GAIRecognizeRequestDto> IGAIRecognizeRequest.RecognizeSheduled(GServiceActionRequest<GAIRecognizeRequestRecognizeSheduledRequestDto> request)
		{
			return RecognizeSheduled(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceGroupResponse<GAIRecognizeRequestDto> RecognizeSheduled(GServiceActionRequest<GAIRecognizeRequestRecognizeSheduledRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				var response = Trans_Commit_RecognizeSheduled(request);
				if (newTransaction)
				{
					Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceReadResponse<GAIRecognizeRequestReadStavVytezeniResponseDto> IGAIRecognizeRequest.ReadStavVytezeni(GServiceReadRequest<GAIRecognizeRequestReadStavVytezeniRequestDto> request)
		{
			return ReadStavVytezeni(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public GServiceReadResponse<GAIRecognizeRequestReadStavVytezeniResponseDto> ReadStavVytezeni(GServiceReadRequest<GAIRecognizeRequestReadStavVytezeniRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_ReadStavVytezeni(request);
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
				{
					CondDbDisconnect();
				}
			}
		}
	}
}
