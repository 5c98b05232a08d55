/*
 * Answers each wait-interval-exceeded notification from the version-11 engine with the timeout
 * handling mode fixed at construction, ignoring the warning text.
 */
using Telvovio.Interop.Abbyy11;

namespace Telvovio.ToPDF.Support
{
	public class GFRParallelProcessingCallback_11 : IParallelProcessingCallback
	{
		private TimeoutHandlingModeEnum m_Mode;

		public void OnWaitIntervalExceeded(string Warning, ref TimeoutHandlingModeEnum Mode)
		{
			Mode = m_Mode;
		}

		public GFRParallelProcessingCallback_11(TimeoutHandlingModeEnum mode)
		{
			m_Mode = mode;
		}
	}
}
