using Telvovio.DocConv.Common;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Reprezentuje dotazovaciu slu?bu pre DTO Telvovio.Wfl.Interface.GSignaturePositionBinding.
	/// </summary>
	public class GSignaturePositionBindingService : GAppLogicService<GSignaturePositionBinding, GSignaturePositionBindingFilterEnum>, IGSignaturePositionBindingService, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Zabezpeuje spr·vu poziciouj podpisu workflow
		/// </summary>
		private GSignaturePositionService _SignaturePositionService { set; get; }

		public GSignaturePositionService Wflsumi
		{
			get
			{
				if (_SignaturePositionService == null)
				{
					_SignaturePositionService = new GSignaturePositionService();
				}
				return _SignaturePositionService;
			}
		}

		public GServiceReadResponse<GSignaturePositionBinding> Trans_Read(GServiceReadRequest<GSignaturePositionBinding> rq)
		{
			if (rq.Data == null)
			{
				throw new GInternalDataException(29500911, 29550063, new object[1]
				{
					"Trans_Read"
				});
			}
			GSignaturePositionBinding gSignaturePositionBinding = new GSignaturePositionBinding();
			gSignaturePositionBinding.ixs_umi = rq.Data.ixs_umi;
			gSignaturePositionBinding.ixs = rq.Data.ixs;
			base.Sql.DbSelect(gSignaturePositionBinding);
			gSignaturePositionBinding.TrimValues();
			return gSignaturePositionBinding;
		}

		/// <summary>
		/// Overenie, Ëi existuje v tabuæke z·znam s danou kæ˙Ëovou hodnotou
		/// </summary>
		/// <param name="binding">entita SignaturePosition</param>
		/// <returns>pravda ak r·dok existuje</returns>
		private bool CheckKeyExist(GSignaturePositionBinding binding)
		{
			if (Database.SQL.SelectCount("SELECT count(*) FROM vas.wflvumi WHERE ixs_umi = ? AND ixs = ?", binding.ixs_umi, binding.ixs) == 0)
			{
				return false;
			}
			return true;
		}

		private GServiceSaveResponse<GSignaturePositionBinding> Trans_Commit_Upsert(GServiceSaveRequest<GSignaturePositionBinding> rq)
		{
			if (!CheckKeyExist(rq.Data))
			{
				return Create(rq);
			}
			return Update(rq);
		}

		private GServiceSaveResponse<GSignaturePositionBinding> Trans_Commit_Create(GServiceSaveRequest<GSignaturePositionBinding> rq)
		{
			SetComputeValue(rq.Data);
			GDtoValidator.Validate(rq.Data);
			base.Sql.DbInsert((IGDto)rq.Data);
			return new GServiceSaveResponse<GSignaturePositionBinding>(rq);
		}

		private GServiceSaveResponse<GSignaturePositionBinding> Trans_Commit_Update(GServiceSaveRequest<GSignaturePositionBinding> rq)
		{
			GSignaturePositionBinding data = Read(rq.Data).Data;
			rq.Data = (GSignaturePositionBinding)data.MergeValues(rq.Data);
			SetComputeValue(rq.Data);
			GDtoValidator.Validate(rq.Data);
			base.Sql.DbUpdate((IGDto)rq.Data);
			return new GServiceSaveResponse<GSignaturePositionBinding>(rq);
		}

		internal void SetComputeValue(GSignaturePositionBinding d)
		{
			d.dat_zmena = new GDateTimeCurrent();
			d.zmenu_prov = base.ServerContext.GetSessionInfo().IxsZmp;
		}

		public GString Trans_Commit_SetFutureSignaturePlacement(GSignaturePositionDto position, GSignaturePositionBindingAllowedIx ix, GString ixs, GInt32 serCisloEpk, GString ixsFun, bool CreateNewVisualSign = false)
		{
			GEpkFutureSignaturePlacementDto dto = new GEpkFutureSignaturePlacementDto();
			dto.Ix = ix;
			dto.Ixs = ixs;
			dto.Ixs = ixs;
			dto.SerCisloEpk = serCisloEpk;
			dto.IxsFun = ixsFun;
			return SetFutureSignaturePlacement(position, dto, CreateNewVisualSign);
		}

		public List<GString> Trans_Commit_SetFutureSignaturePlacements(List<GSignaturePositionDto> positions, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false)
		{
			List<GString> list = new List<GString>();
			foreach (GSignaturePositionDto item in positions)
			{
				GString ixsUmi = SetFutureSignaturePlacement(item, Dto, CreateNewVisualSign || !item.ixs_umi.HasValue());
				list.Add(ixsUmi);
			}
			foreach (GString visualId in GetVisualIdToRemove(positions, Dto.VisualSignID))
			{
				RemoveVisualId(Dto.Ixs, visualId);
			}
			return list;
		}

		private List<GString> GetVisualIdToRemove(List<GSignaturePositionDto> NewPositionDto, List<GString> OldVisualId)
		{
			List<GString> list = new List<GString>();
			foreach (GString item in OldVisualId)
			{
				bool found = false;
				foreach (GSignaturePositionDto item2 in NewPositionDto)
				{
					if (item2.ixs_umi == item)
					{
						found = true;
						break;
					}
				}
				if (!found)
				{
					list.Add(item);
				}
			}
			return list;
		}

		public void Trans_Commit_RemoveVisualIds(GString Ixs, List<GString> IxsUmiList)
		{
			for (int i = 0; i < IxsUmiList.Count; i++)
			{
				GString ixsUmi = IxsUmiList[i];
				RemoveVisualId(Ixs, ixsUmi);
			}
		}

		private void RemoveVisualId(GString ixs, GString ixs_umi)
		{
			GServiceSaveRequest<GSignaturePositionDto> gServiceSaveRequest = new GServiceSaveRequest<GSignaturePositionDto>();
			GInt16 aktivita = new GInt16(900);
			gServiceSaveRequest.Data.ixs_umi = ixs_umi;
			gServiceSaveRequest.Data.aktivita = aktivita;
			Wflsumi.Upsert(gServiceSaveRequest);
			Upsert(CreateReqDto(gServiceSaveRequest, ixs, aktivita));
		}

		public GString Trans_Commit_SetFutureSignaturePlacement(GSignaturePositionDto position, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false)
		{
			GServiceSaveRequest<GSignaturePositionDto> gServiceSaveRequest = new GServiceSaveRequest<GSignaturePositionDto>();
			bool keyExists = false;
			if (position != null && position.ixs_umi.HasValue())
			{
				keyExists = new GFutureSignaturePositionBindingService().CheckKeyExist(position.ixs_umi);
			}
			if (keyExists || CreateNewVisualSign || !position.ixs_umi.HasValue())
			{
				if (keyExists)
				{
					gServiceSaveRequest.Data.ixs_umi = position.ixs_umi;
					gServiceSaveRequest.Data.aktivita = (GInt16)900;
					Wflsumi.Upsert(gServiceSaveRequest);
					Upsert(CreateReqDto(gServiceSaveRequest, position, Dto.Ix, Dto.Ixs, Dto.SerCisloEpk, Dto.IxsFun, 900));
				}
				gServiceSaveRequest.Data.aktivita = (GInt16)100;
				gServiceSaveRequest.Data = position;
				gServiceSaveRequest.Data.ixs_umi = "";
				Wflsumi.Upsert(gServiceSaveRequest);
				Upsert(CreateReqDto(gServiceSaveRequest, position, Dto.Ix, Dto.Ixs, Dto.SerCisloEpk, Dto.IxsFun, 100));
			}
			else
			{
				gServiceSaveRequest.Data = position;
				Wflsumi.Upsert(gServiceSaveRequest);
				Upsert(CreateReqDto(gServiceSaveRequest, position, Dto.Ix, Dto.Ixs, Dto.SerCisloEpk, Dto.IxsFun, 100));
			}
			return gServiceSaveRequest.Data.ixs_umi;
		}

		private GServiceSaveRequest<GSignaturePositionBinding> CreateReqDto(GServiceSaveRequest<GSignaturePositionDto> l_Reqsumi, GString ixs, GInt16 aktivita)
		{
			GServiceSaveRequest<GSignaturePositionBinding> gServiceSaveRequest = new GServiceSaveRequest<GSignaturePositionBinding>();
			gServiceSaveRequest.Data = new GSignaturePositionBinding();
			gServiceSaveRequest.Data.ixs_umi = l_Reqsumi.Data.ixs_umi;
			gServiceSaveRequest.Data.ixs = ixs;
			gServiceSaveRequest.Data.aktivita = aktivita;
			return gServiceSaveRequest;
		}

		private GServiceSaveRequest<GSignaturePositionBinding> CreateReqDto(GServiceSaveRequest<GSignaturePositionDto> l_Reqsumi, GSignaturePositionDto position, GSignaturePositionBindingAllowedIx ix, GString ixs, GInt32 serCisloEpk, GString ixsFun, GInt16 aktivita)
		{
			GServiceSaveRequest<GSignaturePositionBinding> gServiceSaveRequest = new GServiceSaveRequest<GSignaturePositionBinding>();
			gServiceSaveRequest.Data = new GSignaturePositionBinding();
			gServiceSaveRequest.Data.ixs_umi = l_Reqsumi.Data.ixs_umi;
			gServiceSaveRequest.Data.aktivita = aktivita;
			gServiceSaveRequest.Data.ix = GSignaturePositionBinding.GetIxId(ix);
			gServiceSaveRequest.Data.ixs = ixs;
			gServiceSaveRequest.Data.ser_cislo_szps = serCisloEpk;
			gServiceSaveRequest.Data.ixs_fun = ixsFun;
			gServiceSaveRequest.Data.strana = position.strana;
			return gServiceSaveRequest;
		}

		public GServiceListResponse<GSignaturePositionBinding> Trans_List(GServiceListRequest<GSignaturePositionBindingFilterEnum> rq)
		{
			List<GFilter<GSignaturePositionBindingFilterEnum>> list = new List<GFilter<GSignaturePositionBindingFilterEnum>>();
			foreach (GFilter<GSignaturePositionBindingFilterEnum> filter in rq.Filters)
			{
				if (!object.ReferenceEquals(filter, null))
				{
					list.Add(filter);
				}
			}
			GSelectBuilder gSelectBuilder = new GSelectBuilder();
			List<string> skippedFields = new List<string>();
			foreach (GDtoAccessor.Field item in (IEnumerable<GDtoAccessor.Field>)GDtoAccessor.Get<GWflvumiDto>())
			{
				if (!skippedFields.Contains(item.Name))
				{
					gSelectBuilder.Add("wflvumi." + item.Name, item.Name, new string[] { "seznam", "" });
				}
			}
			gSelectBuilder.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflvumi.aktivita", "aktivita_txt", new string[] { "seznam" });
			gSelectBuilder.From("vas.wflvumi wflvumi");
			GWhereBuilder gWhereBuilder = VytvorWhere("wflvumi", list.ToArray());
			gSelectBuilder.Where(gWhereBuilder);
			return gSelectBuilder.ExecuteRequest<GSignaturePositionBinding>(this, rq);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceReadResponse<GSignaturePositionBinding> IGSignaturePositionBindingService.Read(GServiceReadRequest<GSignaturePositionBinding> rq)
		{
			return Read(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceReadResponse<GSignaturePositionBinding> Read(GServiceReadRequest<GSignaturePositionBinding> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_Read(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceSaveResponse<GSignaturePositionBinding> IGSignaturePositionBindingService.Upsert(GServiceSaveRequest<GSignaturePositionBinding> rq)
		{
			return Upsert(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceSaveResponse<GSignaturePositionBinding> Upsert(GServiceSaveRequest<GSignaturePositionBinding> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GSignaturePositionBinding> result = Trans_Commit_Upsert(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceSaveResponse<GSignaturePositionBinding> Create(GServiceSaveRequest<GSignaturePositionBinding> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GSignaturePositionBinding> result = Trans_Commit_Create(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceSaveResponse<GSignaturePositionBinding> Update(GServiceSaveRequest<GSignaturePositionBinding> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceSaveResponse<GSignaturePositionBinding> result = Trans_Commit_Update(rq);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GString IGSignaturePositionBindingService.SetFutureSignaturePlacement(GSignaturePositionDto position, GSignaturePositionBindingAllowedIx ix, GString ixs, GInt32 serCisloEpk, GString ixsFun, bool CreateNewVisualSign)
		{
			return SetFutureSignaturePlacement(position, ix, ixs, serCisloEpk, ixsFun, CreateNewVisualSign, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GString SetFutureSignaturePlacement(GSignaturePositionDto position, GSignaturePositionBindingAllowedIx ix, GString ixs, GInt32 serCisloEpk, GString ixsFun, bool CreateNewVisualSign = false, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GString result = Trans_Commit_SetFutureSignaturePlacement(position, ix, ixs, serCisloEpk, ixsFun, CreateNewVisualSign);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		List<GString> IGSignaturePositionBindingService.SetFutureSignaturePlacements(List<GSignaturePositionDto> positions, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign)
		{
			return SetFutureSignaturePlacements(positions, Dto, CreateNewVisualSign, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public List<GString> SetFutureSignaturePlacements(List<GSignaturePositionDto> positions, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				List<GString> result = Trans_Commit_SetFutureSignaturePlacements(positions, Dto, CreateNewVisualSign);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		void IGSignaturePositionBindingService.RemoveVisualIds(GString Ixs, List<GString> IxsUmiList)
		{
			RemoveVisualIds(Ixs, IxsUmiList, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public void RemoveVisualIds(GString Ixs, List<GString> IxsUmiList, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				Trans_Commit_RemoveVisualIds(Ixs, IxsUmiList);
				if (newTransaction)
				{
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GString IGSignaturePositionBindingService.SetFutureSignaturePlacement(GSignaturePositionDto position, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign)
		{
			return SetFutureSignaturePlacement(position, Dto, CreateNewVisualSign, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GString SetFutureSignaturePlacement(GSignaturePositionDto position, GEpkFutureSignaturePlacementDto Dto, bool CreateNewVisualSign = false, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GString result = Trans_Commit_SetFutureSignaturePlacement(position, Dto, CreateNewVisualSign);
				if (newTransaction)
				{
					Commit();
				}
				return result;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (System.Exception ex)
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
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		GServiceListResponse<GSignaturePositionBinding> IGSignaturePositionBindingService.List(GServiceListRequest<GSignaturePositionBindingFilterEnum> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.6.0.0")]
		public GServiceListResponse<GSignaturePositionBinding> List(GServiceListRequest<GSignaturePositionBindingFilterEnum> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception ex)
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
