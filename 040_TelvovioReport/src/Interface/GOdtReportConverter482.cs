/*
 * Converts every dataset element found under opendata in the loaded XML document into output
 * files, with the formats chosen by the base class's output flags, and returns the file names to
 * use as main documents. For each dataset, a target path is built from OutFileName plus the
 * dataset's optional suffix. Its column descriptions and data node are read once and handed to
 * each enabled converter. At most one file per dataset is returned, preferring CSV, then XML, then
 * JSON. The HTML metadata output is never returned.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Xml;

namespace Telvovio.Report.Interface
{
    /// <summary>
    ///     Převadí vzorec Odt do HTML pro verzi 4.8.2
    /// </summary>
    [SecurityCritical]
    public class GOdtReportConverter482 : GOdtReportConverter
    {
        /// <summary>
        /// Passes both arguments to the base constructor unchanged and sets nothing else.
        /// </summary>
        public GOdtReportConverter482(string internalXmlPath, string outFileName)
            : base(internalXmlPath, outFileName)
        {
        }

        #region metody - převody jednotlivých částí do formátu HTML

        /// <summary>
        ///     Převádí jednotlivé části odt vzorce do určených formátů.
        ///     Vrací seznam vzorců které se místo Html (hlavní dokument)
        ///     použije jako hlavní dokument a jsou uloženy ve stejné složce.
        /// </summary>
        /// <param name="dirPath">cesta ke složce (bez lomítka)</param>
        /// <returns>seznam názvů souborů podřízených vzorců (hlavních dokumentů)</returns>
        [SecurityCritical]
        public override string[] ConvertFiles(string dirPath)
        {
            m_oLogger.Debug("ConvertFiles - start");

            // Matches dataset elements under any opendata element at any depth; with no match the
            // loop is skipped and an empty array is returned.
            XmlNodeList oDataSets = m_oXmlDocument.SelectNodes("//opendata/dataset");
            var oSubFiles = new List<string>();

            for (int i = 0; i < oDataSets.Count; i++)
            {
                XmlNode oDataSet = oDataSets[i];
                XmlAttribute oSuffixAttr = oDataSet.Attributes["suffix"];
                // With no suffix attribute the suffix is empty; otherwise, for example,
                // OutFileName "report" with suffix "_a" gives "report_a".
                string strSuffix = (oSuffixAttr != null) ? oSuffixAttr.Value : string.Empty;
                string strFilePath = OutFileName + strSuffix;

                // Each path stays null when its format is disabled, which lets the selection below
                // fall through.
                string strCsvPath = null, strXmlPath = null, strJsonPath = null;

                //popisy sloupců
                XmlNodeList oDescNodes = oDataSet.SelectNodes("description/rowdesc");
                //data
                XmlNode oDataNode = oDataSet.SelectSingleNode("data");

                m_oLogger.Debug("descNoces (xpath: 'description/rowdesc') count=" + oDescNodes.Count);
                m_oLogger.Debug("dataNode (xpath: 'data', singleNode) isNull=" + ((oDataNode == null) ? "true" : "false"));

                if (OutHtml)
                {
                    CreateMetadataHtml(dirPath, strFilePath, oDescNodes);
                }

                if (OutJson)
                {
                    strJsonPath = ConvertToJson(dirPath, strFilePath, oDescNodes, oDataNode);
                }

                if (OutXml)
                {
                    strXmlPath = ConvertToXml(dirPath, strFilePath, oDataNode);
                }

                if (OutCsv)
                {
                    strCsvPath = ConvertToCsv(dirPath, strFilePath, oDescNodes, oDataNode);
                }

                // A null or empty path from a converter also falls through to the next format; if
                // all three are empty, this dataset adds nothing.
                if (!string.IsNullOrEmpty(strCsvPath))
                {
                    // Only the file name is kept, since the returned files are placed in dirPath.
                    oSubFiles.Add(System.IO.Path.GetFileName(strCsvPath));
                }
                else if (!string.IsNullOrEmpty(strXmlPath))
                {
                    oSubFiles.Add(System.IO.Path.GetFileName(strXmlPath));
                }
                else if (!string.IsNullOrEmpty(strJsonPath))
                {
                    oSubFiles.Add(System.IO.Path.GetFileName(strJsonPath));
                }
            }

            m_oLogger.Debug("ConvertFiles - end");
            return oSubFiles.ToArray();
        }

        #region log

        /// <summary>
        /// A single static logger is shared by all instances.
        /// </summary>
        private static NLog.Logger m_oLogger = NLog.LogManager.GetCurrentClassLogger();
        #endregion

        #endregion

    }
}
