/*
 * Runs an external program, captures its standard output and error, and returns its exit code.
 * Execute starts the process without the shell. A background thread then collects stdout line by
 * line while stderr is read asynchronously, so neither pipe can fill up and stall the child.
 * Execute waits for exit and joins the reader, and only then stores stderr. StdOutEncoding
 * reinterprets the captured text afterwards and depends on the process kept by the last Execute.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using Telvovio.General;

//using Telvovio.Support.AdtRtfControl;
using Telvovio.Support.EvaluationEngine;

namespace Telvovio.Support.AdtEvaluationEngine
{
    public class GCmdLineProcessLauncher
    {
        public string StdOut
        {
            get { return m_sStdOut; }
            set { m_sStdOut = value; }
        }
        public string StdErr
        {
            get { return m_sStdErr; }
            set { m_sStdErr = value; }
        }
        public bool ShowWindow
        {
            get { return m_bShowWindow; }
            set { m_bShowWindow = value; }
        }

        private string m_sStdOut = string.Empty;
        private string m_sStdErr = string.Empty;

        private Thread m_oStdOutThread = null;

        private Process mProcess;

        private bool m_bShowWindow = false;

        public GCmdLineProcessLauncher()
        {
        }
        public GCmdLineProcessLauncher(bool showWindow)
        {
            m_bShowWindow = showWindow;
        }
        private void StartStdOutThread(Process process)
        {
            mProcess = process;
            m_oStdOutThread = new Thread(new ThreadStart(ReadStdOutThread));
            m_oStdOutThread.IsBackground = true;
            m_oStdOutThread.Start();
        }

        public string StdOutEncoding
        {
            get
            {
                string sEncoding = "utf-8";
                // Looks for an XML-style declaration: for output containing
                // encoding="windows-1250", i moves 10 characters past the opening text and j finds
                // the closing quote, giving "windows-1250". With no declaration utf-8 is used;
                // GetEncoding throws on an unknown name.
                int i = m_sStdOut.IndexOf("encoding=\"");
                if (i >= 0)
                {
                    i += 10;
                    int j = m_sStdOut.IndexOf('\"', i);
                    sEncoding = m_sStdOut.Substring(i, j - i);
                }
                var encoding = System.Text.Encoding.GetEncoding(sEncoding);

                if (encoding != null && encoding != mProcess.StandardOutput.CurrentEncoding)
                {
                    // Turns the text back into bytes with the encoding the reader used, then
                    // decodes them with the declared one.
                    var buffer = mProcess.StandardOutput.CurrentEncoding.GetBytes(m_sStdOut);
                    return encoding.GetString(buffer);
                }

                return m_sStdOut;
            }
        }

        private void ReadStdOutThread()
        {
            m_sStdOut = string.Empty;

            while (!mProcess.HasExited)
            {
                // ReadLine blocks until a line arrives; a null at end of stream still adds a line
                // break. Whatever remains after exit is picked up by ReadToEnd below.
                m_sStdOut += mProcess.StandardOutput.ReadLine() + Environment.NewLine;
                Thread.Sleep(5);
            }
            m_sStdOut += mProcess.StandardOutput.ReadToEnd();
        }



      

        /// <summary>
        /// Execute the arguments in the command line
        /// </summary>
        /// <returns>a int value. 0 success otherwise -- failed</returns>
        public int Execute(string startupFileName, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(startupFileName);
            startInfo.Arguments = arguments;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = !m_bShowWindow;
            startInfo.ErrorDialog = false;

            Process process = new Process();
            process.StartInfo = startInfo;
            try
            {
                process.Start();
            }
            catch (Win32Exception exc)
            {
                // A start failure, such as a missing executable, becomes a GException carrying the
                // file name and the system message.
                throw new GException(21360473, 21367222, new object[] { startupFileName, exc.Message });
            }

            StartStdOutThread(process);

            var stdErrTask = process.StandardError.ReadToEndAsync();

            process.WaitForExit();

            // Joining ensures m_sStdOut is complete before the caller reads StdOut.
            m_oStdOutThread.Join();

            // Stderr is read concurrently and collected here once the process has exited.
            m_sStdErr = stdErrTask.Result;

            return process.ExitCode;
        }
    }
}
