/*
 * Writes an application-server result to the HTTP response in the format that matches the protocol
 * given at construction. Plain JSON becomes a single application/json body. Multipart JSON becomes
 * a multipart body that carries the binary response together with the named output streams. Any
 * other protocol throws.
 */
using Telvovio.App.Core;
using System;

namespace Telvovio.General.ApplicationServer
{
    internal sealed class EslProtocolJsonWriter
    {
        private readonly Protocols Protocol;

        private readonly IGHttpContextAdapter HttpContextAdapter;

        public EslProtocolJsonWriter(Protocols protocol, IGHttpContextAdapter httpContextAdapter)
        {
            Protocol = protocol;
            HttpContextAdapter = httpContextAdapter;
        }

        public void WriteAppServerResponse(InvokeMethodOutput invokeMethodOutput, string[] outputStreams)
        {
            switch (Protocol)
            {
                case Protocols.JSON:
                    HttpContextAdapter.WriteResponseWithContentType("application/json", invokeMethodOutput.BinaryResponse, null);
                    break;               
                case Protocols.MultipartJSON:
                    // The transport streams are disposed as soon as the write returns, so they are
                    // valid only inside this block.
                    using (var streams = GTransportStreams.Create(outputStreams, true))
                    {
                        HttpContextAdapter.WriteResponseWithStreams(invokeMethodOutput, streams, null);
                    }
                    break;                
                default:
                    throw new Exception($"Not supported protocol: {Protocol}");
            }
        }
    }
}
