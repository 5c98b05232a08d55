/*
 * Declares one server-bound call, also published as an internal service in the Ekonomika domain.
 * It turns a GEkoZapisDto record into a list of text DTOs for a given row type and rozvrh id.
 */
using System.Collections.Generic;
using Telvovio.General;
//using Telvovio.Kis.Standard.General.Filter; // namespace declared by no part
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GDatovaVetaInfo")]
    [GInternalService(Domain = "Ekonomika", Name = "EkoDatovaVeta")]
    public interface IGDatovaVetaInfo : IGAppLogic
    {

        List<GDatovaVetaInfoDto> GetTextyZRozvrhu(GEkoZapisDto ekoZapis, TypVetyEnum typVety, GString pidRozvrhu);
    }
}
