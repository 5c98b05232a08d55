/*
 * Request adding four GRequired values to the inherited ReadRequest: identifiers IxsZup and
 * IxsSpi, a DatumZmeny date, and a GInt16 KontrolaVolnehoMistaVUlozisti.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GStornovatRequestDto : GBalikWithActionReadRequestDto, IGDto
    {
        [GRequired]
        [GIxs]
        public GString IxsZup { get; set; }


        [GRequired]
        [GIxs]
        public GString IxsSpi { get; set; }


        [GRequired]
        public GDateTime DatumZmeny { get; set; }


        [GRequired]
        public GInt16 KontrolaVolnehoMistaVUlozisti { get; set; }
    }
}
