/*
 * Request data object with no fields, so it carries no parameters.
 */
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
  public class GIsSmsGatewayEnabledRequestDto : IGDto
  {
  }
}
