using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Hash check service activated through the class name given here.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GPpoHashCheck")]
    public interface IGPpoHashCheck : IGAppLogic
    {
        /// <param name="ixb">id dokumentu</param>
        /// <param name="verze">verze dokumentu</param>
        GDokumentyProOvereniHash.DokumentyProOvereniHashRow Trans_GetInfoDokumentProOvereniHash(GString ixb, GInt32 verze);

        /// <summary>
        /// Ziska dat table, ktera odpovida filtru
        /// </summary>
        /// <param name="dateOd">Dle ws_bazatable (čas kdy se zobrazí) omezení. Pokud null, pak není omezena</param>
        /// <param name="dateDo">Dle ws_bazatable (čas kdy se zobrazí) omezení. Pokud null, pak není omezena</param>
        /// <param name="porusene">True - vrací pouze ty s nesedicim hashem</param>
        /// <returns></returns>
        GDokumentyProOvereniHash GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, bool porusene);
        /// <summary>
        /// Overload that takes a filter string in place of the porusene flag.
        /// </summary>
        GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable GetDokumentyProOvereniHash(GDate dateOd, GDate dateDo, string filter);
        /// <summary>
        /// Selects by a list of ixp keys with no date range.
        /// </summary>
        GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable GetDokumentyProOvereniHashByIxp(List<GString> ixpList);
        /// <summary>
        /// Test sedivosti hashe pro dokument
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <returns></returns>
        bool CheckHash(GString ixb, GInt16 verze);
        /// <summary>
        /// Test sedivosti hashe pro dokument podle nastavenych moznosti testu
        /// </summary>
        /// <param name="ixb"></param>
        /// <param name="verze"></param>
        /// <param name="checkHashConfig"></param>
        /// <returns></returns>
        bool CheckHash(GString ixb, GInt16 verze, GCheckHashConfig checkHashConfig);
        /// <summary>
        /// Test sedivosti hashe pro zaznam metadat
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        bool CheckHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row);
        /// <summary>
        /// Test sedivosti hashe pro zaznam metadat podle nastavenych moznosti testu
        /// </summary>
        /// <param name="row"></param>
        /// <param name="checkHashConfig"></param>
        /// <returns></returns>
        bool CheckHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row, GCheckHashConfig checkHashConfig);
        /// <summary>
        /// Oprava / doplneni potrebnych hasha
        /// </summary>
        /// <param name="row"></param>
        /// <returns>Typ Hashe, ktery byl opraven. 0 - pokud nebyl v potřebě ani jeden ze dvou hašů</returns>
        GInt16 FixHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row);
        /// <summary>
        /// Adds only the hashes whose flag is true; with both flags false there is nothing to add.
        /// </summary>
        GInt16 DoplnHash(GDokumentyProOvereniHash.DokumentyProOvereniHashRow row, bool doplnSha1, bool doplnSha256);
    }
}
