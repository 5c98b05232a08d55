/*
 * Checks how GUserMenu infos serialize with Json.NET and how adding an id that is already present
 * trims the list.
 */
using Newtonsoft.Json;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    public class UserMenuTests {
        [Fact]
        public void MenuInfo_StateLeftOutOfJsonOnlyWhenDefault_AndWrittenAsText() {
            GUserMenu menu = new GUserMenu();
            menu.Infos.Add("ico", "Subjekt", "Obec");
            menu.Infos.Add("rok", "Rok", "2026").State = GInfoStateEnum.warning;

            string json = JsonConvert.SerializeObject(menu.Infos);

            Assert.DoesNotContain("\"State\":0", json);
            // Splitting on "State" gives one more part than there are matches, so exactly one
            // State is written. The default state of ico is left out, and the warning of rok is
            // written as its name.
            Assert.Equal(1, json.Split(new[] { "\"State\"" }, System.StringSplitOptions.None).Length - 1);
            Assert.Contains("\"State\":\"warning\"", json);
        }

        [Fact]
        public void MenuInfos_ReAddingAnIdDropsItAndEverythingAfter() {
            GUserMenu menu = new GUserMenu();
            menu.Infos.Add("a", "A", "1");
            menu.Infos.Add("b", "B", "2");
            menu.Infos.Add("c", "C", "3");

            // Re-adding b drops the old b and everything after it, c included, then appends the
            // new b with value 4.
            menu.Infos.Add("b", "B", "4");

            Assert.Equal(new[] { "a", "b" }, menu.Infos.ConvertAll(i => i.Id).ToArray());
            Assert.Equal("4", menu.Infos[1].Value);
        }
    }
}
