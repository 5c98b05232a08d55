namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;


    /// <summary>
    /// (d)ata (cer)tifikáty
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWfldcer")]
    public interface IGWfldcer : IGAppLogic
    {
        /// <summary>
        /// Prověří, zda wfldcer obsahuje certifikát
        /// </summary>
        /// <returns></returns>
        bool ExistujeUlozenyCertifikat(GString ixsCer);

        /// <summary>
        ///  Vloží certifikát do databáze; pokud již existuje, smaže a vloží nově
        /// </summary>
        /// <param name="certifikat">certifikát</param>
        /// <param name="typSouboruCert">typ souboru certifikátu</param>
        void VlozitCertifikat(GString ixsCer, byte[] certifikat, GString typSouboruCert);

        /// <summary>
        /// Načte certifikát z databáze
        /// </summary>
        /// <param name="ixsCer">Id certifikátu</param>
        /// <returns>certifikát</returns>
        byte[] NactiCertifikat(GString ixsCer);
    }
}
