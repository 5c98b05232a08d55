/*
 * Generates the SIP history protocol as a PDF. A report with fixed identifiers gets the packet
 * key, the session's log number and function, and a context object as parameters. It is then
 * generated and written to a new temp file, and the file's path is returned.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;
using Telvovio.Report.Server;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Třída se nachází v projektu Telvovio.Spi.Server.
  /// Třída implementuje generování protokolu historie SIP.
  /// </summary>
  public class GSpiHist : GAppLogic
  {
    public string GenerujProtokolHistSIP(GString ixsZup)
    {
      try
      {
        var tempFile = GTempFiles.CreateTempFile();
        var rep = new GReport(new GReportIdentity("", "0000ALV05KDS", "0000ALF03AP8", false), GReportSource.Helios,
          DateTime.Now, "", false);

        rep.Parameters["X0000"] = ixsZup; //IXS_ZUP
        rep.Parameters["X0007"] = SessionInfo.LogPorCislo;
        rep.Parameters["X0008"] = SessionInfo.IxsFun;
        rep.Parameters["X0009"] = new GReportX0009(ServerContext);

        rep.Generate(null);
        rep.Format("PDF", tempFile);

        return tempFile;
      }
      catch (Exception e)
      {
        // Every failure, a GException included, is rethrown wrapped with these fixed ids.
        throw new GException(29300001, 29350001, e);
      }
    }

  }
}
