using System.Collections.Generic;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Support.Sign;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
// using Telvovio.Ginis.DbModel.GinisDs;
// using Telvovio.Ginis.DbModel.GinisDs.InfoElSubPodTableAdapters;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GOveritPodpis")]
    public interface IGOveritPodpis : IGAppLogic
    {     

        /// <summary>
        /// Metoda slouží k získání počtu podpisů v dokumentu
        /// </summary>
        /// <param name="Ixp"></param>
        /// <param name="Ixb"></param>
        /// <param name="Filename"></param>
        /// <returns></returns>
        int GetCountSignatures(string Ixp, string Ixb, GString Filename);

        /// <summary>
        /// Metoda slouží k získání informací k podpisu v dokumentu
        /// </summary>
        /// <param name="Ixb"></param>
        /// <returns></returns>
        GOveritPodpisDto TrustedVerification(string Ixb);

        /// <summary>
        /// Metoda slouží k získání historie ověření z databáze
        /// </summary>
        /// <param name="Ixb"></param>
        /// <param name="Verze"></param>
        /// <returns></returns>
        List<GHistorieOvereniElDokumentuNewDto> List(string Ixb, int Verze);

        /// <summary>
        /// Metoda slouží k naplnění informací k podpisu do dto
        /// </summary>
        /// <param name="verifyItems"></param>
        /// <returns></returns>
        GOveritPodpisDto SetVerifyItemsDto(GWflOverInfoItem[] verifyItems);
    }
}
