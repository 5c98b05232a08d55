using System;
using System.Linq;
using Telvovio.App.Core;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
    public sealed partial class GAppServerTicketManager
    {
        /// <summary>
        /// Issues a ticket of the application with the given claims and registers it with the
        /// application's holder.
        /// </summary>
        public GAppServerTicket CreateApgTicket(GApplicationHolder applicationHolder, params ExtensionAttribute[] claims)
        {
            GAppServerTicket ticket = ((IGAppServerTicketManager)this).CreateTicket(applicationHolder);
            ticket.AddClaims(claims);
            lock (applicationHolder.Tickets)
            {
                applicationHolder.Tickets.Add(ticket);
            }
            return ticket;
        }

        /// <summary>
        /// The holder and the ticket of a ticket id, or null when no application has it. A found
        /// ticket counts as used now.
        /// </summary>
        public Tuple<GApplicationHolder, GAppServerTicket> FindByTicketId(string ticketID)
        {
            if (string.IsNullOrEmpty(ticketID))
            {
                return null;
            }
            foreach (GApplicationHolder holder in GApgApplication.Current.ApplicationHolders.ToArray())
            {
                GAppServerTicket ticket;
                lock (holder.Tickets)
                {
                    ticket = holder.Tickets.FirstOrDefault(t => t.TicketID == ticketID);
                }
                if (ticket != null)
                {
                    lock (ticket)
                    {
                        ticket.LastUsed = DateTime.Now;
                    }
                    return Tuple.Create(holder, ticket);
                }
            }
            return null;
        }
    }
}
