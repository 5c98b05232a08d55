using System;
using System.Collections.Generic;
using System.Xml;
using Telvovio.General;

namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Kontroly balicku SIP v karantene (antivir, format souboru, DROID)
    ///</summary>
    [ActivatedObject("Telvovio.Pdu.Server.GPduCommon")]
    public interface IGPduCommon : Telvovio.General.ApplicationInterface.IGAppLogic
    {
        ///<summary>
        /// Antivirova kontrola balicku; vraci text nalezenych chyb (prazdny = bez chyb)
        ///</summary>
        String AntivirovaKontrolaBalicku(GString ixbSip, String sipFilePath, bool newTransaction);

        ///<summary>
        /// Kontrola typu souboru balicku podle METS; vraci text chyb
        ///</summary>
        String KontrolaTypuSouboru(GString ixbSip, String sipTempDir, XmlDocument metsDoc, Boolean souboryUvnitrXml, bool newTransaction);

        ///<summary>
        /// Kontrola formatu souboru adresare nastrojem DROID; vraci text chyb
        ///</summary>
        String KontrolaSouboruDroid(String dir);

        ///<summary>
        /// Kontrola formatu danych souboru nastrojem DROID; vraci text chyb
        ///</summary>
        String KontrolaSouboruDroid(String dir, Dictionary<String, String> soubory);
    }
}
