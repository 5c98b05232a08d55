using System;

namespace Telvovio.General.WebService
{
  /// <summary>
  /// HTTP status codes the handlers answer with, named after the number (C + number).
  /// </summary>
  internal static class GCommonIds
  {
    public const int C200 = 200;
    public const int C500 = 500;
  }
}
