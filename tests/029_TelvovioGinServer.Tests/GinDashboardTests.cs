/*
 * Tests dashboard storage and the REST data reader through the server contracts on a gin.sql
 * session. A view template keeps its provider, widget type and settings JSON as saved, except that
 * the article provider reads back with the article widget. A shared panel's active flag is cleared
 * by an update carrying only its key. A REST read whose dotted section path is absent from the
 * JSON yields a null object.
 */
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Dashboard view templates through 028's IGDashboardViewTemplate on the SQLite database made from
	/// site/db/gin.sql: provider and widget are stored as codes and read back by name; a REST view's data
	/// through IGDashboardRest from a local service.
	/// </summary>
	[Collection("NLog")]
	public class GinDashboardTests
	{
		[Fact]
		public void AViewTemplateIsSavedAndReadWithItsProviderAndWidget_AnArticleAlwaysGetsTheArticleWidget()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				IGDashboardViewTemplate templates = s.Server<IGDashboardViewTemplate>();

				templates.Create(new GServiceSaveRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto { templateId = (GString)"0000PH000001", name = (GString)"Podání", provider = (GString)"rest", widgetType = (GString)"table", settingsJson = (GString)"{\"url\":\"http://127.0.0.1/\"}" }));
				// This template is saved with widget 'chart' yet read back as 'article', so the
				// article provider decides the widget type.
				templates.Create(new GServiceSaveRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto { templateId = (GString)"0000PH000002", name = (GString)"Zpráva", provider = (GString)"article", widgetType = (GString)"chart" }));

				GDashboardViewTemplateDto rest = templates.Read(new GServiceReadRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto { templateId = (GString)"0000PH000001" })).Data;
				Assert.Equal("rest", (string)rest.provider);
				Assert.Equal("table", (string)rest.widgetType);
				Assert.Equal("{\"url\":\"http://127.0.0.1/\"}", (string)rest.settingsJson);
				GDashboardViewTemplateDto article = templates.Read(new GServiceReadRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto { templateId = (GString)"0000PH000002" })).Data;
				Assert.Equal("article", (string)article.provider);
				Assert.Equal("article", (string)article.widgetType);
			}
		}

		[Fact]
		public void ASharedPanelSavedWithoutPhaseOrFunction_IsDeactivatedByAnUpdateWithoutThem()
		{
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				IGDashboardSharedPanel panels = s.Server<IGDashboardSharedPanel>();
				// Both saves carry only the key and the flag, with no phase or function, so the
				// update alone has to turn active off.
				panels.Create(new GServiceSaveRequest<GDashboardSharedPanelDto>(new GDashboardSharedPanelDto { panelId = (GString)"0000NS000001", active = true }));

				panels.Update(new GServiceSaveRequest<GDashboardSharedPanelDto>(new GDashboardSharedPanelDto { panelId = (GString)"0000NS000001", active = false }));

				Assert.False((bool)panels.Read(new GServiceReadRequest<GDashboardSharedPanelDto>(new GDashboardSharedPanelDto { panelId = (GString)"0000NS000001" })).Data.active);
			}
		}

		[Fact]
		public void ARestViewSectionWhoseFirstPartIsMissing_GivesNothing_NotAValueOfTheSameNameAtTheTop()
		{
			string url = "http://127.0.0.1:" + StandInProcess.FreePort() + "/podani/";
			using (HttpListener listener = new HttpListener())
			using (ModuleSession s = new ModuleSession("gin.sql"))
			{
				listener.Prefixes.Add(url);
				listener.Start();
				// The background task answers exactly one request. GetContext blocks until the
				// server's read arrives.
				Task.Run(() =>
				{
					HttpListenerContext context = listener.GetContext();
					byte[] json = Encoding.UTF8.GetBytes("{\"pocet\": 5}");
					context.Response.ContentType = "application/json";
					context.Response.OutputStream.Write(json, 0, json.Length);
					context.Response.Close();
				});

				// 'souhrn.pocet' asks for pocet inside souhrn. The reply has no souhrn and holds
				// pocet (5) only at the top, so the expected result is null and not that top-level
				// value.
				GDashboardRestDto rest = s.Server<IGDashboardRest>().Read(new GServiceReadRequest<GDashboardRestDto>(new GDashboardRestDto { url = url, section = "souhrn.pocet" })).Data;

				Assert.Null(rest.jsonObject);
			}
		}
	}
}
