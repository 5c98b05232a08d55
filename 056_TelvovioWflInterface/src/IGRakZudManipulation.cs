/*
 * Declares one call that takes a debug flag, a certificate hash and a maximum count.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GRakZudManipulation")]
    public interface IGRakZudManipulation
    {
        /// <summary>
        /// Returns a GString; the interface has no base interface.
        /// </summary>
        GString ZUDZpracujZadostiOZdf(GInt16 prizDebug, GString hashCertifikatuPeceti, GInt32 maxPocetZadosti);
    }
}
