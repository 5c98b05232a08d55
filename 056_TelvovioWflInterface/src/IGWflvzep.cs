/*
 * JeZastup returns a bool and also fills povoleneAgendy, a List<GInt16>, through an out parameter.
 */
using System.Collections.Generic;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWflvzep")]
    public interface IGWflvzep : IGAppLogic
    {
        bool JeZastup(out List<GInt16> povoleneAgendy);            
    }
}
