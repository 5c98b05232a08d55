/*
 * Defines a serializable MicroSB event: its id, originating client ticket, type hint, untyped
 * body, creation time and internal tag.
 */
using System;

namespace Telvovio.App.Interface
{
    [Serializable]
    public class CoreMicroSB_Event
    {
        public Guid ID { get; set; }

        public string ClientTicketID { get; set; }

        public string TypeHint { get; set; }

        public object Body { get; set; }

        public DateTime Created { get; set; }

        public string EventInternalTag { get; set; }
    }
}
