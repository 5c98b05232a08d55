/*
 * Server-activated lookup that turns a source identifier into a report identity and related
 * values.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Security;

namespace Telvovio.Report.Interface
{
  [ActivatedObject("Telvovio.Report.Server.GReportDocumentApp")]
  [SecurityCritical]
  public interface IGReportDocument
  {
    void ObrazDokumentu(GString ixp, out GReportIdentity reportId, out GString ixb, out GString popis);
  }
}
