/*
 * Provides one lazily created, process-wide XML stream manager and adds, for each file, a flag
 * saying whether the closing root tag is currently written at the end of the file. XML log writers
 * read this flag before appending, so they can seek back over the tag, and set it after writing
 * the tag on flush or close. The close hook closes the XmlTextWriter and drops the file's flag.
 */
using System.Collections.Generic;
using System.Security;
using System.Xml;


namespace Telvovio.General.ApplicationInterface
{
	[SecurityCritical]
	internal class GXmlFileStreamManager : GFileStreamManager<XmlTextWriter>
	{
		#region Fields - Promenne
		private Dictionary<string, bool> m_abEndTagsWritten = new Dictionary<string, bool>();
		#endregion

		public bool TryGetEndTagsWritten(string outputFile)
		{
			lock (m_oDictionaryLock)
			{
				if (outputFile == null)
				{
					throw new GArgumentNullException(23300021);
				}

				if (m_abEndTagsWritten.ContainsKey(outputFile))
				{
					return m_abEndTagsWritten[outputFile];
				}

				// A file with no entry counts as not closed, so its first Flush writes the end
				// tag.
				return false;
			}
		}

		public void TrySetEndTagsWritten(string outputFile, bool endTagsWritten)
		{
			lock (m_oDictionaryLock)
			{
				if (outputFile == null)
				{
					throw new GArgumentNullException(23300022);
				}

				if (m_abEndTagsWritten.ContainsKey(outputFile))
				{
					m_abEndTagsWritten[outputFile] = endTagsWritten;
				}
				else
				{
					m_abEndTagsWritten.Add(outputFile, endTagsWritten);
				}
			}
		}

		[SecurityCritical]
		protected override void OnClose(string outputFile, XmlTextWriter streamWriter)
		{
			streamWriter.Close();
			if (m_abEndTagsWritten.ContainsKey(outputFile))
				m_abEndTagsWritten.Remove(outputFile);
		}
	}

	/// <summary>
	/// Singleton pro ucely seznamu streamwriteru pro jed
	/// </summary>
	[SecurityCritical]
	sealed internal class GXmlLogWriterSingleton
	{
		private static volatile GXmlFileStreamManager s_oInstance;
		private static object s_oSyncRoot = new object();

		private GXmlLogWriterSingleton() { }

		public static GXmlFileStreamManager Instance
		{
			get
			{
				if (s_oInstance == null)
				{
					lock (s_oSyncRoot)
					{
						// Checking again under the lock keeps the manager, and its flags, a single
						// instance.
						if (s_oInstance == null)
							s_oInstance = new GXmlFileStreamManager();
					}
				}

				return s_oInstance;
			}
		}
	}
}
