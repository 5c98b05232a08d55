using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.Spi.Interface.Tests {
    /// <summary>
    /// The storage DTOs mark their keys [GRequired] with a Properties.Resources message name; the DTO
    /// validator reports each empty required key and the length limit.
    /// </summary>
    public class SpiRequiredMessagesTests {
        [Fact]
        public void UlozeniWithoutKeysReportsBothRequiredKeys() {
            GUlozeniDto dto = new GUlozeniDto { umisteni = new GString("regal A") };

            string[] members = GDtoValidator.TryValidate(dto).Select(r => r.Member).ToArray();

            Assert.Contains("ixs_ulm", members);
            Assert.Contains("ixs_spi", members);
        }

        [Fact]
        public void UlozeniWithKeysPassesAndTooLongKeyFails() {
            GUlozeniDto ok = new GUlozeniDto { ixs_ulm = new GString("ULM1"), ixs_spi = new GString("SPI1") };
            GUlozeniDto tooLong = new GUlozeniDto { ixs_ulm = new GString("ULM1234567890"), ixs_spi = new GString("SPI1") };

            Assert.Empty(GDtoValidator.TryValidate(ok));
            Assert.Equal(new[] { "ixs_ulm" }, GDtoValidator.TryValidate(tooLong).Select(r => r.Member).ToArray());
        }
    }
}
