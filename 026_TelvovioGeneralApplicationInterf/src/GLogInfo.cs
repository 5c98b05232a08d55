using Telvovio.General;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
    /**
     *
     * @brief Informační objekt založen na static pro celkový přehled zda bylo již 
     * inicializované logování
     *
     * Static objekt (uvnitř AppDomainu) pro řízemí logovacího systému
     *
     * @class GLogInfo
     * @ingroup gCBaseApplicationGroup
     **/
    [EditorBrowsable(EditorBrowsableState.Never)]
    [SecurityCritical]
    public class GLogInfo : IGObject
    {
        #region Fields

        private int m_nStartedListeners;
        private bool m_bListenerIntroductionWritten;
        private bool m_bInitialized;
        private bool m_bConfigurationRead;
        /// <summary>
        /// Output ids are assigned incrementally through LastOutputId, which starts at -1.
        /// </summary>
        private Dictionary<long, GLogOutput> m_oOutputList = new Dictionary<long, GLogOutput>(8);
        private long m_nLastOutputId = -1;
        private Stopwatch m_oStopwatch;
        private TimeSpan m_nLastListenerMessageGlobalTime = TimeSpan.Zero;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Pokud je objekt Initialized, pak bylo zajištěno úspěšné načtení
        /// logovacího systému do AppDomainu (při načtení původní AppDomeny nebo
        /// při remoting komunikaci)
        /// </summary>
        public bool Initialized
        {
            get { return m_bInitialized; }
            set { m_bInitialized = true; }
        }

        /// <summary>
        /// Pokud je true, pak byla již jednou provedena konfigurace, tak
        /// aby nedocházelo ke ztrátě logů při vyvolání následujícího volàní
        /// UpdateConfiguration == true
        /// </summary>
        public bool ConfigurationRead
        {
            get { return m_bConfigurationRead; }
            set { m_bConfigurationRead = true; }
        }



        /// <summary>
        /// Je true pokud některý z listenerů v GLogListeners je aktivní
        /// </summary>
        public bool ListenerActive
        {
            get { return m_nStartedListeners > 0; }
        }

        /// <summary>
        /// Udává počet aktivovaných listenerů
        /// </summary>
        public int StartedListeners
        {
            get { return m_nStartedListeners; }
            // A move from zero listeners to any positive count resets ListenerIntroductionWritten,
            // so the introduction block is written again for the new session.
            set
            {
                if (m_nStartedListeners == 0 && value > 0)
                    m_bListenerIntroductionWritten = false;
                m_nStartedListeners = value;
            }
        }

        /// <summary>
        /// Je true pokud je logovaný úvodní blok informaci, pokud je listener aktivní
        /// Pokud je pole FALSE, logeru pro ListenerIntro su provedeny lognuty uvodniho bloku
        /// </summary>
        public bool ListenerIntroductionWritten
        {
            get { return m_bListenerIntroductionWritten; }
            set { m_bListenerIntroductionWritten = value; }
        }

        public Dictionary<long, GLogOutput> OutputList
        {
            get { return m_oOutputList; }
        }

        public long LastOutputId
        {
            get { return m_nLastOutputId; }
            set { m_nLastOutputId = value; }
        }

        public TimeSpan LastListnerMessageGlobalTime
        {
            get { return m_nLastListenerMessageGlobalTime; }
            set { m_nLastListenerMessageGlobalTime = value; }
        }

        /// <summary>
        /// Created and started on first access, so elapsed time is measured from the first read,
        /// not from construction.
        /// </summary>
        public Stopwatch Stopwatch
        {
            get
            {
                if (m_oStopwatch == null)
                {
                    m_oStopwatch = new Stopwatch();
                    m_oStopwatch.Start();
                }
                return m_oStopwatch;
            }
        }


        #endregion Properties
    }
}
