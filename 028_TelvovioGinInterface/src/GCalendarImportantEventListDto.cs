using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Dto ptsct00
    /// </summary>
    public class GCalendarImportantEventListDto : IGDto
    {
        /// <summary>
        /// Record key; required and at most 12 characters.
        /// </summary>
        [GKeyAttribute]
        [GRequired]
        [GLength(12)]
        public GString ixs_oka;

        [GRequired]
        [GLength(254)]
        public GString nazev;

        [GLength(12)]
        public GString nazev_ref;

        /// <summary>
        /// statusu důležitých událostí, lze dohledat pouze v GGINCR0
        /// </summary>
        public GInt16 status_uda;

        /// <summary>
        /// Required even though status_uda is optional.
        /// </summary>
        [GRequired]
        public GInt16 opakovani;

        /// <summary>
        /// Start of the event; required.
        /// </summary>
        [GRequired]
        public GDateTime dat_od;
    }
}
