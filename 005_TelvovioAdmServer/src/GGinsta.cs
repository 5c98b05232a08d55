namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Workstation install data (vas.ginssta).
    /// </summary>
    public static class GGinsta
    {
        /// <summary>
        /// Kind of a workstation's install (ginssta.gin_inst_type), in the order GGinssta gives their
        /// texts. No source gives the stored codes: they are numbered from 0 here.
        /// </summary>
        public enum InstType
        {
            fir = 0,
            vzd = 1,
            net = 2,
        }
    }
}
