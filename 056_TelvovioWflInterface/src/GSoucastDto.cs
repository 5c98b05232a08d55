/*
 * Adds no members to GWflspidDto and only declares a set of input, detail and icon interfaces, so
 * an instance can be passed wherever any of those interfaces is expected.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GSoucastDto : GWflspidDto,
        IGWflMinimalDetailDto,
        IJeShodnyExterniSystemAJePovolenaAktivniPraceInput,
        IJeAktivniAMuzeBytOdlityInput,
        IJeAktivniAJeUlozenInput,
        IJePovolenaPraceVAgendeInput,
        IVlastniDokumentUzluInput,
        IKontrolovatVlastnikaFunkciInput,
        IVlastniDokumentFunkceInput,
        IJePovolenaPraceVAgendeAVlastnikAStavMaxUzavrenoInput,
        IGIconCalculatorNewEnumsDto
    {
    }
}
