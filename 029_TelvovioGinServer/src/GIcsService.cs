/*
 * Turns an event DTO into iCalendar text, stores it as a file and puts the stored file's Guid into
 * the request data. CreateIcsEvent checks the required fields and writes one VEVENT with an
 * optional repeat rule and alarms. GetUnitString supplies the unit letter for each alarm duration.
 * Trans_Create encodes the text as UTF-8, names the file and wraps any GException from building or
 * storing in a new GException.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System;
using System.IO;
using System.Text;

namespace Telvovio.Gin.Server
{
	public partial class GIcsService : GAppLogicService<GIcsDto, GIcsFilter>, IGIcsService
	{

		/// <summary>
		/// Metoda pro vytvoření souboru ICS
		/// </summary>
		public GServiceSaveResponse<GIcsDto> Trans_Create(GServiceSaveRequest<GIcsDto> rq)
		{
			try
			{
				// Throws before any file is stored when start, end or summary is missing.
				StringBuilder data = CreateIcsEvent(rq.Data);
				Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(data.ToString()));
				GFileInfoDto fileInfo = new GFileInfoDto();
				string fileName = "Event";
				// A missing name gives "Event.ics", and a name of "Meeting" gives "Meeting.ics".
				if (rq.Data.FileName.HasValue())
				{
					fileName = rq.Data.FileName;
				}
				fileInfo.filename = $"{fileName}.ics";

				// The Guid returned by the file store is written back into the request, and the
				// response carries that request.
				rq.Data.Guid = GFileService.PutFile(stream, fileInfo);

				return new GServiceSaveResponse<GIcsDto>(rq);
			}
			catch (GException e)
			{
				throw new GException(32000042, 32000031, e);
			}

		}

		/// <summary>
		/// Metoda pro vytvoření textu v Ics formátu pro zaknihování událostí
		/// </summary>
		private StringBuilder CreateIcsEvent(GIcsDto Dto)
		{

			if (!Dto.DateStart.HasValue() || !Dto.DateEnd.HasValue() || !Dto.Summary.HasValue())
			{
				throw new GNonFatalException(32000043, 32000032);
			}

			DateTime dateStart = Dto.DateStart;
			DateTime dateEnd = Dto.DateEnd;
			string summary = Dto.Summary;

			string description = "";
			if (Dto.Description.HasValue())
			{
				description = Dto.Description;
			}

			string location = "";
			if (Dto.Location.HasValue())
			{
				location = Dto.Location;
			}

			StringBuilder icsEventBuilder = new StringBuilder();
			icsEventBuilder.AppendLine("BEGIN:VCALENDAR");
			icsEventBuilder.AppendLine("VERSION:2.0");
			icsEventBuilder.AppendLine("PRODID:GORDICGCALENDAR");
			icsEventBuilder.AppendLine("CALSCALE:GREGORIAN");
			icsEventBuilder.AppendLine("METHOD:PUBLISH");
			icsEventBuilder.AppendLine("BEGIN:VEVENT");
			// Start and end are written in the DateTime's own time with seconds always 00, because
			// the 00 in the format is copied literally.
			icsEventBuilder.AppendLine("DTSTART:" + dateStart.ToString("yyyyMMddTHHmm00"));
			//Konec platnosti opakování
			string recurentEnd = dateStart.AddYears(2).ToUniversalTime().ToString("yyyyMMdd'T'HHmmss'Z'");

			// Repeats end two years after the start, written in UTC with a Z suffix. A recurrence
			// other than daily, workdays or weekly writes no RRULE.
			if (Dto.Recurrence == GCalendarEventRecurrenceEnum.Daily)
			{
				icsEventBuilder.AppendLine(String.Format("RRULE:FREQ=DAILY;UNTIL={0}", recurentEnd));
			}
			else if (Dto.Recurrence == GCalendarEventRecurrenceEnum.Workdays)
			{
				// Workdays is a daily rule limited to Monday through Friday.
				icsEventBuilder.AppendLine(String.Format("RRULE:FREQ=DAILY;UNTIL={0};BYDAY=MO,TU,WE,TH,FR", recurentEnd));
			}
			else if (Dto.Recurrence == GCalendarEventRecurrenceEnum.Weekly)
			{
				icsEventBuilder.AppendLine(String.Format("RRULE:FREQ=WEEKLY;UNTIL={0}", recurentEnd));
			}

			icsEventBuilder.AppendLine("DTEND:" + dateEnd.ToString("yyyyMMddTHHmm00"));
			icsEventBuilder.AppendLine("SUMMARY:" + summary);
			icsEventBuilder.AppendLine("LOCATION:" + location);
			icsEventBuilder.AppendLine("DESCRIPTION:" + description);

			// Alarms are optional, and a null list writes none.
			if (Dto.Alert != null)
			{
				for (int i = 0; i < Dto.Alert.Count; i++)
				{
					GCalendarEventNotificationDto notification = Dto.Alert[i];
					GCalendarEventNotificationTimeUnitEnum valueNotification = notification.unit_avizace;
					GInt32 timeNotification = notification.val_avizace;

					// Entries without a value are skipped, so no alarm block is written for them.
					if (timeNotification != null)
					{
						icsEventBuilder.AppendLine("BEGIN:VALARM");
						// Days and weeks take no T in the duration, while minutes and hours do.
						// For example, 15 minutes gives TRIGGER:-PT15M and 2 days gives -P2D. The
						// minus places the alarm before the start.
						string durationPrefix = (valueNotification == GCalendarEventNotificationTimeUnitEnum.Days || valueNotification == GCalendarEventNotificationTimeUnitEnum.Weeks) ? "-P" : "-PT";
						icsEventBuilder.AppendLine(String.Format("TRIGGER:{0}{1}{2}", durationPrefix, timeNotification, GetUnitString(valueNotification)));
						icsEventBuilder.AppendLine("ACTION:DISPLAY");
						icsEventBuilder.AppendLine("DESCRIPTION:NOTIFICATION");
						icsEventBuilder.AppendLine("END:VALARM");
					}
				}
			}

			icsEventBuilder.AppendLine("END:VEVENT");
			icsEventBuilder.AppendLine("END:VCALENDAR");

			return icsEventBuilder;
		}

		/// <summary>
		/// Maps the alarm unit to its duration letter. Any other enum value throws, and
		/// Trans_Create rethrows that wrapped in a new GException.
		/// </summary>
		private GString GetUnitString(GCalendarEventNotificationTimeUnitEnum Unit)
		{
			GString unit = new GString();
			switch (Unit)
			{

				case GCalendarEventNotificationTimeUnitEnum.Minutes:
					unit = "M";
					break;
				case GCalendarEventNotificationTimeUnitEnum.Hours:
					unit = "H";
					break;
				case GCalendarEventNotificationTimeUnitEnum.Days:
					unit = "D";
					break;
				case GCalendarEventNotificationTimeUnitEnum.Weeks:
					unit = "W";
					break;
				default:
					throw new GException(32000044, 32000033);
			}
			return unit;
		}
	}

}
