/*
 * Serves GTypAgendyDto rows from vas.ginctag through one shared column list built by Select. List
 * applies the request's filters, Read applies a single equality filter on typ_ag, and LinkTo hands
 * the same select to another service's builder with a typ_ag link condition. Each path uses the
 * table name as alias when none is given, so the columns, the FROM clause and the link condition
 * all refer to the same alias.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Gin.Server
{
	[GCacheMethods]
	public class GTypAgendyService : GAppLogicService<GTypAgendyDto, GTypAgendyFilter>, IGTypAgendy
	{
		/// <summary>
		/// Used both as the table name after "vas." and as the default alias.
		/// </summary>
		readonly string TABLE_NAME = "ginctag";

		public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string typAgCol, string tableAlias = "")
		{
			if(string.IsNullOrWhiteSpace(tableAlias))
				tableAlias = TABLE_NAME;

			// typAgCol is inserted as given; with typAgCol "x.typ_ag" and no alias the condition
			// is "ginctag.typ_ag=x.typ_ag".
			link.SimpleLink(Select(tableAlias), tableAlias + ".typ_ag=" + typAgCol);
		}

		GSelectBuilder Select(string tableAlias = "")
			{
				if(string.IsNullOrWhiteSpace(tableAlias))
					tableAlias = TABLE_NAME;

				GSelectBuilder<GTypAgendyDto> result = new GSelectBuilder<GTypAgendyDto>();
				result
					.AddMemberDynamicAlias(tableAlias, "typ_ag", null, true)
					.AddMemberDynamicAlias(tableAlias, "typ_ag_txt")
					.AddMemberDynamicAlias(tableAlias, "k_v")
					.AddMemberDynamicAlias(tableAlias, "k_s")
					.AddMemberDynamicAlias(tableAlias, "typ_uct")
					.AddMemberDynamicAlias(tableAlias, "zkr_ag")
					.AddMemberDynamicAlias(tableAlias, "ktg_ag")
					.AddMemberDynamicAlias(tableAlias, "priz_ext")
					.AddMemberDynamicAlias(tableAlias, "priz_ekovago")
					.AddMemberDynamicAlias(tableAlias, "k_xml")
					.AddMemberDynamicAlias(tableAlias, "ixs_ext")
					.AddMemberDynamicAlias(tableAlias, "typ_ag_rsx")
					.From("vas." + TABLE_NAME + " " + tableAlias);
				return result;
			}

		public GServiceListResponse<GTypAgendyDto> List(GServiceListRequest<GTypAgendyFilter> request)
		{
			return Select()
				.Where(VytvorWhere(TABLE_NAME, request.Filters))
				.ExecuteRequest<GTypAgendyDto>(this, request);
		}

		public GServiceReadResponse<GTypAgendyDto> Read(GServiceReadRequest<GTypAgendyReadRequestDto> request)
		{
			// The null-conditional covers both a null request and a null Data, so either one
			// throws.
			if((request?.Data) == null)
				throw new GArgumentNullException(32125002, 32125002, GThisAssembly.Assembly);

			GDtoValidator.Validate(request.Data);

			// Apart from its condition, this query is the same as List's: typ_ag must equal
			// TypAgendy.
			return Select()
				.Where(VytvorWhere(TABLE_NAME, new GFilter<GTypAgendyFilter>(GTypAgendyFilter.typ_ag, OperatorEnum.Equals, request.Data.TypAgendy)))
				.ExecuteRequest<GTypAgendyDto>(this, request);
		}
	}
}
