namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Kind of the EPA engine list (seznam_ginsepa_ds_full passes 10, seznam_ginsepa_mb_full 0).
    /// </summary>
    internal static class GEnumEpaStyp
    {
        /// <summary>Data boxes.</summary>
        public const short Ds = 10;
    }
}
