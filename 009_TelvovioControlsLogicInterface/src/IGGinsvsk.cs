/*
 * Declares one GetData call returning an IList of GGinsvskDto for any number of FilterGinsvsk
 * filters.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsvsk")]
    public interface IGGinsvsk : IGAppLogic
    {
        IList<GGinsvskDto> GetData(params GFilter<FilterGinsvsk>[] filters);
    }
}
