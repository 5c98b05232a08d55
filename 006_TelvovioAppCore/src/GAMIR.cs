/*
 * Serializable request and response for getting or closing a ticket for a named application with a
 * requested protocol.
 */
using System;

namespace Telvovio.App.Core
{
    [Serializable]
    public class TicketRequest
    {
        /// <summary>
        /// Get and Create share GetTicket's value, and Close and Destroy share CloseTicket's, so
        /// there are only two distinct actions.
        /// </summary>
        [Serializable]
        public enum TicketRequestActions { GetTicket, CloseTicket, Get = GetTicket, Close = CloseTicket, Create = GetTicket, Destroy = CloseTicket }

        public TicketRequestActions Action;
        public String ApplicationName;
        public String Ticket;
        public Protocols RequestedProtocol;
    }

    [Serializable]
    public class TicketResponse
    {
        [Serializable]
        public enum TicketResponseStates { OK, ApplicationNotFound, WrongTicketCredentials, ProtocolDenied, Error, AccessDenied, Ok = OK, InvalidTicket = WrongTicketCredentials }

        public string TicketID;
        public TicketResponseStates State;
        public Protocols[] PossibleProtocols;
    }
}
