/*
 * Edits a date-time interval with two boxes, m_oOd as the start and m_oDo as the end, and pushes
 * end values to the last millisecond of their day so the interval covers the whole end day.
 */
using Telvovio.General;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Telvovio.WinForms.Controls
{
    public class GTbGDateTimeInterval_new : GTbGDateBaseInterval<GTbGDateTime, GDateTime>
    {
        public GTbGDateTimeInterval_new() : base()
        {
        }

        /// <summary>
        /// A DayRange of 0 clears both boxes. A positive value counts back: 7 on day D gives D-6
        /// 00:00 to D 23:59:59.999. A negative value counts forward: -3 gives D 00:00 to D+2
        /// 23:59:59.999.
        /// </summary>
        public override void OnSetRange()
        {
            if (DayRange == 0)
            {
                Clear();
                return;
            }
            DateTime today = DateTime.Today;
            if (DayRange > 0)
            {
                m_oDo.Value = new GDateTime(today.AddDays(1).AddMilliseconds(-1));
                m_oOd.Value = new GDateTime(today.AddDays(-DayRange + 1));
                return;
            }
            m_oOd.Value = new GDateTime(today);
            m_oDo.Value = new GDateTime(today.AddDays(-DayRange).AddMilliseconds(-1));
        }

        protected override void OnSetInterval()
        {
            // Adds one day minus one millisecond to the end, so an end at midnight of day D
            // becomes D 23:59:59.999.
            m_oDo.Value = new GDateTime(m_oDo.Value.Value.AddDays(1).AddMilliseconds(-1));
        }

        [Browsable(true)]
        [Description("Skrýt čas, pokud není vyplněn?")]
        [Category("_GTbGDate")]
        [DefaultValue(false)]
        public bool HideTimeIfEmpty
        {
            get
            {
                // Read from the start box only; the setter keeps both boxes equal.
                return m_oOd.HideTimeIfEmpty;
            }
            set
            {
                m_oOd.HideTimeIfEmpty = value;
                m_oDo.HideTimeIfEmpty = value;
            }
        }

        internal override void CalendarFormSettings(object sender, GCalendarForm cf)
        {
            base.CalendarFormSettings(sender, cf);
            cf.ShowTime = true;
            cf.ShowTimeEmpty = true;
        }
    }
}
