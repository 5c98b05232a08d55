/*
 * Declares the server-side contract for generating a new IxsUna value and for listing issued
 * IxsUna values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// Rozhraní pro IGGinsuna
    /// </summary>
    [ActivatedObject("Telvovio.Gin.Server.GGinsuna")]
    public interface IGGinsuna : IGAppLogic
    {
        GString GenerujNoveIxsUna(GString faze, GString popis, GString aplObjekt, GString user);
        /// <summary>
        /// Filters arrive as params, so a call with no filter is allowed.
        /// </summary>
        SeznamVydanychIxsUnaDataSet SeznamVydanychIxsUna(params GFilter<FilGinsunaEnum>[] filters);
    }

}
