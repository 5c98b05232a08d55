using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

/// <summary>A stand-in of stubs/ run beside the tests (031 holds this file; the tests of other parts link it).</summary>
internal static class StandInProcess
{
    /// <summary>A port on 127.0.0.1 that nothing listens on now.</summary>
    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>Starts exe (beside the test assembly) under mono; its first line must hold banner, each later line goes into printed.</summary>
    public static Process Start(string exe, string args, string banner, List<string> printed)
    {
        string path = Path.Combine(Path.GetDirectoryName(typeof(StandInProcess).Assembly.Location), exe);
        Process p = Process.Start(new ProcessStartInfo("mono", $"\"{path}\" {args}") { UseShellExecute = false, RedirectStandardOutput = true });
        StreamReader output = p.StandardOutput;
        Assert.Contains(banner, output.ReadLine());
        new System.Threading.Thread(() =>
        {
            string line;
            try
            {
                while ((line = output.ReadLine()) != null)
                    lock (printed) printed.Add(line);
            }
            catch (System.ObjectDisposedException)
            {
                // the test disposed the process (and its output) while this thread still read
            }
        }) { IsBackground = true }.Start();
        return p;
    }
}
