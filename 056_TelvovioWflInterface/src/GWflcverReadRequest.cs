/*
 * Read request keyed by one GInt16 field, priz_verif, marked both GKey and GRequired.
 */
using Telvovio.General.ApplicationInterface;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GWflcverReadRequest : IGDto
    {
        [GKey]
        [GRequired]
        public GInt16 priz_verif;
    }
}
