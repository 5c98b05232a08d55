using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Collections.Generic;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Služba financi kontrola
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GFinancniKontrolaService")]
    [GInternalService(Name = "FinancniKontrola")]
    public interface IGFinancniKontrolaIsl : IGAppLogic
    {
        /// <summary>
        /// Metoda pro čtení dat z tabulky Wflvdfk, s využitím ixp (není použita suparam funkce).
        /// </summary>
        /// <param name="rq">Objekt s hodnotami pro zápis do WflvdfkDataRow</param>
        GServiceReadResponse<GWflvdfkDto> Read(GServiceReadRequest<GWflvdfkDto> rq);

        /// <summary>
        /// Metoda pro čtení dat z tabulky Wflvdfk
        /// </summary>
        /// <param name="rq">Objekt s hodnotami pro čtení z WflvdfkDataRow</param>
        /// <returns></returns>
        GServiceListResponse<GWflvdfkDto> List(GServiceListRequest<FilterWflvdfk> rq);

        /// <summary>
        /// Metoda pro zapsání dat do tabulky Wflvdfk, času do EPK a uložení PDF do složky na disku GINISu
        /// </summary>
        /// <remarks> upraveno pro použití ixb u výstupního souboru </remarks>
        /// <param name="rq">Objekt s hodnotami pro zápis do WflvdfkDataRow</param>
        /// <returns>GServiceSaveResponse</returns>
        GServiceSaveResponse<GWflvdfkDto> Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq);

        /// <summary>
        /// Metoda uloží data do wflvdfk, s případným přiřazením ce a bez odběru peněženky a EPK
        /// </summary>
        /// <remarks> upraveno pro použití ixb u výstupního souboru </remarks>
        /// <param name="rq">Data potřebná pro uložení záznamu do WflvdfkDataRow</param>
        /// <returns>vrací id nově založeného WflvdfkDataRow pro stažení souboru </returns>
        List<GString> HromadnePodaniJednotlive(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq);

        /// <summary>
        /// Metoda pro storno dokumentu Wflvdfk
        /// </summary>
        /// <param name="dokumentFk">DTO pro storno Wflvdfk</param>
        /// <param name="duvod">Důvod storna</param>
        /// <returns>Stornovaný dokument</returns>
        GWflvdfkDto Storno(GWflvdfkDto dokumentFk, GString duvod);

        /// <summary>
        /// Metoda provádí storno více finančních kontrol
        /// </summary>
        /// <param name="dokumentyFk"></param>
        /// <param name="duvod">Důvod storna</param>
        void HromadneStorno(GWflvdfkDto[] dokumentyFk, GString duvod);

        /// <summary>
        /// Metoda pro opravu dat v tabulce Wflvdfk.
        /// </summary>
        /// <remarks> upraveno pro použití ixb u výstupního souboru </remarks>
        /// <param name="rq">Objekt s hodnotami pro opravu v WflvdfkDataRow</param>
        GServiceSaveResponse<GWflvdfkDto> OpravDokumentFk(GServiceSaveRequest<GFinancniKontrolaSaveDto> rq);

        /// <summary>
        /// Metoda pro opravu dat v tabulce Wflvdfk.
        /// </summary>
        /// <param name="rq">Objekt s hodnotami pro opravu v WflvdfkDataRow</param>
        /// <returns>GServiceSaveResponse</returns>
        /// <remarks> nepoužívaná</remarks>
        GServiceSaveResponse<GWflvdfkDto> OpravDokumentFkOld(GServiceSaveRequest<GWflvdfkDto> rq);
        
        /// <summary>
        /// Metoda pro nastavení konečného stavu dokladu Wflvdfk.
        /// </summary>
        /// <remarks> upraveno pro použití ixb u výstupního souboru </remarks>
        /// <param name="dokumentFk">DTO pro opravu wflvdfk</param>
        /// <param name="udajePrimarnihoDokladu">Data primarnicho dokladu v tabulce wflvdfk</param>
        void NastavNaAktivni(GWflvdfkDto dokumentFk, GFinancniKontrolaUPD udajePrimarnihoDokladu);

        /// <summary>
        /// Metoda pro provádění hromadné kontroly dokumentů, vrací stav/závadu.
        /// </summary>
        /// <param name="rq"></param>
        /// <returns>seznam dokumentů</returns>
        GServiceListResponse<GWflvdfkDto> HromadnaKontrolaDokladu(GServiceListRequest<FilterWflvdfk> rq);

        /// <summary>
        /// Metoda pro vložení informace o završeném doručení do EPK.
        /// </summary>
        /// <param name="dto">DTO pro vložení informace o vyřízení do EPK</param>
        void InsertIntoEpk(GWflvdfkDto dto);

        /// <summary>
        /// Metoda pro kontrolu funkce v GINISu podle zadaných oprávnění
        /// </summary>
        /// <param name="data">Vstupní seznam parametrů</param>
        /// <returns>Vrací funkci, která má oprávněné k IxsAuth</returns>
        List<GFinancniKontrolaIxsFunCheckOutputDto> CheckDefaultFunctionsForRoles(List<GFinancniKontrolaIxsFunCheckInputDto> data);
    }
}
