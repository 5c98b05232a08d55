/*
 * Two data objects. One extends GSuFunRefDto with a predat flag. The other holds five
 * auto-properties with no initializers or logic.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GVyjmutiZeSpisovnyDto : GSuFunRefDto
    {
        public bool predat { get; set; }
    }

    public class GDeleteFileDto : IGDto
    {
        public GString ixs_ulo { get; set; }
        public GInt16 typ_duv_del { get; set; }
        public GInt16 typ_ag_del { get; set; }
        public GInt16 priz_del_ulo { get; set; }
        public GString txt_err { get; set; }
    }
}
