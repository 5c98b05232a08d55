/*
 * Runs a dialog for picking one date and time, or a date interval, and keeps the calendar control
 * and the date and time boxes in step with each other. Calendar changes are copied into the boxes
 * by m_calendar_DateChanged, and validated box edits go back to the calendar through
 * gDateEdit1_Validated. Both handlers share the inchange flag, so the writes one makes do not set
 * off the other. ShowTime and ShowInterval are read in OnShown, so they must be set before the
 * form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using System.Security.Cryptography.X509Certificates;

using System.ComponentModel;
using System.Security.Principal;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Security.Policy;
using Telvovio.General;


namespace Telvovio.WinForms.Controls
{
	internal partial class GCalendarForm : GForm
	{
		/// <summary>
		/// Re-entrancy guard shared by both sync handlers; it stays true only while one of them is
		/// writing.
		/// </summary>
		bool inchange = false;
        /// <summary>
        /// Scale factor saved by ScaleControl; OnShown uses it to scale the base height of 272.
        /// </summary>
        SizeF m_factor;

		public GCalendarForm()
		{
			InitializeComponent();
		}

        private void m_calendar_DateDoubleClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

		/// <summary>
		/// Passes this as the sender, so the first fill leaves the time boxes alone and
		/// TimeForDayChange is not applied.
		/// </summary>
		internal void Init()
		{
			m_calendar_DateChanged(this, EventArgs.Empty);
		}

		private void m_calendar_DateChanged(object sender, EventArgs e)
		{
			if (inchange)
				return; // rekurze (protoze jsou 3 mista kde se obeznamujeme :( )

			inchange = true;
			try
			{
				if (!ShowInterval)
				{
					// interval nezobrazujeme, jen prostredni aktivovany datum
					m_date1.SetDateUser(m_calendar.Date);
					if (TimeForDayChange != null && sender != this)
					{
						m_time1.SetDate(TimeForDayChange); // ne pri Init
					}
				}
				else
				{
					m_date1.SetDateUser(m_calendar.SelectionRange.Start);

					// An end in year 9999 is the open-ended marker written by
					// gDateEdit1_Validated, so the end box is shown as empty.
					if (m_calendar.SelectionRange.End.Year == 9999)
						m_date2.SetDateUser(DateTime.MinValue);
					else
						m_date2.SetDateUser(m_calendar.SelectionRange.End);

					if (TimeForDayChange != null && sender != this)
					{
						m_time1.SetDate(TimeForDayChange); // ne pri Init
						m_time2.SetDate(TimeForDayChange); // ne pri Init
					}
				}
			}
			finally
			{
				inchange = false;
			}
		}

		public GDateTime TimeForDayChange
		{
			get;
			set;
		}

		private void gDateEdit1_Validated(object sender, EventArgs e)
		{
			if (inchange)
				return;

			inchange = true;
			try
			{
				// Zero ticks means the start box is empty, so nothing is pushed to the calendar.
				if (m_date1.Date.Ticks == 0)
					return;

				if (!ShowInterval)
				{
					// interval nezobrazujeme, jen prostredni aktivovany datum
					m_calendar.Date = m_date1.Date; // kalendar by mohl prejit na mesic nebo rok
				}
				else
				{
					// With an end date the calendar moves to the end; with no end date the range
					// is stretched to 9999-12-31 to mark it as open-ended.
					if (m_date2.Date.Ticks > 0)
					{
						m_calendar.Date = m_date2.Date; 
						m_calendar.SelectionRange.End = m_date2.Date;
					}
					else
					{
						m_calendar.Date = m_date1.Date;
						m_calendar.SelectionRange.End = new DateTime(9999, 12, 31);
					}

					m_calendar.SelectionRange.Start = m_date1.Date;
					m_calendar.Invalidate();
				}
			}
			finally
			{
				inchange = false;
			}
		}

		public DateTime Date
		{
			get
			{
				var datePart = m_date1.Date;
				// An empty date box reads as year 1, so the calendar date is used instead; the
				// time still comes from m_time1.
				if (datePart.Date == new DateTime(1, 1, 1))
					datePart = m_calendar.Date; // GE WEB: fix for creating calculendar event on nonworking/nonexisting time

				var timePart = m_time1.Date;
				return new DateTime(datePart.Year, datePart.Month, datePart.Day, timePart.Hour, timePart.Minute, timePart.Second);
			}
			set
			{
				m_date1.Date = value;
				m_time1.Date = value;
				m_calendar.Date = value;
			}
		}

		public GSelectionRange SelectionRange
		{
			get
			{
				// Without time boxes the calendar range is returned as it is; otherwise each end
				// is rebuilt from its date box and time box.
				if (!ShowTime)
					return m_calendar.SelectionRange;

				// uplatni se i cas
				var date1 = m_date1.Date;
				if (date1.Date == new DateTime(1, 1, 1))
					date1 = m_calendar.Date; // GE WEB: fix for creating calculendar event on nonworking/nonexisting time

				var time1 = m_time1.Date;

				var date2 = m_date2.Date;
				if (date2.Date == new DateTime(1, 1, 1))
					date2 = m_calendar.Date;

				var time2 = m_time2.Date;

				return new GSelectionRange(new DateTime(date1.Year, date1.Month, date1.Day, time1.Hour, time1.Minute, time1.Second), 
					new DateTime(date2.Year, date2.Month, date2.Day, time2.Hour, time2.Minute, time2.Second));
			}
		}

		public void SetStart(DateTime value)
		{
			Date = value;
		}

		public void SetEnd(DateTime value)
		{
			m_date2.Date = value;
			m_time2.Date = value;

			// Only the range end changes; the calendar's current Date stays where it is.
			m_calendar.SelectionRange.End = value;
		}

		protected override void OnShown(EventArgs e)
		{
            base.OnShown(e);

			m_time1.Visible = ShowTime;
			m_time2.Visible = ShowTime && ShowInterval;

			m_calendar.EnableSelection = ShowInterval;
			m_date2.Visible = ShowInterval;
			m_time2.Visible = ShowInterval && ShowTime;

			if (ShowInterval)
			{
                // Interval mode adds the height of the end-date row plus 2 pixels.
                this.Height = GScale.ScaleHeight(272, m_factor) + 2 + m_date2.Height;
			}
			else
			{
                this.Height = GScale.ScaleHeight(272, m_factor);
			}
		}

		protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);
            m_factor = factor;
		}

        bool m_ShowTime;
		public bool ShowTime
		{
			get { return m_ShowTime; }
			set { m_ShowTime = value; }
		}

        bool m_ShowInterval;
        public bool ShowInterval
        {
            get { return m_ShowInterval; }
            set { m_ShowInterval = value; }
        }

		/// <summary>
		/// The getter reads only m_time1, while the setter writes both time boxes.
		/// </summary>
		public bool ShowTimeEmpty
		{
			get { return m_time1.EmptyIsValid; }
			set { m_time1.EmptyIsValid = value; m_time2.EmptyIsValid = value; }
		}

		/// <summary>
		/// Escape closes the form with Cancel; KeyPreview lets the form see the key even when a
		/// child control has focus.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				DialogResult = System.Windows.Forms.DialogResult.Cancel;
				Close();
			}
			else
				base.OnKeyDown(e);
		}

		/// <summary>
		/// Blocks leaving the start box when it is later than a set end, for example a start on the
		/// 10th against an end on the 5th. An empty end sets no limit.
		/// </summary>
		private void gDateEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ShowInterval) // v jednodennym rezimu jeste nezna DATUM2
				e.Cancel = m_date2.Date.Ticks > 0 && m_date1.Date > m_date2.Date;
		}

		private void m_IntervalDo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// nevhodny datum
			e.Cancel = m_date2.Date.Ticks > 0 && m_date1.Date > m_date2.Date;
		}

		/// <summary>
		/// Sets today as the start, and also as the end in interval mode, then pushes the values to
		/// the calendar. The sync handler is called with a null sender, which it does not read.
		/// </summary>
		private void DnesButton_Click(object sender, EventArgs e)
		{
			m_date1.SetDateUser(DateTime.Now);
			if (ShowTime)
				m_time1.SetDateUser(DateTime.Now);

			if (ShowInterval)
			{
				m_date2.Date = m_date1.Date;

				if (ShowTime)
					m_time2.Date = m_time1.Date;
			}

			gDateEdit1_Validated(null, null);
			m_calendar.Focus();
		}
	}
}
