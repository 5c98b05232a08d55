/*
 * Resolves paths against the application domain's base directory, logging each mapping at trace
 * level. It throws when that directory does not exist.
 */
using System;
using System.IO;

namespace Telvovio.General.ApplicationServer
{
    sealed class GPathMapper : IGPathMapper
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        string IGPathMapper.GetAbsolutePath(string relativePath)
        {
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            if (Directory.Exists(baseDirectory))
            {
                // Path.Combine returns relativePath unchanged when it is already rooted.
                var retVal = Path.Combine(baseDirectory, relativePath);
                LOG.Trace("GetAbsolutePath({relativePath} => {absolutePath})", relativePath, retVal);
                return retVal;
            }
            throw new NotImplementedException("GPathMapper directory does not exists - " + baseDirectory);
        }
    }
}
