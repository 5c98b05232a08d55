/*
 * An exception carrying only a GUID that matches a log entry; its message is empty, so ToString
 * yields the bracketed ID and a trailing space.
 */
using System;

namespace Telvovio.General.ApplicationClient
{
    [Serializable]
    public sealed class GApgTicketException : Exception
    {
        public readonly Guid ErrorID;

        internal GApgTicketException(Guid errorID) : base(string.Empty)
        {
            this.ErrorID = errorID;
        }

        public override string ToString()
        {
            return String.Format("[{0}] {1}", ErrorID, base.Message);
        }
    }
}
