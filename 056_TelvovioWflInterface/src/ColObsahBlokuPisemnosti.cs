namespace Telvovio.Wfl.Interface
{
    public enum ColObsahBlokuPisemnosti
    {
        /// <summary>
        /// Implicit values 0 to 4 in the order shown.
        /// </summary>
        ixs_blk, ixp, poradi, vlastnik, priz_spis
    }
}
