using System.Xml.Serialization;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using Telvovio.Documents;

namespace Telvovio.Wfl.Interface
{
    /// <gboInfo ixdTop="3200" ixpTop="1804222917" 
    ///          ixd="3210" ixp="1804222920"
    ///          Name="ukonPredavaciRetezec" Cap="Řetězec předávacího úkonu"
    ///          />
    /// <gboPars Wflspid="ANO" />
    /// <gboCons addCons="1804222935" addConsClient="1812212301">
    /// <gboDto reqAdd="ANO" reqEdit="ANO" reqDelete="ANO" reqGet="ANO"  reqUnderCons="DAL;ADM;STR;POZ" reqUnderConsClient="ANO" reqNotCons="" reqValid="750:1572:1321:1789:1294:1795:1792" reqTestAccess= "" dtoDes="Vrací kompletní řetězec úkonů pro daný wflspid" />
    /// </gboCons>
    /// </summary>
    public class GDokumentSchvalovaciProcesPripravUkonResponseDto : IGDto
    {
    }
}
