using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// data transfer class for entity: wfllpub (publication log of an electronic attachment)
    /// </summary>
    [GTable("wfllpub")]
    public class GPrilohaVazbaLogDto : IGDto
    {
        public GString ixb;

        // Názvy sloupců (vas.wfllpub), jak je 057 GPrilohaElektronickaService skládá do SELECTu
        public const string IXB_COL = nameof(ixb);
    }
}
