/*
 * Same shape as IGWfltprd, except that InsertData takes GSxsVyber items while LoadData still
 * returns GString values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GWfltrpd")]
    public interface IGWfltrpd : IGAppLogic
    {
        /// <summary>
        /// načte identifikátory
        /// </summary>
        GString[] LoadData();
        void SmazVsechnyZaznamy();
        void InsertData(GSxsVyber[] pole);
    }
}
