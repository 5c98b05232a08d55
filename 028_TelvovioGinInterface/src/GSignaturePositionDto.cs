/*
 * Adds no members to GWflsumiDto. It differs only in its GTable attribute, which names the same
 * wflsumi table with a different DbFromVersion.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
   [GTable("wflsumi", DbRefresh = false, DbFromVersion = "384.04.30")]
   public class GSignaturePositionDto : GWflsumiDto {}
}
