using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Isoss.Interface.XsdTypyV2;

namespace Telvovio.Isoss.Interface
{
    /// <summary>
    /// Rozhraní pro volání externích služeb ISOSS 2.0
    /// </summary>
    [ActivatedObject("Telvovio.Isoss.Server.GIsossV2Komunikator")]
    [GInternalService(Domain = "Pam", BusinessObject = "IsossV2Komunikator", MethodInclude = GInternalServiceMethodIncludeEnum.OptIn)]
    public interface IGIsossV2Komunikator : IGAppLogic
    {
        /// <summary>
        /// AI1 - služba pro vyhledání vzorce systemizace
        /// </summary>
        /// <param name="req">Parametry požadavku na službu systemizace</param>
        /// <returns>Odpověď na systemizaci</returns>
        SystemizaceOrganizaceNavrhStatusType AI1(SystemizaceOrganizaceNavrhPozadavekV2Type req);

        /// <summary>
        /// BI1 služba pro založení zaměstnance
        /// </summary>
        /// <param name="req">Parametry požadavku na založení zaměstnance</param>
        /// <returns>Odpověď na založení zaměstnance</returns>
        ZamestnanecZalozeniStatusType BI1(ZamestnanecZalozeniPozadavekV2Type req);

        /// <summary>
        /// BI11 - služba pro změnu/suspendace pracovního poměru
        /// </summary>
        /// <param name="req">Parametry požadavku na změnu/suspendaci pracovního poměru zaměstnance</param>
        /// <returns>Odpověď na změnu/suspendaci pracovního poměru zaměstnance</returns>
        ZamestnanecPomerPracovniZmenaStatusType BI11(ZamestnanecPomerPracovniZmenaPozadavekV2Type req);

        /// <summary>
        /// BI13 - služba na zrušení pracovního poměru
        /// </summary>
        /// <param name="req">Parametry požadavku na zrušení pracovního poměru zaměstnance</param>
        /// <returns>Odpověď na zrušení pracovního poměru zaměstnance</returns>
        ZamestnanecPomerPracovniZruseniStatusType BI13(ZamestnanecPomerPracovniZruseniPozadavekType req);

        /// <summary>
        /// BI3 - služba na změnu osobních dat
        /// </summary>
        /// <param name="req">Parametry požadavku na změnu osobních dat zaměstnance</param>
        /// <returns>Odpověď na změnu osobních dat zaměstnance</returns>
        ZamestnanecZmenaStatusType BI3(ZamestnanecZmenaPozadavekV2Type req);

        /// <summary>
        /// BI5 - služba na výmaz zaměstnance
        /// </summary>
        /// <param name="req">Parametry požadavku na výmaz</param>
        /// <returns><seealso cref="ZamestnanecVymazStatusType"/></returns>
        ZamestnanecVymazStatusType BI5(ZamestnanecVymazPozadavekType req);

        /// <summary>
        /// BI7 - služba na vydání služebního čísla
        /// </summary>
        /// <param name="req">Parametr požadavku na vydání služebního čísla</param>
        /// <returns>Služební číslo</returns>
        PrukazSluzebniCisloStatusType BI7(PrukazSluzebniCisloPozadavekType req);

        /// <summary>
        /// BI9 - služba pro aktivaci zaměstnance
        /// </summary>
        /// <param name="req">Parametry požadavku na aktivaci zaměstnance</param>
        /// <returns>Odpověď na aktivaci zaměstnance</returns>
        ZamestnanecPomerPracovniZalozeniStatusType BI9(ZamestnanecPomerPracovniZalozeniPozadavekV2Type req);

        /// <summary>
        /// CI1 - služba na vyhledání MSO
        /// </summary>
        /// <param name="req">Parametry požadavku na vyhledání MSO</param>
        /// <returns>Odpověď MSO</returns>
        MistoSluzebniObsazovaneStatusType CI1(MistoSluzebniObsazovanePozadavekType req);

        /// <summary>
        /// FO2 - služba na zpracování volání isoss
        /// </summary>
        /// <param name="req">Parametry požadavku<seealso cref="ZpracovaniVysledekPozadavekType"/></param>
        /// <returns>Odpověď služby</returns>
        ZpracovaniVysledekOdpovedType FO2(ZpracovaniVysledekPozadavekType req);

        /// <summary>
        /// služba ,která ověřuje dostupnost AIB-ISOSS
        /// </summary>
        GAibPingResponse PingAibIsoss();
    }
}
