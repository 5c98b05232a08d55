/*
 * Builds a tenant key for external requests from the parent logic's database licence (empty
 * without a database), the session's Ico and a P or T flag, and returns the same "Lic_PT_Ico"
 * string for both Tenant and ResolvedTenant.
 */
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
  public sealed class GAibRequestTenant : IGTenant
  {
    public GAibRequestTenant(GAppLogic parentLogic)
    {
      Lic = parentLogic.ServerContext.Database == null ? string.Empty : parentLogic.ServerContext.Database.Lic.ToString();
      Ico = parentLogic.SessionInfo.Ico;
      PT  = parentLogic.SessionInfo.PrizD == 0 ? "P" : "T";
    }

    string IGTenant.Tenant => $"{Lic}_{PT}_{Ico}";

    string IGTenant.ResolvedTenant => $"{Lic}_{PT}_{Ico}";

    public string Ico { get; }

    public string Lic { get; }

    public string PT { get; }
  }
}
