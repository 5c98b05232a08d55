using System;
using System.Collections.Generic;
using Telvovio.General;
using System.Security;

namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	///Návratový objekt pro zobrazení okna s připomínkami: 
	/// 
	/// Slouží pro zjišťování připomínek k aktuálním, nevyřízeným úkolům
	/// </summary>
    [SecuritySafeCritical]
    public class NotificationDto : GAsyncProgressDto 
	{
		/// <summary>
		/// The list is not created here and stays null until it is assigned.
		/// </summary>
		public List<ReturnNotificationDto> notifications {get;set;}

        [SecuritySafeCritical]
        public class ReturnNotificationDto
		{

			/// <summary>
			/// Datum připomínky
			/// </summary>
			[GTypeScript(Type = "Date")]
			public DateTime NotificationDate
			{
				// A plain DateTime, so unlike the G-typed fields it cannot hold a missing value.
				get;
				set;
			}

			/// <summary>
			/// Čas připomínky
			/// </summary>
			public GInt32 NotificationTime
			{
				// The time is kept apart from NotificationDate as an integer.
				get;
				set;
			}

			/// <summary>
			/// Název úkolu
			/// </summary>
			public GString EventName { get; set; }

			/// <summary>
			/// Datum úkolu
			/// </summary>
			[GTypeScript(Type = "Date")]
			public DateTime EventDatOd { get; set; }
		}
	}
}
