/*
 * Request carrying an Ixps array and two identifiers, IxsZupCurrent and IxsZupNew; all three are
 * GRequired, and the identifiers are also GIxs.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GPremistitDokumentSpisActionRequestDto : IGDto
    {
        [GRequired]
        public GString[] Ixps { get; set; }


        [GRequired]
        [GIxs]
        public GString IxsZupCurrent { get; set; }

        [GRequired]
        [GIxs]
        public GString IxsZupNew { get; set; }
    }
}
