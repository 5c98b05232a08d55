/*
 * Issues tickets for an application holder, maps a ticket ID back to its holder, and removes
 * expired tickets.
 */
namespace Telvovio.App.Interface
{
    public interface IGAppServerTicketManager
    {
        GAppServerTicket CreateTicket(GApplicationHolder applicationHolder);
        GApplicationHolder FindApplicationHolderByTicketId(string ticketID);
        void ClearExpiredTickets();
    }
}
