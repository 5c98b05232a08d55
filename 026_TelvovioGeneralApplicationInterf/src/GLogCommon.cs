/*
 * Shared helpers for the logging layer: a level mapping, plus byte-level searches for an encoded
 * string in a seekable stream. FindString scans forward from a start offset and FindStringBackward
 * scans toward offset 0. Both return the match's first byte offset, or -1. Both leave the stream
 * positioned where the search stopped.
 */
using Telvovio.General;
using NLog;
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Security.Principal;
using System.Text;

#region GLogCommon

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// GLogCommon obsahuje metody používané v rozhraní i rámci logovacího systému
    /// </summary>
    [Serializable]
    [SecurityCritical]
    public class GLogCommon
    {
        #region Methods


        /// <summary>
        /// Verbose maps to Debug, and so does any unlisted value.
        /// </summary>
        public static Telvovio.General.GLogLevel NLogLevel(LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Error:
                    return Telvovio.General.GLogLevel.Error;
                case LogLevel.Warning:
                    return Telvovio.General.GLogLevel.Warn;
                case LogLevel.Info:
                    return Telvovio.General.GLogLevel.Info;
                case LogLevel.Verbose:
                    return Telvovio.General.GLogLevel.Debug;
                default:
                    return Telvovio.General.GLogLevel.Debug;
            }
        }

        public static NLog.LogLevel NLogDefaultLevel()
        {
            return NLog.LogLevel.Debug;
        }

        #endregion Methods

        #region Internal Methods

        /// <summary>
        /// The pattern is compared byte by byte. Because stringFound is post-incremented, it is
        /// already one past the mismatch, hence the "- 1" when rewinding. Example: searching "ab"
        /// in "aab" from 0: offset 0 matches 'a' and offset 1 fails against 'b'. The scan then
        /// restarts at offset 1 and returns 1.
        /// </summary>
        internal static long FindString(Stream stream,
                                        Encoding encoding,
                                        string findString, long startPosition)
        {
            byte[] findStringBuffer = encoding.GetBytes(findString);
            stream.Position = startPosition;

            long streamPosition = startPosition;
            long stringFound = 0;
            for (; ; )
            {
                int byteRead = stream.ReadByte();
                if (byteRead < 0)
                    return -1;
                if (findStringBuffer[stringFound++] == byteRead)
                {
                    if (stringFound == findStringBuffer.Length)
                        return streamPosition - stringFound + 1;
                }
                else
                {
                    streamPosition -= stringFound - 1;
                    stream.Position = streamPosition + 1;
                    stringFound = 0;
                }
                ++streamPosition;
            }
        }

        /// <summary>
        /// Reads one byte and steps back two, so the pattern is matched from its last byte toward
        /// its first. Example: "ab" in "xab" from offset 2 reads 'b', then 'a', and returns 1.
        /// After a mismatch, the next read is one byte before where the failed partial match began.
        /// The search stops with -1 once offset 0 has been read without a full match.
        /// </summary>
        internal static long FindStringBackward(Stream stream,
                                                Encoding encoding,
                                                string findString, long startPosition)
        {
            byte[] findStringBuffer = encoding.GetBytes(findString);
            stream.Position = startPosition;

            long stringFound = findStringBuffer.Length - 1;
            for (; ; )
            {
                int byteRead = stream.ReadByte();
                if (findStringBuffer[stringFound--] == byteRead)
                {
                    if (stringFound == -1)
                        return stream.Position - 1;
                }
                else
                {
                    stream.Position += findStringBuffer.Length - 2 - stringFound;
                    stringFound = findStringBuffer.Length - 1;
                }

                if (stream.Position < 2)
                    return -1;
                stream.Position -= 2;
            }
        }

        #endregion Internal Methods
    }
}

#endregion GLogCommon
