/*
 * Lists, reads, creates and updates substitution records, where a single record is addressed by
 * function, referent and phase.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinvzas
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinvzas")]
    public interface IGGinvzas : IGAppLogic
    {
        SeznamZastupuDataSet SeznamZastupu(params GFilter<FilGinvzas>[] filters);
        DetailZastupuDataSet.DetailZastupuRow NactiDetailZastupu(GString ixsFun, GString ixsRef, GString faze);

        /// <summary>
        /// ZalozZastup and OpravZastup take identical parameters; datOd and datDo are plain dates,
        /// while the result is a GDateTime.
        /// </summary>
        GDateTime ZalozZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze);
        GDateTime OpravZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze);
    }
}
