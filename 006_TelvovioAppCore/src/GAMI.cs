/*
 * Serializable payloads for an application event and for a method call. The input holds a
 * protocol, logging flags and raw request bytes; the output holds raw response bytes, the method
 * name, request and response text, and exception text.
 */
using System;

namespace Telvovio.App.Core
{
    [Serializable]
    public class GAppApplicationEvent
    {
        public String Message;
        public String ApplicationName;
    }

    [Serializable]
    public class InvokeMethodInput
    {
        public bool LogRequest;
        public bool LogResponse;
        public Protocols Protocol;
        public byte[] BinaryRequest;
    }

    [Serializable]
    public class InvokeMethodOutput
    {
        public byte[] BinaryResponse;
        public String MethodName, TextResponse, TextRequest, ExceptionText;
    }
}
