/*
 * Splits a long response string into chunks of at most maxOutputSize characters and hands them out
 * one at a time. Each chunk passes through GComunicateMessage with the send ID before it is
 * returned. PrepareNextPart is called repeatedly, then TryToComplete clears the stored text and
 * reports whether every part was issued.
 */
using Telvovio.General;
using System;

namespace Telvovio.Calletix.NativeClient
{
    public class ResponseMessage
    {
        private string errorMsg;
        private int maxOutputSize;
        public int TotalParts { get; private set; }
        private int MessageLength
        {
            get { return this.Message.Length; }
        }
        private int CurrentPart { get; set; }
        public bool IsCompleted { get; private set; }
        private string Message { get; set; }
        private string SendID { get; set; }
        public ResponseMessage(ref string message, int maxOutputSize, string sendID)
        {
            // Rounds up, so 2500 characters with a size of 1000 give 3 parts. maxOutputSize must
            // be positive, since zero throws on the division, and an empty message gives 0 parts.
            this.TotalParts = Convert.ToInt32(Math.Ceiling((decimal)message.Length / (decimal)maxOutputSize));
            this.CurrentPart = 1;
            this.IsCompleted = false;
            this.Message = message;
            this.maxOutputSize = maxOutputSize;
            this.SendID = sendID;
            errorMsg = "";
        }
        public void SetError()
        {
            errorMsg = GResources.GetResourceText(31850011);
        }
        public bool PrepareNextPart(out string nextPartText, out int nextPartIndex, out string reason)
        {
            // Refuses when the message is finished, exhausted, empty or marked as failed; the
            // reason comes from the first of these checks that holds.
            if (IsCompleted || CurrentPart > TotalParts || MessageLength == 0 || !string.IsNullOrEmpty(errorMsg))
            {
                nextPartText = "";
                nextPartIndex = -1;
                reason = IsCompleted ? GResources.GetResourceText(31850008) : (CurrentPart > TotalParts ? GResources.GetResourceText(31850009) : (MessageLength == 0 ? GResources.GetResourceText(31850010) : errorMsg));
                return false;
            }
            // Every part before the last one is a full slice. The last part takes the remainder,
            // for example characters 2000 to 2499 of 2500.
            if (CurrentPart < TotalParts)
            {
                nextPartText = Message.Substring((CurrentPart - 1) * maxOutputSize, maxOutputSize);
            }
            else
            {
                nextPartText = Message.Substring((CurrentPart - 1) * maxOutputSize);
            }
            GComunicateMessage.SetMessageToText(this.SendID, ref nextPartText);
            // Part indexes are 1-based; the returned index is the current part before the counter
            // moves forward.
            nextPartIndex = this.CurrentPart++;
            reason = "";
            return true;
        }
        public bool TryToComplete()
        {
            // Counts as complete only when every part has been issued. In both cases the text is
            // cleared, so later PrepareNextPart calls fail on the empty message.
            if (CurrentPart - 1 == TotalParts)
            {
                IsCompleted = true;
                Message = "";
                TotalParts = -1;
                CurrentPart = -1;
            }
            else
            {
                Message = "";
                IsCompleted = false;
            }
            return IsCompleted;
        }
    }
}
