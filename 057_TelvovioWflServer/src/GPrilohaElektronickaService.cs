using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	public class GPrilohaElektronickaService : GAppLogicService<GPrilohaElektronickaDto, GPrilohaElektronickaFilter>, IGPrilohaElektronicka, ELDENIAServerGenerator482
	{
		public const string TABLE_NAME = "wflsepx";

		public GSelectBuilder CreateSelectBuilder(IEnumerable<string> fragments, string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias)) tableAlias = TABLE_NAME;

            GElektronickySouborHistorieService elektronickySouborHistorieService = null;
            GWflSecurity wflSecurity = null;
            GWflspidService wflspidService = null;

            string ixbColumn = $"{ tableAlias }.{ GPrilohaElektronickaDto.IXB_COL }";
			string ixpColumn = $"{ tableAlias }.{ GPrilohaElektronickaDto.IXP_COL }";
			string ixsDpoColumn = $"{ tableAlias }.{ GPrilohaElektronickaDto.IXS_DPO_COL }";

            return new GSelectBuilder<GPrilohaElektronickaDto>()
				.Add(ixpColumn, null, null, true)
				.Add(ixbColumn, null, null, true)
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.TYP_ELP_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.PRIZ_RO_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.DAT_ZMENA_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.ZMENU_PROV_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.AKTIVITA_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.POPIS_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.S_SGN_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.KOV_TYP_SOUB_COL }")
				.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.STAV_EPX_ZVE_COL }")
                .Add($"{ tableAlias }.{ GPrilohaElektronickaDto.STAV_ANN_COL }")
                .Add($"{ tableAlias }.{ GPrilohaElektronickaDto.IXB_NAD_ANN_COL }")
                .Add($"{ tableAlias }.{ GPrilohaElektronickaDto.IXS_ULO_NAD_ANN_COL }")
                .Add($"{ tableAlias }.{ GPrilohaElektronickaDto.PRIZ_EPK_COL }")
                .Add(ixsDpoColumn)
				.When(ServerContext.TestGdzScriptInstalled("390GIN113"), sb => sb
					.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.PRIZ_ZVER_BCH_COL }"))
				.When(ServerContext.TestGdzScriptInstalled("524GIN202"), sb => sb
					.Add($"{ tableAlias }.{ GPrilohaElektronickaDto.S_SCHVAL_COL }"))
				.From($"vas.{ TABLE_NAME } { tableAlias }")
				.Link("ElektronickySoubor", l => CreateServer<GElektronickySouborService>()
					.LinkTo(l, ixbColumn, $"{ tableAlias }prel"))
				.LinkChildrenWithList("ElektronickySouborHistorie", default(GElektronickySouborHistorieFilter), "ixb", GPrilohaElektronickaDto.IXB_COL,
					pri_rq => (elektronickySouborHistorieService ??= CreateServer<GElektronickySouborHistorieService>())
					.List(pri_rq))
                .AddSubselect($"COUNT(wfllpub.{ GPrilohaVazbaLogDto.IXB_COL })",
                    "vas.wfllpub wfllpub",
                    $"wfllpub.{ GPrilohaVazbaLogDto.IXB_COL } = { ixbColumn }",
                    "je_zver")
                .AddSubselect($"wflckdp.{ nameof(Telvovio.ControlsLogic.Interface.GWflckdpDto.ktg_duv_podp_txt) }",
                    "vas.wflckdp wflckdp, vas.wflsdpo wflsdpo",
                    $"wflckdp.{ nameof(Telvovio.ControlsLogic.Interface.GWflckdpDto.ktg_duv_podp) } = wflsdpo.{ nameof(GWflsdpoDto.ktg_duv_podp) } AND wflsdpo.{ nameof(GWflsdpoDto.ixs_dpo) } = { ixsDpoColumn }",
                    "ktg_duv_podp_txt")
                .Compute(nameof(GPrilohaElektronickaDto.SignaturePositionBindings), dto => dto is GPrilohaElektronickaDto g
                        && g.ixb != null && !g.ixb.IsNullOrWhiteSpace && g.ixp != null && !g.ixp.IsNullOrWhiteSpace ?
                            (wflSecurity ??= CreateServer<GWflSecurity>()).GetSignaturePositionBindings(g.ixb, g.ixp)?.ToArray() :
                            null,
                        new[] { GPrilohaElektronickaDto.FRAGMENT_SIGNATURE_POSITION_BINDINGS, GPrilohaElektronickaDto.FRAGMENT_SIGNATURE_POSITION_BINDINGS_TXT })
                .Compute(nameof(GPrilohaElektronickaDto.SignaturePositionBindingsTxt), dto => dto is GPrilohaElektronickaDto g ?
                            (GString)string.Join(", ", (g.SignaturePositionBindings?.Select(i => GetSignaturePositionBindingTxtDleIx((string)i?.ix)) ?? Array.Empty<string>()).Where(i => !string.IsNullOrWhiteSpace(i))) :
                            null,
                        new[] { GPrilohaElektronickaDto.FRAGMENT_SIGNATURE_POSITION_BINDINGS_TXT })
				.Compute(nameof(GPrilohaElektronickaDto.Wflspid), dto => dto is GPrilohaElektronickaDto g && g.ixp != null && !g.ixp.IsNullOrWhiteSpace
                        && GWflspidStaticService.FilterFragmentsForSubentity(nameof(GPrilohaElektronickaDto.Wflspid), fragments) is var wflspidFragments && wflspidFragments != null && wflspidFragments.Length > 0 ?
						(wflspidService ??= CreateServer<GWflspidService>()).Read(new GServiceReadRequest<GDokumentWflReadRequestDto>(new GDokumentWflReadRequestDto(g.ixp))
						{
							Fragments = wflspidFragments
						})?.Data :
						null,
					new[] { GPrilohaElektronickaDto.FRAGMENT_WFLSPID });
		}

		public GServiceListResponse<GPrilohaElektronickaDto> Trans_List(GServiceListRequest<GPrilohaElektronickaFilter> request)
		{
			GFilter<GPrilohaElektronickaFilter>[] filters = request?.Filters ?? Array.Empty<GFilter<GPrilohaElektronickaFilter>>();
			if (!filters.Any(i => i.FilterId == GPrilohaElektronickaFilter.aktivita))
			{
				filters = filters.Add(new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni));
			}
			string tableAlias = TABLE_NAME;
			return CreateSelectBuilder(request.Fragments, tableAlias)
				.Where(VytvorWhere(tableAlias, filters))
				.ExecuteRequest(this, request);
		}

		public GServiceReadResponse<GPrilohaElektronickaDto> Trans_Read(GServiceReadRequest<GPrilohaElektronickaReadRequestDto> request)
		{
			GPrilohaElektronickaReadRequestDto data = request?.Data ?? throw new GArgumentNullException(32150414, 32150001, GThisAssembly.Assembly);
			data.Validate();
			string tableAlias = TABLE_NAME;
			return CreateSelectBuilder(request.Fragments, tableAlias)
				.Where(VytvorWhere(tableAlias, new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni),
						new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.ixp, OperatorEnum.Equals, data.Ixp),
						new GFilter<GPrilohaElektronickaFilter>(GPrilohaElektronickaFilter.ixb, OperatorEnum.Equals, data.Ixb)))
				.ExecuteRequest(this, request, true);
		}

		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string ixbCol, string tableAlias)
		{
			if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(ixpCol) || string.IsNullOrWhiteSpace(ixbCol)) throw new GArgumentNullException(32150416, 32150001, GThisAssembly.Assembly);
			link.SimpleLink(CreateSelectBuilder(link.LinkFragments, tableAlias),
				new GWhereBuilder { $"{ tableAlias }.{ GPrilohaElektronickaDto.IXP_COL } = { ixpCol }", $"{ tableAlias }.{ GPrilohaElektronickaDto.IXB_COL } = { ixbCol }" }
				.ToString());
		}

		public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> Trans_Commit_AiRecognize(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request)
		{
			GPrilohaElektronickaAiRecognizeRequestDto data = request?.Data ?? throw new GArgumentNullException(32150415, nameof(request));
			data.Validate();
			
			return CreateServer<GAiRecognizerService>()
				.Recognize(new GServiceActionRequest<GAiRecognizerRecognizeRequestDto>(
					new GAiRecognizerRecognizeRequestDto(GetIxsUlo(data.Ixb, data.Verze), data.VynutitVytezeni)));
		}

		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> Trans_Commit_AiScheduleRecognition(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request)
		{
			GPrilohaElektronickaAiRecognizeRequestDto data = request?.Data ?? throw new GArgumentNullException(32150427, nameof(request));
			data.Validate();

			return CreateServer<GAIRecognizeRequestService>()
				.Shedule(new GServiceSaveRequest<GAIRecognizeRequestSheduleRequestDto>(
					new GAIRecognizeRequestSheduleRequestDto(GetIxsUlo(data.Ixb, data.Verze))));
		}

		private GString Trans_GetIxsUlo(GString ixb, GInt32 verze)
		{
			return CreateServer<GWflEle>().DetailEDokumentu2(ixb, verze ?? GInt32.Null)?.IXS_ULO;
		}

		public static string GetSignaturePositionBindingTxtDleIx(string ix) => ix switch
		{
			"AW4" => GResources.GetResourceText(GThisAssembly.Assembly, 32150044),
			"0C" => GResources.GetResourceText(GThisAssembly.Assembly, 32150045),
			"04" => GResources.GetResourceText(GThisAssembly.Assembly, 32150046),
			"AG" => GResources.GetResourceText(GThisAssembly.Assembly, 32150047),
			"0B" => GResources.GetResourceText(GThisAssembly.Assembly, 32150048),
			_ => ""
		};

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceListResponse<GPrilohaElektronickaDto> IGPrilohaElektronicka.List(GServiceListRequest<GPrilohaElektronickaFilter> request)
		{
			return List(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceListResponse<GPrilohaElektronickaDto> List(GServiceListRequest<GPrilohaElektronickaFilter> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceReadResponse<GPrilohaElektronickaDto> IGPrilohaElektronicka.Read(GServiceReadRequest<GPrilohaElektronickaReadRequestDto> request)
		{
			return Read(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceReadResponse<GPrilohaElektronickaDto> Read(GServiceReadRequest<GPrilohaElektronickaReadRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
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
				if (newTransaction) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceActionResponse<GAiRecognizerRecognizeResponseDto> IGPrilohaElektronicka.AiRecognize(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request)
		{
			return AiRecognize(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceActionResponse<GAiRecognizerRecognizeResponseDto> AiRecognize(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				GServiceActionResponse<GAiRecognizerRecognizeResponseDto> response = Trans_Commit_AiRecognize(request);
				if (newTransaction) Commit();
				return response;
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
				if (newTransaction) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> IGPrilohaElektronicka.AiScheduleRecognition(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request)
		{
			return AiScheduleRecognition(request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> AiScheduleRecognition(GServiceActionRequest<GPrilohaElektronickaAiRecognizeRequestDto> request, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				GServiceSaveResponse<GAIRecognizeRequestUpdateRequestDto> response = Trans_Commit_AiScheduleRecognition(request);
				if (newTransaction) Commit();
				return response;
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
				if (newTransaction) CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GString GetIxsUlo(GString ixb, GInt32 verze, bool newTransaction = false)
		{
			try
			{
				if (newTransaction) ReinitServerContext();
				return Trans_GetIxsUlo(ixb, verze);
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
				if (newTransaction) CondDbDisconnect();
			}
		}
	}
}
