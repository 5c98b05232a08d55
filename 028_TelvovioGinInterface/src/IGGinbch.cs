/*
 * Declares a server-activated internal service that stores a DTO, returns view and database forms,
 * and checks a given hash for a document.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [GInternalService][ActivatedObject("Telvovio.Gin.Server.GGinbchService")]
    public interface IGGinbch : IGAppLogic
    {
        void Set(GGinbchDto Input);

        GGinbchViewDto View(GString DocumentId);

        GBoolean CheckHash(GString DocumentId, GString HashFromDb);

        GGinbchDbDto Read(GString IxsUlo);
    }
}
