using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;

namespace Telvovio.Report.Server
{
  /// <summary>
  /// A report made on the server. The definition is the report template's row of vas.ginsalv (its columns become
  /// the common infos NAZEV, ID_SES, TYP_VYST, ZPUS_ULOZ …); its algorithm is the template's file (file_name) in
  /// the report folder (setting "Telvovio.Report.Path", else "reports" beside the program). The native engine that
  /// runs algorithms is not in the code: the file is the engine's open-data form that 040 exports
  /// (opendata/dataset with description/rowdesc), each data set carrying a query whose '?' take the report
  /// parameters named in its "params". Generate fills each data set's data from its query into the result
  /// ("Original Data", windows-1250 as the engine stores it); Format prints the result through 040's text
  /// bridge (PDF) or exports it through 040's ODT converter (ODT, CSV, XML, JSON, HTML).
  /// </summary>
  public class GReport : GAppLogic, IGReport, IGReportImplementation
  {
    private const string OriginalData = "Original Data";

    private readonly Hashtable m_oCommonInfos = new Hashtable();
    private readonly Hashtable m_oParameters = new Hashtable();
    private readonly Hashtable m_oViewerParameters = new Hashtable();

    public GReport(GReportIdentity identity, GReportSource source, GEkoDate date, string restrictionAlf, bool showViewer)
    {
      Identity = identity;
      Source = source;
      Date = date;
      RestrictionAlf = restrictionAlf;
    }

    public GReport(string ixsAlv, string ixsAlf, GReportSource source, GEkoDate date, string restrictionAlf, bool showViewer)
      : this(new GReportIdentity("", ixsAlv, ixsAlf), source, date, restrictionAlf, showViewer)
    {
    }

    public GReport(string ixsStr, string ixsAlv, string ixsAlf, bool local, GReportSource source, GEkoDate date, string restrictionAlf, bool showViewer)
      : this(new GReportIdentity(ixsStr, ixsAlv, ixsAlf, local), source, date, restrictionAlf, showViewer)
    {
    }

