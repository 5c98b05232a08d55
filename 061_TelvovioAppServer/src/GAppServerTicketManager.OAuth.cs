using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.App.Core;
using Telvovio.App.Interface;

namespace Telvovio.App.Server
{
    public sealed partial class GAppServerTicketManager
    {
        /// <summary>Tickets of the APG's own OAuth profile, which belong to no application.</summary>
        private readonly List<GAppServerTicket> m_aoGuiTickets = new List<GAppServerTicket>();

        /// <summary>
        /// Issues an OAuth ticket of the application, like an APG ticket; the caller gives it its
        /// authorization code.
        /// </summary>
        public GAppServerTicket CreateOAuthTicket(GApplicationHolder applicationHolder, params ExtensionAttribute[] claims)
        {
            return CreateApgTicket(applicationHolder, claims);
        }

        /// <summary>
        /// Issues a ticket of the APG's internal OAuth profile with a fresh authorization code; it is
        /// kept by the manager, not by an application.
        /// </summary>
        public GAppServerTicket CreateOAuthGuiTicket(params ExtensionAttribute[] claims)
        {
            var ticket = new GAppServerTicket
            {
                TicketID = GetRandomTicketID(),
                Created = DateTime.Now,
                LastUsed = DateTime.Now,
                ApplicationName = GApgApplication.Current.ApplicationName,
                OAuthCode = Guid.NewGuid().ToString("N")
            };
            ticket.AddClaims(claims);
            lock (m_aoGuiTickets)
            {
                m_aoGuiTickets.RemoveAll(t => DateTime.Now - t.LastUsed > TimeSpan.FromMinutes(TICKET_MINUTES));
                m_aoGuiTickets.Add(ticket);
            }
            return ticket;
        }

        /// <summary>The ticket whose authorization code this is (internal ones first), or null.</summary>
        public GAppServerTicket FindByOAuthCode(string code)
        {
            if (string.IsNullOrEmpty(code))
            {
                return null;
            }
            lock (m_aoGuiTickets)
            {
                GAppServerTicket gui = m_aoGuiTickets.FirstOrDefault(t => t.OAuthCode == code);
                if (gui != null)
                {
                    return gui;
                }
            }
            foreach (GApplicationHolder holder in GApgApplication.Current.ApplicationHolders.ToArray())
            {
                lock (holder.Tickets)
                {
                    GAppServerTicket ticket = holder.Tickets.FirstOrDefault(t => t.OAuthCode == code);
                    if (ticket != null)
                    {
                        return ticket;
                    }
                }
            }
            return null;
        }
    }
}
