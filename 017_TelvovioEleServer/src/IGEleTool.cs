/*
 * Defines the contract for a named tool that can be run against a database and server context,
 * reporting failure through ErrorText.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ele.Server
{
    public interface IGEleTool
    {
        string GetGUID();
        string GetCaption();
        bool Run(GDatabase database, GServerContext context, GString IXS_ULO, GString ServerName, GString DiskName, GString PathName, string AdvParams, out string ErrorText);
    }
}
