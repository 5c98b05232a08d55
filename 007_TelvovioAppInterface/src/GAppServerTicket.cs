/*
 * Ties a ticket ID to one application name and records its creation and last-use times.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public partial class GAppServerTicket
    {
        public string TicketID { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastUsed { get; set; }
        public string ApplicationName { get; set; }
    }
}
