using System;

namespace Telvovio.Aib.Server;

/// <summary>
/// On a web method: its fault is logged under this code and resource (with the original error inside) and
/// the caller gets only a fault naming the request id (AibSoapExtension).
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
public sealed class AibExceptionAttribute : Attribute
{
    public AibExceptionAttribute(int code, int resourceCode)
    {
        Code = code;
        ResourceCode = resourceCode;
    }

    public int Code { get; }

    public int ResourceCode { get; }
}
