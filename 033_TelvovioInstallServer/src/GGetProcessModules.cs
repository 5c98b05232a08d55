/*
 * Adds the file name of each module loaded in the process with id processId to the caller's list.
 */
using System.Diagnostics;
using System.Collections;

namespace Telvovio.Install.Server
{
    public class GGetProcessModules
    {
        public static void GetProcessModuleFiles(int processId, ref ArrayList myProcessArray)
        {
            Process myProcess = Process.GetProcessById(processId);
            if (myProcess.Threads.Count > 0)
            {
                // GetProcessById above throws for an unknown id. Errors while reading Modules are
                // swallowed here, keeping the names already added.
                try
                {
                    ProcessModuleCollection myProcessModuleCollection = myProcess.Modules;
                    for (int i = 0; i <= myProcessModuleCollection.Count - 1; i++)
                    {
                        myProcessArray.Add(myProcessModuleCollection[i].FileName);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
