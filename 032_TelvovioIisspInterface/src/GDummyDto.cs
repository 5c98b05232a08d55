/*
 * Implements IGDto with no fields, so an instance carries no data.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GDummyDto : IGDto
  {

  }
}
