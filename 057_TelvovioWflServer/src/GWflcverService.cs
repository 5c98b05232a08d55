/*
 * Reads the verification-flag code list from vas.Wflcver: five columns are selected, filtered for
 * listing or for a single-key read, or joined into another service's query. List and Read both go
 * through the private Select, which delegates to the static CreateSelectBuilder so other code can
 * build the same column set for any table name and alias. Read turns its key into one Equals
 * filter on priz_verif and reuses List. LinkTo hands the same select to a caller's link, joined on
 * priz_verif.
 */
namespace Telvovio.Wfl.Server
{
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	//using Telvovio.General.Contract; // namespace declared by no part
	using Telvovio.General.ApplicationServer;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.Wfl.Interface;
	using Telvovio.General.GeneratedBy;

	/// Služba pro práci s číselníkem příznaků verifikace.
	public class GWflcverService : GAppLogicService<GWflcverDto, GWflcverFilter>, IGWflcver
	{
		/// <summary>
		/// Serves both as the default alias and as the table name in the FROM clause, so an
		/// aliasless query names columns such as "Wflcver.priz_verif".
		/// </summary>
		readonly string TABLE_NAME = "Wflcver";

		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string ixpCol, string tableAlias = "") //$NON_TRANSLATION$
		{
			// A null link or a blank join column throws before any SQL text is built.
			if (link == null || string.IsNullOrWhiteSpace(ixpCol))
				throw new GArgumentNullException(23900730, 32150001, GThisAssembly.Assembly);

			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}
			// The join condition is plain text: with an empty alias and ixpCol
			// "wflsinb.priz_verif" it reads "Wflcver.priz_verif = wflsinb.priz_verif", so ixpCol
			// must already be a qualified column expression.
			link.SimpleLink(this.Select(tableAlias), new GWhereBuilder { tableAlias + ".priz_verif = " + ixpCol }.ToString());
		}

		/// <see cref="Telvovio.Wfl.Interface.IGWflcver.Read(GServiceReadRequest{GWflcverReadRequest})"/>
		public GServiceReadResponse<GWflcverDto> Read(GServiceReadRequest<GWflcverReadRequest> request)
		{
			// A null request and a request with null Data both end in the same exception.
			GWflcverReadRequest reqData = request?.Data;
			if (reqData == null)
			{
				throw new GArgumentNullException(23900729, 32150001, GThisAssembly.Assembly);
			}

			GDtoValidator.Validate(reqData);

			// If several rows share the key, only the first row the list returns is kept.
			var list = List(new GServiceListRequest<GWflcverFilter>(new[] { new GFilter<GWflcverFilter>(GWflcverFilter.priz_verif, OperatorEnum.Equals, reqData.priz_verif) }));
			// The null-conditionals give null for a missing response or data list, and
			// FirstOrDefault gives null when no row matches.
			var item = list?.Data?.FirstOrDefault();
			return item;
		}

		/// <see cref="Telvovio.Wfl.Interface.IGWflcver.List(GServiceListRequest{GWflcverFilter})"/>
		public GServiceListResponse<GWflcverDto> List(GServiceListRequest<GWflcverFilter> request)
		{
			string alias = TABLE_NAME;

			// The request must not be null, because its Filters are read directly; the whole
			// request is then passed to execution.
			return this.Select(alias).Where(this.VytvorWhere(alias, request.Filters)).ExecuteRequest<GWflcverDto>(this, request);
		}

		/// Vytvoří select builder nad tabulkou příznaků verifikace.
		private GSelectBuilder Select(string tableAlias)
		{
			return CreateSelectBuilder(this, TABLE_NAME, tableAlias);
		}

		/// <summary>Vytvoří nastavený <see cref="GSelectBuilder"/> pro <see cref="GWflcverDto"/> v rámci dané tabulky.</summary>
		/// <param name="appLogic"></param>
		/// <param name="tableName"></param>
		/// <param name="tableAlias"></param>
		/// <returns></returns>
		public static GSelectBuilder CreateSelectBuilder(GAppLogic appLogic, string tableName, string tableAlias = "") //$NON_TRANSLATION$
		{
			// For tableName "Wflcver" and an empty alias, columns become "Wflcver.priz_verif" and
			// the source "vas.Wflcver Wflcver".
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = tableName;
			}

			var sb = new GSelectBuilder<GWflcverDto>();

			// DTO data:
			sb.Add(tableAlias + ".priz_verif", required: true);
			sb.Add(tableAlias + ".priz_verif_txt");
			sb.Add(tableAlias + ".priz_verif_rsx");
			sb.Add(tableAlias + ".k_v");
			sb.Add(tableAlias + ".k_s");

			// vstupni tabulka:
			sb.From($"vas.{tableName} {tableAlias}");

			// No WHERE clause is set here; each caller adds its own.
			return sb;
		}
	}
}
