/*
 * Request and response DTOs for reading and exporting by spis_pl, plus an export keyed by ixs_spn
 * together with ico; the export response returns its content as a GBlob.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GSpisovyPlanReadRequestDto : IGDto
  {
    [GKey]
    [GLength(5)]
    [GRequired]
    public GString spis_pl;
  }
  public class GSpisovyPlanExportRequestDto : IGDto
  {
    /// <summary>
    /// Uses the same key and length as the read request, but without GRequired.
    /// </summary>
    [GKey]
    [GLength(5)]
    public GString spis_pl;
    public GSpisovyPlanExportRequestDto() { }
    public GSpisovyPlanExportRequestDto(GString spis_pl) : this()
    {
      this.spis_pl = spis_pl;
    }
  }
  public class GSpisovyPlanExportNS2023RequestDto : IGDto
  {
    [GKey]
    public GString ixs_spn;
    /// <summary>
    /// ico is a plain field passed alongside the key and carries no attributes.
    /// </summary>
    public GString ico;
    public GSpisovyPlanExportNS2023RequestDto() { }
    public GSpisovyPlanExportNS2023RequestDto(GString ixs_spn, GString ico) : this()
    {
      this.ixs_spn = ixs_spn;
      this.ico = ico;
    }
  }
  public class GSpisovyPlanExportResponseDto : IGDto
  {
    public GBlob XmlObsah;
    public GSpisovyPlanExportResponseDto() { }
    public GSpisovyPlanExportResponseDto(GBlob xmlObsah) : this()
    {
      XmlObsah = xmlObsah;
    }
  }
}
