/*
 * Finds, kills and waits for external processes, and runs actions under a time limit.
 * TryKillAllMyProcesses picks processes by name and kills only those whose WMI-reported owner,
 * from TryGetProcessOwner, is the current user. TryToKillProcessById and TryKillProcess kill one
 * process by id, retrying after a longer pause. CallWithTimeout and CallWithTimeout2 run an action
 * on another thread and throw when it does not finish in time.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.DocConv.Common
{
    public class GProcessCommon
    {
        /// <summary>
        /// processNamesUpper must hold upper-case names without extension, because only the running
        /// process's name is upper-cased before the lookup. Each step is recorded in logLines,
        /// which the caller receives even on an early return.
        /// </summary>
        public static void TryKillAllMyProcesses(string[] processNamesUpper, out List<string> logLines, bool waitForEnd = false)
        {
            logLines = new List<string>();
            WindowsIdentity winIDe = WindowsIdentity.GetCurrent();
            logLines.Add(String.Format("this process is running under {0}", winIDe.Name));

            // Under the SYSTEM account nothing is checked or killed; only the identity line is
            // logged.
            if (WindowsIdentity.GetCurrent().IsSystem)
            {
                return;
            }

            Process thisProc = Process.GetCurrentProcess();
            string userName = winIDe.Name.Substring(winIDe.Name.IndexOf("\\") + 1);

            logLines.Add("Checking running processes for user " + userName);
            var allprocs = Process.GetProcesses();
            foreach (Process proc in allprocs)
            {
                if (proc.Id != thisProc.Id)
                {
                    if (processNamesUpper.Contains(proc.ProcessName.ToUpper()))
                    {
                        logLines.Add(String.Format("{0} - {1}", proc.ProcessName, proc.StartInfo.UserName));

                        var owner = TryGetProcessOwner(proc.Id);

                        // A process whose owner cannot be read gets "" here and is left alone.
                        if (owner == userName || owner == winIDe.Name)
                        {

                            // With waitForEnd the kill goes through TryKillProcess, which waits up
                            // to five seconds and retries. Otherwise Kill is sent once, and the
                            // alive check right after it may still see the process running.
                            if (waitForEnd)
                            {
                                TryKillProcess(proc.Id);
                            }
                            else
                            {
                                try
                                {
                                    logLines.Add("try to kill " + proc.ProcessName);
                                    proc.Kill();
                                    logLines.Add("is alive: " + (!proc.HasExited).ToString());
                                }
                                catch
                                {
                                    logLines.Add("failed to kill " + proc.ProcessName);
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Queries Win32_Process for the id through WMI and calls its GetOwner method. GetOwner
        /// fills the array with the user name and then the domain, and only the user name is
        /// returned. No match, or any failure, yields "".
        /// </summary>
        public static string TryGetProcessOwner(int processId)
        {
            try
            {
                ManagementObjectSearcher query =
                    new ManagementObjectSearcher("Select * From Win32_Process where ProcessId='" + processId.ToString() + "'");

                string owner = "";

                foreach (ManagementObject mo in query.Get())
                {
                    string[] result = new string[] { null, null };
                    mo.InvokeMethod("GetOwner", result);
                    owner = result[0].ToString();
                }
                return owner;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Looks only among processes named winword and needs an exact, case-sensitive title match.
        /// Int32.MaxValue means no matching window was found.
        /// </summary>
        public static int GetProcessIdByWindowTitle(string title)
        {
            Process[] pname = Process.GetProcessesByName("winword");
            for (int i = 0; i < pname.Length; i++)
            {
                if (pname[i].MainWindowTitle.Equals(title))
                {
                    return pname[i].Id;
                }
            }

            return Int32.MaxValue;
        }

        /// <summary>
        /// Returns null when no process with the id can be opened. Returns true when the process
        /// was not running, exited on its own, or was killed within five seconds, and false when
        /// both kill attempts fail. A negative id returns true without doing anything.
        /// </summary>
        public static bool? TryToKillProcessById(int id, GDocConvLog log, string procName)
        {
            try
            {
                if (id >= 0)
                {
                    log.WriteLn("Current {0} process ID: {1}", procName, id);
                    Process p = null;
                    try
                    {
                        p = Process.GetProcessById(id);
                    }
                    catch (Exception ex)
                    {
                        log.WriteLn("Failed to load {0} process: {1}", procName, ex.Message);
                        return null;
                    }
                    bool exited = false;
                    try
                    {
                        exited = p.HasExited;
                    }
                    catch (Exception ex)
                    {
                        log.WriteLn("Failed to check process exited: {0}", ex.Message);
                    }
                    if (p != null && !exited)
                    {
                        log.WriteLn("Current {0} process has not exited. Trying to kill...", procName);
                        try
                        {
                            // After a garbage collection and a 100 ms pause, HasExited is read
                            // again, and only a process that is still running is killed.
                            log.WriteLn("Collecting resources");
                            GC.Collect();
                            Thread.Sleep(100);

                            try
                            {
                                exited = p.HasExited;
                            }
                            catch (Exception ex)
                            {
                                log.WriteLn("Failed to check process exited: {0}", ex.Message);
                            }

                            if (!exited)
                            {
                                log.WriteLn("Killing process");
                                p.Kill();
                                log.WriteLn("Waiting for exit.");
                                if (p.WaitForExit(5000))
                                {
                                    log.WriteLn("Killed succesfully");
                                    return true;
                                }
                                else
                                {
                                    // A wait that runs out is turned into an exception, so the
                                    // second attempt below treats it the same way as a failed
                                    // Kill.
                                    throw new Exception("Not exited");
                                }
                            }
                            else
                            {
                                log.WriteLn("Process exited itself");
                                return true;
                            }
                        }
                        catch (Exception ex)
                        {
                            try
                            {

                                // The trailing true is passed as a format argument, not a
                                // severity, so this line is logged as Info. The second attempt
                                // waits a full second before checking the process again.
                                log.WriteLn("Failed to kill. " + procName + "process: " + ex.Message + ". Maybe it's trying to end itselfs.", true);

                                GC.Collect();
                                Thread.Sleep(1000);
                                try
                                {
                                    exited = p.HasExited;
                                }
                                catch (Exception ex2)
                                {
                                    log.WriteLn("Failed to check process exited: {0}", ex2.Message);
                                }

                                if (!exited)
                                {
                                    log.WriteLn("Killing process");
                                    p.Kill();
                                    log.WriteLn("Waiting for exit.");
                                    if (p.WaitForExit(5000))
                                    {
                                        log.WriteLn("Killed succesfully");
                                        return true;
                                    }
                                    else
                                    {
                                        throw new Exception("Not exited");
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            catch (Exception ex3)
                            {

                                log.WriteLn("Failed to kill. " + procName + "process: " + ex3.Message, true);
                                return false;
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                log.WriteLn("Unexpected exception: " + ex.HelpLink + ex.StackTrace, true);
                return false;
            }
        }

        /// <summary>
        /// A process that cannot be found counts as already gone and yields true. The first attempt
        /// kills and waits up to five seconds without checking whether the wait succeeded. Only an
        /// exception leads to the fallback, which waits one second, then up to five more, and kills
        /// again if needed. False comes only when that fallback's wait or kill throws.
        /// </summary>
        public static bool TryKillProcess(int processId)
        {
            Process p = null;

            try
            {
                p = Process.GetProcessById(processId);
            }
            catch
            {
                return true;
            }

            if (p == null)
                return true;

            try
            {
                GC.Collect();
                Thread.Sleep(100);

                p.Kill();
                p.WaitForExit(5000);
            }
            catch
            {
                GC.Collect();
                Thread.Sleep(1000);

                if (!p.HasExited)
                {
                    try
                    {
                        p.WaitForExit(5000);

                        if (!p.HasExited)
                        {
                            p.Kill();
                            p.WaitForExit(5000);
                        }
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public static void CallWithTimeoutGThread(Action action, int timeout, GDocConvLog log)
        {
        }

        /// <summary>
        /// timeout is in milliseconds. The wrapper records the thread it runs on so that thread can
        /// be aborted on timeout. If the action has not started yet there is no thread to abort,
        /// and only TimeoutException is thrown. On success EndInvoke rethrows any exception the
        /// action raised, and a garbage collection runs in every case.
        /// </summary>
        public static void CallWithTimeout(Action action, int timeout, GDocConvLog log)
        {
            Thread threadToKill = null;
            try
            {
                Action wrappedAction = () =>
                {
                    threadToKill = Thread.CurrentThread;
                    action();
                    if (log != null)
                    {
                        log.WriteLn("Action performed");
                    }
                };

                IAsyncResult result = wrappedAction.BeginInvoke(null, null);
                if (result.AsyncWaitHandle.WaitOne(timeout))
                {
                    wrappedAction.EndInvoke(result);
                }
                else
                {
                    if (threadToKill != null)
                    {
                        threadToKill.Abort();
                    }

                    throw new TimeoutException();
                }
            }
            finally
            {
                GC.Collect();
            }
        }
        

        /// <summary>
        /// timeout here is in seconds, unlike CallWithTimeout. On timeout the task is left running
        /// and a plain Exception is thrown. If the action fails in time, Wait throws an
        /// AggregateException wrapping its error.
        /// </summary>
        public static Task CallWithTimeout2(Action action, int timeout, CancellationToken cancelToken)
        {
            Task t = Task.Run(() => action());

            if (t.Wait(TimeSpan.FromSeconds(timeout)))
                return t;
            else
                throw new Exception("Timed out");
        }
    }
}
