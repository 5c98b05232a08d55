using System.IO;
using Telvovio.General;

namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Ulozeni a stazeni balicku SIP z elektronickeho uloziste
    ///</summary>
    [ActivatedObject("Telvovio.Pdu.Server.GPduEle")]
    public interface IGPduEle : Telvovio.General.ApplicationInterface.IGAppLogic
    {
        ///<summary>
        /// Ulozi balicek na disk; vraci nick dokumentu
        ///</summary>
        string UlozitBalicek(GString ixb);

        ///<summary>
        /// Ulozi balicek na disk (jmeno podle roku); vraci nick dokumentu, jmeno XML souboru a docasny adresar SIP
        ///</summary>
        string UlozitBalicekNaDisk(GString ixb, out string xmlFileName, out string sipTempPath);

        ///<summary>
        /// Vraci obsah balicku SIP a jeho jmeno souboru
        ///</summary>
        MemoryStream StahnoutSipBalicek(GString ixb, out GString fileName);
    }
}
