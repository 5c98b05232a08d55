/*
 * LoadData returns GString identifiers, SmazVsechnyZaznamy takes nothing, and InsertData accepts a
 * GString array of the same element type.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWfltprd")]
    public interface IGWfltprd : IGAppLogic
    {
        /// <summary>
        /// načte identifikátory
        /// </summary>
        GString[] LoadData();
        void SmazVsechnyZaznamy();
        void InsertData(GString[] pole);
    }
}
