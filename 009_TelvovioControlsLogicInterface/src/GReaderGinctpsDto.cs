/*
 * Describes the ginctps table as a two-column DTO: a required GInt16 key and a required text of at
 * most 254 characters.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.ControlsLogic.Interface
{
    [GTable("ginctps", DbRefresh = false, DbFromVersion = "384.02.21.")]
    public class GReaderGinctpsDto : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 typ_prist_sfu;
        [GRequired]
        [GLength(254)]
        public GString typ_prist_sfu_txt;
    }
}
