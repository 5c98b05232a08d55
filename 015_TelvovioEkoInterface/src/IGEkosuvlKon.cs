/*
 * Contract with one member, which returns a GEkosuvlDataSet table from two filter arrays of
 * different filter types.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Eko.Interface;
using Telvovio.Wfl.Interface;
//using Telvovio.Gin.Interface.Datasets; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.ControlsLogic.Interface;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkosuvlKon")]
    public interface IGEkosuvlKon : IGAppLogic
    {
        /// <summary>
        /// Neither array is a params parameter, so callers must supply both arguments explicitly.
        /// </summary>
        GEkosuvlDataSet.SeznamDataTable GetData(GFilter<FilterEkosuvl>[] filters, GFilter<FilterEkosuvlKon>[] filters2);
    }
}
