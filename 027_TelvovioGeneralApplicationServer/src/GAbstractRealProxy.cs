using System;
using System.Runtime.Remoting.Proxies;

namespace Telvovio.General.ApplicationServer
{
  /// <summary>Transparent proxy of one interface (ClassToProxy) whose calls the subclass carries out.</summary>
  internal abstract class GAbstractRealProxy : RealProxy
  {
    protected readonly Type ClassToProxy;

    protected GAbstractRealProxy(Type proxyType) : base(proxyType)
    {
      ClassToProxy = proxyType;
    }
  }
}
