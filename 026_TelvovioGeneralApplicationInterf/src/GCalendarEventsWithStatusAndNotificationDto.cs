/*
 * Bundles calendar events that carry a status with their notifications. Both lists start empty, so
 * callers can add to them directly.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface
{
    public class GCalendarEventsWithStatusAndNotificationDto : IGDto
    {
        public List<GCalendarEventsWithStatusDto> EventsWithStatus = new List<GCalendarEventsWithStatusDto>();
        public List<GCalendarNotificationDto> Notification = new List<GCalendarNotificationDto>();
    }
}
