/*
 * Declares one query that returns a SeznamDruhuPrideleniDataSet.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;

    /// <summary>
    /// (c)ode,(d)ruh, (p)řidělení, (r)ole
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflcdpr")]
    public interface IGWflcdpr : IGAppLogic
    {

        /// <summary>
        /// Filters are passed as params, so a caller may pass none, several or an array.
        /// </summary>
        SeznamDruhuPrideleniDataSet SeznamDruhuPrideleni(params GFilter<FilWflcdpr>[] filters);



    }
}
