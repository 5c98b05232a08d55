/*
 * Contract registered as the internal service GEsuUtils. It covers GDPR logging of a GGDPRLogDto
 * list, RUIAN loading from a stream or a file name, a certificate-subject lookup by hash, and
 * batch loading from a stream.
 */
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.ExtData;

namespace Telvovio.Esu.Interface
{
  [GInternalService(Name = "GEsuUtils")]
  [ActivatedObject("Telvovio.Esu.Server.GEsuUtils")]
  public interface IGEsuUtils : IGAppLogic
  {

    /// <summary>
    /// The empty duvodUcel default is an optional parameter, so its value is compiled into each
    /// caller and changing it requires rebuilding them.
    /// </summary>
    void ZalogujGdpr(List<GGDPRLogDto> listZaznamu, EsuZmenaHistorie zmena, string duvodUcel = "");

    /// <summary>
    /// NactiXMLRUIAN and NactiXMLZeZIP share one parameter shape and both return a GString, while
    /// NactiUrl returns the same ret DTO as AktualizujZmeny.
    /// </summary>
    GString NactiXMLRUIAN(System.IO.Stream data, GFileInfoDto fileDto, GBoolean AktChecked);
    GNacistSouborZmenRUIANRetDto AktualizujZmeny(GString soubor, GNacistSouborZmenRUIANInputDto dto);
    GNacistSouborZmenRUIANRetDto NactiUrl(System.IO.Stream data, GFileInfoDto fileDto, GNacistSouborZmenRUIANInputDto dto);
    GString NactiXMLZeZIP(System.IO.Stream data, GFileInfoDto fileDto, GBoolean AktChecked);

    GString GetIszrCertSubject(GString hash);

    DavkoveZalozeniEsuDto NactiSouborsDavkou(System.IO.Stream data, GFileInfoDto fileDto);
  }
}