    /// <summary>The folder of the report algorithms.</summary>
    public static string ReportDirectory
    {
      get { return ConfigurationManager.AppSettings["Telvovio.Report.Path"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reports"); }
    }

    public GReportSource Source { get; private set; }
    public GEkoDate Date { get; private set; }
    public string RestrictionAlf { get; private set; }

    #region IGReport

    public GReportType Type { get; set; }
    public GReportDistributionType DistributionType { get { return GReportDistributionType.Unknown; } }
    public IDictionary CommonInfos { get { return m_oCommonInfos; } }
    public IGVisualRepresentation[] VisualRepresentations { get { return new IGVisualRepresentation[0]; } }
    public IGVisualRepresentation[] VisualRepresentationsOrdered { get { return VisualRepresentations; } }
    public int DefaultVisualRepresentation { get { return -1; } }
    public IDictionary Parameters { get { return m_oParameters; } }
    public IDictionary ViewerParameters { get { return m_oViewerParameters; } }
    public GReportState State { get; set; }
    public GReportIdentity Identity { get; private set; }

    /// <summary>The definition's values (the common infos) as rows name, value.</summary>
    public DataTable GetInnerPropertyList()
    {
      DataTable table = new DataTable("Properties");
      table.Columns.Add("name", typeof(string));
      table.Columns.Add("value", typeof(object));
      foreach (DictionaryEntry entry in m_oCommonInfos)
        table.Rows.Add(entry.Key, entry.Value);
      return table;
    }

    public string GetOutputTypes()
    {
      return "PDF;ODT;CSV;XML;JSON;HTML";
    }

    /// <summary>
    /// Writes the generated result to outname: "PDF…" prints it (the parameter OutputStyle "PDF$A2"/"PDF$A3"
    /// chooses PDF/A), "ODT" is 040's package, "CSV"/"XML"/"JSON"/"HTML" its file of that kind.
    /// </summary>
    public void Format(string bridge, string outname)
    {
      string kind = bridge.Trim().ToUpperInvariant();
      if (kind.StartsWith("PDF"))
      {
        string style = Convert.ToString(m_oParameters["OutputStyle"]).Trim().ToUpperInvariant();
        string text = GTempFiles.CreateTempFile();
        try
        {
          File.WriteAllText(text, ResultText(), Encoding.UTF8);
          GReportCommon.RunTextBridgeN(text, style.StartsWith("PDF") ? style : kind, outname, null, null);
        }
        finally
        {
          File.Delete(text);
        }
        return;
      }

      GOdtReportOutputOptionsDto output = new GOdtReportOutputOptionsDto
      {
        OutCsv = kind == "CSV",
        OutXml = kind == "XML",
        OutJson = kind == "JSON",
        OutHtml = kind == "HTML",
        OutInt = kind == "ODT",
      };
      if (kind != "ODT" && !output.OutCsv && !output.OutXml && !output.OutJson && !output.OutHtml)
        throw new GArgumentException(31100006, 31110006, bridge);

      string name = Path.GetFileNameWithoutExtension(outname);
      string packageDir = GTempFiles.CreateTempDirectory();
      try
      {
        GOdtConversionInfoDto package = GOdtReportConverter.CreateOdtPackage(this, packageDir, name, output);
        string file = kind == "ODT" ? package.FilePath : GOdtReportConverter.DecompressSingleFileFromOdtPackage(package.FilePath, name, output).FilePath;
        File.Copy(file, outname, true);
      }
      finally
      {
        GTempFiles.DeleteTempDirectory(packageDir);
      }
    }

    #endregion

    /// <summary>
    /// Reads the definition and runs the algorithm's queries into the result; output (if given) receives the
    /// result too.
    /// </summary>
    public void Generate(Stream output)
    {
      State = GReportState.Working;
      DataTable definition = new DataTable();
      FillDataTable(definition, "SELECT nazev, id_ses, typ_alv, typ_vyst, zpus_uloz, file_name, poznamka FROM vas.ginsalv WHERE ixs_alv = ?",
        (GString)Identity.IxsAlv);
      if (definition.Rows.Count == 0)
        throw new GException(31100007, 31110007, Identity.IxsAlv);
      foreach (DataColumn column in definition.Columns)
      {
        object value = definition.Rows[0][column];
        m_oCommonInfos[column.ColumnName.ToUpperInvariant()] = value is string ? ((string)value).Trim() : value;
      }

      XmlDocument algorithm = new XmlDocument();
      algorithm.Load(Path.Combine(ReportDirectory, Convert.ToString(m_oCommonInfos["FILE_NAME"])));
      foreach (XmlElement dataSet in algorithm.SelectNodes("//opendata/dataset"))
      {
        XmlElement query = (XmlElement)dataSet.SelectSingleNode("query");
        string[] names = query.GetAttribute("params").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        IGDbType[] values = new IGDbType[names.Length];
        for (int i = 0; i < names.Length; i++)
          values[i] = m_oParameters[names[i]] as IGDbType ?? new GString(Convert.ToString(m_oParameters[names[i]]));
        DataTable rows = new DataTable();
        FillDataTable(rows, query.InnerText, values);

        XmlElement data = algorithm.CreateElement("data");
        XmlNodeList keys = dataSet.SelectNodes("description/rowdesc");
        foreach (DataRow row in rows.Rows)
        {
          XmlElement line = (XmlElement)data.AppendChild(algorithm.CreateElement("row"));
          foreach (XmlElement key in keys)
          {
            object value = row[key.GetAttribute("key")];
            line.AppendChild(algorithm.CreateElement(key.GetAttribute("key"))).InnerText =
              value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value).Trim();
          }
        }
        dataSet.ReplaceChild(data, query);
      }

      byte[] result = Encoding.GetEncoding("windows-1250").GetBytes(algorithm.OuterXml);
      m_oParameters[OriginalData] = result;
      if (output != null)
        output.Write(result, 0, result.Length);
      Type = GReportType.XMLData;
      State = GReportState.Done;
    }

    /// <summary>Drops the result.</summary>
    public void Close()
    {
      m_oParameters.Remove(OriginalData);
      State = GReportState.Empty;
    }

    /// <summary>The result as text: the report's name, then per data set the descriptions and the rows, '|' between cells.</summary>
    private string ResultText()
    {
      XmlDocument result = new XmlDocument();
      result.LoadXml(Encoding.GetEncoding("windows-1250").GetString((byte[])m_oParameters[OriginalData]));
      StringBuilder text = new StringBuilder();
      text.AppendLine(Convert.ToString(m_oCommonInfos["NAZEV"]));
      foreach (XmlElement dataSet in result.SelectNodes("//opendata/dataset"))
      {
        text.AppendLine();
        XmlNodeList keys = dataSet.SelectNodes("description/rowdesc");
        string[] cells = new string[keys.Count];
        for (int i = 0; i < keys.Count; i++)
          cells[i] = ((XmlElement)keys[i]).GetAttribute("desc");
        text.AppendLine(string.Join(" | ", cells));
        foreach (XmlElement row in dataSet.SelectNodes("data/row"))
        {
          for (int i = 0; i < keys.Count; i++)
            cells[i] = row.ChildNodes[i].InnerText;
          text.AppendLine(string.Join(" | ", cells));
        }
      }
      return text.ToString();
    }
  }
}
