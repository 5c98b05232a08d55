using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using static Telvovio.General.ApplicationServer.GSelectBuilder;
using static Telvovio.Gin.Interface.GTypSpousteciUdalostiFilter;

namespace Telvovio.Gin.Server
{
	public class GTypSpousteciUdalostiService :
		GAppLogicService <GTypSpousteciUdalostiDto,
		                  GTypSpousteciUdalostiFilter>,
		IGTypSpousteciUdalosti, ELDENIAServerGenerator482
	{
		//*********************************** FIELDS *******************************
		private readonly string TABLE_NAME = "ginsspu";

		public void LinkTo(ServiceLinkArgs link, string ixsSpuCol, string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = this.TABLE_NAME;

			link.SimpleLink(Select(tableAlias), tableAlias + ".ixs_spu = " + ixsSpuCol);
		}

		//*********************************** SERVICE ******************************
		//*********************************** SELECT *******************************

		GSelectBuilder Select(string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = this.TABLE_NAME;

			return new GSelectBuilder<GTypSpousteciUdalostiDto>()
				.AddMemberDynamicAlias(tableAlias, nameof(ixs_spu), required: true)
				.AddMemberDynamicAlias(tableAlias, nameof(zkratka))
				.AddMemberDynamicAlias(tableAlias, nameof(nazev))
				.AddMemberDynamicAlias(tableAlias, nameof(aktivita))
				.AddMemberDynamicAlias(tableAlias, nameof(poznamka))
				.AddMemberDynamicAlias(tableAlias, nameof(dat_od))
				.AddMemberDynamicAlias(tableAlias, nameof(dat_do))
				.AddMemberDynamicAlias(tableAlias, nameof(dat_zmena))
				.AddMemberDynamicAlias(tableAlias, nameof(zmenu_prov))
				.From($"vas.{this.TABLE_NAME} {tableAlias}")
				;
		}

		//*********************************** LOGIC ********************************
		//*********************************** VALIDATORS ***************************
		//*********************************** INTERFACETRANSACTION *****************

		public GServiceListResponse<GTypSpousteciUdalostiDto>
			Trans_List(GServiceListRequest<GTypSpousteciUdalostiFilter> request)
		{
			var filters = request?.Filters ?? new GFilter<GTypSpousteciUdalostiFilter>[0];
			if (!filters.Any(i => i.FilterId == aktivita))
				filters = filters.Add(new GFilter<GTypSpousteciUdalostiFilter>(aktivita, OperatorEnum.Equals, GGincaktEnum.Aktivni));
			var tableAlias = this.TABLE_NAME;
			return Select(tableAlias)
				.Where(this.VytvorWhere<GTypSpousteciUdalostiFilter>(tableAlias, filters))
				.ExecuteRequest<GTypSpousteciUdalostiDto>(this, request);
		}

		public GServiceReadResponse<GTypSpousteciUdalostiDto>
			Trans_Read(GServiceReadRequest<GTypSpousteciUdalostiReadRequestDto> request)
		{
			var requestDto = request.Data ?? throw new GArgumentNullException(32125005, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(requestDto);

			var tableAlias = this.TABLE_NAME;
			return Select(tableAlias)
				.Where(this.VytvorWhere<GTypSpousteciUdalostiFilter>(tableAlias, new[] {
					new GFilter<GTypSpousteciUdalostiFilter>(ixs_spu, OperatorEnum.Equals, requestDto.IxsSpu),
				}))
				.ExecuteRequest<GTypSpousteciUdalostiDto>(this, request, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GServiceListResponse<GTypSpousteciUdalostiDto>
			IGTypSpousteciUdalosti.List(GServiceListRequest<GTypSpousteciUdalostiFilter> request)
			=> this.List(request, newTransaction: true);

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GServiceListResponse<GTypSpousteciUdalostiDto>
			List(GServiceListRequest<GTypSpousteciUdalostiFilter> request, bool newTransaction = default)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_List(request);
			}
			catch (GException)
			{ throw; }
			catch (Exception error)
			{ throw this.GetUnexpectedException(error); }
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GServiceReadResponse<GTypSpousteciUdalostiDto>
			IGTypSpousteciUdalosti.Read(GServiceReadRequest<GTypSpousteciUdalostiReadRequestDto> request)
			=> this.Read(request, newTransaction: true);

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GServiceReadResponse<GTypSpousteciUdalostiDto>
			Read(GServiceReadRequest<GTypSpousteciUdalostiReadRequestDto> request, bool newTransaction = default)
		{
			try
			{
				if (newTransaction)
					this.ReinitServerContext();
				return this.Trans_Read(request);
			}
			catch (GException)
			{ throw; }
			catch (Exception error)
			{ throw this.GetUnexpectedException(error); }
			finally
			{
				if (newTransaction)
					this.CondDbDisconnect();
			}
		}
	}
}
