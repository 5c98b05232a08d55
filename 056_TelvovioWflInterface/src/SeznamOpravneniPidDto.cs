/*
 * Groups an access value, a list of subject string pairs that starts empty, and a list of Pid rule
 * DTOs that stays null until assigned.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    public class SeznamOpravneniPidDto : IGDto
    {
        public GInt32 UserAccess { get; set; }

        public List<KeyValuePair<string, string>> UserSubjects { get; set; } = new List<KeyValuePair<string, string>>();

        public List<GWflRPSeznamPidPravidlaDto> DokumentDT { get; set; }
    }
}
