/*
 * Extends IGAppServerApi with host control: starting and stopping the server or single
 * applications by name, querying app info and tickets, dumping stats and reconfiguring logging.
 */
using System.Collections.Generic;


namespace Telvovio.App.Interface
{
    public partial interface IGAppServerHost : IGAppServerApi
    {
        bool StartApplicationByName(string appName);

        bool StopApplicationByName(string appName);

        void Start();

        void Stop();


        bool Running { get; }

        void DumpStats(string appNameFilter);

        IEnumerable<GAppInfoDTO> FindAppInfos(string appNameFilter);

        IEnumerable<GTicketDTO> GetTickets(string appName);
        void ReconfigureLogging();
    }
}
