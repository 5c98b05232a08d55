/*
 * Issues, looks up and expires access tickets for the applications held by the server context. A
 * new ticket gets a random ID and records its application name. A lookup by ID also renews the
 * ticket's LastUsed time. Each ticket is stored in its application holder's Tickets list, and
 * ClearExpiredTickets removes those idle for 30 minutes or more, after the application has been
 * told about each removal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Telvovio.App.Interface;
using Telvovio.General;
using GAppServerContext = Telvovio.App.Server.GApgApplication;


namespace Telvovio.App.Server
{
    /// <summary>
    /// Creates and revokes ticket
    /// </summary>
    public sealed partial class GAppServerTicketManager : IGAppServerTicketManager
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// The ticket IDs take their random bytes from a cryptographic random generator.
        /// </summary>
        private readonly RNGCryptoServiceProvider RngCsp = new RNGCryptoServiceProvider();
        private const int TicketSize = 1024;
        private const int TICKET_MINUTES = 30;

        GAppServerTicket IGAppServerTicketManager.CreateTicket(GApplicationHolder applicationHolder)
        {
            return new GAppServerTicket
            {
                TicketID = GetRandomTicketID(),
                Created = DateTime.Now,
                LastUsed = DateTime.Now,
                ApplicationName = applicationHolder.ApplicationName
            };
        }

        private string GetRandomTicketID()
        {
            using (var mem = new MemoryStream())
            {
                using (var writer = new StreamWriter(mem))
                {
                    // The ID text is a new GUID, a line break and then the Base64 form of 1024
                    // random bytes, which is 1368 characters. Encoding this whole text in Base64
                    // again makes the final ID about a third longer.
                    writer.WriteLine(Guid.NewGuid().ToString());

                    var randomBytes = new byte[TicketSize];
                    RngCsp.GetBytes(randomBytes);

                    writer.Write(Convert.ToBase64String(randomBytes));
                    writer.Flush();
                    mem.Flush();

                    mem.Position = 0;
                    var ticketID = Convert.ToBase64String(mem.ToArray());

                    return ticketID;
                }
            }
        }

        GApplicationHolder IGAppServerTicketManager.FindApplicationHolderByTicketId(string ticketID)
        {
            if (ticketID == null)
            {
                // A null ID is accepted only in single-app mode, where it maps to the first
                // holder. Otherwise no holder is returned.
                if (GAppServerContext.Current.ServerAppConfig.SingleAppMode)
                    return GAppServerContext.Current.ApplicationHolders[0];

                return null;
            }

            foreach (GApplicationHolder app in GAppServerContext.Current.ApplicationHolders)
            {
                var ticket = app.Tickets.FirstOrDefault(x => x.TicketID == ticketID);
                if (ticket != null)
                {
                    // Refreshing LastUsed gives a sliding expiry: each lookup restarts the
                    // 30-minute window.
                    lock (ticket)
                    {
                        ticket.LastUsed = DateTime.Now;
                    }
                    return app;
                }
            }
            return null;
        }

        void IGAppServerTicketManager.ClearExpiredTickets()
        {
            foreach (GApplicationHolder appHolder in GAppServerContext.Current.ApplicationHolders)
            {
                ClearExpiredTicketsIn(appHolder);
            }
        }

        private void ClearExpiredTicketsIn(GApplicationHolder appHolder)
        {
            // ToList takes a snapshot, so tickets can be removed from the holder's list while the
            // loop runs.
            foreach (GAppServerTicket ticket in appHolder.Tickets.Where(t => IsExpiredTicket(t)).ToList())
            {
                try
                {
                    // The ticket is dropped from the holder only after the application has
                    // accepted TICKET_REMOVE. If that fails, the ticket stays in the list and the
                    // next clearing run tries again.
                    appHolder.Application.DoAction(new[] { "TICKET_REMOVE" , ticket.TicketID});
                    LOG.Info("Ticket: [{ticketID}] was removed from application [{appName}]", ticket.TicketID, appHolder.ApplicationName);
                    appHolder.Tickets.Remove(ticket);
                }
                catch (Exception e)
                {
                    LOG.Error(false, e, "Cannot remove expired ticket: [{ticketID}] from application [{appName}] ", ticket.TicketID, appHolder.ApplicationName);
                }
            }
        }

        private bool IsExpiredTicket(GAppServerTicket t)
        {
            // Example: a ticket last used at 10:00 counts as expired from 10:30 on, because 30
            // minutes is at least TICKET_MINUTES.
            return new TimeSpan(DateTime.Now.Ticks - t.LastUsed.Ticks).TotalMinutes >= TICKET_MINUTES;
        }
    }
}
