using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;
using Telvovio.Gin.Interface;
using System.Security.Cryptography;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// The attribute names the server type as a string, so renaming the server class without
    /// updating this text breaks activation of the interface.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GGduCommon")]
    public interface IGGduCommon : IGAppLogic
    {
        /// <summary>
        /// Získá obsah sloupce GDokspi.spis_pl.
        /// </summary>
        /// <param name="spPlan">IXP spisu</param>
        /// <returns></returns>
        GString GetSpisPlExt(GString spPlan);
        /// <summary>
        /// Vraci stav dokumentu GDokspi pro zadane IXP.
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        SpicsexEnum GetStavExtSpi(GString _ixp);
        /// <summary>
        /// Ziskej informaci o ulozeni pro gdokspi
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        string GetInfoUlozeniExtSpi(GString _ixp);
        /// <summary>
        /// Vrati ixp dokumentu GDokspi podle zadaneho ID.
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        GString GetIxpByIdExt(GString _id);
    }
}
