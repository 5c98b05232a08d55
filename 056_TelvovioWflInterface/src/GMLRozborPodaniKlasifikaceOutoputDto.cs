/*
 * Returns two strings named like columns 5 and 6 of GMLRozborPodaniDto; both start null.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GMLRozborPodaniKlasifikaceOutoputDto: IGDto
    {
        public string TypDokumentu { get; set; } 
        public string Redistribuce { get; set; }
    }
}
