using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinszmp
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinszmp")]
    public interface IGGinszmp: IGAppLogic
    {
        /// <summary>
        /// Metoda provede komplexní načtení detailu
        /// </summary>
        /// <param name="ixsZmp">Ixs žádosti</param>                
        void ReadGinszmpDetail(GString ixsZmp, ref GString lic, ref GInt16 aktivita, ref GInt16 arw, ref GDateTime datZmena, ref GString zmenuProv, ref GString ixsRef, ref GString ixsFun, ref GString ixsSu, ref GString ixsOrj, ref GString nazevRef, ref GString nazevFun, ref GString nazevSu, ref GString nazevOrj, ref GInt16 typZmp, ref GDateTime datMpd, ref GString nazevRf);

        /// <summary>
        /// Metoda provede komplexní načtení detailu
        /// </summary>
        /// <param name="ixsZmp">Ixs žádosti</param>                
        DetailGinszmpDataSet.DetailGinszmpRow NactiDetailGinszmp(GString ixsZmp);
    }

    /// <summary>
    /// Rozhraní pro IGGinszmp - definice webové služby pro GY
    /// </summary>
    [GInternalService(Name = "Ginszmp")]
    [ActivatedObject("Telvovio.Gin.Server.GGinszmpService")]
    public interface IGGinszmpI: IGAppLogic
    {
		/// <summary>
		/// Metoda provede komplexní načtení detailu
		/// </summary>
		/// <param name="request">Parametry požadavku</param>                
		GServiceListResponse<GGinszmpDto> List(GServiceListRequest<GGinszmpFilter> request);
    }
}
