/*
 * Single call NastavPriznakUZO, taking a GInt32 serCislo and a GString uzo, with no return value.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflszps")]
    public interface IGWflszps : IGAppLogic
    {
        void NastavPriznakUZO(GInt32 serCislo, GString uzo);
    }
}
