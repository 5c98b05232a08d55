using Telvovio.General;


namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Parameter set passed as _params to IGAkceVeSpisovne.ZnovuSmazatEntity next to the
    /// deleted-document DTO. These are public fields rather than properties, so anything that binds
    /// only to properties will not see them.
    /// </summary>
    public class GDbParamsZnovuSmazani
    {
        /// <summary>
        /// Spi_del_trans_l
        /// </summary>
        public GString spi_del_trans_l;

        /// <summary>
        /// Gin_del_wflsepx
        /// </summary>
        public GString gin_del_wflsepx;

        /// <summary>
        /// Gin_del_wfldprj
        /// </summary>
        public GString gin_del_wfldprj;

        /// <summary>
        /// Gin_del_wflspio
        /// </summary>
        public GString gin_del_wflspio;

        /// <summary>
        /// Gin_del_wflvpis
        /// </summary>
        public GString gin_del_wflvpis;

        /// <summary>
        /// Gin_del_wflvspe
        /// </summary>
        public GString gin_del_wflvspe;

        /// <summary>
        /// Gin_del_sslspid
        /// </summary>
        public GString gin_del_sslspid;

        /// <summary>
        /// Gin_del_dalsi
        /// </summary>
        public GString gin_del_dalsi;

        /// <summary>
        /// Gin_del_ginsvla
        /// </summary>
        public GString gin_del_ginsvla;

        /// <summary>
        /// Gin_del_agendpr
        /// </summary>
        public GString gin_del_agendpr;
    }
}
