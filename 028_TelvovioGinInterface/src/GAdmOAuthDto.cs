/*
 * Sealed DTO with one Url, held as a plain string, not GString.
 */
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  public sealed class GAdmOAuthDto : IGDto
  {
    public string Url;
  }
}
