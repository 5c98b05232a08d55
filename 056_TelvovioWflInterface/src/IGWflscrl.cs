/*
 * Declares one operation that stores a raw byte array under the given ixsCau key.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    ///<summary>
    /// seznamProtokoly
    ///</summary>
    [ActivatedObject("Telvovio.Wfl.Server.GWflscrl")]
    public interface IGWflscrl: Telvovio.General.ApplicationInterface.IGAppLogic
    {

        void SaveCrl(GString ixsCau, byte[] CRL);
    }
}
