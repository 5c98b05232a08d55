using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Telvovio.General;

namespace Telvovio.Gin.Interface {
  /// <summary>
  /// Data error of the Gin module (mailboxes, certificates, distribution lists, deputies …): a
  /// non-fatal data exception whose text comes from the resources of the assembly that raises it.
  /// </summary>
  [Serializable]
  public class GGinDataException : GAppDataException {
    public GGinDataException() {
    }

    public GGinDataException(string message) : base(message) {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GGinDataException(int code, int resourceCode, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), parameters) {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public GGinDataException(int code, int resourceCode, Exception innerException, params object[] parameters)
      : base(code, resourceCode, Assembly.GetCallingAssembly(), innerException, parameters) {
    }

    public GGinDataException(int code, Assembly assembly, params object[] parameters)
      : base(code, assembly, parameters) {
    }

    public GGinDataException(int code, int resourceCode, Assembly assembly, params object[] parameters)
      : base(code, resourceCode, assembly, parameters) {
    }

    protected GGinDataException(SerializationInfo serializationInfo, StreamingContext streamingContext)
      : base(serializationInfo, streamingContext) {
    }
  }
}
