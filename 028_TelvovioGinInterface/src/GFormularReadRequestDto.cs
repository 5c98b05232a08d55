/*
 * Read request keyed by the pair Ixp and IxsFrmGform, with IxsFrmGform at key Order 1 after Ixp.
 * Both can be copied from a GFormularDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public class GFormularReadRequestDto : IGDto
    {
        [GIxs(true)]
        [GRequired]
        [GKey]
        public GString Ixp;
        
        [GIxs(false)]
        [GRequired]
        [GKey(Order = 1)]
        public GString IxsFrmGform;

        public GFormularReadRequestDto()
        {   }
        public GFormularReadRequestDto(GFormularDto item) : this()
        {
            // A null item leaves both keys null instead of throwing.
            if (item == null)
                return;
            Ixp = item.ixp;
            IxsFrmGform = item.ixs_frm_gform;
        }
    }
}
