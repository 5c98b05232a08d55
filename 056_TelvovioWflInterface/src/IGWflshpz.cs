/*
 * Declares one query that returns GWflshpzDto items, filtered by any number of FilterGWflshpz
 * filters.
 */
namespace Telvovio.Wfl.Interface
{
    using System.Collections.Generic;
    using Telvovio.General;

    /// <summary>
    /// Služba pro seznam sloupců
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflshpz")]
    public interface IGWflshpz: Telvovio.General.ApplicationInterface.IGAppLogic
    {
        /// <summary>
        /// Calling with no filters passes an empty array.
        /// </summary>
        IList<GWflshpzDto> GetData(params GFilter<FilterGWflshpz>[] filters);
    }
}
