using Telvovio.App.Core;
using HttpMultipartParser;
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;

namespace Telvovio.General
{
    /// <summary>
    /// Helper class for IIS environment to HTTP REST posted Multipart File. This class share mutli file stream and form data without accumulate large amount
    /// of raw data. For the port of Multipart File see http://multipart-form-data-parser.azurewebsites.net/
    /// </summary>
    [SecurityCritical]
    public class GStreamedFileProcessor
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private readonly GTransportStreams Streams;

        public GStreamedFileProcessor(string tag, string id)
        {
            // Opens the transport streams once per processor, so each instance serves a single
            // upload.
            Streams = GTransportStreams.BeginWrite(tag, id);
        }

        /// <summary>
        /// Create file posted stream for the port from Multi-part File
        /// </summary>
        [SecurityCritical]
        public StreamedResult ParseStream(Stream input)
        {
            long totalBytes = 0;
            string protocol = "";
            using (MemoryStream headerStream = new MemoryStream())
            {
                var parser = new StreamingMultipartFormDataParser(input);
                parser.FileHandler = (name, fileName, type, disposition, buffer, bytes, partNumber,additionalProperties) =>
                {
                    // Parts whose disposition is exactly "GBlobFile" go to transport storage;
                    // every other part counts as form data, so a differently spelled disposition
                    // lands in FormData.
                    if (disposition == "GBlobFile")
                    {
                        Streams.WriteBuffer(fileName, buffer, bytes);
                    }
                    else
                    {
                        // check protocol info
                        if (additionalProperties.ContainsKey("G-Proto".ToLower()))
                        {
                            // The key is looked up in lower case; if several parts carry it, the
                            // last one seen wins.
                            protocol = additionalProperties["G-Proto".ToLower()];
                        }

                        // form occurrence
                        headerStream.Write(buffer, 0, bytes);
                    }
                    // Counts both file and form bytes, so the logged total covers the whole
                    // upload, not just files.
                    totalBytes += bytes;
                };

                // Run blocks until the input is fully consumed; the handler fills protocol,
                // totalBytes and headerStream only during this call.
                parser.Run(); // start consume input multi-part data already in my memory stream

                // Integer division truncates, so uploads under 1 MB log as 0MB.
                LOG.Trace($"Saved total: {totalBytes / 1024 / 1024}MB, prepared: {Streams.Count()} stream/s");
                return new StreamedResult(Streams.Release(), headerStream.ToArray(), protocol);
            }
        }

        /// <summary>
        /// The result of file multi-part device file POST
        /// </summary>
        public sealed class StreamedResult
        {
            /// <summary>
            /// The form data (exclude parts of FILE)
            /// </summary>
            public readonly byte[] FormData;
            /// <summary>
            /// The device file stream names, it must be the same amout as, files
            /// </summary>
            public readonly string[] StreamNames;
            /// <summary>
            /// Content coding.
            /// </summary>
            public readonly Protocols Protocol;

            public StreamedResult(string[] streamNames, byte[] formData, string protocol)
            {
                this.StreamNames = streamNames;
                this.FormData = formData;

                // Enum.TryParse is case-sensitive here; an empty, missing or unknown protocol
                // falls back to Protocols.None.
                if (!Enum.TryParse(protocol, out Protocol))
                {
                    // plain text by default
                    Protocol = Protocols.None;
                }
            }
        }
    }
}
