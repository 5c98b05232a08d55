/*
 * Reuses every GWflvumpDto field and key, tagged for wflvump with another DbFromVersion.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  [GTable("wflvump", DbRefresh = false, DbFromVersion = "384.04.29.")]
  public class GFutureSignaturePositionBindingDto : GWflvumpDto { }
}
