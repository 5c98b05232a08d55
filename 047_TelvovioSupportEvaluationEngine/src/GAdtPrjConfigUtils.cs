/*
 * Loads project configuration XML files from a directory tree and resolves the chains of modules
 * they include. ReadAllProjects finds the "*.prj.config" files and calls GetProjectInfo on each
 * one to parse the modules listed under the matching customer element. GetProjectInclude then
 * takes the list of projects that ReadAllProjects built and walks it recursively from a starting
 * module. It collects each include edge and the names of the modules it reached.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Telvovio.Support.EvaluationEngine
{
    public static class GAdtPrjConfigUtils
    {
        public static void ReadAllProjects(string root_adr, string zakaznik, out List<GAdtPrjConfigProject> projects)
        {
            projects = new List<GAdtPrjConfigProject>();
            // If the root folder does not exist, the caller gets an empty list, not null.
            if (System.IO.Directory.Exists(root_adr))
            {
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                GFileFunctions.ReadDir(root_adr, "*.prj.config", true, ref al);
                foreach (string file_path in al)
                {
                    string file_name = System.IO.Path.GetFileName(file_path);
                    // Removes the suffix to get the base name, e.g. "Billing.prj.config" (18
                    // chars) minus 11 chars leaves "Billing".
                    file_name = file_name.Left(file_name.Length - ".prj.config".Length);
                    // Keeps a file only when its folder path contains that base name, ignoring
                    // case. A file at "src\billing\Billing.prj.config" is kept, but
                    // "src\other\Billing.prj.config" is skipped.
                    if (System.IO.Path.GetDirectoryName(file_path).Contains(file_name, StringComparison.InvariantCultureIgnoreCase))
                    {
                        GAdtPrjConfigModule[] cModules;
                        GetProjectInfo(file_path, zakaznik, out cModules);

                        var prj = new GAdtPrjConfigProject
                        {
                            file_name = file_path,
                            configModules = cModules,
                        };
                        projects.Add(prj);
                    }
                }
            }
        }

        /// <summary>
        /// Both ref lists accumulate across the recursive calls, so the caller should pass in lists
        /// that are already created.
        /// </summary>
        public static void GetProjectInclude(string moduleName, List<GAdtPrjConfigProject> allProjects, ref List<GAdtPrjConfigInclude> configIncludes, ref List<string> modulesList)
        {
            foreach (var project in allProjects)
            {
                foreach (GAdtPrjConfigModule module in project.configModules)
                {
                    // The match is exact and case-sensitive. A module with the same name in
                    // several projects adds edges from each of those projects.
                    if (module.name == moduleName)
                    {
                        foreach (string cstmrName in module.include)
                        {
                            configIncludes.Add(new GAdtPrjConfigInclude
                            {
                                file_name = project.file_name, moduleName = moduleName, includedModuleName = cstmrName
                            });
                        }
                        foreach (string cstmrName in module.include)
                        {
                            if (!modulesList.Contains(cstmrName))
                            {
                                // Recursion is skipped only for names already in modulesList.
                                GetProjectInclude(cstmrName, allProjects, ref configIncludes, ref modulesList);
                            }
                        }
                        // The module is added after its includes, so dependencies come first. For
                        // example, if A includes B, modulesList ends as [B, A].
                        if (!modulesList.Contains(moduleName))
                        {
                            modulesList.Add(moduleName);
                        }
                    }
                }
            }
        }

        public static void GetProjectInfo(string a_xml_file_name, string a_customer, out GAdtPrjConfigModule[] configModules)
        {
            var moduleList = new List<GAdtPrjConfigModule>();
            XmlDocument doc = new XmlDocument();
            doc.Load(a_xml_file_name);
            GAdtPrjConfigModule module;
            var ns = new XmlNamespaceManager(doc.NameTable);
            // The XPath queries below use this prefix, so elements outside this namespace are not
            // matched.
            ns.AddNamespace("gor", "http://www.telvovio.cz/shared/project-config/v_1.0.0.0");


            foreach (var node in doc.SelectNodes("/gor:Project/gor:install/gor:customer", ns))
            {
                XmlNode cNode = ((XmlNode)node).Attributes.GetNamedItem("name");
                // A null customer is compared as an empty string. Customer elements that have no
                // name attribute are skipped.
                if (cNode == null || cNode.InnerText != (a_customer ?? string.Empty))
                {
                    continue;
                }

                foreach (XmlNode mNode in ((XmlNode)node).SelectNodes("gor:module", ns))
                {
                    XmlNode nNode = mNode.Attributes.GetNamedItem("name");
                    if (nNode != null)
                    {
                        bool installable = false;
                        XmlNode iNode = mNode.Attributes.GetNamedItem("installable");
                        if (iNode != null)
                        {
                            // Installable stays false when the attribute is absent.
                            installable = iNode.InnerText.ToBool();
                        }
                        module = new GAdtPrjConfigModule
                        {
                            name = nNode.InnerText,
                            installable = installable,
                            prjConfigFile = a_xml_file_name
                        };
                        var includeList = new List<string>();
                        foreach (var incNode in mNode.SelectNodes("gor:include", ns))
                        {
                            XmlNode iPath = ((XmlNode)incNode).Attributes.GetNamedItem("name");
                            // Include elements that have no name attribute are ignored.
                            if (iPath != null)
                            {
                                string path = iPath.InnerText;
                                includeList.Add(path);
                            }
                        }
                        module.include = includeList.ToArray();
                        moduleList.Add(module);
                    }
                }
            }
            // If no customer element matches, the result is an empty array.
            configModules = moduleList.ToArray();
        }
    }
}
