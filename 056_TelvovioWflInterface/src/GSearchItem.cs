/*
 * GSearchItem describes a search result with three Ixx strings, a CoJsemZac value, a Nazev and a
 * list of extra Label and Value entries. GHledejIdentifikatorResponseDto extends it with the
 * AgendoveCislo, CisloJednaci and SpisovaZnacka strings.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GSearchItem : IGDto
    {
        public GString Ixx1 { get; set; }

        public GString Ixx2 { get; set; }

        public GString Ixx3 { get; set; }

        public GIdentifikatorCoJsemZac CoJsemZac { get; set; }

        public GString Nazev { get; set; }

        /// <summary>
        /// Declared as a concrete List rather than an IList, and it stays null until assigned.
        /// </summary>
        public List<GIdentifikatorDalsiInformaceDto> DalsiInformace { get; set; }
    }

    public class GHledejIdentifikatorResponseDto : GSearchItem
    {
        public GString AgendoveCislo { get; set; }
        public GString CisloJednaci { get; set; }
        public GString SpisovaZnacka { get; set; }
    }
}
