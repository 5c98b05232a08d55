/*
 * Plain data holder with four public string path fields and no behavior.
 */
using System;

namespace Telvovio.Security.Service
{
  public class IcaRemoteSealConfigItem
  {
    public String WorkingDir;
    public String PathForSecret;
    public String ConfigFilePath;
    public String AccessFilePath;
  }
}
