/*
 * Declares one GetData call returning an IList of GGinsskrDto for any number of FilterGinsskr
 * filters.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GGinsskr")]
    public interface IGGinsskr : IGAppLogic
    {
        IList<GGinsskrDto> GetData(params GFilter<FilterGinsskr>[] filters);
    }
}
