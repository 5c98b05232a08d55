/*
 * Declares the contract for the GEkoczuh server type; GetData takes zero or more FilterEkoczuh
 * filters and returns GEkoczuhDto records as an IList rather than a data table.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;


namespace Telvovio.ControlsLogic.Interface
{
    [ActivatedObject("Telvovio.ControlsLogic.Server.GEkoczuh")]
    public interface IGEkoczuh : IGAppLogic, IGObject
    {
        IList<GEkoczuhDto> GetData(params GFilter<FilterEkoczuh>[] filters);
    }
}
