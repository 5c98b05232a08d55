/*
 * Builds a select of five wfldulp columns from the vas schema under a chosen alias, and LinkTo
 * lets another service join it on ixp.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using static Telvovio.General.ApplicationServer.GSelectBuilder;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public class GWfldulpService : GAppLogicService<GWfldulpDto, GWfldulpFilter>, ELDENIAServerGenerator482
	{
		readonly string TABLE_NAME = "wfldulp";

		/// <summary>
		/// A blank alias falls back to the table name, so the default join reads "wfldulp.ixp =
		/// &lt;ixpCol&gt;".
		/// </summary>
		public void LinkTo(ServiceLinkArgs link, string ixpCol, string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}

			link.SimpleLink(
				Select(tableAlias),
				$"{tableAlias}.ixp = {ixpCol}"
				);
		}
		/// <summary>
		/// Repeats the alias fallback so it can be called on its own; by default the FROM clause is
		/// "vas.wfldulp wfldulp".
		/// </summary>
		private GSelectBuilder Select(string tableAlias = "")
		{
			if (string.IsNullOrWhiteSpace(tableAlias))
			{
				tableAlias = TABLE_NAME;
			}

			return new GSelectBuilder<GWfldulpDto>()
				.AddMemberDynamicAlias(tableAlias, "ixp")
				.AddMemberDynamicAlias(tableAlias, "ulozeno_listu")
				.AddMemberDynamicAlias(tableAlias, "ulozeno_nl_priloh")
				.AddMemberDynamicAlias(tableAlias, "dat_zmena")
				.AddMemberDynamicAlias(tableAlias, "zmenu_prov")
				.From($"vas.{TABLE_NAME} {tableAlias}");
		}
	}
}
