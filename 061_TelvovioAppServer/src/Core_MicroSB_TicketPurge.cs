/*
 * Runs a below-normal-priority background thread that wakes every 30 seconds, looks up the ticket
 * manager in the component catalog and clears expired tickets. It stops only when the
 * application's global stop event is signalled. A failed purge is logged and the loop goes on.
 * Stop does nothing, so the thread's end depends entirely on that event.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.General;
using GAppServerContext = Telvovio.App.Server.GApgApplication;
using System;
using System.Threading;

namespace Telvovio.App.Server
{
    /// <summary>
    /// Module periodically triggering
    /// the application service ticket purge
    /// </summary>

    class Core_MicroSB_TicketPurge : IAppModule
    {
        #region Properties

        string IAppModule.Title { get { return "Ticket Purger daemon"; } }

        TimeSpan SleepTimeSpan = new TimeSpan(0, 0, 30);

        private Thread _DaemonThread;
        private readonly GAppServerContext AppServerContext;

        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        #endregion

        #region Constructor

        public Core_MicroSB_TicketPurge(GAppServerContext appServerContext)
        {
            this.AppServerContext = appServerContext;
        }

        #endregion

        #region IAppModule

        void IAppModule.Start()
        {
            _DaemonThread = new Thread(() => {
                while (true)
                {
                    // WaitOne returns true once the stop event is signalled, which ends the
                    // thread. On a 30-second timeout it returns false and a purge runs, so the
                    // first purge comes 30 seconds after Start.
                    if (AppServerContext.StopApplicationGlobalEvent.WaitOne(SleepTimeSpan))
                    {
                        return;
                    }
                    LOG.Trace("Clearing expired tickets");
                    try
                    {
                        GComponentCatalog.Mediate<IGAppServerTicketManager>(false)?.ClearExpiredTickets();
                    }
                    catch (Exception ex)
                    {
                        // Caught so that one failed purge does not end the loop.
                        LOG.Error(ex, "Clearing expired tickets failed");
                    }
                }
            })
            {
                Priority = ThreadPriority.BelowNormal
            };

            _DaemonThread.Start();
        }

        void IAppModule.Stop()
        {
            //nothing to do
        }

        #endregion
    }
}
