/*
 * Holds one calendar event row as G wrapper fields: reference name, repetition, start date,
 * status, name, ixs_oka and activity.
 */
using Telvovio.General;

namespace Telvovio.General.ApplicationInterface
{
    public class GCalendarEventsWithStatusDto : IGDto
    {
        public GString nazev_ref;
        public GInt16 opakovani;
        public GDateTime dat_od;
        public GInt16 status_uda;
        public GString nazev;
        public GString ixs_oka;
        public GInt16 aktivita;
    }
}
