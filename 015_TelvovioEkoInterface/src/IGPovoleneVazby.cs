using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Describes which agendas a document may be linked to, seen both from the document itself and
    /// from its main document.
    /// </summary>
    public interface IGPovoleneVazby
    {
        /// <summary>
        /// Ixp_hla, IxpHlaAgenda, IxpHlaAgendaZkratka and Priz_urIxpHla describe the main document
        /// and are settable; the document's own counterparts are read-only.
        /// </summary>
        GString Ixp_hla { get; set; }
        GString Ixp { get; }
        GInt16 IxpHlaAgenda { get; set; }
        GInt16 VlastniAgenda { get; }
        GString IxpHlaAgendaZkratka { get; set; }
        GString VlastniAgendaZkratka { get; }
        GInt16 Priz_urIxpHla { get; set; }
        GInt16 Priz_ur { get; set; }
        bool Priz_dd { get; }
        int Priz_poro { get; set; }
        GInt16 Drd { get; set; }
        GInt16 Ktg_typ { get; }
        GERezimPraceSVazbami Rezim { get; }

        /// <summary>
        /// Možnosti, jak se může chovat daný doklad
        /// </summary>
        GEPovoleniVazbyDokladu MoznostVazby { get; }

        /// <summary>
        /// LzePracovatSDokladem and JeHlavniDoklad are read-only flags derived by the
        /// implementation.
        /// </summary>
        bool LzePracovatSDokladem { get; }
        bool JeHlavniDoklad { get; }

        /// <summary>
        /// Vrátí znaménkovou hodnotu agendy, u které je navázán dotyčný doklad
        /// </summary>
        List<GInt16> GPovoleneAgendyProVazbyBezRozliseni { get; }

        /// <summary>
        /// Agenda typu: list of 600- pohledávky/závazky
        /// </summary>
        List<Telvovio.General.GInt16> GetPovoleneAgendyProVazbuSebeNaPrimarniDoklad();

        /// <summary>
        /// Seznam povolených agend a titulek pro tento doklad
        /// </summary>
        List<GTypAgendyInfoDO> GetSeznamAgendProVazbuSebeNaPrimarniDoklad();

        /// <summary>
        /// Agenda typu: list of 60
        /// </summary>
        List<Telvovio.General.GInt16> GetPovoleneAgendyProNavazaniSekundarnihoDokladuNaSebe();

        /// <summary>
        /// Seznam povolených agend a titulek pro tento doklad
        /// </summary>
        List<GTypAgendyInfoDO> GetSeznamAgendProNavazaniSekundarnihoDokladuNaSebe();
    }
}
