/*
 * Turns the body of the current HTTP request into an InvokeMethodInput2, using the protocol fixed
 * when the reader was built. A plain JSON body is read whole into bytes and gets no stream names.
 * A multipart body goes to GStreamedFileProcessor, and its parsed result supplies the protocol,
 * the form data and the stream names. Any other protocol throws.
 */
using Telvovio.App.Interface;
using Telvovio.App.Server;
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.General.ApplicationServer
{
    internal sealed class EslProtocolJsonReader
    {
        private readonly Telvovio.App.Core.Protocols Protocol;

        private readonly IGHttpContextAdapter HttpContextAdapter;

        private readonly string RequestId;

        public EslProtocolJsonReader(
            Telvovio.App.Core.Protocols protocol,
            IGHttpContextAdapter httpContextAdapter,
            string requestId)
        {
            Protocol = protocol;
            HttpContextAdapter = httpContextAdapter;
            RequestId = requestId;
        }

        public InvokeMethodInput2 ReadBinaryRequest(GApplicationHolder applicationHolder)
        {
            switch (Protocol)
            {
                case Telvovio.App.Core.Protocols.JSON:
                {   
                    return new InvokeMethodInput2(Telvovio.App.Core.Protocols.JSON, HttpContextAdapter.GetInputStream().ReadAsByteArray(), Array.Empty<string>());
                }

                case Telvovio.App.Core.Protocols.MultipartJSON:
                {
                    var input = HttpContextAdapter.GetInputStream();
                    // A new parser is made for each call and is labelled with the application's
                    // name and this reader's request id.
                    var multiPartParser = new GStreamedFileProcessor(applicationHolder.ApplicationName, RequestId);
                    var parsedStream = multiPartParser.ParseStream(input);
                    return new InvokeMethodInput2(parsedStream.Protocol, parsedStream.FormData, parsedStream.StreamNames);
                }

                default:
                    // Reaching here means the reader was built with a protocol other than the two
                    // handled above.
                    throw new Exception("Unhandled ESL-protocol");
            }
        }
    }
}
