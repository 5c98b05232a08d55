using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Podpora pro servisní rozhraní GDetailPodpisovehoIdentifikatoru
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GDetWflspio")]
    public interface IGDetWflspio : IGAppLogic
    {
        /// <summary>
        /// Navrací detail podání pro hledaný ixp.
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        DetailDoruceniDataSet.DetailDoruceniRow NactiDetailDoruceni(GString ixp);

        /// <summary>
        /// Opraví profil doručení.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="datZmena"></param>
        /// <param name="stat"></param>
        /// <param name="psc"></param>
        /// <param name="datOdes"></param>
        /// <param name="znackaOdes"></param>
        /// <param name="datZeDne"></param>
        /// <param name="podCis"></param>
        /// <param name="zpusobDor"></param>
        /// <param name="druhZas"></param>
        /// <param name="druhZasZach"></param>
        /// <param name="pocListu"></param>
        /// <param name="pocPriloh"></param>
        /// <param name="pocStran"></param>
        /// <param name="pocKop"></param>
        /// <param name="pocListuPriloh"></param>
        /// <param name="poznamkaPio"></param>
        /// <param name="ixsEsu"></param>
        /// <param name="porZast"></param>
        /// <param name="licZast"></param>
        /// <param name="zastTxt"></param>
        /// <param name="datPrijPod"></param>
        /// <param name="spZnackaOdes"></param>
        /// <param name="zapisHist"></param>
        /// <returns>nový čas změny</returns>
        GDateTime OpravProfilDoruceni(GString ixp, GDateTime datZmena, GInt16 stat, GString psc, GDateTime datOdes, GString znackaOdes, GDateTime datZeDne, GString podCis, GInt16 zpusobDor, GInt16 druhZas, GInt16 druhZasZach, GString pocListu, GInt32 pocPriloh, GInt32 pocStran, GInt32 pocKop, GString pocListuPriloh, GString poznamkaPio, GString ixsEsu, GInt16 porZast, GString licZast, GString zastTxt, GDateTime datPrijPod, GString spZnackaOdes, bool zapisHist);

        /// <summary>
        /// Vraci, zda existuje zaznam ve wflspio pro predany klic
        /// </summary>
        /// <param name="ixp"></param>
        /// <returns></returns>
        bool ExistujeZaznamVWflspio(GString ixp);

        /// <summary>
        /// Zjišťuje, zda byl záznam v tabulce WFLSPIO (Podpisová kniha) již rozebrán.
        /// </summary>
        /// <param name="ixp">klíč záznamu v tabulce WFLSPIO.</param>
        /// <returns>vrací true, jestliže již bylo podání rozebráno, jinak false.</returns>
        [Obsolete("Nepouzivat. Pouzijte metodu s ixsUlo.")]
        bool JeRozebraneElPodani(GString ixp);

        /// <summary>
        /// Zjišťuje, zda byl záznam v tabulce WFLSPIO (Podpisová kniha) již rozebrán.
        /// </summary>
        /// <param name="ixp">klíč záznamu v tabulce WFLSPIO</param>
        /// <param name="ixsUlo">ID složky, ve které se předpokládá rozebraný balíček</param>
        /// <returns>vrací true, jestliže již bylo podání rozebráno, jinak false.</returns>
        bool JeRozebraneElPodani(GString ixp, GString ixsUlo);

        /// <summary>
        /// vrací ixp pro hromadná podání podle ixb v ixb_epod.
        /// </summary>
        /// <param name="ixb"></param>
        /// <returns></returns>
        GString GetIxpDleIxbEpod(GString ixb);
    }
}
