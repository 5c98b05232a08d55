/*
 * Writes entries to the Windows event log through sources that are registered on demand in one
 * shared custom log: one source per database profile and one fixed source for client setup. Each
 * Write method obtains a fresh EventLog bound to its source and writes a single entry. The event
 * ID and category numbers passed to WriteEntry match the values of the two enums, though the enums
 * themselves are not passed.
 */
using System;
using System.Diagnostics;
using Telvovio.General;

namespace Telvovio.Install.Server
{
    public class GGinisWindowsEventLog
    {
        public enum GEventCategoryEnum
        {
            Neurceno = 0,
            SetupInternal = 1,
            DbCommand=2
        }

        public enum GEventIdEnum
        {
            Neurceno = 0, //neurcuje se
            DbProfileSetup = 1, //akce ginlic
            AdtDbCommand=2
        }


        public GGinisWindowsEventLog()
        { }

        public static EventLog GetEventLogForDbProfile(string a_db_profile)
        {

            string sourcename = GetEventLogSourceNameForDbProfile(a_db_profile);
            // A source can belong to only one log on the machine, so it is registered once and
            // later calls reuse it.
            if (!EventLog.SourceExists(sourcename))
            {
                EventLog.CreateEventSource(sourcename, "GINIS");
            }

            EventLog ev = new EventLog();
            ev.Source = sourcename;

            return ev;
        }

        public static EventLog GetEventLogForClientSetup()
        {
            string sourcename = "GINIS - Install";
            if (!EventLog.SourceExists(sourcename))
            {
                EventLog.CreateEventSource(sourcename, "GINIS");
            }

            EventLog ev = new EventLog();
            ev.Source = sourcename;

            return ev;
        }



        /// <summary>
        /// The profile is lower-cased and trimmed, so " Prod " and "prod" share one source ending
        /// in DB[prod]. A null profile throws.
        /// </summary>
        public static string GetEventLogSourceNameForDbProfile(string a_db_profile)
        {
            a_db_profile = a_db_profile.ToLower().Trim();
            string sourcename = String.Format("GINIS - DB[{0}]", a_db_profile);
            return sourcename;
        }

        /// <summary>logovani prace na ginlicu DbProfile
        /// </summary>
        /// <param name="a_profile"></param>
        public static void WriteDbProfileSetupLog(string a_profile, string a_text)
        {
            EventLog ev = GGinisWindowsEventLog.GetEventLogForDbProfile(a_profile);
            // ID 1 and category 1 match DbProfileSetup and SetupInternal.
            ev.WriteEntry(a_text, EventLogEntryType.Information, 1, 1);
        }

        public static void WriteAdtDbCommandError(string a_profile, string a_text)
        {
            EventLog ev = GGinisWindowsEventLog.GetEventLogForDbProfile(a_profile);
            // ID 2 and category 2 match AdtDbCommand and DbCommand. Success below writes the same
            // pair as a SuccessAudit entry.
            ev.WriteEntry(a_text, EventLogEntryType.Error, 2, 2);
        }
        public static void WriteAdtDbCommandSuccess(string a_profile, string a_text)
        {
            EventLog ev = GGinisWindowsEventLog.GetEventLogForDbProfile(a_profile);
            ev.WriteEntry(a_text, EventLogEntryType.SuccessAudit, 2, 2);
        }


        /// <summary>logovani - GINIS - Install</summary>
        public static void WriteClientSetupLog(string a_text)
        {
            EventLog ev = GGinisWindowsEventLog.GetEventLogForClientSetup();
            ev.WriteEntry(a_text, EventLogEntryType.Information, 1, 1);
        }

    }
}
