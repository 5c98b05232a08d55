using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.ModuleTests;
using Telvovio.Wfl.Interface;
using Xunit;

namespace Telvovio.Wfl.Server.Tests
{
	public class WflspidLinkTests
	{
		/// <summary>A document row with the owner function column and its link (as GWflspidStaticService.AddSubselects links it).</summary>
		public class Radek : IGDto
		{
			public GString ixs_vlad_fun;
			public GFunkcniMistoDto VlastnikFunkce;
		}

		[Fact]
		public void OwnerFunctionLinkReadsTheFunctionOfEachRowButTheUsersOwn_AnIdentifierBeyondTheKeyIsRefused()
		{
			using (ModuleSession session = new ModuleSession("gin.sql"))
			{
				session.Sql("INSERT INTO vas.ginsfun (ixs_fun, nazev, aktivita) VALUES (?, ?, 100)", (GString)"0000SF000300", (GString)"Vedouci odboru");
				GGinsfunService ginsfunService = (GGinsfunService)session.Server<IGFunkcniMisto>();
				string sessionInfoIxsSu = "0000SF000100";

				GSelectBuilder select = new GSelectBuilder<Radek>().Add("r.ixs_vlad_fun").From("vas.radek r")
					.Link("VlastnikFunkce", args => args.WriteResponse(i => context =>
					{
						if (context.ParentResponse.TryGetValue("ixs_vlad_fun", out IGDbType ixsVladFun) && !ixsVladFun.IsNull && ixsVladFun.GetValueToString() != sessionInfoIxsSu)
							return ginsfunService.CreateResponseWithPermissions(context.Context, new GGinsfunIdentifier(ixsVladFun as GString), context.FragmentsBuilder(fragments => new[] { "PERMISSIONS_ACTIONS" }));
						return null;
					}));
				select.ExtendColumns(new[] { "VlastnikFunkce" });
				var radky = new List<Radek> { new Radek { ixs_vlad_fun = (GString)"0000SF000300" }, new Radek { ixs_vlad_fun = (GString)"0000SF000100" } };
				select.RunComputes<Radek>(radky);

				Assert.Equal("Vedouci odboru", radky[0].VlastnikFunkce.nazev.ToString().Trim());
				Assert.Null(radky[1].VlastnikFunkce);

				// a value beyond the function's key that names no member of its read request
				Assert.ThrowsAny<GException>(() => ginsfunService.CreateResponseWithPermissions(null, new { funkce = (GString)"0000SF000300", dalsi = (GString)"0000SF000100" }, f => f));
			}
		}
	}
}
