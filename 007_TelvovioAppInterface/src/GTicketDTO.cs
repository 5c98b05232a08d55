/*
 * Returned by IGAppServerHost.GetTickets; adds a free-form Info string to the ticket name, times
 * and app name.
 */
using System;
using Telvovio.General;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class GTicketDTO : IGDto
    {
        public string Ticket { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastUsed { get; set; }
        public string AppName { get; set; }
        public string Info { get; set; }
    }
}
