/*
 * Shared-panel record whose key is made of panelId together with ixsFun, carrying active, phase,
 * modified and modifiedBy values.
 */
using Telvovio.General;
using Telvovio.Support.DataMessage;


namespace Telvovio.Gin.Interface {
  public class GDashboardSharedPanelDto : IGDto {
    [GKey]
    public GString panelId {get;set;}

    [GKey]
    public GString ixsFun {get;set;}

    public GBoolean active {get;set;}

    public GDateTime modified {get;set;}

    public GString modifiedBy {get;set;}

    public GString phase {get;set;}
  }
}
