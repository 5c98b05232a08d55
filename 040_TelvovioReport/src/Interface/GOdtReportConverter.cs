/*
 * Builds a zipped report package from a report's stored raw data. The bytes are re-encoded from
 * windows-1250 to UTF-8 into a new temp directory. XML data is loaded by a concrete converter,
 * whose ConvertFiles writes the CSV, JSON, XML or HTML files chosen by the output flags. JSON data
 * is validated and minified instead. The temp directory is then zipped into reportTempPath and
 * deleted. Further static helpers extract one chosen file from a finished package and add, read or
 * remove a PDIL results JSON entry inside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Xml;
using Telvovio.General;
using Newtonsoft.Json;
using NLog;

namespace Telvovio.Report.Interface
{
  [SecurityCritical]
  public abstract class GOdtReportConverter : IGObject
  {

    /// <summary>
    /// Appended to the internal data file name for XML reports only; for fileName "rep" the temp
    /// file is "rep_int.xml", while JSON gives "rep.json".
    /// </summary>
    internal const string InternalFileNameSuffix = "_int"; 

    private static Logger m_oLogger;
    /// <summary>
    /// Static constructor, so every instance and every static method logs through the same logger.
    /// </summary>
    static GOdtReportConverter()
    {
      m_oLogger = LogManager.GetCurrentClassLogger();
    }

    /// <summary>
    /// Filled once by the constructor from InternalXmlPath; subclasses read it in ConvertFiles, so
    /// the source file is not reopened.
    /// </summary>
    protected XmlDocument m_oXmlDocument;
    /// <summary>
    /// Subclasses write their output files into dirPath and return the paths; CreateOdtPackage
    /// hands these back as PdilAnalyzableFiles.
    /// </summary>
    [SecurityCritical]
    public abstract string[] ConvertFiles(string dirPath);

    /// <summary>
    /// The four Out flags are copied from the output options in CreateOdtPackage before
    /// ConvertFiles runs; the base class itself never reads them.
    /// </summary>
    public bool OutCsv { get; set; }

    public bool OutJson { get; set; }

    public bool OutXml { get; set; }

    public bool OutHtml { get; set; }

    public string OutFileName { get; set; }

    /// <summary>
    /// Set only by the constructor; CreateOdtPackage may delete this file after conversion, so it
    /// cannot be read again afterwards.
    /// </summary>
    protected string InternalXmlPath { get; private set; }

    /// <summary>
    /// Loads the whole file at once, so it must exist and be well-formed XML; comments are dropped,
    /// and any load error surfaces from the constructor.
    /// </summary>
    public GOdtReportConverter(string internalXmlPath, string outFileName)
    {
      m_oLogger.Debug("GOdtReportConverter - start");
      m_oLogger.Debug("internalXmlPath=" + internalXmlPath);
      m_oLogger.Debug("outFileName=" + outFileName);
      this.InternalXmlPath = internalXmlPath;
      this.OutFileName = outFileName;

      XmlReaderSettings xs = new XmlReaderSettings();
      xs.IgnoreComments = true;

      // Disposing the reader releases the file handle, which lets CreateOdtPackage delete the
      // internal file later.
      using (XmlReader xr = XmlReader.Create(internalXmlPath, xs))
      {
        this.m_oXmlDocument = new XmlDocument();
        this.m_oXmlDocument.Load(xr);
      }
      m_oLogger.Debug("GOdtReportConverter - end");
    }

    /// <summary>
    /// Example: ("C:\t", "rep_data", "csv") gives "C:\t\rep_data.csv"; callers write with
    /// File.WriteAllText, so an existing file is overwritten.
    /// </summary>
    protected string CreateFilePath(string dirPath, string fileName, string extension)
    {
      return Path.Combine(dirPath, string.Format("{0}.{1}", fileName, extension));
    }

    /// <summary>
    /// Uses Json.NET's XML-to-JSON conversion of the whole node; descNodes is not read here, but
    /// overrides receive it.
    /// </summary>
    protected virtual string ConvertToJson(string dirPath, string fileName, XmlNodeList descNodes, XmlNode node)
    {
      m_oLogger.Debug("ConvertToJson - start, fileName=" + fileName);
      string strOutFile = this.CreateFilePath(dirPath, fileName, "json");
      File.WriteAllText(strOutFile, JsonConvert.SerializeXmlNode(node), Encoding.UTF8);
      m_oLogger.Debug("ConvertToJson - end");
      return strOutFile;
    }

    /// <summary>
    /// ImportNode copies the node into the new document, because AppendChild rejects nodes owned by
    /// another document. The declaration is inserted while the document is still empty, so it comes
    /// first.
    /// </summary>
    protected string ConvertToXml(string dirPath, string fileName, XmlNode node)
    {
      m_oLogger.Debug("ConvertToXml - start, fileName=" + fileName);
      string strOutFile = this.CreateFilePath(dirPath, fileName, "xml");
      XmlDocument xmlDocument = new XmlDocument();
      var declaration = xmlDocument.CreateXmlDeclaration("1.0", "UTF-8", null);
      xmlDocument.InsertBefore(declaration, xmlDocument.DocumentElement);
      xmlDocument.AppendChild(xmlDocument.ImportNode(node, true));
      xmlDocument.Save(strOutFile);
      m_oLogger.Debug("ConvertToXml - end");
      return strOutFile;
    }

    /// <summary>
    /// Columns come from the key attribute of each description node, and cells are matched to them
    /// by position. Example: keys A,B and row
    /// &lt;R&gt;&lt;A&gt;1&lt;/A&gt;&lt;B&gt;x;y&lt;/B&gt;&lt;/R&gt; give "A;B;" then "1;x y;",
    /// each line ending with a trailing ';' and a newline. Cells beyond the column count are
    /// ignored. Null descNodes gives an empty header and empty rows.
    /// </summary>
    public string ConvertToCsv(string dirPath, string fileName, XmlNodeList descNodes, XmlNode dataNode)
    {
      m_oLogger.Debug("ConvertToCsv - start, fileName=" + fileName);
      StringBuilder stringBuilder = new StringBuilder();
      int numColumns = descNodes != null ? descNodes.Count : 0;
      string[] columnKeys = new string[numColumns];
      string outPath = this.CreateFilePath(dirPath, fileName, "csv");

      m_oLogger.Debug("ConverToCsv - creating header, columnsCount = " + numColumns.ToString());
      for (int i = 0; i < numColumns; i++)
      {
        // Each description node must carry a key attribute, or the indexer yields null and Value
        // fails.
        string key = descNodes[i].Attributes["key"].Value;
        stringBuilder.AppendFormat("{0};", key);
        columnKeys[i] = key;
      }
      m_oLogger.Debug("ConverToCsv - header created, keys = " + string.Join(";", columnKeys));
      stringBuilder.Append(Environment.NewLine);
      m_oLogger.Debug("ConverToCsv - creating datarows, dataNode " + (dataNode != null ? "is not null" : "is null") + " ");
      if (dataNode != null)
      {
        m_oLogger.Debug(string.Format("ConverToCsv - creating datarows, rowCount = {0}", dataNode.ChildNodes.Count));
        for (int i = 0; i < dataNode.ChildNodes.Count; i++)
        {
          XmlNode dataRow = dataNode.ChildNodes[i];
          for (int j = 0; j < numColumns; j++)
          {
            // ChildNodes[j] is null when the row has fewer than j+1 children; this is reported as
            // a GException naming the missing column.
            XmlNode dataCell = dataRow.ChildNodes[j];
            if (dataCell == null)
            {
              throw new GException(31100003, 31110003,
                columnKeys[j]);
            }
            // The key in description is UPPERCASE since the XML serializer
            // uppercases all the nodenames on serialization
            if (string.Compare(dataCell.Name, columnKeys[j], ignoreCase: true) != 0)
            {
              throw new GException(31100002, 31110002,
                dataCell.Name, columnKeys[j]);
            }
            // Entity text is unescaped and ';' turned into a space, so a cell value cannot add a
            // column.
            stringBuilder.AppendFormat("{0};", SanitizeCsvChars(dataCell.InnerText));
          }
          stringBuilder.Append(Environment.NewLine);
        }
        m_oLogger.Debug("ConverToCsv - datarows created");
      }

      File.WriteAllText(outPath, stringBuilder.ToString(), Encoding.UTF8);
      m_oLogger.Debug("ConvertToCsv - end");
      return outPath;
    }

    protected void ConvertWithDescriptionToJson(string dirPath, string fileName, XmlNode node)
    {
      m_oLogger.Debug("ConvertWithDescriptionToJson - start, fileName=" + fileName);
      // Same output as ConvertToJson, but the path is not returned.
      File.WriteAllText(this.CreateFilePath(dirPath, fileName, "json"), JsonConvert.SerializeXmlNode(node), Encoding.UTF8);
      m_oLogger.Debug("ConvertWithDescriptionToJson - end");
    }

    /// <summary>
    /// Creates text for metadata section.
    /// </summary>
    protected void CreateMetadataHtml(string dirPath, string fileName, XmlNodeList descNodes)
    {
      // One table row per description node, with its key and desc attributes inserted as they are;
      // both attributes must exist.
      m_oLogger.Debug("CreateMetadataHtml - start");
      m_oLogger.Debug("fileName=" + fileName);
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.Append("<!DOCTYPE html>");
      stringBuilder.Append("<html>");
      stringBuilder.Append("<head>");
      stringBuilder.Append("<meta charset='utf-8'>");
      stringBuilder.Append("</head>");
      stringBuilder.Append("<body>");
      stringBuilder.Append("<table border='1' style='width: 100%;'>");
      stringBuilder.Append("<tr><th>Hodnota</th><th>Popis</th></tr>");
      foreach (XmlNode node in descNodes)
      {
        stringBuilder.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", node.Attributes["key"].Value, node.Attributes["desc"].Value);
      }
      stringBuilder.Append("</table>");
      stringBuilder.Append("</body>");
      stringBuilder.Append("</html>");

      File.WriteAllText(this.CreateFilePath(dirPath, fileName, "html"), stringBuilder.ToString(), Encoding.UTF8);
      m_oLogger.Debug("CreateMetadataHtml - end");
    }

    /// <summary>
    /// Takes given internal xml file and creates zip in temporary location.
    /// From that xml, child xml files are created. The output zip is the zip ODT.
    /// </summary>
    /// <param name="report">The report.</param>
    /// <param name="reportTempPath">The report temporary path.</param>
    /// <param name="fileName">
    /// Used as base for all new files. (i.e. fileName_data.csv, fileName_metadata.xml, etc.)
    /// This name is also used for newly created zip.
    /// </param>
    /// <param name="output">Indicates what should be included in resulting zip.</param>
    /// <returns>Paths to the resulting zip and to the internal file (if asked to include).</returns>
    /// <exception cref="GArgumentException"></exception>
    public static GOdtConversionInfoDto CreateOdtPackage(IGReport report, string reportTempPath, string fileName, GOdtReportOutputOptionsDto output)
    {
      m_oLogger.Debug("CreateOdtPackage - start");
      m_oLogger.Debug("reportTempPath=" + reportTempPath);
      m_oLogger.Debug("fileName=" + fileName);

      // Data format: XMLData reports are xml; otherwise a trimmed TYP_VYST common info equal to
      // "JSD", ignoring case, means json; anything else throws GArgumentException. TYP_VYST must
      // be present for non-XML reports.
      string internalDataExtension = string.Empty;
      if (report.Type == GReportType.XMLData)
      {
        internalDataExtension = "xml";
      }
      else if (string.Compare(report.CommonInfos["TYP_VYST"].ToString().Trim(), "JSD", ignoreCase: true) == 0)
      {
        internalDataExtension = "json";
      }
      else
      {
        throw new GArgumentException(31100001, 31110001);
      }

      // JSON gets no suffix, so its file name matches fileName directly.
      string internalFileSuffix = string.Compare(internalDataExtension, "json", ignoreCase: true) == 0
        ? string.Empty
        : InternalFileNameSuffix;

      //got temporary directory
      string tempDirectory = GTempFiles.CreateTempDirectory();
      //got path of a single file in the directory
      string tempFilePath = Path.Combine(tempDirectory,
          string.Format("{0}{1}.{2}", fileName, internalFileSuffix, internalDataExtension));
      m_oLogger.Debug("CreateOdtPackage - tempDirectory created");

      //got bytes from DB BLOB
      byte[] buffer = report.Parameters["Original Data"] as byte[];
      //converted encoding (ulozit_metodou)
      GIOSupport.BytesToFile(System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("windows-1250"),
                                     System.Text.Encoding.UTF8, buffer), tempFilePath);

      m_oLogger.Debug("CreateOdtPackage - encoding converted");

      // The branch matches the format chosen above; both paths zip and then delete tempDirectory.
      if (string.Compare(internalDataExtension, "xml", ignoreCase: true) == 0)
      {
        return CreateOdtPackage(tempFilePath, fileName, tempDirectory, reportTempPath, output);
      }
      if (string.Compare(internalDataExtension, "json", ignoreCase: true) == 0)
      {
        return CreateOdtPackageJson(tempFilePath, fileName, tempDirectory, reportTempPath, output);
      }
      //Never happens
      throw new NotImplementedException();
    }

    /// <summary>
    /// Creates the odt package for xml files
    /// </summary>
    /// <param name="internalXmlPath"></param>
    /// <param name="fileName"></param>
    /// <param name="dirPath"></param>
    /// <param name="reportTempPath"></param>
    /// <param name="output"></param>
    /// <returns></returns>
    public static GOdtConversionInfoDto CreateOdtPackage(string internalXmlPath, string fileName, string dirPath, string reportTempPath, GOdtReportOutputOptionsDto output)
    {
      m_oLogger.Debug("CreateOdtPackage - xml");

      // The constructor parses the temp file immediately; OutFileName is assigned the same
      // fileName again just below.
      GOdtReportConverter converter = new GOdtReportConverter482(internalXmlPath, fileName);

      converter.OutFileName = fileName;
      converter.OutCsv = output.OutCsv;
      converter.OutJson = output.OutJson;
      converter.OutXml = output.OutXml;
      converter.OutHtml = output.OutHtml;

      //path to all the newly created files
      string[] convertedFiles = converter.ConvertFiles(dirPath);

      //if do NOT want internal, delete it
      if (output.OutInt == false)
      {
        // Deleted after ConvertFiles, which works from the document already in memory, and before
        // zipping, so the internal file stays out of the package when it isn't requested.
        File.Delete(internalXmlPath);
      }

      //zip the directory
      string finalZipPath = Path.Combine(
          reportTempPath,
          string.Format("{0}.zip", fileName));
      // The zip goes into reportTempPath, outside dirPath, so it does not include itself and
      // survives deletion of the temp directory.
      GZip.ZipDirectoryContent(
          dirPath, finalZipPath);

      m_oLogger.Debug("CreateOdtPackage - directory zipped");

      //delete the directory
      GTempFiles.DeleteTempDirectory(dirPath);

      m_oLogger.Debug("CreateOdtPackage - temp directory deleted");

      m_oLogger.Debug("CreateOdtPackage - xml end");

      //produce results
      return new GOdtConversionInfoDto() { 
        FilePath = finalZipPath,
        FileName = Path.GetFileName(finalZipPath),
        PdilAnalyzableFiles = convertedFiles
      };
    }

    /// <summary>
    /// Forwards to the release variant, which throws on invalid JSON.
    /// </summary>
    public static GOdtConversionInfoDto CreateOdtPackageJson(string internalJsonPath, string fileName, string dirPath, string reportTempPath, GOdtReportOutputOptionsDto output)
    {
      return CreateOdtPackageJsonRelease(internalJsonPath, fileName, dirPath, reportTempPath, output);
    }

    /// <summary>
    /// File path and file name of a single unzipped file.
    /// </summary>
    public class GDecompressFileInfoDto : IGDto
    {
      public string FilePath { get; set; }
      public string FileName { get; set; }
    }

    /// <summary>
    /// Returns the single file unzipped and saved to the same directory as the ODT.
    /// The desired file depends on what should be written into the output.
    /// If INT is the only OUTPUT, return INT, etc.
    /// </summary>
    /// <param name="zipPath"></param>
    /// <param name="output"></param>
    /// <returns></returns>
    /// <exception cref="GNotImplementedException"></exception>
    public static GDecompressFileInfoDto DecompressSingleFileFromOdtPackage(string zipPath, string fileName, GOdtReportOutputOptionsDto output)
    {
      // Priority is xml (also used for the internal file), then csv, json, html. Example: OutCsv
      // and OutJson both set gives ".csv". No flag set throws.
      string ext = string.Empty;

      if (output.OutXml || output.OutInt)
      {
        ext = ".xml";
      }
      else if (output.OutCsv)
      {
        ext = ".csv";
      }
      else if (output.OutJson)
      {
        ext = ".json";
      }
      else if (output.OutHtml)
      {
        ext = ".html";
      }
      else
      {
        throw new GNotImplementedException();
      }

      //unzip single file instead of whole directory
      string[] entryFiles = GZip.GetIncludedFiles(zipPath);

      //entryFiles contains only full paths
      string filePrefix = Path.GetFileNameWithoutExtension(fileName);
      // Matches entries by the base name of fileName and the chosen extension, ignoring case.
      // Example: fileName "rep.zip" gives prefix "rep", which matches "rep_int.xml". With zero or
      // several matches, the result keeps pointing at the zip itself.
      string[] files = (from f in entryFiles
                        where f.StartsWith(filePrefix, StringComparison.OrdinalIgnoreCase)
                    && f.EndsWith(ext, StringComparison.OrdinalIgnoreCase)
                        select f).ToArray();

      //internal file - only one suitable for ext; but ignoring this fact
      GDecompressFileInfoDto result = new GDecompressFileInfoDto()
      {
        FileName = Path.GetFileName(zipPath),
        //just for safety
        FilePath = zipPath
      };

      if (files.Length == 1)
      {
        string zipEntryFile = files[0];

        string targetFolder = Path.GetDirectoryName(zipPath);
        // unzips file, gives unique name
        string path = GTempFiles.CreateTempFile(targetFolder, Path.GetExtension(zipEntryFile));
        // FileMode.Open needs the file to exist already, so this relies on CreateTempFile having
        // created it.
        using (var fs = new FileStream(path, FileMode.Open, FileAccess.Write))
        {
          GZip.Unzip(zipPath, zipEntryFile, fs, null);
        }

        result.FilePath = path;
        // FileName is the entry name inside the archive, while FilePath is the uniquely named
        // extracted copy, so the two names differ.
        result.FileName = files[0];
      }

      return result;
    }

    /// <summary>
    /// Fixed entry name that the set, get and remove methods all use to find the results inside a
    /// package.
    /// </summary>
    private const string m_sPdilResultsFileName = "pdilResults.json";

    /// <summary>
    /// Serialises into memory; Flush pushes the buffered text into the stream, and rewinding lets
    /// ZipAdd read from the start. Without both steps the entry would be empty or cut short.
    /// </summary>
    public static void SetPdilResults(string zipPath,  GOdtPdilAnalysisResultDto results)
    {

      using (MemoryStream m = new MemoryStream())
      {
        using (StreamWriter sw = new StreamWriter(m))
        {
          sw.Write(JsonConvert.SerializeObject(results));
          sw.Flush();
          m.Position = 0;

          GZip.ZipAdd(zipPath, m_sPdilResultsFileName, m);
        }
      }
    }

    /// <summary>
    /// Returns null when the package has no results entry.
    /// </summary>
    public static GOdtPdilAnalysisResultDto GetPdilResults(string zipPath)
    {
      GOdtPdilAnalysisResultDto results = null;

      if(GZip.ContainsFile(zipPath, m_sPdilResultsFileName))
      {
        using (MemoryStream m = new MemoryStream())
        {
          GZip.TryExtractOneFile(zipPath, null, m_sPdilResultsFileName, null, m);
          // Extraction leaves the stream at its end, so it is rewound before reading.
          m.Seek(0, SeekOrigin.Begin);
          results = JsonConvert.DeserializeObject<GOdtPdilAnalysisResultDto>(new StreamReader(m).ReadToEnd());
        }
      }
      return results;
    }

    /// <summary>
    /// Removes the entry by unpacking the whole zip into zipPath + "_tmp" (e.g. "a.zip_tmp"),
    /// deleting the JSON, rebuilding the zip and deleting the folder. A package without the entry
    /// is left untouched.
    /// </summary>
    public static void RemovePdilResults(string zipPath)
    {
      if (GZip.ContainsFile(zipPath, m_sPdilResultsFileName))
      {
        string extractedDir = zipPath + "_tmp";
        string extractedJson = Path.Combine(extractedDir, m_sPdilResultsFileName);

        GZip.Unzip(zipPath, extractedDir);
        File.Delete(extractedJson);
        File.Delete(zipPath);
        GZip.ZipDirectoryContent(extractedDir, zipPath);
        Directory.Delete(extractedDir, true);
      }
    }

    /// <summary>
    /// The deserialise-then-serialise round trip checks the JSON and rewrites it without
    /// whitespace. A parse error becomes a GException. The finally block deletes the temp directory
    /// on success and failure alike. PdilAnalyzableFiles holds only the entry name, because the
    /// file itself is gone afterwards.
    /// </summary>
    public static GOdtConversionInfoDto CreateOdtPackageJsonRelease(string internalJsonPath, string fileName, string dirPath, string reportTempPath, GOdtReportOutputOptionsDto output)
    {
      m_oLogger.Debug("CreateOdtPackageJsonRelease - json");

      string jsonStr = File.ReadAllText(internalJsonPath);
      string result = null;
      try
      {
        jsonStr = JsonConvert.SerializeObject(JsonConvert.DeserializeObject(jsonStr), Newtonsoft.Json.Formatting.None);
        File.WriteAllText(internalJsonPath, jsonStr);
        //zip the directory
        result = Path.Combine(
          reportTempPath,
          string.Format("{0}.zip", fileName));
        GZip.ZipDirectoryContent(
            dirPath, result);
      }
      catch (JsonException ex)
      {
        throw new GException(31100005, 31110005, ex);
      }
      finally
      {
        //delete the directory
        GTempFiles.DeleteTempDirectory(dirPath);
      }
      m_oLogger.Debug("CreateOdtPackageJsonRelease - json end");

      return new GOdtConversionInfoDto()
      {
        FilePath = result,
        FileName = Path.GetFileName(result),
        PdilAnalyzableFiles = new string[]{ Path.GetFileName(internalJsonPath)}
      };
    }

    /// <summary>
    /// Here invalid JSON does not throw: the exception text is written to error.txt in dirPath and
    /// so ends up in the zip. The JSON is zipped as written, and this method does not delete the
    /// temp directory.
    /// </summary>
    public static GOdtConversionInfoDto CreateOdtPackageJsonDebug(string internalJsonPath, string fileName, string dirPath, string reportTempPath, GOdtReportOutputOptionsDto output)
    {
      m_oLogger.Debug("CreateodtPackageJsonDebug - json");
      string jsonStr = File.ReadAllText(internalJsonPath);
      try
      {
        JsonConvert.DeserializeObject(jsonStr);
      }
      catch (JsonException ex)
      {
        File.WriteAllText(Path.Combine(dirPath, "error.txt"), ex.ToString());
      }
      //zip the directory
      string result = Path.Combine(
        reportTempPath,
        string.Format("{0}.zip", fileName));
      GZip.ZipDirectoryContent(
          dirPath, result);

      m_oLogger.Debug("CreateodtPackageJsonDebug - json end");

      return new GOdtConversionInfoDto()
      {
        FilePath = result,
        FileName = Path.GetFileName(result),
        PdilAnalyzableFiles = new string[] { Path.GetFileName(internalJsonPath) }

      };
    }

    /// <summary>
    /// XML entity texts, each mapped to its character, applied by SanitizeCsvChars to every cell.
    /// </summary>
    private static Dictionary<string, string> m_sCsvDisalowedStrings =
      new Dictionary<string, string>
        {
          {"&amp;", "&"},
          {"&lt;", "<"},
          {"&gt;", ">"},
          {"&quot;", "\""},
          {"&apos;", "'" }
        };

    /// <summary>
    /// Example: "x&amp;amp;y;z" becomes "x&amp;y z". Line breaks in the text are left as they are.
    /// </summary>
    private static string SanitizeCsvChars(string s)
    {
      //remove XML espaced special characters (otherwise they would be displayed in CSV as they are)
      foreach (var kvp in m_sCsvDisalowedStrings)
      {
        s = s.Replace(kvp.Key, kvp.Value);
      }

      s = s.Replace(';', ' ');
      return s;
    }
  }
}
