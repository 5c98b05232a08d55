using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using GFormularParameters = Telvovio.Gin.Interface.GFormularFilter;

namespace Telvovio.Gin.Server
{
	public class GFormularService :
		GAppLogicService <GFormularDto,
		                  GFormularFilter>,
		IGFormular, ELDENIAServerGenerator482
	{
		//*********************************** FIELDS *******************************
		private readonly string TABLE_NAME = "sslvfrp";

		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string ixsFrmGformCol,
		                   string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = this.TABLE_NAME;

			link.SimpleLink(Select(tableAlias), $"{tableAlias}.ixp = {ixpCol} AND {tableAlias}.ixs_frm_gform = {ixsFrmGformCol}");
		}

		//*********************************** SERVICE ******************************
		//*********************************** SELECT *******************************

		GSelectBuilder Select(string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = this.TABLE_NAME;

			return new GSelectBuilder<GFormularDto>()
				.AddMemberDynamicAlias(tableAlias, nameof(GFormularParameters.ixp), required: true)
				.AddMemberDynamicAlias(tableAlias, nameof(GFormularParameters.ixs_frm_gform), required: true)
				.AddMemberDynamicAlias(tableAlias, "ixb")
				.AddMemberDynamicAlias(tableAlias, "dat_zmena")
				.AddMemberDynamicAlias(tableAlias, "zmenu_prov")
				.From($"vas.{this.TABLE_NAME} {tableAlias}");
		}

		//*********************************** LOGIC ********************************
		//*********************************** VALIDATORS ***************************
		//*********************************** INTERFACETRANSACTION *****************

		public GServiceReadResponse<GFormularDto>
			Trans_Read(GServiceReadRequest<GFormularReadRequestDto> request)
		{
			var requestDto = request.Data ?? throw new GArgumentNullException(32125004, 32125002, GThisAssembly.Assembly);
			GDtoValidator.Validate(requestDto);

			return Select()
				.Where(this.VytvorWhere<GFormularFilter>(this.TABLE_NAME, new[] {
					new GFilter<GFormularFilter>(GFormularParameters.ixp, OperatorEnum.Equals, requestDto.Ixp),
					new GFilter<GFormularFilter>(GFormularParameters.ixs_frm_gform, OperatorEnum.Equals, requestDto.IxsFrmGform),
				}))
				.ExecuteRequest<GFormularDto>(this, request, true);
		}

		public GServiceListResponse<GFormularDto>
			Trans_List(GServiceListRequest<GFormularFilter> request)
			=> Select()
				.Where(VytvorWhere(TABLE_NAME, request.Filters))
				.ExecuteRequest<GFormularDto>(this, request);

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GServiceReadResponse<GFormularDto>
			IGFormular.Read(GServiceReadRequest<GFormularReadRequestDto> request)
			=> this.Read(request, newTransaction: true);

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GServiceReadResponse<GFormularDto>
			Read(GServiceReadRequest<GFormularReadRequestDto> request, bool newTransaction = default)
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		GServiceListResponse<GFormularDto>
			IGFormular.List(GServiceListRequest<GFormularFilter> request)
			=> this.List(request, newTransaction: true);

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "488.8.0.0")]
		public GServiceListResponse<GFormularDto>
			List(GServiceListRequest<GFormularFilter> request, bool newTransaction = default)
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
	}
}
