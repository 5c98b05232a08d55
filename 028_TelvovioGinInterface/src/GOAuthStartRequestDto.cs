/*
 * Sealed, instantiable GAbstractOAuthStartRequestDto that adds no members of its own.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public sealed class GOAuthStartRequestDto : GAbstractOAuthStartRequestDto { }
}
