using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Zjišťování hodnot pro registr práv a povinností.
    /// </summary>
    [ActivatedObject("Telvovio.Eko.Server.GUctdreg")]
    public interface IGUctdreg : IGAppLogic
    {
        /// <summary>
        /// Nacte seznam hodnot pro Zp
        /// </summary>
        GUctsregDataSet.HodnotyDataTable Load(params GFilter<FilterUctdreg>[] filters);

        /// <summary>
        /// Ukládá data registru práv a povinností
        /// </summary>
        void Save(GUctsregDataSet.HodnotyDataTable zp);

        /// <summary>
        /// Returns values filled in automatically for an entity, document, agenda type and
        /// reporting date.
        /// </summary>
        GUctsregDataSet.AutHodnotyDataTable LoadAutoValues(GString ico, GString ucs, GString ixp, GInt16 typAg, GDate datVyk);
    }
}
