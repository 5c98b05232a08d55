/*
 * Declares the IGTypDokumentu service contract, bound by its attributes to a named server class:
 * Read one, List by filter, and pick a type string for a category or from a parent type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [ActivatedObject("Telvovio.Gin.Server.GSslstypService")]
    [GInternalService]
    public interface IGTypDokumentu : IGAppLogic
    {
        GServiceReadResponse<GTypDokumentuDto> Read(GServiceReadRequest<GTypDokumentuDto> rq);

        GServiceListResponse<GTypDokumentuDto> List(GServiceListRequest<GTypDokumentuFilter> rq);
        /// <summary>
        /// The two trailing parameters default to null, so callers may pass only ktg_typ.
        /// </summary>
        GString VychoziTypProKategorii(GInt16 ktg_typ, GString EkoParams_IxsTyp = null, GString EkoParams_IxpDen = null);
        GString TypDleNadrazenehoTypu(GInt16 ktg_typ, GString ixpNadrazeneho, GString ixsTypNadrazeneho = null);
    }
}
