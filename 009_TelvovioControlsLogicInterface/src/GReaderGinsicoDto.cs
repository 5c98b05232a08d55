/*
 * Describes the ginsico table as a DTO keyed by an ico of up to 10 characters; all four columns
 * are required.
 */
using Telvovio.General;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("ginsico", DbRefresh = false, DbFromVersion = "384.05.39.")]
    public class GReaderGinsicoDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;
        [GRequired]
        [GLength(100)]
        public GString nazev;
        [GRequired]
        [GLength(12)]
        public GString ixs_isu;
        [GRequired]
        public GInt16 aktivita;
    }
}
