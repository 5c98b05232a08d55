/*
 * Base response holding an array of UzivSloupceSeznamuDto. The empty constructor leaves the array
 * null, and GWflspidGetColumnParamsResponseDto fills it through the array constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Interface;
using Telvovio.Adm.Interface;

namespace Telvovio.Wfl.Interface
{
    public class GWflspidGetVlastnostiUzivatelskeSloupceResponseDto : IGDto
    {
        public UzivSloupceSeznamuDto[] VlastnostiUzivatelskeSloupce;

        /// <summary>
        /// Constructor used for empty objects
        /// </summary>
        public GWflspidGetVlastnostiUzivatelskeSloupceResponseDto()
        {
        }

        public GWflspidGetVlastnostiUzivatelskeSloupceResponseDto(UzivSloupceSeznamuDto[] vlastnostiUzivatelskeSloupce)
        {
            // Stores the caller's array reference as it is, so later changes to that array show
            // through this object.
            VlastnostiUzivatelskeSloupce = vlastnostiUzivatelskeSloupce;
        }
    }
}
