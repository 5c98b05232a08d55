/*
 * Sorts log lines written during an evaluation. Text beginning with "AdmServiceData:" is collected
 * for LogText, and every other line is printed through the engine given to the constructor.
 * WriteLog returns true in both cases.
 */
using System;
using System.Text;

using Telvovio.General;

using Telvovio.Install.Server;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GTlsLogCapturer
    {
        private StringBuilder builder;
        private GEvaluationEngine ce;

        public GTlsLogCapturer(GEvaluationEngine a_ce)
        {
            builder = new StringBuilder();
            ce = a_ce;
        }

        public string LogText { get { return builder.ToString(); } }

        public bool WriteLog(string a_text, GLogEntryType a_type)
        {
            if (a_text.StartsWith("AdmServiceData:"))
              { builder.AppendLine(a_text); }
            else
              { GAdtBaseFunction._Print_Ln(ce, a_text); }
            return true;
        }

    }

}
