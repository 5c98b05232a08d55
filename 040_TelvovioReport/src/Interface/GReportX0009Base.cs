using System.Collections.Generic;
using System.Text;
using Telvovio.General;

namespace Telvovio.Report.Interface
{
  /// <summary>
  /// The value of the report parameter X0009 (the user and context the report is made for): the session's login
  /// number, referent, function and change maker, the accounting context (IČO, unit, book, year), the report and
  /// the added pairs, as "KEY=value" joined by ';'. The report server's GReportX0009 builds it from the server
  /// context of the caller.
  /// </summary>
  public class GReportX0009Base
  {
    private readonly IGSessionInfo m_oSessionInfo;
    private readonly GEkoParams m_oEkoParams;
    private readonly IGReport m_oReport;
    private readonly List<KeyValuePair<string, string>> m_oValues = new List<KeyValuePair<string, string>>();

    public GReportX0009Base(IGSessionInfo sessionInfo, GEkoParams ekoParams) : this(sessionInfo, ekoParams, null, true)
    {
    }

    public GReportX0009Base(IGSessionInfo sessionInfo, GEkoParams ekoParams, IGReport report, bool archivniStruktury)
    {
      m_oSessionInfo = sessionInfo;
      m_oEkoParams = ekoParams;
      m_oReport = report;
      ArchivniStruktury = archivniStruktury;
    }

    /// <summary>Whether the report reads the archive structures too.</summary>
    public bool ArchivniStruktury { get; set; }

    public void Add(string key, string value)
    {
      m_oValues.Add(new KeyValuePair<string, string>(key, value));
    }

    public virtual GString ParameterValue
    {
      get
      {
        StringBuilder sb = new StringBuilder();
        if (m_oSessionInfo != null)
        {
          Append(sb, "LOG_POR_CISLO", m_oSessionInfo.LogPorCislo);
          Append(sb, "IXS_REF", m_oSessionInfo.IxsRef);
          Append(sb, "IXS_FUN", m_oSessionInfo.IxsFun);
          Append(sb, "IXS_ZMP", m_oSessionInfo.IxsZmp);
        }
        if (m_oEkoParams != null)
        {
          Append(sb, "ICO", m_oEkoParams.Ico);
          Append(sb, "UCS", m_oEkoParams.Ucs);
          Append(sb, "NKS", m_oEkoParams.Nks);
          Append(sb, "ROK", m_oEkoParams.Rok);
        }
        if (m_oReport != null)
          Append(sb, "REPORT", m_oReport.Identity);
        Append(sb, "ARCH", ArchivniStruktury ? "1" : "0");
        foreach (KeyValuePair<string, string> pair in m_oValues)
          Append(sb, pair.Key, pair.Value);
        return sb.ToString();
      }
    }

    /// <summary>The value, as a report reads a parameter given as this object (043 GSpiHist).</summary>
    public override string ToString()
    {
      return ParameterValue;
    }

    private static void Append(StringBuilder sb, string key, object value)
    {
      IGDbType dbValue = value as IGDbType;
      if (value == null || (dbValue != null && dbValue.IsNull))
        return;
      if (sb.Length > 0)
        sb.Append(';');
      sb.Append(key).Append('=').Append(value.ToString().Trim());
    }
  }
}
