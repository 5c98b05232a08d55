/*
 * Declares one listing call that takes a GInt16 _rezim and any number of FilKontrolaHash filters
 * and returns a DokumentyProOvereniHashDataTable.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GKontrolaHash")]
    public interface IGKontrolaHash : IGAppLogic
    {
          GDokumentyProOvereniHash.DokumentyProOvereniHashDataTable SeznamProOvereni(GInt16 _rezim, params GFilter<FilKontrolaHash>[] filters);
    }
}
