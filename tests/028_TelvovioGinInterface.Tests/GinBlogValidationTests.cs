using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Gin.Interface.Tests {
    /// <summary>
    /// A blog is saved from GBlogUpsertDto; the DTO validator applies its attributes: the key only in
    /// the "Update" group, the all-users flag only 0 or 1 (GRange).
    /// </summary>
    public class GinBlogValidationTests {
        [Fact]
        public void BlogUpdateTakesFlagOneAndRefusesTwoAndMissingKey() {
            GBlogUpsertDto ok = new GBlogUpsertDto { ixs_blg = new GString("BLG000000001"), nazev = new GString("Novinky"), priz_blg_all = new GInt16(1) };
            GBlogUpsertDto flagTwo = new GBlogUpsertDto { ixs_blg = new GString("BLG000000001"), nazev = new GString("Novinky"), priz_blg_all = new GInt16(2) };
            GBlogUpsertDto noKey = new GBlogUpsertDto { nazev = new GString("Novinky"), priz_blg_all = new GInt16(0) };

            Assert.Empty(ok.TryValidate("Update"));
            Assert.Equal(new[] { "priz_blg_all" }, flagTwo.TryValidate("Update").Select(r => r.Member).ToArray());
            Assert.Equal(new[] { "ixs_blg" }, noKey.TryValidate("Update").Select(r => r.Member).ToArray());
        }
    }
}
