/*
 * Provides one lazily created, process-wide text stream manager, so text log writers that name the
 * same output file share its open stream and writer. Its close hook closes that StreamWriter.
 */
using System.IO;
using System.Security;


namespace Telvovio.General.ApplicationInterface
{
	[SecurityCritical]
	internal class GTxtFileStreamManager : GFileStreamManager<StreamWriter>
	{
		[SecurityCritical]
		protected override void OnClose(string outputFile, StreamWriter streamWriter)
		{
			streamWriter.Close();
		}
	}

	/// <summary>
	/// Singleton pro ucely seznamu streamwriteru pro jed
	/// </summary>
	[SecurityCritical]
	sealed internal class GTxtLogWriterSingleton
	{
		private static volatile GTxtFileStreamManager s_oInstance;
		private static object s_oSyncRoot = new object();

		private GTxtLogWriterSingleton() { }

		public static GTxtFileStreamManager Instance
		{
			get 
			{ 
				if (s_oInstance == null)
				{
					lock (s_oSyncRoot)
					{
						// Checking again under the lock stops two threads that both saw null from
						// creating two managers.
						if (s_oInstance == null) 
							s_oInstance = new GTxtFileStreamManager();
					}
				}

				return s_oInstance; 
			}
		}
	}
}
