using System;
using System.ComponentModel;
using System.Windows.Forms;

using Telvovio.General;

namespace Telvovio.WinForms.Controls
{
    /// <summary>
    /// Interval od - do of two date boxes (GTbGDate or GTbGDateTime) with an optional label before
    /// them. DayRange presets the interval (OnSetRange of the concrete interval), Od and Do read and
    /// set its ends as dates.
    /// </summary>
    /// <typeparam name="TTb">Box of one end.</typeparam>
    /// <typeparam name="TVal">Value of the box.</typeparam>
    public abstract class GTbGDateBaseInterval<TTb, TVal> : GUserControl
        where TTb : GTbGDateBase<TVal>, new()
        where TVal : GDbType, new()
    {
        /// <summary>
        /// Box of the start.
        /// </summary>
        protected TTb m_oOd;
        /// <summary>
        /// Box of the end.
        /// </summary>
        protected TTb m_oDo;
        private Label m_oLabel;
        private int m_iDayRange;

        protected GTbGDateBaseInterval()
        {
            m_oLabel = new Label();
            m_oLabel.AutoSize = true;
            m_oLabel.Dock = DockStyle.Left;

            m_oOd = new TTb();
            m_oOd.LabelVisible = false;
            m_oOd.Dock = DockStyle.Left;
            m_oOd.CalendarFormSettings += CalendarFormSettings;

            m_oDo = new TTb();
            m_oDo.LabelVisible = false;
            m_oDo.Dock = DockStyle.Left;
            m_oDo.CalendarFormSettings += CalendarFormSettings;

            // Docked controls are laid out from the last added, so the label comes first on screen.
            Controls.Add(m_oDo);
            Controls.Add(m_oOd);
            Controls.Add(m_oLabel);
            Height = m_oOd.Height;
        }

        /// <summary>
        /// Sets both ends from DayRange (days counted from today); 0 clears them.
        /// </summary>
        public abstract void OnSetRange();

        /// <summary>
        /// Called after an interval was set by <see cref="Do"/>; lets the concrete interval adjust
        /// the end.
        /// </summary>
        protected virtual void OnSetInterval()
        {
        }

        /// <summary>
        /// Settings of the calendar that a box opens.
        /// </summary>
        internal virtual void CalendarFormSettings(object sender, GCalendarForm cf)
        {
        }

        /// <summary>
        /// Number of days of the preset interval: positive ends today, negative starts today, 0 is
        /// empty. Setting it sets the ends.
        /// </summary>
        [Browsable(true), Description("Přednastavený počet dní intervalu (kladný končí dnes, záporný dnes začíná)"), Category("_GTbGDate"), DefaultValue(0)]
        public int DayRange
        {
            get { return m_iDayRange; }
            set
            {
                m_iDayRange = value;
                OnSetRange();
            }
        }

        /// <summary>
        /// Label before the boxes is shown.
        /// </summary>
        [Browsable(true), Category("_GTbGDate"), DefaultValue(true)]
        public bool LabelVisible
        {
            get { return m_oLabel.Visible; }
            set { m_oLabel.Visible = value; }
        }

        /// <summary>
        /// Text of the label.
        /// </summary>
        [Browsable(true), Category("_GTbGDate")]
        public string LabelText
        {
            get { return m_oLabel.Text; }
            set { m_oLabel.Text = value; }
        }

        /// <summary>
        /// Box of the start.
        /// </summary>
        [Browsable(false)]
        public TTb OdControl
        {
            get { return m_oOd; }
        }

        /// <summary>
        /// Box of the end.
        /// </summary>
        [Browsable(false)]
        public TTb DoControl
        {
            get { return m_oDo; }
        }

        /// <summary>
        /// Start of the interval as a date (null when the box is empty).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GDate Od
        {
            get { return ToDate(m_oOd.Value); }
            set { m_oOd.Value = FromDate(value); }
        }

        /// <summary>
        /// End of the interval as a date (null when the box is empty).
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GDate Do
        {
            get { return ToDate(m_oDo.Value); }
            set
            {
                m_oDo.Value = FromDate(value);
                if (value != null && !value.IsNull)
                    OnSetInterval();
            }
        }

        /// <summary>
        /// Empties both ends.
        /// </summary>
        public void Clear()
        {
            m_oOd.Clear();
            m_oDo.Clear();
        }

        private static GDate ToDate(TVal value)
        {
            GDate date = new GDate();
            if (value != null)
                date.CopyValue(value);
            return date;
        }

        private static TVal FromDate(GDbType date)
        {
            TVal value = new TVal();
            if (date != null)
                value.CopyValue(date);
            return value;
        }
    }
}
