/*
 * Declares three lookups returning GSeznamElPodaniDataSet: by Ixb, by Ixp, or by a filter array.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    [ActivatedObject("Telvovio.Wfl.Server.GWflsinb")]
    public interface IGWflsinb
    {
        GSeznamElPodaniDataSet ElPodaniDleIXB(GString Ixb);
        GSeznamElPodaniDataSet ElPodaniDleIXP(GString Ixp);
        /// <summary>
        /// Filters is not params here, so callers must pass an array explicitly.
        /// </summary>
        GSeznamElPodaniDataSet SeznamElPodani(Telvovio.General.GFilter<ColWflsinb>[] filters);
    }
}
