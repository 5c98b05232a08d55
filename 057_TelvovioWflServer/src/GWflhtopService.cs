namespace Telvovio.Wfl.Server
{
	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	//using Telvovio.General.Contract; // namespace declared by no part
	using Telvovio.General.GeneratedBy;
	using Telvovio.Wfl.Interface;

	 /// service pro práci s hromadnými operacemi s dtbflphtop
	public partial class GWflhtopService : GAppLogicService<GWflstopDto, GWflstopFilter>, IGWflhtop
	{
		/// <summary>
		/// Rows are read from this table with the column layout of the GWflstop service.
		/// </summary>
		readonly string TABLE_NAME = "wflhtop";

		/// <inheritdoc />
		public GServiceListResponse<GWflstopDto> Trans_List(GServiceListRequest<GWflstopFilter> request)
		{
			string alias = TABLE_NAME;

            return this.Select(alias).Where(this.VytvorWhere(alias, request.Filters)).ExecuteRequest<GWflstopDto>(this, request);
		}

		/// Vytvoří select builder nad tabulkou hromadných operací.
		private GSelectBuilder Select(string tableAlias)
		{
			// Reuses the GWflstop column set against this table, so both tables must share those
			// column names.
			return GWflstopService.CreateSelectBuilder(this, TABLE_NAME, tableAlias);
		}
	}
}
