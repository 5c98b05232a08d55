using Telvovio.General;
namespace Telvovio.Report.Interface
{
  public enum GReportType
  {
    Unknown = 0,
    Graphics = 1,
    XMLData = 2,
    Text = 3,
    Batch_Text = 4,
    Batch_Graphics = 5,
    GXL = 6,
    AXL = 7,
    OperatingPrint = 8,
  }

  public enum GReportDistributionType
  {
    /// <summary>
    /// Unknown is -1 here, so the default value 0 of this type is UserAdded, not Unknown.
    /// </summary>
    Unknown         = -1,
    UserAdded       = 0,
    Bundled         = 1,
    BundledWithSource  = 2,
    Central         = 3
  }

  public enum GReportState
  {
    /// <summary>
    /// Empty is 0, so an unset GReportState reads as Empty.
    /// </summary>
    Empty = 0,
    Working = 1,
    Done = 2,
  }

  public enum GReportSource
  {
    None = 0,
    LocalOnly = 1,
    DatabaseOnly = 2,
    /// <summary>The report definition from its XML file (057 GWfllmai's mail reports)</summary>
    xml = 3,
    // 057 GZverejneniSmluv, GNonVisualReportAl: sources no file gives the codes of
    SecretariatXmlPlus = 4,
    Spisovka = 5,
    WflChecklist = 6,
    // 043 GSpiHist, 057 GRakDolozka, GMetadataSpisService: sources no file gives the codes of
    Helios = 7,
    eGIN = 8,
    SQL_1 = 9,
  }

  public enum DataType
  {
    unknown = 0,
    unload = 1,
    xml = 2,
  }

  public enum GFormatingGroup
  {
    Unknown = 0,
    MSW = 1,
    MSE = 2,
    RTF = 3,
    GFF = 4,
    GRR = 5,
    GRF = 6,
    OXS = 7,
    OXD = 8,
  }

  public enum GSablonaKonvenceTelvovioEnum
  {
    cesta = 0,
    soubor = 1,
    isSpis = 2,
  }
}
