/*
 * Carries calendar event notification data as three IGDto classes: one notification's settings,
 * plus two value-and-caption pairs that each join an enum value with a GString caption.
 */
using Telvovio.General;
using System.Xml.Serialization;

namespace Telvovio.Gin.Interface
{
    public class GCalendarEventNotificationDto : IGDto
    {
        public GFileInStringDto nazev { get; set; }

        /// <summary>
        /// Held as a plain GInt16, not as the GCalendarEventNotificationTypeEnum that
        /// GCalendarEventNotificationTypeDto.value uses.
        /// </summary>
        public GInt16 typ_avizace { get; set; }

        public GCalendarEventNotificationTimeUnitEnum unit_avizace { get; set; }

        public GInt32 val_avizace { get; set; }
    }

    public class GCalendarEventNotificationTypeDto : IGDto
    {
        public GCalendarEventNotificationTypeEnum value { get; set; }

        public GString caption { get; set; }
    }

    public class GCalendarEventNotificationTimeUnit : IGDto
    {
        public GCalendarEventNotificationTimeUnitEnum value { get; set; }

        public GString caption { get; set; }
    }
}
