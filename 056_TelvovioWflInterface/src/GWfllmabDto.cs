/*
 * Maps a row of table wfllmab with the same eight columns that GPrilohaEmailuDto copies.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [GTable("wfllmab", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWfllmabDto : IGDtoWithCompositeKey
    {
        public bool je_nacteno;

        [GKey]
        [GLength(4)]
        public GString lic;

        /// <summary>
        /// Key order is lic, then por_cislo, then pri_cislo, so one row is identified by all three.
        /// </summary>
        [GKey(Order = 1)]
        
        public GInt32 por_cislo;

        [GKey(Order = 2)]
        public GInt32 pri_cislo;

        [GLength(12)]
        public GString ixb;

        [GLength(254)]
        public GString nazev;

        public GInt16 s_sign;

        public GInt16 s_crypt;

        [GLength(12)]
        public GString ixs_ulo;

    }
}
