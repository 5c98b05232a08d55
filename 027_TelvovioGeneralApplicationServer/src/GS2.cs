using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// The timing of one operation started by GProfileCollector.Start: StartStep closes the running step and opens
    /// the next one (its parameter is written beside its name), StopWrite closes the last step and writes the whole
    /// operation, its steps and their milliseconds as one line of the debug log.
    /// </summary>
    public class GS2
    {
        private static readonly IGLogger Log = GLogManager.CurrentClassLogger();

        private readonly string m_sName;
        private readonly Stopwatch m_oTotal = Stopwatch.StartNew();
        private readonly Stopwatch m_oStep = new Stopwatch();
        private readonly List<string> m_oSteps = new List<string>();
        private string m_sStep;

        public GS2(string name)
        {
            m_sName = name;
        }

        public void StartStep(string step, object parameter)
        {
            CloseStep();
            m_sStep = parameter == null ? step : step + " (" + parameter + ")";
            m_oStep.Restart();
        }

        public void StopWrite()
        {
            CloseStep();
            m_oTotal.Stop();
            StringBuilder text = new StringBuilder(m_sName).Append(": ").Append(m_oTotal.ElapsedMilliseconds).Append(" ms");
            foreach (string step in m_oSteps)
                text.Append("; ").Append(step);
            Log.Debug("{0}", text.ToString());
        }

        private void CloseStep()
        {
            if (m_sStep != null)
                m_oSteps.Add(m_sStep + " " + m_oStep.ElapsedMilliseconds + " ms");
            m_sStep = null;
        }
    }
}
