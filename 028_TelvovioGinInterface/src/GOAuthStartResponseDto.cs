/*
 * Sealed DTO with no members, unlike the continue response, which carries Html.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public sealed class GOAuthStartResponseDto : IGDto { }
}
