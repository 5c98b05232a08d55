/*
 * Maps a row of the ginsapz table. Its key is the string apz, up to 50 characters, rather than a
 * number, and the row also holds two dates, a state number and two length-limited text fields.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
    /// <summary>
    /// Typ Slovníky - Schvalovací postupy
    /// </summary>
    [GTable("ginsapz", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GGinsapzDto : IGDto
    {
        [GKey]
        [GLength(50, 0)]
        public GString apz;
        public GDateTime dat_od;
        public GInt16 stav_apz;
        [GLength(254, 0)]
        public GString poznamka;
        public GDateTime dat_zmena;
        [GLength(12, 0)]
        public GString zmenu_prov;
    }
}
