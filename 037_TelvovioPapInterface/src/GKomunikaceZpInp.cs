/*
 * Input holding three short-integer flags, two identifiers, a message type and two message
 * timestamps, under the same Seznam table tag as the other inputs.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GKomunikaceZpInp : IGDto
    {
        public GInt16 zobrazitData;
        public GString id_int;
        public GString id_nen;
        public GString typ_zpravy;
        public GDateTime datum_prijeti_zpravy;
        public GDateTime datum_vytvoreni_zpravy;
        public GInt16 zpracovatData;
        public GInt16 stahnoutData;

    }
}
