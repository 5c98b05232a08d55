/*
 * Presents input given as bytes, a stream or a file path as one FileStream. A FileStream input is
 * used as is, and a path is opened read-only. Bytes or any other stream are copied, on first read
 * of the Stream property, into a file from GTempFiles and opened read-write. Dispose closes that
 * stream and deletes the temp file.
 */
using System;
using System.IO;
using System.Xml.Schema;
using System.Web;
using Telvovio.General;
using nsoftware.SecureBlackbox;

namespace Telvovio.Security.Service
{
	/// <summary>
	/// encapsulating the ParmStream to work with
	/// </summary>
	public class GMemoryFileStreamer:IDisposable
	{
        /// <summary>
        /// Set only when bytes or a non-file stream were copied to disk; otherwise it stays null.
        /// </summary>
        string m_TempFilePath;
        byte[] m_Data;
        Stream m_DataMem;
        FileStream m_Stream;

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="data">data to save</param>
        public GMemoryFileStreamer(byte[] data)
		{
			m_Data = data;
		}

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="data">data to save</param>
        public GMemoryFileStreamer(Stream data)
        {
            // A FileStream is not copied, so it is read in place and closed by Dispose.
            FileStream fs = data as FileStream;
            if (fs != null)
            {
                m_Stream = fs;
                return;
            }

            m_DataMem = data;
        }

        /// <summary>
        /// ctor: the bytes when given, else the stream, else the file on disk (opened for reading, not deleted)
        /// </summary>
        public GMemoryFileStreamer(byte[] data, Stream dataStream, string filePath)
            : this(data)
        {
            // Bytes win: when data is non-null, this(data) has already stored them and the stream
            // and path are ignored.
            if (data == null && dataStream != null)
                m_DataMem = dataStream;
            else if (data == null && !string.IsNullOrEmpty(filePath))
                m_Stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

		/// <summary>
		/// Opens a file stream
		/// </summary>
		public FileStream Stream
		{
			get
			{
				// The copy happens once; later reads return the same instance.
				if (m_Stream == null)
				{
					if (m_Data != null)
					{
                        m_Stream = OpenStream(m_Data, out m_TempFilePath);
                        // Clearing the source leaves the temp file as the only copy of the
                        // content.
                        m_Data = null;
					}
                    else if (m_DataMem != null)
                    {
                        m_Stream = OpenStream(m_DataMem, out m_TempFilePath);
                        // The caller's stream is closed here, so it cannot be reused after the
                        // first access.
                        m_DataMem.Close();
                        m_DataMem.Dispose();
                        m_DataMem = null;
                    }
				}

				return m_Stream;
			}
		}

        FileStream OpenStream(Stream data, out string tempFilePath)
        {
            tempFilePath = GTempFiles.CreateRegisteredTempFile();
            GIOSupport.StreamToFile(data, tempFilePath);
            // The file was just written, so the new stream starts at its beginning.
            return new FileStream(tempFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        FileStream OpenStream(byte[] data, out string tempFilePath)
        {
            tempFilePath = GTempFiles.CreateRegisteredTempFile();
            GIOSupport.BytesToFile(data, tempFilePath);
            return new FileStream(tempFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        public void Dispose()
        {
            try
            {
                if (m_Stream != null)
                {
                    try { m_Stream.Close(); } catch { }
                    try { m_Stream.Dispose(); } catch { }
                    m_Stream = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            catch { }
            // Runs even if closing failed; a failed delete, including a null path, is swallowed.
            try 
            { 
                System.IO.File.Delete(m_TempFilePath); 
            } 
            catch {}
        }
	}
}
