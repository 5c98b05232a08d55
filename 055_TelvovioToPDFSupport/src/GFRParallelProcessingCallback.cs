/*
 * Answers every wait-interval-exceeded notification with the timeout handling mode fixed at
 * construction, without using the warning text.
 */
using Telvovio.Interop.Abbyy12;

namespace Telvovio.ToPDF.Support {
    public class GFRParallelProcessingCallback : IParallelProcessingCallback {
        private TimeoutHandlingModeEnum m_Mode;
        public GFRParallelProcessingCallback(TimeoutHandlingModeEnum mode) {
            this.m_Mode = mode;
        }
        #region IParallelProcessingCallback メンバ
        public void OnWaitIntervalExceeded(string Warning, ref TimeoutHandlingModeEnum Mode) {
            // The incoming value of the ref parameter is ignored and always replaced by the stored
            // mode.
            Mode = this.m_Mode;
        }
        #endregion
    }
}
