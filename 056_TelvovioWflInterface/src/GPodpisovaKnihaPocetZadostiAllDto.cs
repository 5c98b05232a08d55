/*
 * Set of GInt32 counters grouped by request state, unread variants, own requests, deadline bands
 * and colour labels.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GPodpisovaKnihaPocetZadostiAllDto : IGDto
    {
        /// <summary>
        /// Every counter starts at new GInt32(0) rather than Null, so a bucket that nothing fills
        /// reports zero instead of an empty value.
        /// </summary>
        public GInt32 ToSettlement = new GInt32(0);
        public GInt32 ToSettlementUnread = new GInt32(0);
        public GInt32 Rejected = new GInt32(0);
        public GInt32 RejectedUnread = new GInt32(0);
        public GInt32 Completed = new GInt32(0);
        public GInt32 OwnRejected = new GInt32(0);
        public GInt32 OwnUncompleted = new GInt32(0);
        public GInt32 OwnCompleted = new GInt32(0);
        public GInt32 BeforeDeadline = new GInt32(0);
        public GInt32 JustBeforeDeadline = new GInt32(0);
        public GInt32 AfterDeadline = new GInt32(0);
        public GInt32 Red = new GInt32(0);
        public GInt32 Green = new GInt32(0);
        public GInt32 Blue = new GInt32(0);
        public GInt32 Purple = new GInt32(0);
        public GInt32 Yellow = new GInt32(0);
        public GInt32 White = new GInt32(0);
    }
}
