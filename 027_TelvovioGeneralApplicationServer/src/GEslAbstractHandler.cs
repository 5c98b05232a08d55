/*
 * Serves ESL requests over HttpContext by choosing a wire protocol per request and reading and
 * writing bodies in that protocol. The protocol comes from the G-Proto header, or from a JSON
 * Content-Type if that header is absent. ReadBinaryRequest reads the whole body for JSON_1_5 or
 * parses a streamed multipart body for JSON_2_0, and WriteAppServerResponse writes the matching
 * format back.
 */
using Telvovio.App.Core;
using Telvovio.App.Interface;
using Telvovio.App.Server;
using System;
using System.Linq;
using System.IO;
using System.Security;
using System.Web;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationServer
{
    [SecurityCritical]
    public abstract class GEslAbstractHandler : GAppServerAbstractHandler<HttpContext>
    {
        /// <summary>
        /// Null until a protocol is fixed; once set, the getter returns it without reading headers.
        /// </summary>
        private Protocols? _Protocol;

        protected override Protocols Protocol
        {
            [SecurityCritical]
            get
            {
                //Protocol is already setted
                if (_Protocol.HasValue)
                    return _Protocol.Value;
                try
                {
                    var contentEncoding = TransportProvider.Request.Headers.Get("G-Proto");
                    if (contentEncoding != null)
                    {
                        // The header value must exactly match a Protocols member name such as
                        // JSON_2_0, and it is not stored in _Protocol.
                        return (Protocols)Enum.Parse(typeof(Protocols), contentEncoding);
                    }
                    else if (TransportProvider.Request.Headers.GetValues("Content-Type").First().Split(';').Contains(JSON_CONTENT_TYPE))
                    {
                        // A Content-Type whose semicolon-separated parts include JSON_CONTENT_TYPE
                        // selects JSON_1_5, which is cached.
                        return (_Protocol = Protocols.JSON_1_5).Value;
                    }
                    else
                    {
                        throw new Exception("Cannot recognize input protocol by HTTP Content-Type header - missing headers");
                    }
                }
                catch (Exception e)
                {
                    // Every failure, including the missing-header case, is rethrown under this
                    // message with the cause as inner exception.
                    throw new Exception("Cannot recognize input protocol by HTTP Content-Type header - unknown error", e);
                }
            }
        }

        protected override string TicketID { [SecurityCritical] get { return null; } }

        [SecurityCritical]
        protected override InternalRequest ReadBinaryRequest(GApplicationHolder applicationHolder)
        {
            switch (Protocol)
            {
                case Protocols.JSON_1_5:
                    return new InternalRequest(Protocols.JSON_1_5, TransportProvider.Request.InputStream.ReadAsByteArray());
                case Protocols.JSON_2_0:
                    var streamFileProcessor = new GStreamedFileProcessor(applicationHolder.ApplicationName, RequestId);
                    // The bufferless stream lets the multipart body be parsed as it arrives.
                    Stream stream = TransportProvider.Request.GetBufferlessInputStream(true); //streaming
                    var result = streamFileProcessor.ParseStream(stream);
                    // The protocol found in the parsed body replaces the header-derived one for
                    // the rest of the request, including the response.
                    _Protocol = result.Protocol;
                    return new InternalRequest(result.Protocol, result.FormData, result.StreamNames);
                default:
                    throw new Exception("Unhandled ESL-protocol");
            }
        }

        [SecurityCritical]
        protected override void WriteAppServerResponse(InvokeMethodOutput invokeMethodOutput, String[] outputStreams)
        {
            Protocols protocol = Protocol; //GET CALL ONLY ONCE
            switch (protocol)
            {
                case Protocols.JSON_1_5:
                    TransportProvider.Response.ContentType = JSON_CONTENT_TYPE;
                    TransportProvider.Response.OutputStream.Write(invokeMethodOutput.BinaryResponse, 0, invokeMethodOutput.BinaryResponse.Length);
                    break;
                case Protocols.JSON_2_0:
                    // Output is buffered only when there are no streams to send.
                    TransportProvider.Response.BufferOutput = outputStreams.Length == 0;
                    using (var streams = GTransportStreams.Create(outputStreams, true))
                    {
                        new GMultipartResponseWriter(TransportProvider.Response.OutputStream, null).WriteMultipartFormData(invokeMethodOutput.BinaryResponse, streams);
                    }
                    break;
                default:
                    throw new Exception($"Not supported protocol: {Protocol}");
            }
        }
    }
}
