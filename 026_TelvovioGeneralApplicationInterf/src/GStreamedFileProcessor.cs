/*
 * Reads a multipart request stream and splits it by part. Parts whose disposition equals
 * "GBlobFile" are written into transport streams opened in the constructor, while all other parts'
 * bytes go into one in-memory buffer. ParseStream ends by calling Release on those streams and
 * returns their names with the buffered bytes and the protocol name read from a part property.
 */
using System;
using System.IO;
using Telvovio.App.Core;
using HttpMultipartParser;

namespace Telvovio.General.ApplicationInterface
{
    public class GStreamedFileProcessor
    {
        static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public sealed class StreamedResult
        {
            public readonly byte[] FormData;
            public readonly string[] StreamNames;

            public readonly Protocols Protocol;

            public StreamedResult(string[] streamNames, byte[] formData, string protocol)
            {
                StreamNames = streamNames;
                FormData = formData;

                // An empty or unrecognised protocol text makes TryParse fail, so Protocol falls
                // back to Ginis.
                if (!Enum.TryParse(protocol, out Protocol))
                    Protocol = Protocols.Ginis;
            }
        }

        private readonly GTransportStreams Streams;

        public GStreamedFileProcessor(string tag, string id)
        {
            Streams = GTransportStreams.BeginWrite(tag, id);
        }

        public StreamedResult ParseStream(Stream input)
        {
            const string TELVOVIO_FILE_KEY = "GBlobFile";

            long totalBytes = 0;
            string protocol = "";

            using (MemoryStream headerStream = new MemoryStream())
            {
                var parser = new HttpMultipartParser.StreamingMultipartFormDataParser(input)
                {
                    FileHandler = (name,
                        fileName,
                        type,
                        disposition,
                        buffer,
                        bytesRead,
                        partNumber,
                        additionalProperties) =>
                    {
                        if (disposition == TELVOVIO_FILE_KEY)
                            Streams.WriteBuffer(fileName, buffer, bytesRead);
                        else
                        {
                            // The property key is looked up in lowercase. If several parts carry
                            // it, the last one read wins.
                            if (additionalProperties.ContainsKey("G-Proto".ToLower()))
                                protocol = additionalProperties["G-Proto".ToLower()];

                            headerStream.Write(buffer, 0, bytesRead);
                        }

                        totalBytes += bytesRead;
                    }
                };

                parser.Run();

                // Integer division rounds down, so 1,572,864 bytes logs as 1MB. The total counts
                // both file and other parts.
                LOG.Trace($"Saved total: {totalBytes / 1024 / 1024}MB, prepared: {Streams.Count} stream/s");

                return new StreamedResult(Streams.Release(), headerStream.ToArray(), protocol);
            }
        }
    }
}
