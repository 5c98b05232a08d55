/*
 * Maps the wflspid table to a composite-key DTO whose only key field is ixp.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  [GTable("wflspid", DbRefresh = false, DbFromVersion = "386.0.0")]
  public class GDokSpisDto : IGDtoWithCompositeKey
  {
    [GKey]
    [GIxs(Order = 0)]    
    public GString ixp;
  }
}
