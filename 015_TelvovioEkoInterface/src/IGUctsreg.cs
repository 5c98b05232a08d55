using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Uct.Interface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Rozhraní pro účetní registr
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctsreg")]
    public interface IGUctsreg : IGAppLogic
    {
        /// <summary>
        /// Načtení účetního registru do GuctsregDataSet
        /// </summary>
        /// <param name="ueaReg">(pouze UC_RZU - ukalace kumulované účetní období) Analytika UEA, podle které chceme provést kumulaci</param>
        /// <param name="uebReg">(pouze UC_RZU - ukalace kumulované účetní období) Analytika UEB, podle které chceme provést kumulaci</param>
        /// <param name="uexReg">(pouze UC_RZU - ukalace kumulované účetní období) Analytika UEX, podle které chceme provést kumulaci</param>
        GUctsregDataSet Load(GString ico, GString ucs, GString ueaReg, GString uebReg, GString uexReg);

        /// <summary>
        /// Saves a GUctsregDataSet, the same dataset type that Load returns. A set read by Load,
        /// possibly with the UEA, UEB and UEX analytics used for the cumulated register, can be
        /// edited and passed back here.
        /// </summary>
        void Save(GUctsregDataSet zp);

        ///<summary>
        /// Zjistí jestli při tvorbě registru účetního, se jedná o kumulativní tvorbu nebo ne.
        /// </summary>
        bool ZjistiKumulaci(GString ueaReg);

        /// <summary>
        /// Tvorba účetního registru
        /// </summary>
        /// <returns>Nastavování registru účetního</returns>
        string TvorbaRegistru(GString ico, GString ucs,
                      GInt16 rok, GInt16 mesic, GString ixp,
                      GString uea, GString ueb, GString uec, GString ued, GString uee, GString uef, GString ueg, GString ueh, GString uei, GString uej,
                      GString te0, GString te1, GString te2, GString te3, GString te4,
                      GDecimal c0, GDecimal c1,
                      GInt16 typ_ag, GInt16 drd, GString zmenu_prov);
    }
}
