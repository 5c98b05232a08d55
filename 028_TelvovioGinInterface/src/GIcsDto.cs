using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Gin.Interface
{
    /// <summary>
    /// ics
    /// </summary>
    public class GIcsDto : IGDto
    {
        /// <summary>
        /// Summary 
        /// </summary>
        [GRequired]
        public GString Summary { get; set; }

        /// <summary>
        /// DateStart
        /// </summary>
        [GRequired]
        public GDateTime DateStart { get; set; }

        /// <summary>
        /// DateEnd
        /// </summary>
        [GRequired]
        public GDateTime DateEnd { get; set; }

        /// <summary>
        /// Guid
        /// </summary>
        public GString Guid { get; set; }

        /// <summary>
        /// Namens g file 
        /// </summary>
        public GString FileName { get; set; }

        /// <summary>
        /// Location, Description, Recurrence and Alert carry no GRequired, so an export must cope
        /// with them unset.
        /// </summary>
        public GString Location { get; set; }

        public GString Description { get; set; }

        public GCalendarEventRecurrenceEnum Recurrence { get; set; }

        /// <summary>
        /// Each entry is one alert; a null or empty list gives an event with no alerts.
        /// </summary>
        public List<GCalendarEventNotificationDto> Alert { get; set; }
    }
}
