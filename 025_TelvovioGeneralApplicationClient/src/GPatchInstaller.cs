/*
 * Implements IGPatchInstaller by forwarding each member, including the out-result overloads,
 * unchanged to an installer object that the user process creates on first use. The members are
 * implemented explicitly, so callers reach them only through the interface.
 */
using System.Reflection;

using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
    public class GPatchInstaller : GAppLogicClient, IGPatchInstaller
    {
        private IGPatchInstaller m_oPatchInstaller;

        private IGPatchInstaller PatchInstaller
        {
            get
            {
                if (m_oPatchInstaller == null)
                {
                    // Unlike the other lazily created providers, a failed creation here throws
                    // instead of leaving a null field, so every forwarded call either has an
                    // installer or fails with GException.
                    m_oPatchInstaller = UserProcess.CreateObject(typeof(IGPatchInstaller)) as IGPatchInstaller;
                    if (m_oPatchInstaller == null)
                        throw new GException(23200092, ThisAssembly);
                }
                return m_oPatchInstaller;
            }
        }

        /// <summary>
        /// Passed to GException along with the error code.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get { return typeof(GPatchInstaller).Assembly; }
        }

        public GPatchInstaller(GUserProcess userProcess)
            : base(userProcess)
        {
        }

        long IGPatchInstaller.AppliedPatchesSize
        {
            get
            {
                return this.PatchInstaller.AppliedPatchesSize;
            }
        }

        void IGPatchInstaller.CreatePatch(string faze, string soubor, string cesta, string filePath)
        {
            this.PatchInstaller.CreatePatch(faze, soubor, cesta, filePath);
        }

        bool IGPatchInstaller.CreatePatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result)
        {
            // The boolean return value and the out result both come straight from the underlying
            // installer.
            return this.PatchInstaller.CreatePatch(faze, soubor, cesta, filePath, out result);
        }

        void IGPatchInstaller.ApplyPatch(string faze, string soubor, string cesta, string filePath)
        {
            this.PatchInstaller.ApplyPatch(faze, soubor, cesta, filePath);
        }

        bool IGPatchInstaller.ApplyPatch(string faze, string soubor, string cesta, string filePath, out PatchInstallerResult result)
        {
            return this.PatchInstaller.ApplyPatch(faze, soubor, cesta, filePath, out result);
        }

        void IGPatchInstaller.CreatePatches(string faze)
        {
            this.PatchInstaller.CreatePatches(faze);
        }

        bool IGPatchInstaller.CreatePatches(string faze, out PatchInstallerResult result)
        {
            return this.PatchInstaller.CreatePatches(faze, out result);
        }
    }
}
