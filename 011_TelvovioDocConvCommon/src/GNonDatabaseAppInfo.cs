/*
 * Finds and reads revision information from .tst files named after the faze argument. The local
 * lookups try the application base directory first and then its parent. The web lookup finds an
 * IIS application through ServerManager and reads the file from its physical path. Reading the
 * file is left to the inherited GetRevizeFromTstFile, and its text is then cut at fixed positions
 * into version, subversion and revision.
 */
using Microsoft.Web.Administration;
using System;
using System.IO;
using Telvovio.General;

namespace Telvovio.DocConv.Common
{
    public class GNonDatabaseAppInfo : GApplicationInfo
    {
        /// <summary>
        /// Returns an empty string when no file is found or anything throws; the body matches
        /// GetRevisionFromTst(string).
        /// </summary>
        public string GetRevisionFromTstFile(string faze)
        {
            try
            {

                string szTstFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("{0}.tst", faze));
                if (!File.Exists(szTstFile))
                {
                    // BaseDirectory ends with a backslash, and GetParent of such a path returns
                    // the directory itself. Trimming the backslash first makes the lookup go one
                    // level up, e.g. from C:\app\bin\ to C:\app.
                    szTstFile = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\')).FullName, string.Format("{0}.tst", faze));
                }

                if (File.Exists(szTstFile))
                {

                    return base.GetRevizeFromTstFile(szTstFile);
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }



        /// <summary>
        /// Searches every site and application and returns the first one whose first virtual
        /// directory's expanded physical path ends with the name after a slash or backslash, or
        /// null if none does. An application with no virtual directory makes the indexer throw.
        /// </summary>
        public Application GetWebApplication(string name)
        {
            foreach (Site site in new ServerManager().Sites)
            {
                foreach (Application application in site.Applications)
                {
                    string dir = Environment.ExpandEnvironmentVariables(application.VirtualDirectories[0].PhysicalPath);
                    if (dir.EndsWith(@"\" + name) || dir.EndsWith("/" + name))
                        return application;
                }
            }

            return null;
        }
        public string GetRevisionFromWebAppTst(string faze)
        {
            try
            {
                ServerManager serverManager = new ServerManager();

                // Characters 3 to 7 of faze name the application folder, e.g. "ABC12345" gives
                // "12345"; a shorter faze throws and ends up in the catch below.
                Application app = GetWebApplication(faze.Substring(3, 5));
                if (app == null)
                {
                    // Unlike the local lookups, this method returns resource messages that name
                    // the faze on failure, instead of an empty string.
                    return Telvovio.General.GResources.GetResourceText(29550029, faze);
                }
                var szTstFile = Path.Combine(Environment.ExpandEnvironmentVariables(app.VirtualDirectories[0].PhysicalPath), faze + ".tst");
                if (File.Exists(szTstFile))
                {
                    return base.GetRevizeFromTstFile(szTstFile);
                }
                else
                {
                    return Telvovio.General.GResources.GetResourceText(29550027, faze);
                }
            }
            catch (Exception e)
            {
                return Telvovio.General.GResources.GetResourceText(29550026, faze, GDocConvLog.CreateExceptionLogMessage(e));
            }
        }



        public string GetRevisionFromTst(string faze)
        {

            try
            {
                string szTstFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.Format("{0}.tst", faze));
                if (!File.Exists(szTstFile))
                {
                    szTstFile = Path.Combine(Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\')).FullName, string.Format("{0}.tst", faze));
                }
                if (File.Exists(szTstFile))
                {
                    return base.GetRevizeFromTstFile(szTstFile);
                }
                else
                {
                    return "";
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string GetRevisionFromTst(string faze, out string version, out string subversion, out string revision)
        {
            version = "";
            subversion = "";
            revision = "";
            try
            {


                string tst_file_text = GetRevisionFromTst(faze);
                if (!string.IsNullOrEmpty(tst_file_text))
                {
                    // The positions are fixed: characters 7-9, 10-11 and 13-14, with character 12
                    // skipped, so "ABCDEFG01203.05" gives 012.03.05. Text shorter than 15
                    // characters throws partway through, which leaves the earlier out values set
                    // while the method returns an empty string.
                    version = tst_file_text.Substring(7, 3);
                    subversion = tst_file_text.Substring(10, 2);
                    revision = tst_file_text.Substring(13, 2);

                    return string.Format("{0}.{1}.{2}", version, subversion, revision);
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public int? GetRevisionNumberFromTst(string faze)
        {
            try
            {

                GetRevisionFromTst(faze, out string ver, out string subver, out string rev);
                // The pieces are joined before parsing, so 012, 03 and 05 give 120305; empty
                // pieces make int.Parse throw, and the result is then null.
                return int.Parse(ver + subver + rev);
            }
            catch (Exception)
            {
                return null;
            }
        }


    }
}
