/*
 * Sealed request carrying the OAuth Code and State strings for the continue step.
 */
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
  public sealed class GOAuthContinueRequestDto : IGDto {

    public GString Code;

    public GString State;
  }
}
