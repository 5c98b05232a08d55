/*
 * Declares a factory that returns IGWflDocument handles for an ixp and user parameters. Its
 * Connect, IsConnected, Reconnect and Disconnect members work on a connection tied to a calling
 * user process.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public interface IGWflDocumentFactory
    {
		IGWflDocument GetWflDocument(GString ixp, IGObject userParams);
		void Connect(IGObject callingUserProcess);
		bool IsConnected();
		void Reconnect();
		void Disconnect();
    }
}
