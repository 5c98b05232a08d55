/*
 * Holds the filter values for one detail query; every field carries GFilter, and the class
 * implements IGFilterDto typed by GCiselnikDetailFilterEnum.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  /// <summary>
  /// Filtr pro WF_5037.
  /// </summary>
  public class GCiselnikDetailFilterDto : IGFilterDto<GCiselnikDetailFilterEnum>
  {
    [GFilter]  
    public GString kapitola;  

    [GFilter]
    public GString historiePolozky;

    [GFilter]
    public GBoolean compareVersions;

    [GFilter]
    public GString verzeNew;

    [GFilter]
    public GString verzeOld;

    [GFilter]
    public GInt16 typZmen;
  }
}
