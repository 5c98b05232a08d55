/*
 * Two small extensions: an action list adding priz_pos_na, which starts as GInt16.Null, and a
 * progress object carrying a GString array.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GSkartRizeniActionListDto : GKontrolaMetadatListDto
    {
        public GInt16 priz_pos_na { get; set; } = GInt16.Null;
    }

    public class GSpiSimpleProgressDto : GAsyncProgressDto
    {
        public GString[] Data { get; set; }
    }
}
