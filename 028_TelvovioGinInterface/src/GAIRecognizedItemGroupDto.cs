/*
 * Describes one group of recognized items, identified by ixs_ulo together with por_cislo_skupina
 * and typed by druh_skupiny.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
    public class GAIRecognizedItemGroupDto : IGDto
    {
        [GKey, GIxs(false, 0)] public GString ixs_ulo { get; set; }
        /// <summary>
        /// Order = 1 makes this the second key part, so groups under one ixs_ulo differ only by
        /// this number.
        /// </summary>
        [GKey(Order = 1)] public GInt32 por_cislo_skupina { get; set; }
        public GGincargEnum druh_skupiny { get; set; }

        public GAIRecognizedItemGroupDto()
        {

        }

        public GAIRecognizedItemGroupDto(
            GString ixs_ulo,
            GInt32 por_cislo_skupina,
            GGincargEnum druh_skupiny) : this()
        {
            this.ixs_ulo = ixs_ulo;
            this.por_cislo_skupina = por_cislo_skupina;
            this.druh_skupiny = druh_skupiny;
        }
    }
}
