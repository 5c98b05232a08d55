using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Transaction; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GSelectBuilder;
//using Telvovio.General.QualityAssurance; // namespace declared by no part
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server;

public partial class GWflhupiService : GAppLogicService<GWflhupiDto, GWflhupiFilter>, IGWflhupi, IGAppLogic, IGObject, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
{
	private const string TABLE_NAME = "wflhupi";
	public const string TABLE_NAME_ARCHIVE = "wflhupixx";
	public const string TABLE_PREFIX_DEFAULT = "upi";

	public static string TableAlias(string prefix, bool useArchiveTable = false)
	{
		return $"{prefix}_{GetTableName(useArchiveTable)}";
	}

	public static string GetTableName(bool useArchiveTable)
	{
		return useArchiveTable ? TABLE_NAME_ARCHIVE : TABLE_NAME;
	}

	public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string tableAlias = "", bool useArchiveTable = false)
	{
		if (link == null || string.IsNullOrWhiteSpace(ixpCol))
			throw new GArgumentNullException(26230133, 32150001, GThisAssembly.Assembly);
		if (string.IsNullOrWhiteSpace(tableAlias))
			tableAlias = GetTableName(useArchiveTable);
		else if (useArchiveTable)
			tableAlias += "xx";

		link.SimpleLink(Select(tableAlias, useArchiveTable: useArchiveTable), $"{new GWhereBuilder()
			{
				$"{tableAlias}.ixp = {ixpCol}"
			}}");
	}

}




public partial class GWflhupiService
{
    public GServiceReadResponse<GWflhupiDto> Trans_Read(GServiceReadRequest<GWflhupiReadRequest> request)
    {
	    GWflhupiReadRequest d = request?.Data;
			if (d == null)
				throw new GArgumentNullException(26230134, 32150001, GThisAssembly.Assembly);

        GDtoValidator.Validate(d);

		return List(
			new GServiceListRequest<GWflhupiFilter>(
				new GFilter<GWflhupiFilter>(GWflhupiFilter.ixp, OperatorEnum.Equals, d.ixp),
				new GFilter<GWflhupiFilter>(GWflhupiFilter.por_cislo, OperatorEnum.Equals, d.por_cislo)
				)
			)?.Data?.FirstOrDefault();		
    }
	
    public GServiceListResponse<GWflhupiDto> Trans_List(GServiceListRequest<GWflhupiFilter> request)
    {
		string table = TABLE_NAME;
        return Select(table).Where(
            VytvorWhere(table, request.Filters)
            ).ExecuteRequest<GWflhupiDto>(this, request);
    }
	
	private GSelectBuilder Select(string tableAlias, string aliasPrefix = TABLE_PREFIX_DEFAULT, bool useArchiveTable = false)
	{
		return CreateSelectBuilder(this, GetTableName(useArchiveTable), tableAlias, TABLE_PREFIX_DEFAULT, new[] {GetTableName(useArchiveTable)}, useArchiveTable);
	}
		
	public static GSelectBuilder CreateSelectBuilder(GAppLogic appLogic, string tableName, string tableAlias, string aliasPrefix = TABLE_PREFIX_DEFAULT, IEnumerable<string> usedTables = null, bool useArchiveTable = false)
	{

		if (string.IsNullOrWhiteSpace(tableAlias))
			tableAlias = TableAlias(aliasPrefix, useArchiveTable);

		GGinsfunService ginsfunServiceTemp = null;
			GGinspodService ginspodServiceTemp = null;
			return new GSelectBuilder<GWflhupiDto>()
			                       .Add(tableAlias + ".ixp", null, null, true)
			                       .Add(tableAlias + ".por_cislo", null, null, true)
			                       .Add(tableAlias + ".ixs_fun_od")
			                       .Add(tableAlias + ".ixs_su_od")
			                       .Add(tableAlias + ".ixs_zmp_od")
			                       .Add(tableAlias + ".ixs_fun_do")
			                       .Add(tableAlias + ".ixs_su_do")
			                       .Add(tableAlias + ".ixs_zmp_do")
			                       .Add(tableAlias + ".stav_dist")
			                       .Add(tableAlias + ".akt_znacka")
			                       .Add(tableAlias + ".typ_upi")
			                       .Add(tableAlias + ".dat_zmena")
			                       .Add(tableAlias + ".zmenu_prov")
			                       .Add(tableAlias + ".priz_spis")
			                       .Add(tableAlias + ".typ_vlast")
			                       .Add(tableAlias + ".dat_mpd")
			                       .Add(tableAlias + ".typ_ag")
			                       .Add(tableAlias + ".ixs_lpc")
															.From("vas." + tableName + " " + tableAlias)
			                       .Link("FunkcniMistoOd", l => (ginsfunServiceTemp ??= appLogic.CreateServer<GGinsfunService>()).LinkTo(l, $"{tableAlias}.ixs_fun_od", $"{tableAlias}funod"))
														 .Link("FunkcniMistoDo", l => (ginsfunServiceTemp ??= appLogic.CreateServer<GGinsfunService>()).LinkTo(l, $"{tableAlias}.ixs_fun_do", $"{tableAlias}fundo"))
														 .Link("SpisovyUzelOd", l => (ginspodServiceTemp ??= appLogic.CreateServer<GGinspodService>()).LinkTo(l, $"{tableAlias}.ixs_su_od", $"{tableAlias}suod"))
														 .Link("SpisovyUzelDo", l => (ginspodServiceTemp ??= appLogic.CreateServer<GGinspodService>()).LinkTo(l, $"{tableAlias}.ixs_su_do", $"{tableAlias}sudo"))
														 .Link("ZmenuProvedl", l => new GGinszmpService().LinkTo(l, $"{tableAlias}.zmenu_prov", $"{tableAlias}zp"))
															;

	}
	
}

public partial class GWflhupiService
{
	#region IGWflhupi members
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
	GServiceReadResponse<GWflhupiDto> IGWflhupi.Read(GServiceReadRequest<GWflhupiReadRequest> request)
	{
		return this.Read(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
	public GServiceReadResponse<GWflhupiDto> Read(GServiceReadRequest<GWflhupiReadRequest> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceReadResponse<GWflhupiDto> result = this.Trans_Read(request);
			return result;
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
			{
				this.CondDbDisconnect();
			}
		}
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
	GServiceListResponse<GWflhupiDto> IGWflhupi.List(GServiceListRequest<GWflhupiFilter> request)
	{
		return this.List(request, true);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
	public GServiceListResponse<GWflhupiDto> List(GServiceListRequest<GWflhupiFilter> request, bool newTransaction = false)
	{
		try
		{
			if (newTransaction)
			{
				this.ReinitServerContext();
			}

			GServiceListResponse<GWflhupiDto> result = this.Trans_List(request);
			return result;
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
			{
				this.CondDbDisconnect();
			}
		}
	}
	#endregion IGWflhupi members
}
