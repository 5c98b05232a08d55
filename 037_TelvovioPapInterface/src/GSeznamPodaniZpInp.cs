/*
 * Input with one short-integer flag, two identifiers and a typ_podani string, under the Seznam
 * table tag.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GSeznamPodaniZpInp : IGDto
    {
        public GInt16 zobrazitData;
        public GString id_int;
        public GString id_nen;
        public GString typ_podani;
    }
}
