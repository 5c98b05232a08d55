/*
 * Round-trips dashboard view templates. Create stores two templates, and Read by templateId must
 * return each provider and widget type by name together with the unchanged settings text. The
 * second template shows that a template with the article provider always comes back with the
 * article widget, whatever widget type was sent when it was created.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.ModuleTests;
using Xunit;

namespace Telvovio.Gin.Server.Tests
{
	/// <summary>
	/// Dashboard view templates through 028's IGDashboardViewTemplate on the SQLite database made from
	/// site/db/gin.sql: provider and widget are stored as codes and read back by name.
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

				// settingsJson is stored as given and must read back character for character,
				// escaped quotes included.
				templates.Create(new GServiceSaveRequest<GDashboardViewTemplateDto>(new GDashboardViewTemplateDto { templateId = (GString)"0000PH000001", name = (GString)"Podání", provider = (GString)"rest", widgetType = (GString)"table", settingsJson = (GString)"{\"url\":\"http://127.0.0.1/\"}" }));
				// This template asks for a chart widget, yet because its provider is article the
				// read below expects widget type article.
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
	}
}
