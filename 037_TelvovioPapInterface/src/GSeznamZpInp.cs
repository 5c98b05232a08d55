/*
 * Input with two short-integer flags and a date range running from datum_od to datum_do.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("Seznam")]
    public class GSeznamZpInp : IGDto
    {
        public GInt16 zobrazitData;
        public GInt16 zpracovatData;
        public GDate datum_od;
        public GDate datum_do;
    }
}
